/*
 * Pages a ViewPager through pictures fetched by address, one ImageView per entry of imageURL.
 * Picasso loads each picture into its view. The pager reads Count, and it creates and attaches
 * pages through InstantiateItem and removes them through DestroyItem. The ImageView doubles as the
 * page key that IsViewFromObject checks.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.IO;
using System;
using Android.Support.V4.View;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.App;

namespace quaneno.Adapter
{
    public class SaleImageAdapter : PagerAdapter
    {
        public Context cxt;

        /// <summary>
        /// Starts empty, so Count is 0 until the constructor replaces it with the caller's array.
        /// </summary>
        public String[] imageURL = new String[0];

        public SaleImageAdapter(Context context,String[] urls)
        {
            this.cxt = context;
            this.imageURL = urls;
        }

        public override int Count
        {
            get
            {
                return imageURL.Length;
            }
        }

        public int GetCount()
        {
            return Count;
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == (ImageView)@object;
        }
        public override Java.Lang.Object InstantiateItem(View container, int position)
        {
            Android.Widget.ImageView imageview = new Android.Widget.ImageView(cxt);
            // Picasso loads asynchronously, so the view is attached and returned at once, and the
            // picture fills in after it arrives.
            Square.Picasso.Picasso.With(cxt).Load(imageURL[position]).Into(imageview);

            ((ViewPager)container).AddView(imageview, 0);

            return imageview;
        }

        public override void DestroyItem(View container, int position, Java.Lang.Object @object)
        {
            ((ViewPager)container).RemoveView((ImageView)@object);
        }
    }
}

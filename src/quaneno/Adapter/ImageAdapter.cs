/*
 * Feeds a ViewPager with pages built from a fixed array of drawable resource ids, one ImageView
 * per page. The pager reads Count for the page total and calls InstantiateItem to create and
 * attach a page. It matches pages to their keys with IsViewFromObject and calls DestroyItem to
 * detach them. The ImageView itself serves as each page's key.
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
    public class ImageAdapter : PagerAdapter
    {
        public Context cxt;
        /// <summary>
        /// With a single entry, Count is 1 and the pager shows one page, at position 0.
        /// </summary>
        int[] imageList = new int[] {
                Resource.Drawable.v1,
            };

        public ImageAdapter(Context context)
        {
            this.cxt = context;
        }

        public override int Count
        {
            get
            {
                return imageList.Length;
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
            try
            {
                imageview.SetScaleType(ImageView.ScaleType.CenterCrop);

                // Position indexes imageList directly. If this line or AddView throws, the catch
                // below discards the exception and the ImageView is still returned as the page
                // key.
                imageview.SetImageResource(imageList[position]);


                ((ViewPager)container).AddView(imageview, 0);
            }
            catch (System.Exception ex)
            {

            }

            // Returning the view that was added is what lets IsViewFromObject match a page to its
            // key by reference.
            return imageview;
        }

        public override void DestroyItem(View container, int position, Java.Lang.Object @object)
        {
            ((ViewPager)container).RemoveView((ImageView)@object);
        }
    }
}

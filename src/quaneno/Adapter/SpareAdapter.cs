/*
 * Shows SpareList records as rows of the notification_fragment layout, with four labelled text
 * fields and a status icon chosen by the due date. GetView reuses a recycled row when one is
 * passed and fills it from this[position]. It then plays an entry animation whose direction
 * depends on whether the new position is above or below the one bound last. lastPosition tracks
 * that last position across calls.
 */
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using quaneno.Collection;

namespace quaneno.Adapter
{
    public class SpareAdapter : BaseAdapter<SpareList>
    {
        Activity context;
        List<SpareList> list;

        /// <summary>
        /// Starts at -1 so the first row bound, position 0, counts as moving down the list and
        /// animates up from the bottom.
        /// </summary>
        int lastPosition = -1;

        public SpareAdapter(Activity _context, List<SpareList> _list) : base()
        {
            this.context = _context;
            this.list = _list;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public List<SpareList> GetList()
        {
            return list;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override SpareList this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = context.LayoutInflater.Inflate(Resource.Layout.notification_fragment, parent, false);
            SpareList item = this[position];

            view.FindViewById<TextView>(Resource.Id.txt_job_id).Text = "Job ID : "+item.JobID.ToString();
            view.FindViewById<TextView>(Resource.Id.txt_job_date).Text = "Job Date : "+item.A_leadDate;
            view.FindViewById<TextView>(Resource.Id.txt_cust_name).Text = "Customer Name : "+item.A_name;
            view.FindViewById<TextView>(Resource.Id.txt_due_date).Text = "Due Date : "+item.A_dueDate;

            try
            {
                ((ImageView)view.FindViewById(Resource.Id.iv_photo)).Visibility = ViewStates.Gone;
                // The icon is hidden, given its image, and then shown again. Only the exact text
                // "Overdue" picks the overdue drawable, and any other value picks the present one.
                // If this block throws, the catch logs the message and the row is returned,
                // possibly with the icon still hidden.
                if (item.A_dueDate.Equals("Overdue"))
                {
                    view.FindViewById<ImageView>(Resource.Id.iv_photo).SetImageResource(Resource.Drawable.Attendance_overdue);
                }
                else
                {
                    view.FindViewById<ImageView>(Resource.Id.iv_photo).SetImageResource(Resource.Drawable.Attendance_Present);
                }
                view.FindViewById<ImageView>(Resource.Id.iv_photo).Visibility = ViewStates.Visible;



            }
            catch (Exception ex)
            {
                Console.WriteLine("Error : " + ex.Message);
            }
            // Animation
            Animation animation = AnimationUtils.LoadAnimation(context, (position > lastPosition) ? Resource.Animation.up_from_bottom : Resource.Animation.down_from_top);
            // The animation was chosen against lastPosition. Binding row 5 after row 4 plays
            // up_from_bottom, while binding row 4 after row 5, or the same row again, plays
            // down_from_top.
            view.StartAnimation(animation);
            lastPosition = position;
            return view;
        }
    }
}

using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace quaneno
{
    /// <summary>
    /// Lists a lead's follow-up posts (message, "Posted By : …", date) on the General tab of the
    /// service, complaint and spare detail screens.
    /// </summary>
    public class ServicePostListAdapter : BaseAdapter<PostList>
    {
        Activity context;
        List<PostList> list;

        public ServicePostListAdapter(Activity _context, List<PostList> _list) : base()
        {
            this.context = _context;
            this.list = _list;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override PostList this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = context.LayoutInflater.Inflate(Resource.Layout.post_row, parent, false);
            PostList item = this[position];

            view.FindViewById<TextView>(Resource.Id.txt_post_message).Text = item.Message;
            view.FindViewById<TextView>(Resource.Id.txt_post_by).Text = item.UserName;
            view.FindViewById<TextView>(Resource.Id.txt_post_date).Text = item.Date;
            return view;
        }
    }
}

/*
 * Binds a list of SaleLeadList records to complaint_row views for a ListView. Count and the
 * indexer read the list given to the constructor, and GetView fills one row's five text fields
 * from the item at the requested position, reusing a recycled row view when one is passed in.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using quaneno.Collection;

namespace quaneno
{
    /// <summary>
    /// Lists complaints: number, customer, mobile, the complaint text and the date it was made.
    /// </summary>
    public class ComplaintAdapter : BaseAdapter<SaleLeadList>
    {
        Activity context;
        List<SaleLeadList> list;

        public ComplaintAdapter(Activity _context, List<SaleLeadList> _list) : base()
        {
            this.context = _context;
            this.list = _list;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// Returns the list the adapter itself reads, not a copy, so a caller can map a tapped
        /// position to its record; changing that list changes what Count and GetView read.
        /// </summary>
        public List<SaleLeadList> GetList()
        {
            return list;
        }

        public override long GetItemId(int position)
        {
            // Item ids are plain positions, so an id belongs to a different record once the list
            // is reordered or shortened.
            return position;
        }

        public override SaleLeadList this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = context.LayoutInflater.Inflate(Resource.Layout.complaint_row, parent, false);
            SaleLeadList item = this[position];

            // JobID is turned into text with ToString; the other fields are joined to their labels
            // as they are, and the description is shown with no label.
            view.FindViewById<TextView>(Resource.Id.txt_comp_id).Text = "Complaint ID : " + item.JobID.ToString();
            view.FindViewById<TextView>(Resource.Id.txt_comp_name).Text = "Customer Name : " + item.A_name;
            view.FindViewById<TextView>(Resource.Id.txt_comp_mobile).Text = "Mobile : " + item.A_mobile;
            view.FindViewById<TextView>(Resource.Id.txt_comp_description).Text = item.A_Description;
            view.FindViewById<TextView>(Resource.Id.txt_comp_date).Text = "Date : " + item.A_leadDate;
            return view;
        }
    }
}

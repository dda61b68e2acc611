/*
 * Feeds an ExpandableListView from a list of category names and a dictionary mapping each name to
 * its text rows. Group positions index listDataHeader, and child positions index the list found
 * under that group's name, so every header must be a key of listDataChild. GetGroupView and
 * GetChildView reuse a recycled view when one is given and set its single text field.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace quaneno
{
    /// <summary>
    /// Shows a vehicle's specification: each category as a group, with its "AttributeName:AttributeValue"
    /// rows as children.
    /// </summary>
    public class SaleSpecificationAdapter : BaseExpandableListAdapter
    {
        Activity context;
        List<string> listDataHeader;
        Dictionary<string, List<string>> listDataChild;

        /// <summary>
        /// attributeCount is the number of attribute rows in the reply; the rows themselves come
        /// from listDataChild.
        /// </summary>
        public SaleSpecificationAdapter(Activity _context, List<string> _listDataHeader, Dictionary<string, List<string>> _listDataChild, int attributeCount)
        {
            // The list and dictionary are kept by reference, and attributeCount is not stored.
            this.context = _context;
            this.listDataHeader = _listDataHeader;
            this.listDataChild = _listDataChild;
        }

        public override int GroupCount
        {
            get { return listDataHeader.Count; }
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // Throws KeyNotFoundException when a header has no dictionary entry; for example, a
            // header "Engine" mapped to three strings gives 3.
            return listDataChild[listDataHeader[groupPosition]].Count;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            // The string is converted implicitly to a Java.Lang.Object for the Android side.
            return listDataHeader[groupPosition];
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return listDataChild[listDataHeader[groupPosition]][childPosition];
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids restart at 0 in each group, so they are unique only within a group;
            // HasStableIds returning false tells the list not to rely on ids across changes.
            return childPosition;
        }

        public override bool HasStableIds
        {
            get { return false; }
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            // Rows are display-only, so a tap on one does nothing.
            return false;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.specification_group, parent, false);
            view.FindViewById<TextView>(Resource.Id.txt_spec_category).Text = listDataHeader[groupPosition];
            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.specification_item, parent, false);
            view.FindViewById<TextView>(Resource.Id.txt_spec_attribute).Text = listDataChild[listDataHeader[groupPosition]][childPosition];
            return view;
        }
    }
}

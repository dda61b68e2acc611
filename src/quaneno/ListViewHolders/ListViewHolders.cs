/*
 * Two holder classes each look up the child views of one list row once, in their constructor, and
 * keep them in public fields for other code to read or fill.
 */
using Android.Views;
using Android.Widget;


namespace quaneno.ListViewHolders
{
  
    class SaleLeadHolder
    {
        public TextView Job_ID;
        public TextView Cust_Name;
        public TextView Job_Card_Date;
        public TextView Reg_Num;
        public TextView Due_Date;
        public Button callCustomer;
       
        /// <summary>
        /// FindViewById returns null for an id that is not inside v, which leaves that field null.
        /// An id whose view has another type makes the cast throw InvalidCastException.
        /// </summary>
        public SaleLeadHolder(View v)
        {
            Job_ID = (TextView)v.FindViewById(Resource.Id.txtsalejobid);
            Cust_Name = (TextView)v.FindViewById(Resource.Id.txtsaleCustName);
            Job_Card_Date = (TextView)v.FindViewById(Resource.Id.txtsalejobcarddate);
            Reg_Num = (TextView)v.FindViewById(Resource.Id.txtsaleregnumber);
            Due_Date = (TextView)v.FindViewById(Resource.Id.txtsaelduedate);
            callCustomer = (Button)v.FindViewById(Resource.Id.saleRowbtncall);
        }
    }

    class SpareHolder
    {
        public TextView Sp_Job_ID;
        public TextView Sp_Cust_Name;
        public TextView Sp_Job_Card_Date;
        public TextView Sp_Due_Date;
        /// <summary>
        /// Uses the same lookup pattern as SaleLeadHolder, for the four text views of a spare row;
        /// this row has no call button.
        /// </summary>
        public SpareHolder(View v)
        {
            Sp_Job_ID = (TextView)v.FindViewById(Resource.Id.txtspareleadjobid);
            Sp_Cust_Name = (TextView)v.FindViewById(Resource.Id.txtsparName);
            Sp_Job_Card_Date = (TextView)v.FindViewById(Resource.Id.txtspareJobCardDate);
            Sp_Due_Date = (TextView)v.FindViewById(Resource.Id.txtspareDueDate);

        }
    }
    
}

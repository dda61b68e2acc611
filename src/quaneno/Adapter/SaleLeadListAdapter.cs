/*
 * Binds SaleLeadList records to list rows inflated from a caller-supplied layout resource. It
 * fills labelled text fields through a SaleLeadHolder and wires a call button on each row. GetView
 * inflates a row only when the list passes no recycled view. The callHandlers map ties each button
 * to its current click handler, so rebinding a recycled row replaces the handler instead of
 * stacking another one. A tap asks for confirmation in a dialog, then starts a call intent to the
 * record's mobile number.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using quaneno.Collection;
using Android.Net;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Java.IO;

namespace quaneno.Adapter
{
    public class SaleLeadListAdapter : BaseAdapter<SaleLeadList>
    {
        Activity context;
        List<SaleLeadList> list;
        private string usermail, password;

        public TextView job_id, c_name, d_date;
        public SessionManager session;
        private int resource;
        private LayoutInflater inflater;
        /// <summary>
        /// Keyed by Button instance, with one entry per distinct button this adapter has bound.
        /// Entries live as long as the adapter.
        /// </summary>
        private readonly Dictionary<Button, EventHandler> callHandlers = new Dictionary<Button, EventHandler>();


        public SaleLeadListAdapter(Activity _context, int resource, string usermail1, string password1,
            List<SaleLeadList> _list) : base()
        {
            this.context = _context;
            this.list = _list;
            this.resource = resource;
            this.usermail = usermail1;
            this.password = password1;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public List<SaleLeadList> Get_Lists()
        {
            return list;
        }

        public override SaleLeadList this[int position]
        {
            get { return list[position]; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            // The inflater is fetched on the first GetView and reused for every later row.
            if(inflater == null)
            {
                inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            }
            if (view == null)
            {
                view =  inflater.Inflate(resource,parent,false);
            }

            // A new holder is built on every call, for inflated and recycled rows alike. Its
            // initializer sets Text on the holder's existing views; for example, a JobID of 42
            // shows "Job ID : 42".
            quaneno.ListViewHolders.SaleLeadHolder holder = new quaneno.ListViewHolders.SaleLeadHolder(view)
            {
                Job_ID = { Text = "Job ID : " + list[position].JobID.ToString() },
               
                Cust_Name = { Text = "Customer Name : " + list[position].A_name },
                Due_Date = { Text = "Due Date : " + list[position].A_dueDate },
                Job_Card_Date = { Text = "Job card Date : " + list[position].A_leadDate },
                Reg_Num = { Text = "Registration No : " + list[position].A_regno },
                
            };
            holder.callCustomer.Left = 180;
            holder.callCustomer.Text = "Call : " + list[position].A_mobile;

            // A recycled row keeps its button, so the handler of its earlier binding is removed
            // before this row's is attached; one tap raises one dialog, for the row shown.
            EventHandler earlier;
            if (callHandlers.TryGetValue(holder.callCustomer, out earlier))
            {
                holder.callCustomer.Click -= earlier;
            }
            // The lambda captures position, so the dialog and the dialed number read
            // list[position] when the button is tapped, from the list as it is at that moment.
            EventHandler call = (b, c) =>
            {
                var callIntent = new Intent(Intent.ActionCall);
                new Android.App.AlertDialog.Builder(context)
                  .SetMessage("Call " + list[position].A_mobile + "?")
                  .SetNeutralButton("Call", delegate {
                      // Builds the tel: URI from the mobile string; for example, 12345 gives
                      // tel:12345.
                      callIntent.SetData(Android.Net.Uri.Parse("tel:" + list[position].A_mobile));
                      context.StartActivity(callIntent);
              })
              .SetNegativeButton("Cancel", delegate { })
              .Show();
            };
            // Recording the handler before attaching it lets the next binding of this same button
            // find it and remove it.
            callHandlers[holder.callCustomer] = call;
            holder.callCustomer.Click += call;
            return view;
        }
    }
}

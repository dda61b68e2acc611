using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace quaneno
{

    /*Date Picker which is reusable*/
    public class DatePickerDialogFragment : DialogFragment{
             
        /// <summary>
        /// The context, date and listener are held in fields, so they are set only when this
        /// constructor is used.
        /// </summary>
        readonly Context _context;
        DateTime _date;
        readonly DatePickerDialog.IOnDateSetListener _listener;

        public DatePickerDialogFragment(Context context, DateTime date, DatePickerDialog.IOnDateSetListener listener)        {
            
            _context = context;
            _date = date;
            _listener = listener;
        }

        public override Dialog OnCreateDialog(Bundle savedState)        {
            
            // DatePickerDialog uses zero-based months, hence Month - 1.
            var dialog = new DatePickerDialog(_context, _listener, _date.Year, _date.Month - 1, _date.Day);            
            
            //Earliest selectable date is today
            DateTime date1 = new DateTime(1970, 1, 1);
            
            // Milliseconds from 1970-01-01 to local midnight today. For example, one day after the
            // epoch gives 86400000.
            long utcTime = (long)(DateTime.Now.Date - date1.Date).TotalMilliseconds;
            dialog.DatePicker.MinDate = utcTime;
            
            return dialog;
        }
    }
}

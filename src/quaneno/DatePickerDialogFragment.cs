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
        /// The context, date and listener are held in fields, so they are set only when the
        /// second constructor is used; the date is kept in the arguments and the listener as the
        /// target fragment too, so that a dialog the framework recreates with the parameterless
        /// constructor has them.
        /// </summary>
        readonly Context _context;
        DateTime _date;
        readonly DatePickerDialog.IOnDateSetListener _listener;

        public DatePickerDialogFragment()
        {
        }

        public DatePickerDialogFragment(Context context, DateTime date, DatePickerDialog.IOnDateSetListener listener)        {
            
            _context = context;
            _date = date;
            _listener = listener;
            Arguments = new Bundle();
            Arguments.PutLong("date", date.Ticks);
            SetTargetFragment(listener as Fragment, 0);
        }

        public override Dialog OnCreateDialog(Bundle savedState)        {
            
            _date = new DateTime(Arguments.GetLong("date"));
            // DatePickerDialog uses zero-based months, hence Month - 1.
            var dialog = new DatePickerDialog(_context ?? Activity, _listener ?? TargetFragment as DatePickerDialog.IOnDateSetListener, _date.Year, _date.Month - 1, _date.Day);            
            
            //Earliest selectable date is today
            DateTime date1 = new DateTime(1970, 1, 1);
            
            // Milliseconds from 1970-01-01 UTC to local midnight today, the instant the picker
            // takes.
            long utcTime = (long)(DateTime.Now.Date.ToUniversalTime() - date1.Date).TotalMilliseconds;
            dialog.DatePicker.MinDate = utcTime;
            
            return dialog;
        }
    }
}

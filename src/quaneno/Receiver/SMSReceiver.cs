/*
 * Listens for incoming SMS broadcasts and copies a five-character code from a matching message
 * into the OTP field of the ValidateOTP screen. Each PDU in the broadcast is decoded and checked
 * on its own, and any exception is logged and dropped.
 */
using System;
using Android.App;
using Android.Content;
using Android.Telephony;
using Android.Util;
using quaneno;


namespace quaneno.Receiver
{
    [BroadcastReceiver(Enabled = true)]
    [IntentFilter(new[] { "android.provider.Telephony.SMS_RECEIVED" }, Priority = 1000)]
    public class SMSReceiver : BroadcastReceiver
    {
        const string IntentAction = "android.provider.Telephony.SMS_RECEIVED";
        protected String senderid = "";
        protected string message;
        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                //---get the SMS message passed in---
                if (intent.HasExtra("pdus"))
                {
                    var smsArray = (Java.Lang.Object[])intent.Extras.Get("pdus");

                    foreach (Java.Lang.Object item in smsArray)
                    {
                        var sms = SmsMessage.CreateFromPdu((byte[])item);

                        senderid = sms.OriginatingAddress;

                        message = sms.MessageBody;
                        // All three tests must pass. A message from any other sender, or one
                        // without this exact phrase, is ignored.
                        if (senderid == "+910000000000" && message != null && message.Contains("secret code is"))
                        {
                            // The phrase is 14 characters long, so adding 16 also skips the two
                            // characters after it. For "Your secret code is: 12345" the phrase
                            // starts at 5, reading starts at 21, and Substring takes "12345".
                            int first_index = message.IndexOf("secret code is") + 16;
                            string val = message.Substring(first_index, 5);
                            // otp is a static field. If no ValidateOTP has run OnCreate, it is
                            // null, this throws, and the catch below logs it. A message with fewer
                            // than five characters after the offset also throws there.
                            ValidateOTP.otp.Text = val;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
        }
    }
}

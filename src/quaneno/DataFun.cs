/*
 * Static helpers that wrap a WebClient request and give exception-free access to cells of a
 * DataSet. GetPostData sends a form POST, or a plain download for any other method, and returns
 * the response text, or the exception message when a call throws. The cell readers come in two
 * overload sets, one by column name and one by column index. They return a type default instead of
 * throwing when the table, row, column or DataSet is missing, and log the exception. The Meta
 * helpers count tables or rows, with 0 on any failure.
 */
using Android.Provider;
using Newtonsoft.Json;
using Org.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using Android.Widget;
using Android.Util;
using Android.App;
using Android.Content;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using Android.Runtime;
using Android.Database;
using Android.Net;
using System.Data;

namespace quaneno
{
    /// <summary>
    /// All members are static; the empty constructor is never needed to use them.
    /// </summary>
    public class DataFun
    {
        public DataFun()
        {
        }
        /// <summary>
        /// Sends a request and returns the response body as a string. Method "POST" uploads Idic as
        /// form values; any other method, such as "post" or "PUT", becomes a plain GET of Url with
        /// Idic ignored.
        /// </summary>
        public static string GetPostData(String Url, String ContentType, Dictionary<String, String> Hdr, string Method, Dictionary<String, String> Idic)
        {
            try
            {
                // An empty method is treated as GET, which sends the call down the download path.
                if (Method == "")
                {
                    Method = "GET";
                }
                String responce = "";
                using (var client = new WebClient())
                {
                    if (ContentType == "")
                    {
                        ContentType = "application/json";
                    }
                    // A JSON content type is never written as a header; only other explicit types
                    // are set on the client.
                    if (ContentType != "application/json")
                    {
                        client.Headers[HttpRequestHeader.ContentType] = ContentType;
                    }
                    // Extra headers are added as given; a null Hdr throws and the outer catch
                    // returns its message.
                    foreach (KeyValuePair<String, string> entry1 in Hdr)
                    {
                        client.Headers.Add(entry1.Key, entry1.Value);
                    }
                    NameValueCollection col = new NameValueCollection();
                    if (Method == "POST")
                    {
                        foreach (KeyValuePair<String, string> entry1 in Idic)
                        {
                            // Double quotes are stripped from keys and values, so a JSON-quoted
                            // value such as "\"abc\"" is sent as abc.
                            col[entry1.Key.Replace("\"", "")] = entry1.Value.Replace("\"", "");
                        }
                        var data = client.UploadValues(Url, Method, col);
                        // The response bytes are decoded with Encoding.Default.
                        responce = Encoding.Default.GetString(data);
                    }
                    else
                    {
                        // A WebException from the download returns its message rather than the
                        // body; other exceptions reach the outer catch.
                        try
                        {
                            var data = client.DownloadString(Url);
                            return data;
                        }
                        catch (WebException w)
                        {
                            return w.Message;
                        }
                    }
                }
                return responce;
            }
            catch (Exception e)
            {
                // Any exception during the request comes back as its message.
                return e.Message;
            }
        }
        #region "DataFromDataSetByColumn"
        /// <summary>
        /// Returns the trimmed text of a cell, or "" when the table, row or column is missing or ds
        /// is null. A DBNull cell also gives "" because its ToString is empty.
        /// </summary>
        public static string GetStringFromDataTable(DataSet ds, int Table, int Position, string ColumnName)
        {
            string value = "";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnName].ToString().Trim();
            }
            catch (Exception e)
            {
                value = "";
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        /// <summary>
        /// Like GetStringFromDataTable but defaults to "0" when the lookup throws; a DBNull cell
        /// still returns "", not "0".
        /// </summary>
        public static string GetNumericStringFromDataTable(DataSet ds, int Table, int Position, string ColumnName)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnName].ToString().Trim();
            }
            catch (Exception e)
            {
                value = "0";
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        /// <summary>
        /// The cell text is lower-cased and trimmed before StringFun converts it; a failed lookup
        /// passes "" to the conversion.
        /// </summary>
        public static bool GetBooleanFromDataTable(DataSet ds, int Table, int Position, string ColumnName)
        {
            string value = "";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnName].ToString().Trim().ToLower();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return StringFun.GetBooleanFromString(value);
        }
        /// <summary>
        /// A failed lookup passes "0" to StringFun for conversion; a present cell passes its
        /// trimmed text.
        /// </summary>
        public static int GetIntegerFromDataTable(DataSet ds, int Table, int Position, string ColumnName)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnName].ToString().Trim();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return StringFun.GetIntegerFromString(value);
        }
        /// <summary>
        /// Same pattern as the integer reader: "0" on a failed lookup, otherwise the trimmed text,
        /// converted by StringFun.
        /// </summary>
        public static decimal GetDecimalFromDataTable(DataSet ds, int Table, int Position, string ColumnName)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnName].ToString().Trim();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return StringFun.GetDecimalFromString(value);
        }
        public static double GetDoubleFromDataTable(DataSet ds, int Table, int Position, string ColumnName)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnName].ToString().Trim();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return StringFun.GetDoubleFromString(value);
        }
        /// <summary>
        /// The cell is cast directly, so a cell that is not a byte array, including DBNull, yields
        /// an empty array.
        /// </summary>
        public static byte[] GetBytesFromDataTable(DataSet ds, int Table, int Position, string ColumnName)
        {
            byte[] data = new byte[0];
            try
            {
                data = (byte[])(ds.Tables[Table].Rows[Position][ColumnName]);
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return data;
        }
        /// <summary>
        /// Falls back to the current local time when the lookup or the parse fails; parsing uses
        /// the current culture's date format.
        /// </summary>
        public static DateTime DataTableDateTimeValue(DataSet ds, int Table, int Position, string ColumnName)
        {
            DateTime value = DateTime.Now;
            String str1 = DateTime.Now.ToString();
            try
            {
                str1 = ds.Tables[Table].Rows[Position][ColumnName].ToString();
                value = DateTime.Parse(str1);
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        #endregion "DataSetData"

        #region "DataFromDataSetByNumber"
        /// <summary>
        /// Index-based twin of the name-based reader: column 0 is the first column, and an
        /// out-of-range index gives "".
        /// </summary>
        public static string GetStringFromDataTable(DataSet ds, int Table, int Position, int ColumnPosition)
        {
            string value = "";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnPosition].ToString().Trim();
            }
            catch (Exception e)
            {
                value = "";
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        /// <summary>
        /// Defaults to "0" only when the lookup throws, as in the name-based version.
        /// </summary>
        public static string GetNumericStringFromDataTable(DataSet ds, int Table, int Position, int ColumnPosition)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnPosition].ToString().Trim();
            }
            catch (Exception e)
            {
                value = "0";
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        /// <summary>
        /// Complaint reads the server's total with this overload at table 0, row 0, column 1.
        /// </summary>
        public static int GetIntegerFromDataTable(DataSet ds, int Table, int Position, int ColumnPosition)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnPosition].ToString().Trim();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return StringFun.GetIntegerFromString(value);
        }
        public static decimal GetDecimalFromDataTable(DataSet ds, int Table, int Position, int ColumnPosition)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnPosition].ToString().Trim();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return StringFun.GetDecimalFromString(value);
        }
        public static double GetDoubleFromDataTable(DataSet ds, int Table, int Position, int ColumnPosition)
        {
            string value = "0";
            try
            {
                value = ds.Tables[Table].Rows[Position][ColumnPosition].ToString().Trim();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return StringFun.GetDoubleFromString(value);
        }
        /// <summary>
        /// As with the name overload, a non-byte-array cell gives an empty array.
        /// </summary>
        public static byte[] GetBytesFromDataTable(DataSet ds, int Table, int Position, int ColumnPosition)
        {
            byte[] data = new byte[0];
            try
            {
                data = (byte[])(ds.Tables[Table].Rows[Position][ColumnPosition]);
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return data;
        }
        /// <summary>
        /// Unlike the name overload, the cell is cast to string rather than converted, so a cell
        /// typed as DateTime or a number throws and the current time is returned.
        /// </summary>
        public static DateTime DataTableDateTimeValue(DataSet ds, int Table, int Position, int ColumnPosition)
        {
            DateTime value = DateTime.Now;
            String str1 = DateTime.Now.ToString();
            try
            {
                str1 = (string)ds.Tables[Table].Rows[Position][ColumnPosition];
                value = DateTime.Parse(str1);
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        #endregion

        #region "Meta"
        /// <summary>
        /// Returns 0 when the table or ds is missing, so callers can treat absent data as empty.
        /// </summary>
        public static int DataTableRowsCount(DataSet ds, int Table)
        {
            int value = 0;
            try
            {
                value = ds.Tables[Table].Rows.Count;
            }
            catch (Exception e)
            {
                value = 0;
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        /// <summary>
        /// Returns 0 for a null DataSet.
        /// </summary>
        public static int DataSetTablesCount(DataSet ds)
        {
            int value = 0;
            try
            {
                value = ds.Tables.Count;
            }
            catch (Exception e)
            {
                value = 0;
                Log.Info("Exception", "Message" + e.Message);
            }
            return value;
        }
        #endregion
    }
}

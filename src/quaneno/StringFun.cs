/*
 * Provides small string helpers. The parsers return 0 or false instead of throwing, one helper
 * capitalises the first letter, and the rest generate random passwords and numeric OTPs. All three
 * generators take their positions and characters from NextRandom. NextRandom draws from one shared
 * cryptographic RandomNumberGenerator, under a lock, and uses rejection sampling so that every
 * value is equally likely. Each generator grows its string around a "!" placeholder and strips
 * that placeholder at the end.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace quaneno
{
    using Android.Util;

    public class StringFun
    {
        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

        /// <summary>
        /// Returns a value in 0..maxValue-1 with equal chance; a maxValue of 1, 0 or a negative
        /// number gives 0. limit is the largest multiple of maxValue that fits in a uint, and draws
        /// at or above it are redrawn so the modulo has no bias. Example: for maxValue 10,
        /// uint.MaxValue % 10 = 5, so limit is 4294967290. Draws of 4294967290 to 4294967295 are
        /// rejected, and the 4294967290 values kept split evenly over the ten results.
        /// </summary>
        private static int NextRandom(int maxValue)
        {
            if (maxValue <= 1)
            {
                return 0;
            }
            byte[] buffer = new byte[4];
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxValue);
            uint value;
            do
            {
                // rng is a single static instance shared by every caller, so the lock makes calls
                // to GetBytes run one at a time.
                lock (rng)
                {
                    rng.GetBytes(buffer);
                }
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);
            return (int)(value % (uint)maxValue);
        }
        /// <summary>
        /// Only null is replaced; empty and whitespace strings come back unchanged.
        /// </summary>
        public static string IfNullConvertToEmpty(string s)
        {
            if (s == null)
            {
                s = "";
            }
            return s;
        }
        /// <summary>
        /// Uppercases only the first char and leaves the rest untouched: "abc" gives "Abc" and
        /// "hELLO" gives "HELLO". A string starting with a non-letter, such as "1a", comes back
        /// unchanged. Null or empty input returns "".
        /// </summary>
        public static string ConvertToProperCase(string s)
        {
            if ((s == null) || (s.Length == 0)) { return ""; }
            char first = s.ToCharArray()[0];
            if (Java.Lang.Character.IsUpperCase(first))
            {
                return s;
            }
            return (Java.Lang.Character.ToUpperCase(first) + s.Substring(1));
        }
        /// <summary>
        /// Any parse failure is logged and returns 0: null, "12.5", plain text, or a value beyond
        /// the int range such as "3000000000". A returned 0 therefore does not show whether the
        /// input was a real zero.
        /// </summary>
        public static int GetIntegerFromString(string value)
        {
            int retVal = 0;
            try
            {
                retVal = int.Parse(value);
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return retVal;
        }
        /// <summary>
        /// decimal.Parse uses the current culture, so the accepted decimal separator depends on the
        /// device settings; any failure returns 0.
        /// </summary>
        public static decimal GetDecimalFromString(string value)
        {
            decimal retVal = 0;
            try
            {
                retVal = decimal.Parse(value);
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Like the decimal version, this parses with the current culture and returns 0 on any
        /// failure.
        /// </summary>
        public static Double GetDoubleFromString(String value)
        {
            Double retVal = 0;
            try
            {
                retVal = Double.Parse(value);
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return retVal;
        }
        /// <summary>
        /// After trimming, only "true" or "false" parse. Input such as "1" or "yes", and null
        /// (where Trim throws), is logged and gives false.
        /// </summary>
        public static bool GetBooleanFromString(string value)
        {
            bool retVal = false;
            try
            {
                retVal = Boolean.Parse(value.Trim().ToLower());
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Builds a string of exactly LowerCase + UpperCase + Number characters, each inserted at a
        /// random position so the classes mix. The "!" keeps the string non-empty, which
        /// NextRandom(pass.Length) needs. Every index drawn is below Length, so the "!" stays last
        /// until Replace removes it. Example (2, 1, 1): four inserts, then the "!" is removed,
        /// giving four characters. Zero or negative counts add nothing.
        /// </summary>
        public static string GeneratePassword(int LowerCase, int UpperCase, int Number)
        {
            string Num, Low;
            Num = "0123456789";
            Low = "abcdefghijklmnopqrstuvwxyz";
            String up;
            up = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string pass = "!";
            for (int j = 1; j <= LowerCase; j++)
            {
                pass = pass.Insert(NextRandom(pass.Length), Low[NextRandom(Low.Length)].ToString());
            }
            for (int i = 1; i <= UpperCase; i++)
            {
                pass = pass.Insert(NextRandom(pass.Length), up[NextRandom(up.Length)].ToString());
            }
            for (int k = 1; k <= Number; k++)
            {
                pass = pass.Insert(NextRandom(pass.Length), Num[NextRandom(Num.Length)].ToString());
            }
            return pass.Replace("!", String.Empty);
        }
        /// <summary>
        /// Each of the length steps picks uppercase, lowercase or digit through NextRandom(3), so
        /// the mix varies and a class can be absent. The result has exactly length characters, or
        /// is "" when length is 0 or less.
        /// </summary>
        public static string GeneratePassword(int length)
        {
            string Num, Low;
            Num = "0123456789";
            Low = "abcdefghijklmnopqrstuvwxyz";
            String up;
            up = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string pass = "!";
            for (int j = 0; j < length; j++)
            {
                int switchInt = NextRandom(3);
                switch (switchInt)
                {
                    case 0: //add a capital letter
                        pass = pass.Insert(NextRandom(pass.Length), up[NextRandom(up.Length)].ToString());
                        break;
                    case 1: //add a lowercase letter
                        pass = pass.Insert(NextRandom(pass.Length), Low[NextRandom(Low.Length)].ToString());
                        break;
                    case 2: //add a number
                        pass = pass.Insert(NextRandom(pass.Length), Num[NextRandom(Num.Length)].ToString());
                        break;
                }
            }
            return pass.Replace("!", String.Empty);
        }
        /// <summary>
        /// Produces length random digits by the same placeholder method. Leading zeros can occur,
        /// so the result must be kept as a string.
        /// </summary>
        public static string GenerateOTP(int length)
        {
            string Num = "0123456789";
            string pass = "!";
            for (int j = 0; j < length; j++)
            {
                pass = pass.Insert(NextRandom(pass.Length), Num[NextRandom(Num.Length)].ToString());
            }
            return pass.Replace("!", String.Empty);
        }
    }
}

/*
 * Turns text into numbers, booleans and colours without throwing. Empty or unparsable text gives
 * 0, false or black instead of an exception. ToColor builds on ToInt, and ToIntVersion keeps only
 * the part before the first dot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MaterialEdit
{
    internal class ConvertHelper
    {
        public static double ToDouble(string s)
        {
            if (s == String.Empty)
                return 0;

            // Both '.' and ',' become the current culture's currency decimal separator, so "1.5"
            // and "1,5" parse alike. Text with a thousands separator, such as "1,234.5", ends up
            // with two separators, fails to parse and returns 0.
            string decimalsep = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            s = s.Replace(".", decimalsep);
            s = s.Replace(",", decimalsep);

            double d = 0;
            try
            {
                d = Convert.ToDouble(s);
            }
            catch (Exception)
            {
                return 0;
            }
            return d;
        }

        public static List<string> ToStringList(string s, char sep)
        {
            if (String.IsNullOrEmpty(s))
                return new List<string>();

            // Empty entries are kept, so "a;;b" split on ';' gives three items, the middle one
            // empty.
            return new List<string>(s.Split(sep));
        }


        public static int ToIntVersion(string version)
        {
            if ((version == String.Empty) || (version == null))
                return 0;

            char[] trenn = { '.' };
            string[] ver = version.Split(trenn);

            if (ver.Length == 0)
                return 0;

            // "2.10.3" gives 2. A major part that is not a number gives 0 through ToInt.
            return ToInt(ver[0]);
        }

        public static int ToInt(string s)
        {
            if (s == String.Empty)
                return 0;

            int i = 0;
            try
            {
                // Bad format and overflow both end in the catch, so a returned 0 cannot be told
                // apart from a failed parse.
                i = Convert.ToInt32(s);
            }
            catch (Exception)
            {
                return 0;
            }
            return i;
        }

        public static bool ToBoolean(string s)
        {
            if (s == String.Empty)
                return false;

            // Convert.ToBoolean accepts only "True" or "False" in any case, so "1" is mapped
            // first. "0" still fails and gives false through the catch.
            if (s == "1")
                s = "true";

            bool b = false;
            try
            {
                b = Convert.ToBoolean(s);
            }
            catch (Exception)
            {
                return false;
            }
            return b;
        }

        public static long ToLong(string s, int nBaseFrom)
        {
            if (s == String.Empty)
                return 0;

            long l = 0;
            try
            {
                // Convert.ToInt64 takes only base 2, 8, 10 or 16, and another base throws and
                // gives 0. For example ("ff", 16) gives 255.
                l = Convert.ToInt64(s, nBaseFrom);
            }
            catch (Exception)
            {
                return 0;
            }
            return l;
        }

        public static Color ToColor(string s)
        {
            if (s == String.Empty)
                return System.Drawing.Color.Black;

            string[] str = null;
            try
            {
                char[] trenn = { ';' };
                str = s.Split(trenn);
                if (str == null || str.GetLength(0) < 3)
                    return Color.Black;
            }
            catch (Exception)
            {
                return System.Drawing.Color.Black;
            }
            // "255;128;0" gives RGB (255,128,0), and any parts after the third are ignored.
            // Color.FromArgb needs each part in 0..255.
            return System.Drawing.Color.FromArgb(ConvertHelper.ToInt(str[0]), ConvertHelper.ToInt(str[1]), ConvertHelper.ToInt(str[2]));
        }

        public static bool OnlyNumbers(string s)
        {
            // An empty string returns true, and a sign or a decimal point returns false.
            foreach (char c in s)
            {
                // Numbers only
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }
    }
}

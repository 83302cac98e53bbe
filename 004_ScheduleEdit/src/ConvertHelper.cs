/*
 * Turns strings from settings and files into numbers and colours. Empty or unparseable input gives
 * 0, or Black for a colour, instead of an exception. ToColor builds on ToInt, and
 * ScheduleDay.DayColorSer reads its colour back through ToColor.
 */
using System;

namespace ScheduleEdit
{
    internal class ConvertHelper
    {
        public static Double ToDouble(string s)
        {
            if (s == string.Empty) return 0.0;

            // Both '.' and ',' become the current culture's currency decimal separator, so "12,5"
            // and "12.5" each parse as 12.5.
            String NumberDecSep = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            s = s.Replace(".", NumberDecSep);
            s = s.Replace(",", NumberDecSep);

            Double dResult = 0.0;

            try { dResult = Convert.ToDouble(s); }
            catch (Exception) { return 0.0; }

            return dResult;
        }

        public static int ToIntVersion(string version)
        {
            // Only the part before the first dot is used: "2.5.1" gives 2, and "abc" gives 0.
            if (version == string.Empty || version == null) return 0;
            char[] chSeps = { '.' };
            string[] SplitV = version.Split(chSeps);

            if (SplitV.Length > 0)
                return ConvertHelper.ToInt(SplitV[0]);

            return 0;
        }

        public static int ToInt(string s)
        {
            if (s == string.Empty) return 0;
            int iResult = 0;

            try { iResult = System.Convert.ToInt32(s); }
            catch (Exception) { return 0; }

            return iResult;
        }

        public static long ToLong(string s, int nBaseFrom)
        {
            if (s == string.Empty) return 0;
            long lResult = 0;

            // Convert.ToInt64 accepts bases 2, 8, 10 and 16, and any other base throws, which
            // gives 0 here. For example, "ff" with base 16 gives 255.
            try { lResult = System.Convert.ToInt64(s, nBaseFrom); }
            catch (Exception) { return 0; }

            return lResult;
        }

        public static System.Drawing.Color ToColor(string s)
        {
            if (s == string.Empty) return System.Drawing.Color.Black;
            String[] ColorParts = null;

            try
            {
                char[] chSep = { ';' };
                ColorParts = s.Split(chSep);
                // At least three parts are needed: "255;128;0" gives that RGB colour and "255;128"
                // gives Black. Extra parts are ignored, and a non-numeric part counts as 0.
                if (ColorParts == null || ColorParts.GetLength(0) < 3) return System.Drawing.Color.Black;
            }
            catch (Exception) { return System.Drawing.Color.Black; }

            return System.Drawing.Color.FromArgb(ConvertHelper.ToInt(ColorParts[0]),
                                                    ConvertHelper.ToInt(ColorParts[1]),
                                                    ConvertHelper.ToInt(ColorParts[2]));
        }

        public static bool OnlyNumbers(string s)
        {
            // An empty string yields true, and any character outside ASCII 0-9, including a sign
            // or separator, yields false.
            foreach (char c in s)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }
    }
}

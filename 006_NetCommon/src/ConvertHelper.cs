using System;
using System.Collections.Generic;
using System.Globalization;
using NetCommon.BRINERIO.AX3000Imports;
using System.Drawing;

namespace NetCommon
{
    /// <summary>
    /// Dient der Umwandlung von Datentypen.
    /// 
    /// Zum Beispiel muss Double oder Integer Typen aus Strings erzeugen etc.
    /// 
    /// Achtung verschiedene Regionseinstellungen beachten.
    /// 
    /// </summary>
    public class ConvertHelper
    {

        /// <summary>
        /// Wandelt einen String in einen double Wert um.
        /// </summary>
        /// <param name="s">Die umzuwandelnde Zeichenkette</param>
        /// <returns>Double Wert</returns>
        public static double ToDouble(string s)
        {
            // Only the empty string short-circuits; any unparsable text, including null, ends in
            // the catch and returns 0.
            if (s == string.Empty)
                return 0;

            //sep. finden
            string decimal_separator = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;

            // Both '.' and ',' become the current separator, so "1.5" and "1,5" both parse; a
            // value with a thousands separator such as "1.000,5" then fails and returns 0.
            s = s.Replace(".", decimal_separator);
            s = s.Replace(",", decimal_separator);

            double dz = 0;
            try
            {
                dz = Convert.ToDouble(s);
            }
            catch (Exception)
            {
                return 0;
            }
            return dz;

        }
        /// <summary>
        /// Wandelt ein Versionsformat in eine Integer Zahl um.
        /// 
        /// Wird auf den Versionsteil vor dem Punkt verzichtet, ergibt sich 
        /// eine Fehlversion/Updatenotwendigkeitsanzeige.
        /// 
        /// </summary>
        /// <param name="version">Version z.B. 1.22.3456</param>
        /// <returns>Int - Die Hauptversion</returns>
        public static int ToIntVersion(string version)
        {
            // Only the part before the first dot counts: "1.22.3456" gives 1, ".22" gives 0.
            if (version == string.Empty || version == null)
                return 0;

            char[] cVersionSeparator = new char[] { '.' };
            string[] v = version.Split(cVersionSeparator);

            if (v.Length > 0)
                return ToInt(v[0]);
            else
                return 0;
        }
        /// <summary>
        /// Wandelt eine Zeichenkette in eine Integer Zahl um.
        /// </summary>
        /// <param name="s">Zeichenkette</param>
        /// <returns>Int</returns>
        public static int ToInt(string s)
        {
            if (s == string.Empty)
                return 0;

            int n = 0;
            try
            {
                // Fails for non-numeric text or values outside Int32, both returning 0.
                n = Convert.ToInt32(s);
            }
            catch (Exception)
            {
                return 0;
            }
            return n;
        }
        /// <summary>
        /// Wandelt eine Zeichenkette in Long Zahl um.
        /// </summary>
        /// <param name="s">Zeichenkette</param>
        /// <returns>Long</returns>
        public static long ToLong(string s, int nBaseFrom)
        {
            if (s == string.Empty)
                return 0;

            long n = 0;
            try
            {
                // nBaseFrom must be 2, 8, 10 or 16; any other base throws and returns 0.
                n = Convert.ToInt64(s, nBaseFrom);
            }
            catch (Exception)
            {
                return 0;
            }
            return n;
        }

        /// <summary>
        /// Erzeugt aus einer Zeichenkette, die ein Farbe im Format
        /// R;G;B repräsentiert eine .Net Farbe.
        /// </summary>
        /// <param name="s">R;G;B</param>
        /// <returns>Returns a .NET color / if unknown returns black</returns>
        public static Color ToColor(string s)
        {
            if (s == string.Empty)
                return Color.Black;
                    
            //Zahlen raussuchen

            string[] csNumbers = null;
            try
            {
                char [] cSeparator = new char[] { ';' };
                csNumbers = s.Split(cSeparator);
                // Fewer than three parts returns black; extra parts are ignored.
                if (csNumbers == null || csNumbers.GetLength(0) < 3)
                    return Color.Black;
            }
            catch (Exception)
            {
                return Color.Black;
            }

            // Components outside 0..255, including unparsable ones that become 0 only when
            // invalid, make FromArgb throw an ArgumentException here.
            return Color.FromArgb(ConvertHelper.ToInt(csNumbers[0]), ConvertHelper.ToInt(csNumbers[1]), ConvertHelper.ToInt(csNumbers[2]));
        }

        /// <summary>
        /// Prüft, ob eine Zeichenkette nur Nummern enthält.
        /// </summary>
        /// <param name="s">Zeichenkette</param>
        /// <returns>true/false</returns>
        public static bool OnlyNumbers(string s)
        {
            // An empty string returns true.
            foreach (char c in s)
                if (!Char.IsDigit(c))
                    return false;
            return true;
        }

        /// <summary>
        /// Konstruiert eine .Net Farbe nach Autocad ColorIndex
        /// </summary>
        /// <param name="nColor">ColorIndex</param>
        /// <returns>.Net Farbe</returns>
        public static Color FromAcadColorIndex(int nColor)
        {
            Color clrTemp = Color.FromArgb((int)AxCommon.GetRGBFromColor(nColor));
            // The value arrives with red in the low byte, so R and B are swapped and alpha forced
            // to 255.
            clrTemp = Color.FromArgb(255, clrTemp.B, clrTemp.G, clrTemp.R);
            return clrTemp;
        }

        /// <summary>
        /// Entfernt nicht numerische Zeichen aus einem String
        /// </summary>
        /// <param name="s">Der zu bearbeitende String</param>
        /// <returns>Der von Sonderzeichen befreite String</returns>
        public static string RemoveNotDigits( string s  )
        {
            // Iterates backwards so removing a character does not shift the indexes still to be
            // checked.
            for ( int i = s.Length-1; i >= 0; i--)
            {
                // Separator characters such as spaces are kept along with digits.
                if(!Char.IsDigit(s[i]) && !Char.IsSeparator(s[i]) )
                {
                    s = s.Remove(i,1);
                }
            }
            return s;
        }
    }
}

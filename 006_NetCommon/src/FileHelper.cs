using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace NetCommon
{
    /// <summary>
    /// Klasse für alle verwendeten Dateioperationen 
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// Liest alle Zeilen einer Datei in das dateiliste-Objekt ein.
        /// </summary>
        /// <param name="csPath"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool ReadFileInArray(string csPath, ref List<string> file)
        {
            try
            {
                // Encoding.Default is the system ANSI code page, so files are read as that code
                // page, not as UTF-8.
                StreamReader sr = new StreamReader(csPath, Encoding.Default);
                string csLine;
                while ((csLine = sr.ReadLine()) != null)
                {
                    // Lines are appended; existing entries in the list are kept, and on failure
                    // the list may hold a partial read.
                    file.Add(csLine);
                }
                sr.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user in a message box and reported to the caller only as
                // false.
                MessageBox.Show(ex.Message);
            }

            return false;

        }
        /// <summary>
        /// Erzeugt einen Pfad aus verschiedenen Teilpfaden
        /// </summary>
        /// <param name="ps">Teilpfadliste</param>
        /// <returns>Pfad als String</returns>
        public static string MakePath(params string[] ps)
        {
            string s = string.Empty;
            // A backslash is added between parts but never after the last one; "C:\a\" + "b" gives
            // "C:\a\b" without doubling.
            for (int i = 0; i < ps.GetLength(0); i++)
            {
                s += ps[i];
                if (i < ps.GetLength(0) - 1)
                    AddTrailingBS(ref s);
            }
            return s;
        }
        /// <summary>
        /// Hängt einen Backslash gegbenenfalls an einen String an
        /// </summary>
        /// <param name="s">Pfad als String</param>
        public static void AddTrailingBS(ref string s)
        {
            // Null or empty stays as is, so an empty leading part does not become a lone
            // backslash.
            if (string.IsNullOrEmpty(s))
                return;
            if (s.EndsWith("\\"))
                return;
            else
                s += "\\";
        }

        /// <summary>
        /// Gibt abhängig von der Plattform Segoe UI(6..) und sonst Tahoma zurück.
        /// </summary>
        /// <returns>String</returns>
        public static string GetDefaultFontFamily()
        {
            // Major version 6 and above are Vista and later.
            if (Environment.OSVersion.Version.Major >= 6)
                return "Segoe UI"; //Neuer Font für WinVista/W7 ;-)
            else
                return "Tahoma";
        }
        /// <summary>
        /// Gibt nur die Nummern eines Strings zurück
        ///
        /// </summary>
        /// <param name="s">Zeichenkette</param>
        /// <returns>integer</returns>
        public static int GetNumberFromString(string s)
        {
            string csNum = string.Empty;
            // Digits are concatenated regardless of position: "a1b2" gives 12; no digits gives 0
            // through ToInt.
            foreach (char c in s)
            {
                if (Char.IsDigit(c))
                    csNum += c.ToString();
            }
            return ConvertHelper.ToInt(csNum);
        }
        /// <summary>
        /// Schreibt einen String Array in eine Datei raus
        ///
        /// </summary>
        /// <param name="csPath">Dateipfad</param>
        /// <param name="file">file string array</param>
        /// <returns>true/false</returns>
        public static bool WriteArrayToFile(string csPath, string[] file)
        {
            try
            {
                // The writer uses UTF-8, while ReadFileInArray reads with the ANSI code page;
                // non-ASCII text can change on a round trip.
                StreamWriter w = new StreamWriter(csPath);
                foreach (string csLine in file)
                    w.WriteLine(csLine);
                w.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }

    }
}

/*
 * Appends each line of a text file, decoded with Encoding.Default, to the caller's list and
 * returns true, or shows the exception message and returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WordSaverEx
{
    class FileHelper
    {
        /// <summary>
        /// Datei zeilenweise einlesen
        /// </summary>
        public static bool ReadFileInArray(string csPath, ref List<string> file)
        {
            try
            {
              
                StreamReader csSr =  new StreamReader(csPath, System.Text.Encoding.Default);

                string strLine;
                while ((strLine = csSr.ReadLine()) != null)
                    file.Add(strLine);

                csSr.Close();

                return true;
            }
            catch (Exception e)
            {
                // Lines read before the failure stay in the list, so a false result can come with
                // partial content already added.
                MessageBox.Show(e.Message);
                // Kein Logging möglich da noch keine Infoklasse erstellt wurde
                return false;
            }
        }
    }
}

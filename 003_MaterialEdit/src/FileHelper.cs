/*
 * Static helpers for the file system and platform. They read and write text files line by line,
 * choose a UI font by Windows version and build image paths under a configured data folder. They
 * also check a licence key against a code derived from a numeric PC code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace MaterialEdit
{
    internal class FileHelper
    {
        /// <summary>
        /// Lines are appended to the caller's list, so earlier contents stay. On failure it returns
        /// false, and some lines may already have been added. With detection on, a byte-order mark
        /// decides the encoding.
        /// </summary>
        public static bool ReadFileInArray(string csPath, ref List<string> file, bool bMessage)
        {
            try
            {
                System.IO.StreamReader r = new System.IO.StreamReader(csPath, true);
                string s;

                while ((s = r.ReadLine()) != null)
                {
                    file.Add(s);
                }

                r.Close();

                return true;
            }
            catch (Exception ex)
            {
                if (bMessage)
                {
                    MessageBox.Show(ex.Message);
                }

                return false;
            }
        }

        public static string GetDefaultFontFamily()
        {
            // Windows major version 6 or later gets "Segoe UI", and earlier versions get "Tahoma".
            if (Environment.OSVersion.Version.Major >= 6)
                return "Segoe UI";
            else
                return "Tahoma";
        }

        public static bool CheckLizCode(string csLizCode, int nPCCode)
        {
            String csBaseDate = "7439235565029435";
            String csCode = nPCCode.ToString();
            char[] csDate = csBaseDate.ToCharArray();

            try
            {
                // Code erweitern
                for (int n = 0; n < csBaseDate.Length; n++)
                {
                    if (n % 2 == 0)
                    {   // gerade
                        // Even positions add a character of the PC code at index n/2. Sixteen
                        // positions need at least eight characters, and a shorter code throws
                        // IndexOutOfRange, which the catch turns into false.
                        csDate[n] += csCode[n / 2];
                    }
                    else
                    {
                        // Odd positions add their own index instead.
                        csDate[n] += (char)n;
                    }

                    // These loops push each character into '0'-'9' or 'A'-'Z'; anything still
                    // outside after them becomes 'X'.
                    while (csDate[n] < '0')
                    {
                        csDate[n] += (char)((n + 1) * 3);
                    }
                    while (csDate[n] > '9' && csDate[n] < 'A')
                    {
                        csDate[n] += (char)((n + 1) * 2);
                    }
                    while (csDate[n] > 'Z')
                    {
                        csDate[n] -= (char)((n + 1) * 4);
                    }
                    if (csDate[n] < '0' || (csDate[n] > '9' && csDate[n] < 'A') || csDate[n] > 'Z')
                    {
                        csDate[n] = 'X';
                    }

                }
            }
            catch (Exception)
            {
                return false;
            }

            // Test auf Gueltigkeit
            if (csLizCode == new string(csDate))
            {
                // Korrekte Licencekey
                return true;
            }

            // illegaler Lizencekey
            return false;
        }

        /// <summary>
        /// Writes all strings from an array to a given File.
        /// </summary>
        public static bool WriteArrayToFile(string csPath, string[] file, bool bAppend)
        {
            try
            {
                // Encoding.Unicode writes UTF-16 with a byte-order mark, which ReadFileInArray
                // detects when reading the file back. With bAppend true, lines are added to an
                // existing file.
                StreamWriter sw = new StreamWriter(csPath, bAppend, Encoding.Unicode);

                foreach (string s in file)
                {
                    sw.WriteLine(s);
                }

                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        public static string GetImageFile(string name)
        {
            // The K_DATA setting is joined with the fixed subfolder and the name. GetFullPath
            // resolves a relative K_DATA against the current directory.
            return Path.GetFullPath(String.Format(Properties.Settings.Default.K_DATA + "\\NET\\MaterialEdit\\{0}", name));
        }
    }
}

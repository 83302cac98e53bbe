/*
 * Reads text files into string arrays, writes line lists to files and empties directories. The
 * read and write methods catch every exception, show its message in a message box and return
 * false. ClearDirectory lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace ScheduleEdit
{
    internal class FileHelper
    {
        public static bool ReadFileInArray(string csPath, ref string[] file)
        {
            try
            {

                // read file content into file
                StreamReader streamReader = new StreamReader(csPath, true);
                string currentLine;
                // Lines are appended after any existing entries, so the array must not be null.
                // The reader detects the encoding from a byte order mark.
                int i = file.Length;

                while ((currentLine = streamReader.ReadLine()) != null)
                {
                    Array.Resize(ref file, file.Length + 1);
                    file[i++] = currentLine;
                }
                streamReader.Close();
                return true;

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return false;
            }
        }

        public static bool WriteArrayToFile(string csPath, List<string> file, System.Text.Encoding enc)
        {
            try
            {
                // Any existing file is overwritten, not appended to.
                StreamWriter w = new StreamWriter(csPath, false, enc);
                foreach (string line in file)
                {
                    w.WriteLine(line);
                }

                w.Close();
                return true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return false;
            }
        }

        public static void ClearDirectory(string path)
        {
            // Only files directly in the folder are deleted; subfolders and their contents remain.
            string[] files = Directory.GetFiles(path);
            foreach (string s in files)
            {
                File.Delete(s);
            }
        }
    }
}

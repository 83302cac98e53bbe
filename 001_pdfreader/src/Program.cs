using System;
using System.Windows.Forms;

namespace pdfreader
{
    static class Program
    {
        /// <summary>
	    /// Der Haupteinstiegspunkt für die Anwendung.
	    /// </summary>
	    [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Fewer than two arguments opens the window; with two or more, only the first two are
            // used and the run is silent.
            if (args.GetLength(0) < 2)
            {
                Application.Run(new Form1());
            }
            else
            {
                // arguments
                string file = args[0];  // path to the pdf file
                string saveFile = args[1]; // path to the exchange file

                // The paths are stored in the user settings for this session, so the window sees
                // the same values if it reads them later.
                Properties.Settings.Default.PDFFile = file;
                Properties.Settings.Default.ExchangeFile = saveFile;

                WriteExchangeFile(file, saveFile);
            }
        }

        /// <summary>
        /// Reads the pdf file and writes its nine values to the exchange file; silent mode and the
        /// window both write through here. Returns the values in the order they were written.
        /// </summary>
        internal static string[] WriteExchangeFile(string file, string saveFile)
        {
            // variables
            string bezeichnung = String.Empty;
            string stand = String.Empty;
            string quelle = String.Empty;
            string bearbeiter = String.Empty;
            string uwert = String.Empty;
            string rw = String.Empty;
            string mwba = String.Empty;
            string oi3 = String.Empty;
            string secret = String.Empty;
            

            // read the pdf data
            Reader reader = new Reader();
            // All nine values start empty; any field not found in the PDF, or all of them if
            // loading fails, stays empty.
            reader.Read(file, ref bezeichnung, ref stand, ref quelle, ref bearbeiter, ref uwert, ref rw, ref mwba, ref oi3, ref secret);

            // stream writer
            System.IO.StreamWriter writer = new System.IO.StreamWriter(saveFile, false, System.Text.Encoding.Default);
            // The receiving application reads by position: exactly nine lines in this fixed
            // order, with empty lines kept for missing fields.
            writer.WriteLine(bezeichnung);
            writer.WriteLine(stand);
            writer.WriteLine(quelle);
            writer.WriteLine(bearbeiter);
            writer.WriteLine(uwert);
            writer.WriteLine(rw);
            writer.WriteLine(mwba);
            writer.WriteLine(oi3);
            writer.WriteLine(secret);
            writer.Close();

            return new string[] { bezeichnung, stand, quelle, bearbeiter, uwert, rw, mwba, oi3, secret };
        }
    }
}

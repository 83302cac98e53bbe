/*
 * Sets the UI culture from the UseUICulture setting when that setting is not empty. Started
 * without arguments, it opens the editor window; otherwise it hands all arguments to the
 * converter, whose constructor does the work, and shows no window.
 */
using System;
using System.Windows.Forms;


namespace ScheduleEdit
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (!string.IsNullOrEmpty(ScheduleEdit.Properties.Settings.Default.UseUICulture))
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture =
                    new System.Globalization.CultureInfo(ScheduleEdit.Properties.Settings.Default.UseUICulture);
            }

            if (args.GetLength(0) == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            else
            {
                new Converter.ConvertMain(args);
                
            }
        }        
    }
}

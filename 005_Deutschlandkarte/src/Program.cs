using System;
using System.Windows.Forms;

namespace Deutschlandkarte
{
    static class Program
    {
        /// <summary>
        /// The host starts the map with one comma-separated argument, which Form1 splits itself.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Form1(args));
        }
    }
}

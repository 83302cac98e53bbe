using System.IO;
using System.Windows;
using System.Windows.Documents;

namespace MaterialLib.Dialog
{
    /// <summary>
    /// Shows a help text (an rtf file of the data folder).
    /// </summary>
    public partial class RtfHelp : Window
    {
        public RtfHelp(string datapath, string rtf)
        {
            InitializeComponent();
            if (File.Exists(datapath + rtf))
            {
                using (FileStream stream = File.OpenRead(datapath + rtf))
                {
                    new TextRange(rtbHelp.Document.ContentStart, rtbHelp.Document.ContentEnd).Load(stream, DataFormats.Rtf);
                }
            }
        }
    }
}

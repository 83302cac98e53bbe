using System;
using System.Windows.Forms;

namespace pdfreader
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Names of the nine values, in the order of the exchange file
        /// </summary>
        private static readonly string[] fieldNames = { "Bezeichnung", "Stand", "Quelle", "Bearbeiter", "U [W/m2K]", "Rw [dB]", "mw,B,A [kg/m2]", "OI3Kon", "AXDATE" };

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            txtPDFFile.Text = Properties.Settings.Default.PDFFile;
            txtExchangeFile.Text = Properties.Settings.Default.ExchangeFile;
        }

        private void btnPDFFile_Click(object sender, EventArgs e)
        {
            ChooseFile(new OpenFileDialog(), txtPDFFile, "PDF-Dateien (*.pdf)|*.pdf|Alle Dateien (*.*)|*.*");
        }

        private void btnExchangeFile_Click(object sender, EventArgs e)
        {
            ChooseFile(new SaveFileDialog(), txtExchangeFile, "Textdateien (*.txt)|*.txt|Alle Dateien (*.*)|*.*");
        }

        /// <summary>
        /// Shows the dialog on the file of the text box and puts the chosen file there
        /// </summary>
        private void ChooseFile(FileDialog dlg, TextBox txt, string filter)
        {
            using (dlg)
            {
                dlg.Filter = filter;
                dlg.FileName = txt.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txt.Text = dlg.FileName;
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.PDFFile = txtPDFFile.Text;
            Properties.Settings.Default.ExchangeFile = txtExchangeFile.Text;

            // read the pdf and write the exchange file as silent mode does
            string[] values;
            try
            {
                values = Program.WriteExchangeFile(txtPDFFile.Text, txtExchangeFile.Text);
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            lvValues.Items.Clear();
            for (int i = 0; i < values.Length; i++)
                lvValues.Items.Add(fieldNames[i]).SubItems.Add(values[i]);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // keep the files of the last Einlesen for the next start
            Properties.Settings.Default.Save();
        }
    }
}

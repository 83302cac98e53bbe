using MaterialEdit.Properties;
using System;
using System.Windows.Forms;

namespace MaterialEdit
{
    /// <summary>
    /// Start window without arguments: offers the two modes of the command line, the editor on
    /// the data folders ("Edit") and the conversion of the Access catalogue ("Convert").
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            txtKData.Text = Settings.Default.K_DATA;
            txtKDataS.Text = Settings.Default.K_DATA_S;
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            TextBox box = sender == btnKData ? txtKData : sender == btnKDataS ? txtKDataS : txtTarget;
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = box.Text;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                box.Text = dlg.SelectedPath;
        }

        private void btnDatabase_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Access-Datenbank (*.mdb)|*.mdb";
            if (dlg.ShowDialog(this) == DialogResult.OK)
                txtDatabase.Text = dlg.FileName;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // As "Edit <K_DATA> <K_DATA_S>" on the command line.
            Settings.Default.K_DATA = txtKData.Text;
            Settings.Default.K_DATA_S = txtKDataS.Text;
            Settings.Default.ExchangeFile = string.Empty;
            Settings.Default.Save();
            new frmEdit().ShowDialog(this);
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // As "Convert <db.mdb> <dir>" on the command line.
            if (DBConvert.ConvertToFiles(txtDatabase.Text, txtTarget.Text, true))
                MessageBox.Show(this, "Die Datenbank wurde konvertiert.", Text);
        }
    }
}

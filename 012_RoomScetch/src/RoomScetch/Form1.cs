using System.Drawing;
using System.Windows.Forms;

namespace RoomScetch
{
    /// <summary>
    /// The room export test dialog that RoomScetchEx.ShowRoomExportTestDlg opens: the exchange XML file named in
    /// txtXMLFile; OK or Cancel.
    /// </summary>
    public class Form1 : Form
    {
        public TextBox txtXMLFile;
        private Button btnOK;
        private Button btnCancel;

        public Form1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtXMLFile = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtXMLFile.Location = new Point(12, 12);
            this.txtXMLFile.Size = new Size(360, 20);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(216, 44);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 44);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Abbrechen";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 81);
            this.Controls.AddRange(new Control[] { txtXMLFile, btnOK, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Raumexport testen";
            this.ResumeLayout(false);
        }
    }
}

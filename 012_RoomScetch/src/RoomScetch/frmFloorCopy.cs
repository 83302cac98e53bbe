/*
 * A modal, fixed-size dialog that takes a new number as free text and an x, y, z shift; the caller
 * may preset NewRoomName, shows the dialog, and reads NewRoomName and DiffX, DiffY, DiffZ once it
 * returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoomScetch
{
    /// <summary>
    /// Asks for the number of the copy of a room or floor and how far it is moved (x, y, z in metres).
    /// </summary>
    public class frmFloorCopy : Form
    {
        private Label lblName;
        private TextBox txtName;
        /// <summary>
        /// Index 0 is x, 1 is y and 2 is z; InitializeComponent creates each element in its loop,
        /// so the Diff getters work only after it has run.
        /// </summary>
        private Label[] lblDiff = new Label[3];
        private NumericUpDown[] numDiff = new NumericUpDown[3];
        private Button btnOK;
        private Button btnCancel;

        public frmFloorCopy()
        {
            InitializeComponent();
        }

        public string NewRoomName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public double DiffX
        {
            // Converts the control's decimal to double; each field allows -10000 to 10000 with two
            // decimal places, so an entry of 1.25 is returned as 1.25.
            get { return (double)numDiff[0].Value; }
        }

        public double DiffY
        {
            get { return (double)numDiff[1].Value; }
        }

        public double DiffZ
        {
            get { return (double)numDiff[2].Value; }
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new Point(12, 15);
            this.lblName.Size = new Size(110, 20);
            this.lblName.Text = "Neue Nummer:";
            this.txtName.Location = new Point(130, 12);
            this.txtName.Size = new Size(150, 20);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            string[] texts = { "Verschieben X [m]:", "Verschieben Y [m]:", "Verschieben Z [m]:" };
            for (int i = 0; i < 3; i++)
            {
                this.lblDiff[i] = new Label();
                this.lblDiff[i].Location = new Point(12, 43 + i * 28);
                this.lblDiff[i].Size = new Size(110, 20);
                this.lblDiff[i].Text = texts[i];
                this.numDiff[i] = new NumericUpDown();
                this.numDiff[i].DecimalPlaces = 2;
                this.numDiff[i].Minimum = -10000;
                this.numDiff[i].Maximum = 10000;
                this.numDiff[i].Location = new Point(130, 40 + i * 28);
                this.numDiff[i].Size = new Size(90, 20);
                this.Controls.Add(this.lblDiff[i]);
                this.Controls.Add(this.numDiff[i]);
            }
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(124, 132);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(205, 132);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Abbrechen";
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(292, 169);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Raum/Geschoss kopieren";
            this.ResumeLayout(false);
        }
    }
}

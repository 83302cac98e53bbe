/*
 * A modal, fixed-size dialog for a new sub-floor that offers a name (preset to "Teilgeschoss"), an
 * outline shape and a length and width. The caller shows it and, after OK, reads the properties,
 * which return the controls' current values without further checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RoomExchange;

namespace RoomScetch
{
    /// <summary>
    /// Asks for a new sub-floor of a floor: its name, and the outline of a structure to place in it at once (rectangle,
    /// L, U, T, with length and width in the input unit), or none ("frei": the walls are drawn by hand).
    /// </summary>
    public class frmTeilgeschoss : Form
    {
        private Label lblName;
        private TextBox txtName;
        private Label lblForm;
        private ComboBox cmbForm;
        private Label lblLength;
        private NumericUpDown numLength;
        private Label lblWidth;
        private NumericUpDown numWidth;
        private Button btnOK;
        private Button btnCancel;

        public frmTeilgeschoss()
        {
            InitializeComponent();
        }

        public string TeilgeschossName
        {
            get { return txtName.Text; }
        }

        public RoomCreator.FormSelection FormSelection
        {
            // Casts the item's position to the enum, so the list order (Rechteckig 0, L 1, U 2, T
            // 3, Frei 4) must match the enum's order. The list starts at index 0, and its
            // drop-down style accepts only listed items.
            get { return (RoomCreator.FormSelection)cmbForm.SelectedIndex; }
        }

        public double StructLength
        {
            // Starts at 5, while the width starts at 4. Both allow 0 to 100000 with two decimal
            // places.
            get { return (double)numLength.Value; }
        }

        public double StructWidth
        {
            get { return (double)numWidth.Value; }
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblForm = new Label();
            this.cmbForm = new ComboBox();
            this.lblLength = new Label();
            this.numLength = new NumericUpDown();
            this.lblWidth = new Label();
            this.numWidth = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new Point(12, 15);
            this.lblName.Size = new Size(90, 20);
            this.lblName.Text = "Bezeichnung:";
            this.txtName.Location = new Point(110, 12);
            this.txtName.Size = new Size(170, 20);
            this.txtName.Text = "Teilgeschoss";
            this.lblForm.Location = new Point(12, 43);
            this.lblForm.Size = new Size(90, 20);
            this.lblForm.Text = "Form:";
            this.cmbForm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbForm.Items.AddRange(new object[] { "Rechteckig", "L-förmig", "U-förmig", "T-förmig", "Frei" });
            this.cmbForm.Location = new Point(110, 40);
            this.cmbForm.Size = new Size(170, 21);
            this.cmbForm.SelectedIndex = 0;
            this.lblLength.Location = new Point(12, 71);
            this.lblLength.Size = new Size(90, 20);
            this.lblLength.Text = "Länge:";
            this.numLength.DecimalPlaces = 2;
            this.numLength.Maximum = 100000;
            this.numLength.Location = new Point(110, 68);
            this.numLength.Size = new Size(90, 20);
            this.numLength.Value = 5;
            this.lblWidth.Location = new Point(12, 99);
            this.lblWidth.Size = new Size(90, 20);
            this.lblWidth.Text = "Breite:";
            this.numWidth.DecimalPlaces = 2;
            this.numWidth.Maximum = 100000;
            this.numWidth.Location = new Point(110, 96);
            this.numWidth.Size = new Size(90, 20);
            this.numWidth.Value = 4;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(124, 132);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(205, 132);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Abbrechen";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(292, 169);
            this.Controls.AddRange(new Control[] { lblName, txtName, lblForm, cmbForm, lblLength, numLength, lblWidth, numWidth, btnOK, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Neues Teilgeschoss";
            this.ResumeLayout(false);
        }
    }
}

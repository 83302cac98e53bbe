/*
 * Shows a form page with two matching address blocks, one for the object or building and one
 * labelled Bauherr, and copies what was typed into an ExchangeModel. The constructor runs
 * InitializeComponent once to build and place every control. FillExchangeModel later reads the
 * controls' Text values into two freshly created address objects. No state is kept beyond the
 * controls themselves.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ManuSelect.Controls;
using ManuSelect.Model;

namespace ManuSelect
{
    public class AddressPage : UserControl
    {
        private GroupBox groupBox1;
        private CueTextBox txtObjectAnsprechLastname;
        private CueTextBox txtObjectAnsprechFirstname;
        private CueTextBox txtObjectCity;
        private CueTextBox txtObjectStreetNr;
        private CueTextBox txtObjectPLZ;
        private CueTextBox txtObjectAnsprechTitel;
        private CueTextBox txtObjectMail;
        private CueTextBox txtObjectTel;
        private CueTextBox txtObjectStreet;
        private Label label5;
        private CueTextBox txtObjectStaat;
        private Label label4;
        private CueTextBox txtObjectAnsprechAnrede;
        private Label label3;
        private CueTextBox txtObjectName;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private CueTextBox txtBauherrAnsprechLastname;
        private CueTextBox txtBauherrFirstname;
        private CueTextBox txtBauherrOrt;
        private CueTextBox txtBauherrSreetNr;
        private CueTextBox txtBauherrPLZ;
        private CueTextBox txtBauherrAnsprechTitel;
        private CueTextBox txtBauherrMail;
        private CueTextBox txtBauherrTel;
        private CueTextBox txtBauherrStreet;
        private Label label6;
        private CueTextBox txtBauherrStaat;
        private Label label7;
        private CueTextBox txtBauherrAnsprechAnrede;
        private Label label8;
        private CueTextBox txtBauherrName;
        private Label label9;
        private Label label10;
        private IContainer components = null;

        public AddressPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces ex.ObjectData and ex.UserData with new ExchangeModelAddress instances before
        /// filling them, so any address data already on ex is discarded rather than merged. Text is
        /// copied as typed, with no trimming or validation.
        /// </summary>
        internal void FillExchangeModel(ExchangeModel ex)
        {
            ex.ObjectData = new ExchangeModelAddress();
            ex.UserData = new ExchangeModelAddress();
            // exObject is a shorthand that is reused for both targets; this first block maps the
            // object boxes to ObjectData.
            ExchangeModelAddress exObject = ex.ObjectData;
            exObject.Name               = txtObjectName.Text;
            exObject.Mail               = txtObjectMail.Text;
            exObject.AnsprechAnrede     = txtObjectAnsprechAnrede.Text;
            exObject.AnsprechNachname   = txtObjectAnsprechLastname.Text;
            exObject.AnsprechTitel      = txtObjectAnsprechTitel.Text;
            exObject.AnsprechVorname    = txtObjectAnsprechFirstname.Text;
            exObject.Nr                 = txtObjectStreetNr.Text;
            exObject.Ort                = txtObjectCity.Text;
            exObject.PLZ                = txtObjectPLZ.Text;
            exObject.Staat              = txtObjectStaat.Text;
            exObject.Strasse            = txtObjectStreet.Text;
            exObject.Telefon            = txtObjectTel.Text;

            // Re-pointed to UserData so the Bauherr boxes fill the second address. Without this
            // line, the assignments below would overwrite the object address.
            exObject = ex.UserData;
            exObject.Name               = txtBauherrName.Text;
            exObject.Mail               = txtBauherrMail.Text;
            exObject.AnsprechAnrede     = txtBauherrAnsprechAnrede.Text;
            exObject.AnsprechNachname   = txtBauherrAnsprechLastname.Text;
            exObject.AnsprechTitel      = txtBauherrAnsprechTitel.Text;
            exObject.AnsprechVorname    = txtBauherrFirstname.Text;
            exObject.Nr                 = txtBauherrSreetNr.Text;
            exObject.Ort                = txtBauherrOrt.Text;
            exObject.PLZ                = txtBauherrPLZ.Text;
            exObject.Staat              = txtBauherrStaat.Text;
            exObject.Strasse            = txtBauherrStreet.Text;
            exObject.Telefon            = txtBauherrTel.Text;
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, that is, when called
        /// through Dispose rather than a finalizer; base.Dispose then releases the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both group boxes with the same set of fields and suspends layout until all
        /// controls are added and positioned, so layout is applied in one pass at ResumeLayout.
        /// Within each group the text boxes take tab indices 0 to 11, from Name first to Mail last.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.txtObjectAnsprechLastname = new CueTextBox();
            this.txtObjectAnsprechFirstname = new CueTextBox();
            this.txtObjectCity = new CueTextBox();
            this.txtObjectStreetNr = new CueTextBox();
            this.txtObjectPLZ = new CueTextBox();
            this.txtObjectAnsprechTitel = new CueTextBox();
            this.txtObjectMail = new CueTextBox();
            this.txtObjectTel = new CueTextBox();
            this.txtObjectStreet = new CueTextBox();
            this.label5 = new Label();
            this.txtObjectStaat = new CueTextBox();
            this.label4 = new Label();
            this.txtObjectAnsprechAnrede = new CueTextBox();
            this.label3 = new Label();
            this.txtObjectName = new CueTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.txtBauherrAnsprechLastname = new CueTextBox();
            this.txtBauherrFirstname = new CueTextBox();
            this.txtBauherrOrt = new CueTextBox();
            this.txtBauherrSreetNr = new CueTextBox();
            this.txtBauherrPLZ = new CueTextBox();
            this.txtBauherrAnsprechTitel = new CueTextBox();
            this.txtBauherrMail = new CueTextBox();
            this.txtBauherrTel = new CueTextBox();
            this.txtBauherrStreet = new CueTextBox();
            this.label6 = new Label();
            this.txtBauherrStaat = new CueTextBox();
            this.label7 = new Label();
            this.txtBauherrAnsprechAnrede = new CueTextBox();
            this.label8 = new Label();
            this.txtBauherrName = new CueTextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtObjectAnsprechLastname);
            this.groupBox1.Controls.Add(this.txtObjectAnsprechFirstname);
            this.groupBox1.Controls.Add(this.txtObjectCity);
            this.groupBox1.Controls.Add(this.txtObjectStreetNr);
            this.groupBox1.Controls.Add(this.txtObjectPLZ);
            this.groupBox1.Controls.Add(this.txtObjectAnsprechTitel);
            this.groupBox1.Controls.Add(this.txtObjectMail);
            this.groupBox1.Controls.Add(this.txtObjectTel);
            this.groupBox1.Controls.Add(this.txtObjectStreet);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtObjectStaat);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtObjectAnsprechAnrede);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtObjectName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(617, 182);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Objektdaten/Gebäude";
            // 
            // txtObjectAnsprechLastname
            // 
            this.txtObjectAnsprechLastname.Cue = "Nachname";
            this.txtObjectAnsprechLastname.Location = new Point(469, 46);
            this.txtObjectAnsprechLastname.Name = "txtObjectAnsprechLastname";
            this.txtObjectAnsprechLastname.Size = new Size(142, 21);
            this.txtObjectAnsprechLastname.TabIndex = 4;
            // 
            // txtObjectAnsprechFirstname
            // 
            this.txtObjectAnsprechFirstname.Cue = "Vorname";
            this.txtObjectAnsprechFirstname.Location = new Point(305, 46);
            this.txtObjectAnsprechFirstname.Name = "txtObjectAnsprechFirstname";
            this.txtObjectAnsprechFirstname.Size = new Size(158, 21);
            this.txtObjectAnsprechFirstname.TabIndex = 3;
            // 
            // txtObjectCity
            // 
            this.txtObjectCity.Cue = "Ort";
            this.txtObjectCity.Location = new Point(305, 73);
            this.txtObjectCity.Name = "txtObjectCity";
            this.txtObjectCity.Size = new Size(306, 21);
            this.txtObjectCity.TabIndex = 7;
            // 
            // txtObjectStreetNr
            // 
            this.txtObjectStreetNr.Cue = "Nr";
            this.txtObjectStreetNr.Location = new Point(540, 100);
            this.txtObjectStreetNr.Name = "txtObjectStreetNr";
            this.txtObjectStreetNr.Size = new Size(71, 21);
            this.txtObjectStreetNr.TabIndex = 9;
            // 
            // txtObjectPLZ
            // 
            this.txtObjectPLZ.Cue = "PLZ";
            this.txtObjectPLZ.Location = new Point(228, 73);
            this.txtObjectPLZ.Name = "txtObjectPLZ";
            this.txtObjectPLZ.Size = new Size(71, 21);
            this.txtObjectPLZ.TabIndex = 6;
            // 
            // txtObjectAnsprechTitel
            // 
            this.txtObjectAnsprechTitel.Cue = "Titel";
            this.txtObjectAnsprechTitel.Location = new Point(228, 46);
            this.txtObjectAnsprechTitel.Name = "txtObjectAnsprechTitel";
            this.txtObjectAnsprechTitel.Size = new Size(71, 21);
            this.txtObjectAnsprechTitel.TabIndex = 2;
            // 
            // txtObjectMail
            // 
            this.txtObjectMail.Cue = "Mail";
            this.txtObjectMail.Location = new Point(374, 127);
            this.txtObjectMail.Name = "txtObjectMail";
            this.txtObjectMail.Size = new Size(237, 21);
            this.txtObjectMail.TabIndex = 11;
            // 
            // txtObjectTel
            // 
            this.txtObjectTel.Cue = "Telefon";
            this.txtObjectTel.Location = new Point(151, 127);
            this.txtObjectTel.Name = "txtObjectTel";
            this.txtObjectTel.Size = new Size(217, 21);
            this.txtObjectTel.TabIndex = 10;
            // 
            // txtObjectStreet
            // 
            this.txtObjectStreet.Cue = "Straße";
            this.txtObjectStreet.Location = new Point(151, 100);
            this.txtObjectStreet.Name = "txtObjectStreet";
            this.txtObjectStreet.Size = new Size(383, 21);
            this.txtObjectStreet.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 130);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Telefon/Mail";
            // 
            // txtObjectStaat
            // 
            this.txtObjectStaat.Cue = "Staat";
            this.txtObjectStaat.Location = new Point(151, 73);
            this.txtObjectStaat.Name = "txtObjectStaat";
            this.txtObjectStaat.Size = new Size(71, 21);
            this.txtObjectStaat.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 103);
            this.label4.Name = "label4";
            this.label4.Size = new Size(54, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Straße/Nr";
            // 
            // txtObjectAnsprechAnrede
            // 
            this.txtObjectAnsprechAnrede.Cue = "Anrede";
            this.txtObjectAnsprechAnrede.Location = new Point(151, 46);
            this.txtObjectAnsprechAnrede.Name = "txtObjectAnsprechAnrede";
            this.txtObjectAnsprechAnrede.Size = new Size(71, 21);
            this.txtObjectAnsprechAnrede.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 76);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Staat/PLZ/Ort";
            // 
            // txtObjectName
            // 
            this.txtObjectName.Cue = "Name";
            this.txtObjectName.Location = new Point(151, 20);
            this.txtObjectName.Name = "txtObjectName";
            this.txtObjectName.Size = new Size(460, 21);
            this.txtObjectName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(85, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ansprechperson";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(103, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Objektbeschreibung";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBauherrAnsprechLastname);
            this.groupBox2.Controls.Add(this.txtBauherrFirstname);
            this.groupBox2.Controls.Add(this.txtBauherrOrt);
            this.groupBox2.Controls.Add(this.txtBauherrSreetNr);
            this.groupBox2.Controls.Add(this.txtBauherrPLZ);
            this.groupBox2.Controls.Add(this.txtBauherrAnsprechTitel);
            this.groupBox2.Controls.Add(this.txtBauherrMail);
            this.groupBox2.Controls.Add(this.txtBauherrTel);
            this.groupBox2.Controls.Add(this.txtBauherrStreet);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtBauherrStaat);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtBauherrAnsprechAnrede);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtBauherrName);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new Point(6, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(617, 182);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bauherr";
            // 
            // txtBauherrAnsprechLastname
            // 
            this.txtBauherrAnsprechLastname.Cue = "Nachname";
            this.txtBauherrAnsprechLastname.Location = new Point(466, 46);
            this.txtBauherrAnsprechLastname.Name = "txtBauherrAnsprechLastname";
            this.txtBauherrAnsprechLastname.Size = new Size(145, 21);
            this.txtBauherrAnsprechLastname.TabIndex = 4;
            // 
            // txtBauherrFirstname
            // 
            this.txtBauherrFirstname.Cue = "Vorname";
            this.txtBauherrFirstname.Location = new Point(302, 46);
            this.txtBauherrFirstname.Name = "txtBauherrFirstname";
            this.txtBauherrFirstname.Size = new Size(158, 21);
            this.txtBauherrFirstname.TabIndex = 3;
            // 
            // txtBauherrOrt
            // 
            this.txtBauherrOrt.Cue = "Ort";
            this.txtBauherrOrt.Location = new Point(302, 73);
            this.txtBauherrOrt.Name = "txtBauherrOrt";
            this.txtBauherrOrt.Size = new Size(309, 21);
            this.txtBauherrOrt.TabIndex = 7;
            // 
            // txtBauherrSreetNr
            // 
            this.txtBauherrSreetNr.Cue = "Nr";
            this.txtBauherrSreetNr.Location = new Point(540, 100);
            this.txtBauherrSreetNr.Name = "txtBauherrSreetNr";
            this.txtBauherrSreetNr.Size = new Size(71, 21);
            this.txtBauherrSreetNr.TabIndex = 9;
            // 
            // txtBauherrPLZ
            // 
            this.txtBauherrPLZ.Cue = "PLZ";
            this.txtBauherrPLZ.Location = new Point(225, 73);
            this.txtBauherrPLZ.Name = "txtBauherrPLZ";
            this.txtBauherrPLZ.Size = new Size(71, 21);
            this.txtBauherrPLZ.TabIndex = 6;
            // 
            // txtBauherrAnsprechTitel
            // 
            this.txtBauherrAnsprechTitel.Cue = "Titel";
            this.txtBauherrAnsprechTitel.Location = new Point(225, 46);
            this.txtBauherrAnsprechTitel.Name = "txtBauherrAnsprechTitel";
            this.txtBauherrAnsprechTitel.Size = new Size(71, 21);
            this.txtBauherrAnsprechTitel.TabIndex = 2;
            // 
            // txtBauherrMail
            // 
            this.txtBauherrMail.Cue = "Mail";
            this.txtBauherrMail.Location = new Point(374, 127);
            this.txtBauherrMail.Name = "txtBauherrMail";
            this.txtBauherrMail.Size = new Size(237, 21);
            this.txtBauherrMail.TabIndex = 11;
            // 
            // txtBauherrTel
            // 
            this.txtBauherrTel.Cue = "Telefon";
            this.txtBauherrTel.Location = new Point(148, 127);
            this.txtBauherrTel.Name = "txtBauherrTel";
            this.txtBauherrTel.Size = new Size(220, 21);
            this.txtBauherrTel.TabIndex = 10;
            // 
            // txtBauherrStreet
            // 
            this.txtBauherrStreet.Cue = "Straße";
            this.txtBauherrStreet.Location = new Point(148, 100);
            this.txtBauherrStreet.Name = "txtBauherrStreet";
            this.txtBauherrStreet.Size = new Size(386, 21);
            this.txtBauherrStreet.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 130);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Telefon/Mail";
            // 
            // txtBauherrStaat
            // 
            this.txtBauherrStaat.Cue = "Staat";
            this.txtBauherrStaat.Location = new Point(148, 73);
            this.txtBauherrStaat.Name = "txtBauherrStaat";
            this.txtBauherrStaat.Size = new Size(71, 21);
            this.txtBauherrStaat.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 103);
            this.label7.Name = "label7";
            this.label7.Size = new Size(54, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Straße/Nr";
            // 
            // txtBauherrAnsprechAnrede
            // 
            this.txtBauherrAnsprechAnrede.Cue = "Anrede";
            this.txtBauherrAnsprechAnrede.Location = new Point(148, 46);
            this.txtBauherrAnsprechAnrede.Name = "txtBauherrAnsprechAnrede";
            this.txtBauherrAnsprechAnrede.Size = new Size(71, 21);
            this.txtBauherrAnsprechAnrede.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(15, 76);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Staat/PLZ/Ort";
            // 
            // txtBauherrName
            // 
            this.txtBauherrName.Cue = "Name";
            this.txtBauherrName.Location = new Point(148, 20);
            this.txtBauherrName.Name = "txtBauherrName";
            this.txtBauherrName.Size = new Size(463, 21);
            this.txtBauherrName.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(15, 49);
            this.label9.Name = "label9";
            this.label9.Size = new Size(85, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Ansprechperson";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(15, 26);
            this.label10.Name = "label10";
            this.label10.Size = new Size(34, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Name";
            // 
            // AddressPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AddressPage";
            this.Size = new Size(629, 470);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

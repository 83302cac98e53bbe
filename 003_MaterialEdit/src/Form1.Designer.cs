namespace MaterialEdit
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpEdit = new System.Windows.Forms.GroupBox();
            this.lblKData = new System.Windows.Forms.Label();
            this.txtKData = new System.Windows.Forms.TextBox();
            this.btnKData = new System.Windows.Forms.Button();
            this.lblKDataS = new System.Windows.Forms.Label();
            this.txtKDataS = new System.Windows.Forms.TextBox();
            this.btnKDataS = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.grpConvert = new System.Windows.Forms.GroupBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.btnDatabase = new System.Windows.Forms.Button();
            this.lblTarget = new System.Windows.Forms.Label();
            this.txtTarget = new System.Windows.Forms.TextBox();
            this.btnTarget = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.grpEdit.SuspendLayout();
            this.grpConvert.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.lblKData);
            this.grpEdit.Controls.Add(this.txtKData);
            this.grpEdit.Controls.Add(this.btnKData);
            this.grpEdit.Controls.Add(this.lblKDataS);
            this.grpEdit.Controls.Add(this.txtKDataS);
            this.grpEdit.Controls.Add(this.btnKDataS);
            this.grpEdit.Controls.Add(this.btnEdit);
            this.grpEdit.Location = new System.Drawing.Point(12, 12);
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Size = new System.Drawing.Size(460, 110);
            this.grpEdit.TabIndex = 0;
            this.grpEdit.TabStop = false;
            this.grpEdit.Text = "Rohrbibliothek bearbeiten";
            // 
            // lblKData
            // 
            this.lblKData.Location = new System.Drawing.Point(10, 25);
            this.lblKData.Name = "lblKData";
            this.lblKData.Size = new System.Drawing.Size(78, 17);
            this.lblKData.TabIndex = 0;
            this.lblKData.Text = "K_DATA";
            // 
            // txtKData
            // 
            this.txtKData.Location = new System.Drawing.Point(90, 22);
            this.txtKData.Name = "txtKData";
            this.txtKData.Size = new System.Drawing.Size(320, 20);
            this.txtKData.TabIndex = 1;
            // 
            // btnKData
            // 
            this.btnKData.Location = new System.Drawing.Point(416, 21);
            this.btnKData.Name = "btnKData";
            this.btnKData.Size = new System.Drawing.Size(32, 22);
            this.btnKData.TabIndex = 2;
            this.btnKData.Text = "...";
            this.btnKData.UseVisualStyleBackColor = true;
            this.btnKData.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // lblKDataS
            // 
            this.lblKDataS.Location = new System.Drawing.Point(10, 53);
            this.lblKDataS.Name = "lblKDataS";
            this.lblKDataS.Size = new System.Drawing.Size(78, 17);
            this.lblKDataS.TabIndex = 3;
            this.lblKDataS.Text = "K_DATA_S";
            // 
            // txtKDataS
            // 
            this.txtKDataS.Location = new System.Drawing.Point(90, 50);
            this.txtKDataS.Name = "txtKDataS";
            this.txtKDataS.Size = new System.Drawing.Size(320, 20);
            this.txtKDataS.TabIndex = 4;
            // 
            // btnKDataS
            // 
            this.btnKDataS.Location = new System.Drawing.Point(416, 49);
            this.btnKDataS.Name = "btnKDataS";
            this.btnKDataS.Size = new System.Drawing.Size(32, 22);
            this.btnKDataS.TabIndex = 5;
            this.btnKDataS.Text = "...";
            this.btnKDataS.UseVisualStyleBackColor = true;
            this.btnKDataS.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(346, 78);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(102, 24);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "Bearbeiten";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // grpConvert
            // 
            this.grpConvert.Controls.Add(this.lblDatabase);
            this.grpConvert.Controls.Add(this.txtDatabase);
            this.grpConvert.Controls.Add(this.btnDatabase);
            this.grpConvert.Controls.Add(this.lblTarget);
            this.grpConvert.Controls.Add(this.txtTarget);
            this.grpConvert.Controls.Add(this.btnTarget);
            this.grpConvert.Controls.Add(this.btnConvert);
            this.grpConvert.Location = new System.Drawing.Point(12, 130);
            this.grpConvert.Name = "grpConvert";
            this.grpConvert.Size = new System.Drawing.Size(460, 110);
            this.grpConvert.TabIndex = 1;
            this.grpConvert.TabStop = false;
            this.grpConvert.Text = "Datenbank konvertieren";
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(10, 25);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(78, 17);
            this.lblDatabase.TabIndex = 0;
            this.lblDatabase.Text = "Datenbank";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(90, 22);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(320, 20);
            this.txtDatabase.TabIndex = 1;
            // 
            // btnDatabase
            // 
            this.btnDatabase.Location = new System.Drawing.Point(416, 21);
            this.btnDatabase.Name = "btnDatabase";
            this.btnDatabase.Size = new System.Drawing.Size(32, 22);
            this.btnDatabase.TabIndex = 2;
            this.btnDatabase.Text = "...";
            this.btnDatabase.UseVisualStyleBackColor = true;
            this.btnDatabase.Click += new System.EventHandler(this.btnDatabase_Click);
            // 
            // lblTarget
            // 
            this.lblTarget.Location = new System.Drawing.Point(10, 53);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(78, 17);
            this.lblTarget.TabIndex = 3;
            this.lblTarget.Text = "Zielordner";
            // 
            // txtTarget
            // 
            this.txtTarget.Location = new System.Drawing.Point(90, 50);
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.Size = new System.Drawing.Size(320, 20);
            this.txtTarget.TabIndex = 4;
            // 
            // btnTarget
            // 
            this.btnTarget.Location = new System.Drawing.Point(416, 49);
            this.btnTarget.Name = "btnTarget";
            this.btnTarget.Size = new System.Drawing.Size(32, 22);
            this.btnTarget.TabIndex = 5;
            this.btnTarget.Text = "...";
            this.btnTarget.UseVisualStyleBackColor = true;
            this.btnTarget.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(346, 78);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(102, 24);
            this.btnConvert.TabIndex = 6;
            this.btnConvert.Text = "Konvertieren";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 252);
            this.Controls.Add(this.grpEdit);
            this.Controls.Add(this.grpConvert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MaterialEdit";
            this.grpEdit.ResumeLayout(false);
            this.grpEdit.PerformLayout();
            this.grpConvert.ResumeLayout(false);
            this.grpConvert.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEdit;
        private System.Windows.Forms.Label lblKData;
        private System.Windows.Forms.TextBox txtKData;
        private System.Windows.Forms.Button btnKData;
        private System.Windows.Forms.Label lblKDataS;
        private System.Windows.Forms.TextBox txtKDataS;
        private System.Windows.Forms.Button btnKDataS;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.GroupBox grpConvert;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Button btnDatabase;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.TextBox txtTarget;
        private System.Windows.Forms.Button btnTarget;
        private System.Windows.Forms.Button btnConvert;
    }
}

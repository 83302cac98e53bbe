namespace MaterialEdit
{
    partial class frmEdit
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
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lstItems = new MaterialEdit.EditList();
            this.lstFittings = new System.Windows.Forms.ListBox();
            this.grpMaterial = new System.Windows.Forms.GroupBox();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.txtInfo1 = new System.Windows.Forms.TextBox();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.txtInfo2 = new System.Windows.Forms.TextBox();
            this.lblMaxLength = new System.Windows.Forms.Label();
            this.txtMaxLength = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.lblRoughness = new System.Windows.Forms.Label();
            this.txtRoughness = new System.Windows.Forms.TextBox();
            this.lblDefWallThickness = new System.Windows.Forms.Label();
            this.txtDefWallThickness = new System.Windows.Forms.TextBox();
            this.lblMatType = new System.Windows.Forms.Label();
            this.cmbMatType = new System.Windows.Forms.ComboBox();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.chkFlexMat = new System.Windows.Forms.CheckBox();
            this.chkUseAttHeader = new System.Windows.Forms.CheckBox();
            this.chkActivateCon = new System.Windows.Forms.CheckBox();
            this.picFitting = new System.Windows.Forms.PictureBox();
            this.tvMaterials = new System.Windows.Forms.TreeView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlRight.SuspendLayout();
            this.grpMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFitting)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.lstItems);
            this.pnlRight.Controls.Add(this.lstFittings);
            this.pnlRight.Controls.Add(this.grpMaterial);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(250, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(850, 680);
            this.pnlRight.TabIndex = 0;
            // 
            // lstItems
            // 
            this.lstItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItems.EditEnable = true;
            this.lstItems.Location = new System.Drawing.Point(200, 115);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new System.Drawing.Size(650, 565);
            this.lstItems.TabIndex = 2;
            this.lstItems.ValueChanged += new MaterialEdit.EditListValueChanged(this.lstItems_ValueChanged);
            // 
            // lstFittings
            // 
            this.lstFittings.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstFittings.IntegralHeight = false;
            this.lstFittings.Location = new System.Drawing.Point(0, 115);
            this.lstFittings.Name = "lstFittings";
            this.lstFittings.Size = new System.Drawing.Size(200, 565);
            this.lstFittings.TabIndex = 1;
            this.lstFittings.SelectedIndexChanged += new System.EventHandler(this.lstFittings_SelectedIndexChanged);
            // 
            // grpMaterial
            // 
            this.grpMaterial.Controls.Add(this.lblInfo1);
            this.grpMaterial.Controls.Add(this.txtInfo1);
            this.grpMaterial.Controls.Add(this.lblInfo2);
            this.grpMaterial.Controls.Add(this.txtInfo2);
            this.grpMaterial.Controls.Add(this.lblMaxLength);
            this.grpMaterial.Controls.Add(this.txtMaxLength);
            this.grpMaterial.Controls.Add(this.lblWeight);
            this.grpMaterial.Controls.Add(this.txtWeight);
            this.grpMaterial.Controls.Add(this.lblRoughness);
            this.grpMaterial.Controls.Add(this.txtRoughness);
            this.grpMaterial.Controls.Add(this.lblDefWallThickness);
            this.grpMaterial.Controls.Add(this.txtDefWallThickness);
            this.grpMaterial.Controls.Add(this.lblMatType);
            this.grpMaterial.Controls.Add(this.cmbMatType);
            this.grpMaterial.Controls.Add(this.chkDefault);
            this.grpMaterial.Controls.Add(this.chkFlexMat);
            this.grpMaterial.Controls.Add(this.chkUseAttHeader);
            this.grpMaterial.Controls.Add(this.chkActivateCon);
            this.grpMaterial.Controls.Add(this.picFitting);
            this.grpMaterial.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMaterial.Location = new System.Drawing.Point(0, 0);
            this.grpMaterial.Name = "grpMaterial";
            this.grpMaterial.Size = new System.Drawing.Size(850, 115);
            this.grpMaterial.TabIndex = 0;
            this.grpMaterial.TabStop = false;
            this.grpMaterial.Text = "Material";
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Location = new System.Drawing.Point(10, 23);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.TabIndex = 0;
            this.lblInfo1.Text = "Info 1";
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new System.Drawing.Point(90, 20);
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Size = new System.Drawing.Size(250, 20);
            this.txtInfo1.TabIndex = 1;
            this.txtInfo1.TextChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Location = new System.Drawing.Point(360, 23);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.TabIndex = 2;
            this.lblInfo2.Text = "Info 2";
            // 
            // txtInfo2
            // 
            this.txtInfo2.Location = new System.Drawing.Point(440, 20);
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Size = new System.Drawing.Size(250, 20);
            this.txtInfo2.TabIndex = 3;
            this.txtInfo2.TextChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // lblMaxLength
            // 
            this.lblMaxLength.AutoSize = true;
            this.lblMaxLength.Location = new System.Drawing.Point(10, 51);
            this.lblMaxLength.Name = "lblMaxLength";
            this.lblMaxLength.TabIndex = 4;
            this.lblMaxLength.Text = "Max. Länge";
            // 
            // txtMaxLength
            // 
            this.txtMaxLength.Location = new System.Drawing.Point(90, 48);
            this.txtMaxLength.Name = "txtMaxLength";
            this.txtMaxLength.Size = new System.Drawing.Size(70, 20);
            this.txtMaxLength.TabIndex = 5;
            this.txtMaxLength.TextChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(180, 51);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.TabIndex = 6;
            this.lblWeight.Text = "Gewicht";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(250, 48);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(70, 20);
            this.txtWeight.TabIndex = 7;
            this.txtWeight.TextChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // lblRoughness
            // 
            this.lblRoughness.AutoSize = true;
            this.lblRoughness.Location = new System.Drawing.Point(340, 51);
            this.lblRoughness.Name = "lblRoughness";
            this.lblRoughness.TabIndex = 8;
            this.lblRoughness.Text = "Rauhigkeit";
            // 
            // txtRoughness
            // 
            this.txtRoughness.Location = new System.Drawing.Point(420, 48);
            this.txtRoughness.Name = "txtRoughness";
            this.txtRoughness.Size = new System.Drawing.Size(70, 20);
            this.txtRoughness.TabIndex = 9;
            this.txtRoughness.TextChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // lblDefWallThickness
            // 
            this.lblDefWallThickness.AutoSize = true;
            this.lblDefWallThickness.Location = new System.Drawing.Point(510, 51);
            this.lblDefWallThickness.Name = "lblDefWallThickness";
            this.lblDefWallThickness.TabIndex = 10;
            this.lblDefWallThickness.Text = "Wandstärke";
            // 
            // txtDefWallThickness
            // 
            this.txtDefWallThickness.Location = new System.Drawing.Point(590, 48);
            this.txtDefWallThickness.Name = "txtDefWallThickness";
            this.txtDefWallThickness.Size = new System.Drawing.Size(70, 20);
            this.txtDefWallThickness.TabIndex = 11;
            this.txtDefWallThickness.TextChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // lblMatType
            // 
            this.lblMatType.AutoSize = true;
            this.lblMatType.Location = new System.Drawing.Point(10, 83);
            this.lblMatType.Name = "lblMatType";
            this.lblMatType.TabIndex = 12;
            this.lblMatType.Text = "Materialart";
            // 
            // cmbMatType
            // 
            this.cmbMatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatType.Location = new System.Drawing.Point(90, 80);
            this.cmbMatType.Name = "cmbMatType";
            this.cmbMatType.Size = new System.Drawing.Size(120, 21);
            this.cmbMatType.TabIndex = 13;
            this.cmbMatType.SelectedIndexChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // chkDefault
            // 
            this.chkDefault.Location = new System.Drawing.Point(230, 80);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(90, 20);
            this.chkDefault.TabIndex = 14;
            this.chkDefault.Text = "Standard";
            this.chkDefault.UseVisualStyleBackColor = true;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // chkFlexMat
            // 
            this.chkFlexMat.Location = new System.Drawing.Point(330, 80);
            this.chkFlexMat.Name = "chkFlexMat";
            this.chkFlexMat.Size = new System.Drawing.Size(90, 20);
            this.chkFlexMat.TabIndex = 15;
            this.chkFlexMat.Text = "Flexibel";
            this.chkFlexMat.UseVisualStyleBackColor = true;
            this.chkFlexMat.CheckedChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // chkUseAttHeader
            // 
            this.chkUseAttHeader.Location = new System.Drawing.Point(430, 80);
            this.chkUseAttHeader.Name = "chkUseAttHeader";
            this.chkUseAttHeader.Size = new System.Drawing.Size(90, 20);
            this.chkUseAttHeader.TabIndex = 16;
            this.chkUseAttHeader.Text = "Attribute";
            this.chkUseAttHeader.UseVisualStyleBackColor = true;
            this.chkUseAttHeader.CheckedChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // chkActivateCon
            // 
            this.chkActivateCon.Location = new System.Drawing.Point(530, 80);
            this.chkActivateCon.Name = "chkActivateCon";
            this.chkActivateCon.Size = new System.Drawing.Size(160, 20);
            this.chkActivateCon.TabIndex = 17;
            this.chkActivateCon.Text = "Verbindungen aktiviert";
            this.chkActivateCon.UseVisualStyleBackColor = true;
            this.chkActivateCon.CheckedChanged += new System.EventHandler(this.MaterialValue_Changed);
            // 
            // picFitting
            // 
            this.picFitting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFitting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFitting.Location = new System.Drawing.Point(752, 12);
            this.picFitting.Name = "picFitting";
            this.picFitting.Size = new System.Drawing.Size(90, 95);
            this.picFitting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFitting.TabIndex = 18;
            this.picFitting.TabStop = false;
            // 
            // tvMaterials
            // 
            this.tvMaterials.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvMaterials.HideSelection = false;
            this.tvMaterials.LabelEdit = true;
            this.tvMaterials.Location = new System.Drawing.Point(0, 0);
            this.tvMaterials.Name = "tvMaterials";
            this.tvMaterials.Size = new System.Drawing.Size(250, 680);
            this.tvMaterials.TabIndex = 0;
            this.tvMaterials.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvMaterials_BeforeLabelEdit);
            this.tvMaterials.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvMaterials_AfterLabelEdit);
            this.tvMaterials.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMaterials_AfterSelect);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Controls.Add(this.btnCopy);
            this.pnlButtons.Controls.Add(this.btnRename);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 680);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(1100, 40);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(8, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(82, 24);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "Neu";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(96, 8);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(82, 24);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "Kopieren";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(184, 8);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(82, 24);
            this.btnRename.TabIndex = 2;
            this.btnRename.Text = "Umbenennen";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(272, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(912, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 24);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Speichern";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1000, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 24);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.tvMaterials);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rohrbibliothek bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmEdit_Load);
            this.pnlRight.ResumeLayout(false);
            this.grpMaterial.ResumeLayout(false);
            this.grpMaterial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFitting)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private MaterialEdit.EditList lstItems;
        private System.Windows.Forms.ListBox lstFittings;
        private System.Windows.Forms.GroupBox grpMaterial;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.TextBox txtInfo1;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.TextBox txtInfo2;
        private System.Windows.Forms.Label lblMaxLength;
        private System.Windows.Forms.TextBox txtMaxLength;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label lblRoughness;
        private System.Windows.Forms.TextBox txtRoughness;
        private System.Windows.Forms.Label lblDefWallThickness;
        private System.Windows.Forms.TextBox txtDefWallThickness;
        private System.Windows.Forms.Label lblMatType;
        private System.Windows.Forms.ComboBox cmbMatType;
        private System.Windows.Forms.CheckBox chkDefault;
        private System.Windows.Forms.CheckBox chkFlexMat;
        private System.Windows.Forms.CheckBox chkUseAttHeader;
        private System.Windows.Forms.CheckBox chkActivateCon;
        private System.Windows.Forms.PictureBox picFitting;
        private System.Windows.Forms.TreeView tvMaterials;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

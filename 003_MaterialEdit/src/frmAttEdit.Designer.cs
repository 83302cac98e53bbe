namespace MaterialEdit
{
    partial class frmAttEdit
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
            this.editList1 = new MaterialEdit.EditList();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // editList1
            // 
            this.editList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editList1.EditEnable = true;
            this.editList1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editList1.Location = new System.Drawing.Point(12, 12);
            this.editList1.Name = "editList1";
            this.editList1.Size = new System.Drawing.Size(520, 286);
            this.editList1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(435, 306);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Übernehmen";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmAttEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 341);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.editList1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAttEdit";
            this.ShowInTaskbar = false;
            this.Text = global::MaterialEdit.Properties.Settings.Default.t_EditAttributes;
            this.Load += new System.EventHandler(this.frmAttEdit_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private EditList editList1;
        private System.Windows.Forms.Button btnSave;
    }
}

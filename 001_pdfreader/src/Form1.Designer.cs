namespace pdfreader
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtPDFFile = new System.Windows.Forms.TextBox();
            this.btnPDFFile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtExchangeFile = new System.Windows.Forms.TextBox();
            this.btnExchangeFile = new System.Windows.Forms.Button();
            this.lvValues = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.btnRead = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "PDF-Datei";
            // 
            // txtPDFFile
            // 
            this.txtPDFFile.Location = new System.Drawing.Point(100, 12);
            this.txtPDFFile.Name = "txtPDFFile";
            this.txtPDFFile.Size = new System.Drawing.Size(383, 21);
            this.txtPDFFile.TabIndex = 1;
            // 
            // btnPDFFile
            // 
            this.btnPDFFile.Location = new System.Drawing.Point(489, 11);
            this.btnPDFFile.Name = "btnPDFFile";
            this.btnPDFFile.Size = new System.Drawing.Size(43, 23);
            this.btnPDFFile.TabIndex = 2;
            this.btnPDFFile.Text = "...";
            this.btnPDFFile.UseVisualStyleBackColor = true;
            this.btnPDFFile.Click += new System.EventHandler(this.btnPDFFile_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Austauschdatei";
            // 
            // txtExchangeFile
            // 
            this.txtExchangeFile.Location = new System.Drawing.Point(100, 41);
            this.txtExchangeFile.Name = "txtExchangeFile";
            this.txtExchangeFile.Size = new System.Drawing.Size(383, 21);
            this.txtExchangeFile.TabIndex = 4;
            // 
            // btnExchangeFile
            // 
            this.btnExchangeFile.Location = new System.Drawing.Point(489, 40);
            this.btnExchangeFile.Name = "btnExchangeFile";
            this.btnExchangeFile.Size = new System.Drawing.Size(43, 23);
            this.btnExchangeFile.TabIndex = 5;
            this.btnExchangeFile.Text = "...";
            this.btnExchangeFile.UseVisualStyleBackColor = true;
            this.btnExchangeFile.Click += new System.EventHandler(this.btnExchangeFile_Click);
            // 
            // lvValues
            // 
            this.lvValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvValues.FullRowSelect = true;
            this.lvValues.GridLines = true;
            this.lvValues.Location = new System.Drawing.Point(12, 72);
            this.lvValues.Name = "lvValues";
            this.lvValues.Size = new System.Drawing.Size(520, 200);
            this.lvValues.TabIndex = 6;
            this.lvValues.UseCompatibleStateImageBehavior = false;
            this.lvValues.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Feld";
            this.colName.Width = 120;
            // 
            // colValue
            // 
            this.colValue.Text = "Wert";
            this.colValue.Width = 380;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(435, 280);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(97, 23);
            this.btnRead.TabIndex = 7;
            this.btnRead.Text = "Einlesen";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 315);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lvValues);
            this.Controls.Add(this.btnExchangeFile);
            this.Controls.Add(this.txtExchangeFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPDFFile);
            this.Controls.Add(this.txtPDFFile);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "PDF-Datenblatt einlesen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPDFFile;
        private System.Windows.Forms.Button btnPDFFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtExchangeFile;
        private System.Windows.Forms.Button btnExchangeFile;
        private System.Windows.Forms.ListView lvValues;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.Button btnRead;
    }
}

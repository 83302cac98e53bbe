using ManuSelect.Controls;
namespace ManuSelect
{
  partial class Form1
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.txtProjectName = new System.Windows.Forms.TextBox();
      this.btnBack = new System.Windows.Forms.Button();
      this.btnForward = new System.Windows.Forms.Button();
      this.pnlTab = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(12, 20);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(114, 23);
      this.label1.TabIndex = 0;
      this.label1.Text = "Projektname";
      // 
      // txtProjectName
      // 
      this.txtProjectName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtProjectName.Location = new System.Drawing.Point(174, 16);
      this.txtProjectName.Name = "txtProjectName";
      this.txtProjectName.Size = new System.Drawing.Size(374, 30);
      this.txtProjectName.TabIndex = 1;
      this.txtProjectName.Text = "Neues Projekt";
      // 
      // btnBack
      // 
      this.btnBack.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBack.Location = new System.Drawing.Point(554, 14);
      this.btnBack.Name = "btnBack";
      this.btnBack.Size = new System.Drawing.Size(113, 35);
      this.btnBack.TabIndex = 3;
      this.btnBack.Text = "Zurück";
      this.btnBack.UseVisualStyleBackColor = true;
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
      // 
      // btnForward
      // 
      this.btnForward.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnForward.Location = new System.Drawing.Point(673, 14);
      this.btnForward.Name = "btnForward";
      this.btnForward.Size = new System.Drawing.Size(112, 35);
      this.btnForward.TabIndex = 3;
      this.btnForward.Text = "Weiter";
      this.btnForward.UseVisualStyleBackColor = true;
      this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
      // 
      // pnlTab
      // 
      this.pnlTab.Location = new System.Drawing.Point(12, 53);
      this.pnlTab.Name = "pnlTab";
      this.pnlTab.Size = new System.Drawing.Size(773, 470);
      this.pnlTab.TabIndex = 4;
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(797, 535);
      this.Controls.Add(this.pnlTab);
      this.Controls.Add(this.btnForward);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.txtProjectName);
      this.Controls.Add(this.label1);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Form1";
      this.Text = "Neues Projekt anlegen";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
      this.Load += new System.EventHandler(this.Form1_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtProjectName;
    private System.Windows.Forms.Button btnBack;
    private System.Windows.Forms.Button btnForward;
    private System.Windows.Forms.Panel pnlTab;
  }
}

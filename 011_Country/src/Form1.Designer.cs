namespace Country
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tbPLZ = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dgCities = new System.Windows.Forms.DataGridView();
			this.bOK = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tvList = new System.Windows.Forms.TreeView();
			this.lCity = new System.Windows.Forms.Label();
			this.tbRefOrt = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbWind = new System.Windows.Forms.ComboBox();
			this.lWind = new System.Windows.Forms.Label();
			this.cbKlireg = new System.Windows.Forms.ComboBox();
			this.lKlireg = new System.Windows.Forms.Label();
			this.tbBoelgeID = new System.Windows.Forms.TextBox();
			this.lBölge = new System.Windows.Forms.Label();
			this.pBNormed = new System.Windows.Forms.PictureBox();
			this.lNormed = new System.Windows.Forms.Label();
			this.tbHeight = new System.Windows.Forms.TextBox();
			this.lHeight = new System.Windows.Forms.Label();
			this.tbMittel = new System.Windows.Forms.TextBox();
			this.tbAussen = new System.Windows.Forms.TextBox();
			this.lMittel = new System.Windows.Forms.Label();
			this.lAussen = new System.Windows.Forms.Label();
			this.tbSuchOrt = new System.Windows.Forms.TextBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lNormText = new System.Windows.Forms.Label();
			this.bAbbrechen = new System.Windows.Forms.Button();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pbMap = new System.Windows.Forms.PictureBox();
			this.lGebiet = new System.Windows.Forms.Label();
			this.lSMWB = new System.Windows.Forms.Label();
			this.pbGallalin = new System.Windows.Forms.PictureBox();
			this.rbStandard = new System.Windows.Forms.RadioButton();
			this.rbKlimazonen = new System.Windows.Forms.RadioButton();
			this.rbWindgebiete = new System.Windows.Forms.RadioButton();
			this.gbAnzeige = new System.Windows.Forms.GroupBox();
			this.gbLegende = new System.Windows.Forms.GroupBox();
			this.lLegendeRechts = new System.Windows.Forms.Label();
			this.lLegendeMitte = new System.Windows.Forms.Label();
			this.lLegendeLinks = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgCities)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBNormed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGallalin)).BeginInit();
			this.gbAnzeige.SuspendLayout();
			this.gbLegende.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbPLZ
			// 
			resources.ApplyResources(this.tbPLZ, "tbPLZ");
			this.tbPLZ.Name = "tbPLZ";
			this.tbPLZ.TextChanged += new System.EventHandler(this.tbPLZ_TextChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// dgCities
			// 
			this.dgCities.AllowUserToAddRows = false;
			this.dgCities.AllowUserToDeleteRows = false;
			this.dgCities.AllowUserToResizeColumns = false;
			this.dgCities.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dgCities, "dgCities");
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgCities.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgCities.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgCities.MultiSelect = false;
			this.dgCities.Name = "dgCities";
			this.dgCities.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgCities.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgCities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgCities.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCities_CellContentClick);
			this.dgCities.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgCities_CellMouseDoubleClick);
			this.dgCities.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgCities_ColumnHeaderMouseClick);
			this.dgCities.SelectionChanged += new System.EventHandler(this.dgCities_SelectionChanged);
			// 
			// bOK
			// 
			resources.ApplyResources(this.bOK, "bOK");
			this.bOK.Name = "bOK";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Name = "label3";
			// 
			// tvList
			// 
			this.tvList.FullRowSelect = true;
			resources.ApplyResources(this.tvList, "tvList");
			this.tvList.Name = "tvList";
			this.tvList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvList_AfterSelect);
			// 
			// lCity
			// 
			resources.ApplyResources(this.lCity, "lCity");
			this.lCity.Name = "lCity";
			// 
			// tbRefOrt
			// 
			resources.ApplyResources(this.tbRefOrt, "tbRefOrt");
			this.tbRefOrt.Name = "tbRefOrt";
			this.tbRefOrt.ReadOnly = true;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.cbWind);
			this.groupBox1.Controls.Add(this.lWind);
			this.groupBox1.Controls.Add(this.cbKlireg);
			this.groupBox1.Controls.Add(this.lKlireg);
			this.groupBox1.Controls.Add(this.tbBoelgeID);
			this.groupBox1.Controls.Add(this.lBölge);
			this.groupBox1.Controls.Add(this.pBNormed);
			this.groupBox1.Controls.Add(this.lNormed);
			this.groupBox1.Controls.Add(this.tbHeight);
			this.groupBox1.Controls.Add(this.lHeight);
			this.groupBox1.Controls.Add(this.tbMittel);
			this.groupBox1.Controls.Add(this.tbAussen);
			this.groupBox1.Controls.Add(this.lMittel);
			this.groupBox1.Controls.Add(this.lAussen);
			this.groupBox1.Controls.Add(this.tbSuchOrt);
			this.groupBox1.Controls.Add(this.pictureBox2);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.tbRefOrt);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// cbWind
			// 
			this.cbWind.FormattingEnabled = true;
			this.cbWind.Items.AddRange(new object[] {
            resources.GetString("cbWind.Items"),
            resources.GetString("cbWind.Items1")});
			resources.ApplyResources(this.cbWind, "cbWind");
			this.cbWind.Name = "cbWind";
			this.cbWind.SelectedIndexChanged += new System.EventHandler(this.cbWind_SelectedIndexChanged);
			// 
			// lWind
			// 
			resources.ApplyResources(this.lWind, "lWind");
			this.lWind.Name = "lWind";
			// 
			// cbKlireg
			// 
			this.cbKlireg.FormattingEnabled = true;
			this.cbKlireg.Items.AddRange(new object[] {
            resources.GetString("cbKlireg.Items"),
            resources.GetString("cbKlireg.Items1"),
            resources.GetString("cbKlireg.Items2")});
			resources.ApplyResources(this.cbKlireg, "cbKlireg");
			this.cbKlireg.Name = "cbKlireg";
			this.cbKlireg.SelectedIndexChanged += new System.EventHandler(this.cbKlireg_SelectedIndexChanged);
			// 
			// lKlireg
			// 
			resources.ApplyResources(this.lKlireg, "lKlireg");
			this.lKlireg.Name = "lKlireg";
			// 
			// tbBoelgeID
			// 
			resources.ApplyResources(this.tbBoelgeID, "tbBoelgeID");
			this.tbBoelgeID.Name = "tbBoelgeID";
			this.tbBoelgeID.ReadOnly = true;
			// 
			// lBölge
			// 
			resources.ApplyResources(this.lBölge, "lBölge");
			this.lBölge.Name = "lBölge";
			// 
			// pBNormed
			// 
			this.pBNormed.Image = global::Country.Properties.Resources.OK;
			resources.ApplyResources(this.pBNormed, "pBNormed");
			this.pBNormed.Name = "pBNormed";
			this.pBNormed.TabStop = false;
			// 
			// lNormed
			// 
			resources.ApplyResources(this.lNormed, "lNormed");
			this.lNormed.Name = "lNormed";
			// 
			// tbHeight
			// 
			resources.ApplyResources(this.tbHeight, "tbHeight");
			this.tbHeight.Name = "tbHeight";
			this.tbHeight.ReadOnly = true;
			// 
			// lHeight
			// 
			resources.ApplyResources(this.lHeight, "lHeight");
			this.lHeight.Name = "lHeight";
			// 
			// tbMittel
			// 
			resources.ApplyResources(this.tbMittel, "tbMittel");
			this.tbMittel.Name = "tbMittel";
			this.tbMittel.ReadOnly = true;
			// 
			// tbAussen
			// 
			resources.ApplyResources(this.tbAussen, "tbAussen");
			this.tbAussen.Name = "tbAussen";
			this.tbAussen.ReadOnly = true;
			// 
			// lMittel
			// 
			resources.ApplyResources(this.lMittel, "lMittel");
			this.lMittel.Name = "lMittel";
			// 
			// lAussen
			// 
			resources.ApplyResources(this.lAussen, "lAussen");
			this.lAussen.Name = "lAussen";
			// 
			// tbSuchOrt
			// 
			resources.ApplyResources(this.tbSuchOrt, "tbSuchOrt");
			this.tbSuchOrt.Name = "tbSuchOrt";
			this.tbSuchOrt.ReadOnly = true;
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// lNormText
			// 
			resources.ApplyResources(this.lNormText, "lNormText");
			this.lNormText.ForeColor = System.Drawing.Color.Blue;
			this.lNormText.Name = "lNormText";
			// 
			// bAbbrechen
			// 
			resources.ApplyResources(this.bAbbrechen, "bAbbrechen");
			this.bAbbrechen.Name = "bAbbrechen";
			this.bAbbrechen.UseVisualStyleBackColor = true;
			this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::Country.Properties.Resources.ico02;
			resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
			// 
			// pbMap
			// 
			resources.ApplyResources(this.pbMap, "pbMap");
			this.pbMap.Name = "pbMap";
			this.pbMap.TabStop = false;
			// 
			// lGebiet
			// 
			resources.ApplyResources(this.lGebiet, "lGebiet");
			this.lGebiet.Name = "lGebiet";
			// 
			// lSMWB
			// 
			resources.ApplyResources(this.lSMWB, "lSMWB");
			this.lSMWB.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lSMWB.Name = "lSMWB";
			// 
			// pbGallalin
			// 
			resources.ApplyResources(this.pbGallalin, "pbGallalin");
			this.pbGallalin.Image = global::Country.Properties.Resources.gallalin;
			this.pbGallalin.Name = "pbGallalin";
			this.pbGallalin.TabStop = false;
			// 
			// rbStandard
			// 
			resources.ApplyResources(this.rbStandard, "rbStandard");
			this.rbStandard.Name = "rbStandard";
			this.rbStandard.TabStop = true;
			this.rbStandard.UseVisualStyleBackColor = true;
			this.rbStandard.CheckedChanged += new System.EventHandler(this.rbStandard_CheckedChanged);
			// 
			// rbKlimazonen
			// 
			resources.ApplyResources(this.rbKlimazonen, "rbKlimazonen");
			this.rbKlimazonen.Name = "rbKlimazonen";
			this.rbKlimazonen.TabStop = true;
			this.rbKlimazonen.UseVisualStyleBackColor = true;
			this.rbKlimazonen.CheckedChanged += new System.EventHandler(this.rbKlimazonen_CheckedChanged);
			this.rbKlimazonen.MouseEnter += new System.EventHandler(this.rbKlimazonen_MouseEnter);
			// 
			// rbWindgebiete
			// 
			resources.ApplyResources(this.rbWindgebiete, "rbWindgebiete");
			this.rbWindgebiete.Name = "rbWindgebiete";
			this.rbWindgebiete.TabStop = true;
			this.rbWindgebiete.UseVisualStyleBackColor = true;
			this.rbWindgebiete.CheckedChanged += new System.EventHandler(this.rbWindgebiete_CheckedChanged);
			this.rbWindgebiete.MouseEnter += new System.EventHandler(this.rbWindgebiete_MouseEnter);
			// 
			// gbAnzeige
			// 
			resources.ApplyResources(this.gbAnzeige, "gbAnzeige");
			this.gbAnzeige.Controls.Add(this.rbStandard);
			this.gbAnzeige.Controls.Add(this.rbWindgebiete);
			this.gbAnzeige.Controls.Add(this.rbKlimazonen);
			this.gbAnzeige.Name = "gbAnzeige";
			this.gbAnzeige.TabStop = false;
			// 
			// gbLegende
			// 
			resources.ApplyResources(this.gbLegende, "gbLegende");
			this.gbLegende.Controls.Add(this.lLegendeRechts);
			this.gbLegende.Controls.Add(this.lLegendeMitte);
			this.gbLegende.Controls.Add(this.lLegendeLinks);
			this.gbLegende.Name = "gbLegende";
			this.gbLegende.TabStop = false;
			// 
			// lLegendeRechts
			// 
			this.lLegendeRechts.Image = global::Country.Properties.Resources.Gelb;
			resources.ApplyResources(this.lLegendeRechts, "lLegendeRechts");
			this.lLegendeRechts.Name = "lLegendeRechts";
			// 
			// lLegendeMitte
			// 
			this.lLegendeMitte.Image = global::Country.Properties.Resources.dunkelgrün;
			resources.ApplyResources(this.lLegendeMitte, "lLegendeMitte");
			this.lLegendeMitte.Name = "lLegendeMitte";
			// 
			// lLegendeLinks
			// 
			this.lLegendeLinks.Image = global::Country.Properties.Resources.hellgrün;
			resources.ApplyResources(this.lLegendeLinks, "lLegendeLinks");
			this.lLegendeLinks.Name = "lLegendeLinks";
			// 
			// Form1
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.gbLegende);
			this.Controls.Add(this.gbAnzeige);
			this.Controls.Add(this.pbGallalin);
			this.Controls.Add(this.lNormText);
			this.Controls.Add(this.lSMWB);
			this.Controls.Add(this.lGebiet);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.bAbbrechen);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lCity);
			this.Controls.Add(this.tvList);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.dgCities);
			this.Controls.Add(this.pbMap);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbPLZ);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dgCities)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBNormed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGallalin)).EndInit();
			this.gbAnzeige.ResumeLayout(false);
			this.gbAnzeige.PerformLayout();
			this.gbLegende.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox tbPLZ;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pbMap;
		private System.Windows.Forms.DataGridView dgCities;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lCity;
		private System.Windows.Forms.TextBox tbRefOrt;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox tbSuchOrt;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lMittel;
		private System.Windows.Forms.Label lAussen;
		private System.Windows.Forms.TextBox tbMittel;
		private System.Windows.Forms.TextBox tbAussen;
		private System.Windows.Forms.TextBox tbHeight;
		private System.Windows.Forms.Label lHeight;
		private System.Windows.Forms.PictureBox pBNormed;
		private System.Windows.Forms.Label lNormed;
		private System.Windows.Forms.Button bAbbrechen;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.TreeView tvList;
		private System.Windows.Forms.TextBox tbBoelgeID;
		private System.Windows.Forms.Label lBölge;
		private System.Windows.Forms.Label lGebiet;
		private System.Windows.Forms.Label lSMWB;
		private System.Windows.Forms.PictureBox pbGallalin;
		private System.Windows.Forms.Label lNormText;
		private System.Windows.Forms.Label lKlireg;
		private System.Windows.Forms.ComboBox cbKlireg;
		private System.Windows.Forms.RadioButton rbStandard;
		private System.Windows.Forms.RadioButton rbKlimazonen;
		private System.Windows.Forms.RadioButton rbWindgebiete;
		private System.Windows.Forms.GroupBox gbAnzeige;
		private System.Windows.Forms.ComboBox cbWind;
		private System.Windows.Forms.Label lWind;
		private System.Windows.Forms.GroupBox gbLegende;
		private System.Windows.Forms.Label lLegendeLinks;
		private System.Windows.Forms.Label lLegendeMitte;
		private System.Windows.Forms.Label lLegendeRechts;


	}
}

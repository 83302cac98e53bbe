namespace ScheduleEdit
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chDayName = new System.Windows.Forms.ColumnHeader();
            this.lvDays = new System.Windows.Forms.ListView();
            this.lblDayName = new System.Windows.Forms.Label();
            this.txtDayName = new System.Windows.Forms.TextBox();
            this.lblDayType = new System.Windows.Forms.Label();
            this.cbDayType = new System.Windows.Forms.ComboBox();
            this.btnDayColor = new System.Windows.Forms.Button();
            this.lblDayValue = new System.Windows.Forms.Label();
            this.dsDay = new ScheduleEdit.DayScheduler();
            this.lblDayGraph = new System.Windows.Forms.Label();
            this.chWeekName = new System.Windows.Forms.ColumnHeader();
            this.lvWeeks = new System.Windows.Forms.ListView();
            this.lblWeekName = new System.Windows.Forms.Label();
            this.txtWeekName = new System.Windows.Forms.TextBox();
            this.btnWeekColor = new System.Windows.Forms.Button();
            this.lblWeekDay = new System.Windows.Forms.Label();
            this.cbWeekDay = new System.Windows.Forms.ComboBox();
            this.lblWeekHint = new System.Windows.Forms.Label();
            this.lblWeekGraph = new System.Windows.Forms.Label();
            this.chSchedName = new System.Windows.Forms.ColumnHeader();
            this.lvSchedules = new System.Windows.Forms.ListView();
            this.lblSchedName = new System.Windows.Forms.Label();
            this.txtSchedName = new System.Windows.Forms.TextBox();
            this.lblSchedType = new System.Windows.Forms.Label();
            this.cbSchedType = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblSchedWeek = new System.Windows.Forms.Label();
            this.cbSchedWeek = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnAssign = new System.Windows.Forms.Button();
            this.btnRemoveWeek = new System.Windows.Forms.Button();
            this.lblYearState = new System.Windows.Forms.Label();
            this.chProfileName = new System.Windows.Forms.ColumnHeader();
            this.lvProfiles = new System.Windows.Forms.ListView();
            this.chProfileScheds = new System.Windows.Forms.ColumnHeader();
            this.tpDays = new System.Windows.Forms.TabPage();
            this.tpWeeks = new System.Windows.Forms.TabPage();
            this.tpSchedules = new System.Windows.Forms.TabPage();
            this.tpProfiles = new System.Windows.Forms.TabPage();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmsView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miLargeIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.miDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.miSmallIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.miList = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabMain.SuspendLayout();
            this.tpDays.SuspendLayout();
            this.tpWeeks.SuspendLayout();
            this.tpSchedules.SuspendLayout();
            this.tpProfiles.SuspendLayout();
            this.cmsView.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Location = new System.Drawing.Point(6, 6);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(948, 570);
            this.tabMain.TabIndex = 0;
            this.tabMain.Controls.Add(this.tpDays);
            this.tabMain.Controls.Add(this.tpWeeks);
            this.tabMain.Controls.Add(this.tpSchedules);
            this.tabMain.Controls.Add(this.tpProfiles);
            this.tabMain.SelectedIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tpDays
            // 
            this.tpDays.Location = new System.Drawing.Point(4, 22);
            this.tpDays.Name = "tpDays";
            this.tpDays.Size = new System.Drawing.Size(940, 544);
            this.tpDays.TabIndex = 0;
            this.tpDays.Text = "Tage";
            this.tpDays.Controls.Add(this.lblDayGraph);
            this.tpDays.Controls.Add(this.dsDay);
            this.tpDays.Controls.Add(this.lblDayValue);
            this.tpDays.Controls.Add(this.btnDayColor);
            this.tpDays.Controls.Add(this.cbDayType);
            this.tpDays.Controls.Add(this.lblDayType);
            this.tpDays.Controls.Add(this.txtDayName);
            this.tpDays.Controls.Add(this.lblDayName);
            this.tpDays.Controls.Add(this.lvDays);
            this.tpDays.Padding = new System.Windows.Forms.Padding(3);
            this.tpDays.UseVisualStyleBackColor = true;
            // 
            // tpWeeks
            // 
            this.tpWeeks.Location = new System.Drawing.Point(4, 22);
            this.tpWeeks.Name = "tpWeeks";
            this.tpWeeks.Size = new System.Drawing.Size(940, 544);
            this.tpWeeks.TabIndex = 1;
            this.tpWeeks.Text = "Wochen";
            this.tpWeeks.Controls.Add(this.lblWeekGraph);
            this.tpWeeks.Controls.Add(this.lblWeekHint);
            this.tpWeeks.Controls.Add(this.cbWeekDay);
            this.tpWeeks.Controls.Add(this.lblWeekDay);
            this.tpWeeks.Controls.Add(this.btnWeekColor);
            this.tpWeeks.Controls.Add(this.txtWeekName);
            this.tpWeeks.Controls.Add(this.lblWeekName);
            this.tpWeeks.Controls.Add(this.lvWeeks);
            this.tpWeeks.Padding = new System.Windows.Forms.Padding(3);
            this.tpWeeks.UseVisualStyleBackColor = true;
            // 
            // tpSchedules
            // 
            this.tpSchedules.Location = new System.Drawing.Point(4, 22);
            this.tpSchedules.Name = "tpSchedules";
            this.tpSchedules.Size = new System.Drawing.Size(940, 544);
            this.tpSchedules.TabIndex = 2;
            this.tpSchedules.Text = "Jahrespläne";
            this.tpSchedules.Controls.Add(this.lblYearState);
            this.tpSchedules.Controls.Add(this.btnRemoveWeek);
            this.tpSchedules.Controls.Add(this.btnAssign);
            this.tpSchedules.Controls.Add(this.dtpEnd);
            this.tpSchedules.Controls.Add(this.lblTo);
            this.tpSchedules.Controls.Add(this.dtpStart);
            this.tpSchedules.Controls.Add(this.lblFrom);
            this.tpSchedules.Controls.Add(this.cbSchedWeek);
            this.tpSchedules.Controls.Add(this.lblSchedWeek);
            this.tpSchedules.Controls.Add(this.lblYear);
            this.tpSchedules.Controls.Add(this.cbSchedType);
            this.tpSchedules.Controls.Add(this.lblSchedType);
            this.tpSchedules.Controls.Add(this.txtSchedName);
            this.tpSchedules.Controls.Add(this.lblSchedName);
            this.tpSchedules.Controls.Add(this.lvSchedules);
            this.tpSchedules.Padding = new System.Windows.Forms.Padding(3);
            this.tpSchedules.UseVisualStyleBackColor = true;
            // 
            // tpProfiles
            // 
            this.tpProfiles.Location = new System.Drawing.Point(4, 22);
            this.tpProfiles.Name = "tpProfiles";
            this.tpProfiles.Size = new System.Drawing.Size(940, 544);
            this.tpProfiles.TabIndex = 3;
            this.tpProfiles.Text = "Profile";
            this.tpProfiles.Controls.Add(this.lvProfiles);
            this.tpProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.tpProfiles.UseVisualStyleBackColor = true;
            // 
            // lvDays
            // 
            this.lvDays.Location = new System.Drawing.Point(6, 6);
            this.lvDays.Name = "lvDays";
            this.lvDays.Size = new System.Drawing.Size(200, 530);
            this.lvDays.TabIndex = 0;
            this.lvDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvDays.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDayName});
            this.lvDays.ContextMenuStrip = this.cmsView;
            this.lvDays.HideSelection = false;
            this.lvDays.MultiSelect = false;
            this.lvDays.UseCompatibleStateImageBehavior = false;
            this.lvDays.SelectedIndexChanged += new System.EventHandler(this.lvDays_SelectedIndexChanged);
            // 
            // chDayName
            // 
            this.chDayName.Text = "Name";
            this.chDayName.Width = 180;
            // 
            // lblDayName
            // 
            this.lblDayName.Location = new System.Drawing.Point(220, 9);
            this.lblDayName.Name = "lblDayName";
            this.lblDayName.Text = "Name:";
            this.lblDayName.AutoSize = true;
            // 
            // txtDayName
            // 
            this.txtDayName.Location = new System.Drawing.Point(320, 6);
            this.txtDayName.Name = "txtDayName";
            this.txtDayName.Size = new System.Drawing.Size(200, 21);
            this.txtDayName.TabIndex = 1;
            this.txtDayName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblDayType
            // 
            this.lblDayType.Location = new System.Drawing.Point(220, 36);
            this.lblDayType.Name = "lblDayType";
            this.lblDayType.Text = "Typ:";
            this.lblDayType.AutoSize = true;
            // 
            // cbDayType
            // 
            this.cbDayType.Location = new System.Drawing.Point(320, 33);
            this.cbDayType.Name = "cbDayType";
            this.cbDayType.Size = new System.Drawing.Size(200, 21);
            this.cbDayType.TabIndex = 2;
            this.cbDayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDayType.FormattingEnabled = true;
            this.cbDayType.SelectedIndexChanged += new System.EventHandler(this.cbDayType_SelectedIndexChanged);
            // 
            // btnDayColor
            // 
            this.btnDayColor.Location = new System.Drawing.Point(540, 5);
            this.btnDayColor.Name = "btnDayColor";
            this.btnDayColor.Size = new System.Drawing.Size(90, 23);
            this.btnDayColor.TabIndex = 3;
            this.btnDayColor.Text = "Farbe...";
            this.btnDayColor.UseVisualStyleBackColor = true;
            this.btnDayColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblDayValue
            // 
            this.lblDayValue.Location = new System.Drawing.Point(220, 66);
            this.lblDayValue.Name = "lblDayValue";
            this.lblDayValue.Text = "Wert, Stunden:";
            this.lblDayValue.AutoSize = true;
            // 
            // dsDay
            // 
            this.dsDay.Location = new System.Drawing.Point(316, 60);
            this.dsDay.Name = "dsDay";
            this.dsDay.Size = new System.Drawing.Size(300, 32);
            this.dsDay.TabIndex = 4;
            this.dsDay.ValueChanged += new ScheduleEdit.InputValueChanged(this.dsDay_ValueChanged);
            // 
            // lblDayGraph
            // 
            this.lblDayGraph.Location = new System.Drawing.Point(220, 100);
            this.lblDayGraph.Name = "lblDayGraph";
            this.lblDayGraph.Size = new System.Drawing.Size(701, 300);
            this.lblDayGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDayGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDayGraph_MouseClick);
            // 
            // lvWeeks
            // 
            this.lvWeeks.Location = new System.Drawing.Point(6, 6);
            this.lvWeeks.Name = "lvWeeks";
            this.lvWeeks.Size = new System.Drawing.Size(200, 530);
            this.lvWeeks.TabIndex = 0;
            this.lvWeeks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvWeeks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWeekName});
            this.lvWeeks.ContextMenuStrip = this.cmsView;
            this.lvWeeks.HideSelection = false;
            this.lvWeeks.MultiSelect = false;
            this.lvWeeks.UseCompatibleStateImageBehavior = false;
            this.lvWeeks.SelectedIndexChanged += new System.EventHandler(this.lvWeeks_SelectedIndexChanged);
            // 
            // chWeekName
            // 
            this.chWeekName.Text = "Name";
            this.chWeekName.Width = 180;
            // 
            // lblWeekName
            // 
            this.lblWeekName.Location = new System.Drawing.Point(220, 9);
            this.lblWeekName.Name = "lblWeekName";
            this.lblWeekName.Text = "Name:";
            this.lblWeekName.AutoSize = true;
            // 
            // txtWeekName
            // 
            this.txtWeekName.Location = new System.Drawing.Point(320, 6);
            this.txtWeekName.Name = "txtWeekName";
            this.txtWeekName.Size = new System.Drawing.Size(200, 21);
            this.txtWeekName.TabIndex = 1;
            this.txtWeekName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // btnWeekColor
            // 
            this.btnWeekColor.Location = new System.Drawing.Point(540, 5);
            this.btnWeekColor.Name = "btnWeekColor";
            this.btnWeekColor.Size = new System.Drawing.Size(90, 23);
            this.btnWeekColor.TabIndex = 2;
            this.btnWeekColor.Text = "Farbe...";
            this.btnWeekColor.UseVisualStyleBackColor = true;
            this.btnWeekColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblWeekDay
            // 
            this.lblWeekDay.Location = new System.Drawing.Point(220, 36);
            this.lblWeekDay.Name = "lblWeekDay";
            this.lblWeekDay.Text = "Tagesprofil:";
            this.lblWeekDay.AutoSize = true;
            // 
            // cbWeekDay
            // 
            this.cbWeekDay.Location = new System.Drawing.Point(320, 33);
            this.cbWeekDay.Name = "cbWeekDay";
            this.cbWeekDay.Size = new System.Drawing.Size(200, 21);
            this.cbWeekDay.TabIndex = 3;
            this.cbWeekDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeekDay.FormattingEnabled = true;
            // 
            // lblWeekHint
            // 
            this.lblWeekHint.Location = new System.Drawing.Point(540, 36);
            this.lblWeekHint.Name = "lblWeekHint";
            this.lblWeekHint.Text = "Klick auf einen Tag der Woche setzt das Tagesprofil.";
            this.lblWeekHint.AutoSize = true;
            // 
            // lblWeekGraph
            // 
            this.lblWeekGraph.Location = new System.Drawing.Point(220, 66);
            this.lblWeekGraph.Name = "lblWeekGraph";
            this.lblWeekGraph.Size = new System.Drawing.Size(701, 250);
            this.lblWeekGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWeekGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblWeekGraph_MouseClick);
            // 
            // lvSchedules
            // 
            this.lvSchedules.Location = new System.Drawing.Point(6, 6);
            this.lvSchedules.Name = "lvSchedules";
            this.lvSchedules.Size = new System.Drawing.Size(200, 530);
            this.lvSchedules.TabIndex = 0;
            this.lvSchedules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvSchedules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSchedName});
            this.lvSchedules.ContextMenuStrip = this.cmsView;
            this.lvSchedules.HideSelection = false;
            this.lvSchedules.MultiSelect = true;
            this.lvSchedules.UseCompatibleStateImageBehavior = false;
            this.lvSchedules.SelectedIndexChanged += new System.EventHandler(this.lvSchedules_SelectedIndexChanged);
            // 
            // chSchedName
            // 
            this.chSchedName.Text = "Name";
            this.chSchedName.Width = 180;
            // 
            // lblSchedName
            // 
            this.lblSchedName.Location = new System.Drawing.Point(220, 9);
            this.lblSchedName.Name = "lblSchedName";
            this.lblSchedName.Text = "Name:";
            this.lblSchedName.AutoSize = true;
            // 
            // txtSchedName
            // 
            this.txtSchedName.Location = new System.Drawing.Point(320, 6);
            this.txtSchedName.Name = "txtSchedName";
            this.txtSchedName.Size = new System.Drawing.Size(200, 21);
            this.txtSchedName.TabIndex = 1;
            this.txtSchedName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblSchedType
            // 
            this.lblSchedType.Location = new System.Drawing.Point(220, 36);
            this.lblSchedType.Name = "lblSchedType";
            this.lblSchedType.Text = "Typ:";
            this.lblSchedType.AutoSize = true;
            // 
            // cbSchedType
            // 
            this.cbSchedType.Location = new System.Drawing.Point(320, 33);
            this.cbSchedType.Name = "cbSchedType";
            this.cbSchedType.Size = new System.Drawing.Size(200, 21);
            this.cbSchedType.TabIndex = 2;
            this.cbSchedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSchedType.FormattingEnabled = true;
            this.cbSchedType.SelectedIndexChanged += new System.EventHandler(this.cbSchedType_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(220, 66);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(701, 260);
            this.lblYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblYear_MouseClick);
            // 
            // lblSchedWeek
            // 
            this.lblSchedWeek.Location = new System.Drawing.Point(220, 343);
            this.lblSchedWeek.Name = "lblSchedWeek";
            this.lblSchedWeek.Text = "Woche:";
            this.lblSchedWeek.AutoSize = true;
            // 
            // cbSchedWeek
            // 
            this.cbSchedWeek.Location = new System.Drawing.Point(320, 340);
            this.cbSchedWeek.Name = "cbSchedWeek";
            this.cbSchedWeek.Size = new System.Drawing.Size(200, 21);
            this.cbSchedWeek.TabIndex = 3;
            this.cbSchedWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSchedWeek.FormattingEnabled = true;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(530, 343);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "von:";
            this.lblFrom.AutoSize = true;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(565, 340);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(70, 21);
            this.dtpStart.TabIndex = 4;
            this.dtpStart.CustomFormat = "dd.MM.";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.MaxDate = new System.DateTime(2001, 12, 31, 0, 0, 0, 0);
            this.dtpStart.MinDate = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dtpStart.Value = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(645, 343);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "bis:";
            this.lblTo.AutoSize = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(675, 340);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(70, 21);
            this.dtpEnd.TabIndex = 5;
            this.dtpEnd.CustomFormat = "dd.MM.";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.MaxDate = new System.DateTime(2001, 12, 31, 0, 0, 0, 0);
            this.dtpEnd.MinDate = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dtpEnd.Value = new System.DateTime(2001, 12, 31, 0, 0, 0, 0);
            // 
            // btnAssign
            // 
            this.btnAssign.Location = new System.Drawing.Point(755, 339);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(80, 23);
            this.btnAssign.TabIndex = 6;
            this.btnAssign.Text = "Zuweisen";
            this.btnAssign.UseVisualStyleBackColor = true;
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // btnRemoveWeek
            // 
            this.btnRemoveWeek.Location = new System.Drawing.Point(841, 339);
            this.btnRemoveWeek.Name = "btnRemoveWeek";
            this.btnRemoveWeek.Size = new System.Drawing.Size(80, 23);
            this.btnRemoveWeek.TabIndex = 7;
            this.btnRemoveWeek.Text = "Entfernen";
            this.btnRemoveWeek.UseVisualStyleBackColor = true;
            this.btnRemoveWeek.Click += new System.EventHandler(this.btnRemoveWeek_Click);
            // 
            // lblYearState
            // 
            this.lblYearState.Location = new System.Drawing.Point(220, 375);
            this.lblYearState.Name = "lblYearState";
            this.lblYearState.Size = new System.Drawing.Size(701, 20);
            this.lblYearState.Text = "";
            // 
            // lvProfiles
            // 
            this.lvProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProfiles.Name = "lvProfiles";
            this.lvProfiles.TabIndex = 0;
            this.lvProfiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chProfileName,
            this.chProfileScheds});
            this.lvProfiles.ContextMenuStrip = this.cmsView;
            this.lvProfiles.HideSelection = false;
            this.lvProfiles.MultiSelect = false;
            this.lvProfiles.UseCompatibleStateImageBehavior = false;
            this.lvProfiles.SelectedIndexChanged += new System.EventHandler(this.lvProfiles_SelectedIndexChanged);
            // 
            // chProfileName
            // 
            this.chProfileName.Text = "Name";
            this.chProfileName.Width = 200;
            // 
            // chProfileScheds
            // 
            this.chProfileScheds.Text = "Jahrespläne";
            this.chProfileScheds.Width = 600;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(6, 585);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Neu";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(102, 585);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(480, 585);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 23);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import...";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(576, 585);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "Export...";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(768, 585);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnClose_Click);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(864, 585);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // cmsView
            // 
            this.cmsView.Name = "cmsView";
            this.cmsView.Size = new System.Drawing.Size(160, 92);
            this.cmsView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLargeIcon,
            this.miDetails,
            this.miSmallIcon,
            this.miList});
            // 
            // miLargeIcon
            // 
            this.miLargeIcon.Name = "miLargeIcon";
            this.miLargeIcon.Size = new System.Drawing.Size(159, 22);
            this.miLargeIcon.Text = "Große Symbole";
            this.miLargeIcon.Click += new System.EventHandler(this.miView_Click);
            // 
            // miDetails
            // 
            this.miDetails.Name = "miDetails";
            this.miDetails.Size = new System.Drawing.Size(159, 22);
            this.miDetails.Text = "Details";
            this.miDetails.Click += new System.EventHandler(this.miView_Click);
            // 
            // miSmallIcon
            // 
            this.miSmallIcon.Name = "miSmallIcon";
            this.miSmallIcon.Size = new System.Drawing.Size(159, 22);
            this.miSmallIcon.Text = "Kleine Symbole";
            this.miSmallIcon.Click += new System.EventHandler(this.miView_Click);
            // 
            // miList
            // 
            this.miList.Name = "miList";
            this.miList.Size = new System.Drawing.Size(159, 22);
            this.miList.Text = "Liste";
            this.miList.Click += new System.EventHandler(this.miView_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Schedules (*.part)|*.part|Alle Dateien (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Schedules (*.part)|*.part|Alle Dateien (*.*)|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(960, 616);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.tabMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nutzungsprofile";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.cmsView.ResumeLayout(false);
            this.tpProfiles.ResumeLayout(false);
            this.tpSchedules.ResumeLayout(false);
            this.tpSchedules.PerformLayout();
            this.tpWeeks.ResumeLayout(false);
            this.tpWeeks.PerformLayout();
            this.tpDays.ResumeLayout(false);
            this.tpDays.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader chDayName;
        private System.Windows.Forms.ListView lvDays;
        private System.Windows.Forms.Label lblDayName;
        private System.Windows.Forms.TextBox txtDayName;
        private System.Windows.Forms.Label lblDayType;
        private System.Windows.Forms.ComboBox cbDayType;
        private System.Windows.Forms.Button btnDayColor;
        private System.Windows.Forms.Label lblDayValue;
        private ScheduleEdit.DayScheduler dsDay;
        private System.Windows.Forms.Label lblDayGraph;
        private System.Windows.Forms.ColumnHeader chWeekName;
        private System.Windows.Forms.ListView lvWeeks;
        private System.Windows.Forms.Label lblWeekName;
        private System.Windows.Forms.TextBox txtWeekName;
        private System.Windows.Forms.Button btnWeekColor;
        private System.Windows.Forms.Label lblWeekDay;
        private System.Windows.Forms.ComboBox cbWeekDay;
        private System.Windows.Forms.Label lblWeekHint;
        private System.Windows.Forms.Label lblWeekGraph;
        private System.Windows.Forms.ColumnHeader chSchedName;
        private System.Windows.Forms.ListView lvSchedules;
        private System.Windows.Forms.Label lblSchedName;
        private System.Windows.Forms.TextBox txtSchedName;
        private System.Windows.Forms.Label lblSchedType;
        private System.Windows.Forms.ComboBox cbSchedType;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblSchedWeek;
        private System.Windows.Forms.ComboBox cbSchedWeek;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnAssign;
        private System.Windows.Forms.Button btnRemoveWeek;
        private System.Windows.Forms.Label lblYearState;
        private System.Windows.Forms.ColumnHeader chProfileName;
        private System.Windows.Forms.ListView lvProfiles;
        private System.Windows.Forms.ColumnHeader chProfileScheds;
        private System.Windows.Forms.TabPage tpDays;
        private System.Windows.Forms.TabPage tpWeeks;
        private System.Windows.Forms.TabPage tpSchedules;
        private System.Windows.Forms.TabPage tpProfiles;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ContextMenuStrip cmsView;
        private System.Windows.Forms.ToolStripMenuItem miLargeIcon;
        private System.Windows.Forms.ToolStripMenuItem miDetails;
        private System.Windows.Forms.ToolStripMenuItem miSmallIcon;
        private System.Windows.Forms.ToolStripMenuItem miList;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ScheduleEdit.Converter;

namespace ScheduleEdit
{
    /// <summary>
    /// Main window: days, weeks, year schedules and profiles, each in a list beside its editor.
    /// Everything is read from the editor folders on load and written back on OK.
    /// </summary>
    public partial class Form1 : Form
    {
        private List<ScheduleDay> m_Days = new List<ScheduleDay>();
        private List<ScheduleWeek> m_Weeks = new List<ScheduleWeek>();
        private List<ScheduleDefinition> m_Scheds = new List<ScheduleDefinition>();
        private List<ScheduleProfil> m_Profiles = new List<ScheduleProfil>();
        private string m_csBasePath = string.Empty;
        private string m_csGSBasePath = string.Empty;
        /// <summary>
        /// A ScheduleType as int: only schedules of that type are listed. -1 lists all.
        /// </summary>
        private int m_nDisplayType = -1;
        private string m_csSchedToSelect = string.Empty;
        private DayGraph m_DayGraph;
        private WeekGraph m_WeekGraph;
        private DividerPanel m_YearPanel;
        // the objects shown in the editors
        private ScheduleDay m_Day = null;
        private ScheduleWeek m_Week = null;
        private ScheduleDefinition m_Sched = null;
        private ScheduleDefinition.WeekDefinition m_SelDef = null;
        /// <summary>
        /// Set while the editors are filled, so that their change events do not write back.
        /// </summary>
        private bool m_bFilling = false;

        public Form1()
        {
            string kdata = string.Empty;
            ConvertMain.InitKDATAPath(ref kdata);
            // DayScheduler loads its arrow images from here when it is shown.
            SchedulePath.BasePath = kdata + "NET\\ScheduleEdit";

            InitializeComponent();
        }

        public int DisplayType
        {
            set { m_nDisplayType = value; }
        }

        public string SchedToSelect
        {
            set { m_csSchedToSelect = value; }
        }

        /// <summary>
        /// Colour of the day of that name, for the week graph; clr stays as it is when there is
        /// no such day.
        /// </summary>
        public bool GetDayColor(string dayName, ref Color clr)
        {
            ScheduleDay day = m_Days.Find(delegate(ScheduleDay d) { return d.Name == dayName; });
            if (day == null)
                return false;
            clr = day.DayColor;
            return true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ConvertMain.InitBasePath(ref m_csBasePath);
            ConvertMain.InitGSBasePath(ref m_csGSBasePath);
            ConvertMain.LoadDays(m_csBasePath, m_Days);
            ConvertMain.LoadWeeks(m_csBasePath, m_Weeks);
            ConvertMain.LoadSchedules(m_csBasePath, m_Scheds);
            m_Weeks.ForEach(CompleteWeek);
            LinkWeeks();

            lvDays.View = (View)Properties.Settings.Default.LastDayListView;
            lvWeeks.View = (View)Properties.Settings.Default.LastWeekListView;
            lvSchedules.View = (View)Properties.Settings.Default.LastScheduleListView;
            lvProfiles.View = (View)Properties.Settings.Default.LastProfileListView;
            btnImport.Visible = Properties.Settings.Default.ShowExportImportBtn;
            btnExport.Visible = Properties.Settings.Default.ShowExportImportBtn;

            cbDayType.Items.AddRange(Enum.GetNames(typeof(ScheduleType)));
            cbSchedType.Items.AddRange(Enum.GetNames(typeof(ScheduleType)));
            m_DayGraph = new DayGraph(lblDayGraph);
            m_WeekGraph = new WeekGraph(lblWeekGraph, this);
            m_YearPanel = new DividerPanel(lblYear);
            m_YearPanel.Groups = CreateMonthGroups();

            FillLists();
            foreach (ListViewItem item in lvSchedules.Items)
            {
                if (item.Text == m_csSchedToSelect)
                {
                    tabMain.SelectedTab = tpSchedules;
                    item.Selected = true;
                }
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.LastDayListView = (int)lvDays.View;
            Properties.Settings.Default.LastWeekListView = (int)lvWeeks.View;
            Properties.Settings.Default.LastScheduleListView = (int)lvSchedules.View;
            Properties.Settings.Default.LastProfileListView = (int)lvProfiles.View;
            // Mono writes a setting that still holds its default as empty text, which reads back
            // as an empty colour: setting each value to itself has it written out.
            foreach (System.Configuration.SettingsPropertyValue value in Properties.Settings.Default.PropertyValues)
                value.PropertyValue = value.PropertyValue;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// A schedule read from XML holds its own copy of each week: it is pointed at the listed
        /// week of that name, so that edits of the week reach the schedule.
        /// </summary>
        private void LinkWeeks()
        {
            foreach (ScheduleDefinition sched in m_Scheds)
            {
                foreach (ScheduleDefinition.WeekDefinition def in sched.Weeks)
                {
                    ScheduleWeek week = def.Week == null ? null : FindWeek(def.Week.Name);
                    if (week != null)
                        def.Week = week;
                }
            }
        }

        /// <summary>
        /// The export needs a day in all twelve slots, while the week graph shows ten: the two
        /// custom days take Monday's day when they are empty.
        /// </summary>
        private static void CompleteWeek(ScheduleWeek week)
        {
            for (int i = 10; i < 12; i++)
            {
                if (string.IsNullOrEmpty(week.Values[i]))
                    week.Values[i] = week.Values[0];
            }
        }

        private ScheduleWeek FindWeek(string name)
        {
            return m_Weeks.Find(delegate(ScheduleWeek w) { return w.Name == name; });
        }

        private static List<DividerGroup> CreateMonthGroups()
        {
            List<DividerGroup> groups = new List<DividerGroup>();
            for (int nMonth = 1; nMonth <= 12; nMonth++)
            {
                DividerGroup grp = new DividerGroup();
                grp.Header = CultureInfo.CurrentUICulture.DateTimeFormat.GetAbbreviatedMonthName(nMonth);
                // February has 28 days, as in ScheduleDefinition
                for (int nDay = 0; nDay < DateTime.DaysInMonth(2001, nMonth); nDay++)
                    grp.Columns.Add(new DividerColumn());
                groups.Add(grp);
            }
            return groups;
        }

        private void FillLists()
        {
            lvDays.Items.Clear();
            foreach (ScheduleDay day in m_Days)
                lvDays.Items.Add(day.Name).Tag = day;
            lvWeeks.Items.Clear();
            foreach (ScheduleWeek week in m_Weeks)
                lvWeeks.Items.Add(week.Name).Tag = week;
            lvSchedules.Items.Clear();
            foreach (ScheduleDefinition sched in m_Scheds)
            {
                if (m_nDisplayType < 0 || (int)sched.ScheduleType == m_nDisplayType)
                    lvSchedules.Items.Add(sched.Name).Tag = sched;
            }
            FillCombos();
        }

        /// <summary>
        /// The day list of the week editor and the week list of the year editor.
        /// </summary>
        private void FillCombos()
        {
            cbWeekDay.Items.Clear();
            foreach (ScheduleDay day in m_Days)
                cbWeekDay.Items.Add(day.Name);
            cbSchedWeek.Items.Clear();
            foreach (ScheduleWeek week in m_Weeks)
                cbSchedWeek.Items.Add(week.Name);
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCombos();
            btnNew.Enabled = tabMain.SelectedTab != tpProfiles;
        }

        private void miView_Click(object sender, EventArgs e)
        {
            // the menu items stand in the order of the View values
            ListView lv = (ListView)cmsView.SourceControl;
            lv.View = (View)cmsView.Items.IndexOf((ToolStripItem)sender);
        }

        #region days

        private void lvDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvDays.SelectedItems.Count == 0)
                return;
            m_Day = (ScheduleDay)lvDays.SelectedItems[0].Tag;
            m_bFilling = true;
            txtDayName.Text = m_Day.Name;
            cbDayType.SelectedIndex = (int)m_Day.Type;
            btnDayColor.BackColor = m_Day.DayColor;
            m_bFilling = false;
            DrawDay();
        }

        private void DrawDay()
        {
            m_DayGraph.SetDay(m_Day);
            m_DayGraph.Draw();
        }

        /// <summary>
        /// The value typed into the scheduler goes into the hours of its range.
        /// </summary>
        private void dsDay_ValueChanged(object sender, InputEventArgs e)
        {
            if (m_Day == null)
                return;
            for (int i = e.Left; i < e.Right; i++)
                m_Day.ValuesS[i] = e.Value;
            DrawDay();
        }

        private void lblDayGraph_MouseClick(object sender, MouseEventArgs e)
        {
            // marks the hour under the mouse
            m_DayGraph.SelectedValue = (int)((e.X - 3) / ((m_DayGraph.Length - 4) / ScheduleDay.MaxDays));
            DrawDay();
        }

        private void cbDayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bFilling && m_Day != null)
                m_Day.Type = (ScheduleType)cbDayType.SelectedIndex;
        }

        /// <summary>
        /// Colour of the shown day (week graph bars) or week (year strip).
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            bool bDay = sender == btnDayColor;
            if (bDay ? m_Day == null : m_Week == null)
                return;
            colorDialog1.Color = bDay ? m_Day.DayColor : m_Week.WeekColor;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            if (bDay)
                m_Day.DayColor = colorDialog1.Color;
            else
                m_Week.WeekColor = colorDialog1.Color;
            ((Button)sender).BackColor = colorDialog1.Color;
        }

        #endregion

        #region weeks

        private void lvWeeks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvWeeks.SelectedItems.Count == 0)
                return;
            m_Week = (ScheduleWeek)lvWeeks.SelectedItems[0].Tag;
            txtWeekName.Text = m_Week.Name;
            btnWeekColor.BackColor = m_Week.WeekColor;
            m_WeekGraph.SetWeek(m_Week);
            m_WeekGraph.Draw();
        }

        /// <summary>
        /// A click on one of the ten bars gives that day type the day chosen above the graph.
        /// </summary>
        private void lblWeekGraph_MouseClick(object sender, MouseEventArgs e)
        {
            int nSlot = (int)((e.X - 3) / ((m_WeekGraph.Length - 4) / 10));
            if (m_Week == null || cbWeekDay.SelectedIndex < 0 || nSlot < 0 || nSlot > 9)
                return;
            m_Week.Values[nSlot] = (string)cbWeekDay.SelectedItem;
            m_WeekGraph.Draw();
        }

        #endregion

        #region schedules

        private void lvSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvSchedules.SelectedItems.Count == 0)
                return;
            m_Sched = (ScheduleDefinition)lvSchedules.SelectedItems[0].Tag;
            m_bFilling = true;
            txtSchedName.Text = m_Sched.Name;
            cbSchedType.SelectedIndex = (int)m_Sched.ScheduleType;
            m_bFilling = false;
            m_SelDef = null;
            DrawYear();
        }

        private void DrawYear()
        {
            m_YearPanel.Name = m_Sched.Name;
            m_YearPanel.ClearSeperators();
            foreach (ScheduleDefinition.WeekDefinition def in m_Sched.Weeks)
            {
                def.Selected = def == m_SelDef;
                m_YearPanel.AddSeperator(def);
            }
            m_YearPanel.Draw();
            if (m_YearPanel.HasOverlaps())
                lblYearState.Text = "Wochen überschneiden sich.";
            else if (m_YearPanel.HasUndefinedBlocks())
                lblYearState.Text = "Das Jahr ist nicht ganz mit Wochen belegt.";
            else
                lblYearState.Text = string.Empty;
        }

        /// <summary>
        /// A click on the year selects the week range (or the gap) under the mouse and shows its
        /// dates.
        /// </summary>
        private void lblYear_MouseClick(object sender, MouseEventArgs e)
        {
            ScheduleDefinition.WeekDefinition def = null;
            if (m_Sched == null || !m_YearPanel.GetWeekDefinitionToPoint(e.Location, ref def) || def == null)
                return;
            m_SelDef = def;
            if (def.EmptyDefinition)
                m_YearPanel.SelEmptyDef = def;
            else
                cbSchedWeek.SelectedItem = def.Week.Name;
            dtpStart.Value = new DateTime(2001, def.StartMonth, def.StartDay);
            // a gap that runs to the end of the year has no end date
            dtpEnd.Value = def.EndMonth == 0 ? new DateTime(2001, 12, 31) : new DateTime(2001, def.EndMonth, def.EndDay);
            DrawYear();
        }

        /// <summary>
        /// Puts the chosen week on the chosen dates: on the selected range itself when the dates
        /// are its own, else as a new range that wins where it meets others.
        /// </summary>
        private void btnAssign_Click(object sender, EventArgs e)
        {
            if (m_Sched == null || cbSchedWeek.SelectedIndex < 0 || dtpEnd.Value < dtpStart.Value)
                return;
            ScheduleDefinition.WeekDefinition def = new ScheduleDefinition.WeekDefinition(FindWeek((string)cbSchedWeek.SelectedItem),
                dtpStart.Value.Day, dtpStart.Value.Month, dtpEnd.Value.Day, dtpEnd.Value.Month);
            if (m_SelDef != null && !m_SelDef.EmptyDefinition && m_SelDef.Equals(def))
                m_SelDef.Week = def.Week;
            else
            {
                // a range that holds the new one with days on both sides goes on after it
                ScheduleDefinition.WeekDefinition outer = m_Sched.Weeks.Find(delegate(ScheduleDefinition.WeekDefinition w)
                    { return w.StartMonth * 100 + w.StartDay < def.StartMonth * 100 + def.StartDay && w.EndMonth * 100 + w.EndDay > def.EndMonth * 100 + def.EndDay; });
                if (outer != null)
                {
                    ScheduleDefinition.WeekDefinition rest = new ScheduleDefinition.WeekDefinition(outer);
                    rest.StartDay = dtpEnd.Value.AddDays(1).Day;
                    rest.StartMonth = dtpEnd.Value.AddDays(1).Month;
                    m_Sched.Weeks.Add(rest);
                }
                m_SelDef = def;
                m_Sched.Weeks.Add(def);
                m_Sched.ReorganizeWeeks();
            }
            DrawYear();
        }

        private void btnRemoveWeek_Click(object sender, EventArgs e)
        {
            if (m_Sched == null || m_SelDef == null || m_SelDef.EmptyDefinition)
                return;
            m_Sched.Weeks.Remove(m_SelDef);
            m_Sched.ReorganizeWeeks();
            m_SelDef = null;
            DrawYear();
        }

        private void cbSchedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bFilling && m_Sched != null)
                m_Sched.ScheduleType = (ScheduleType)cbSchedType.SelectedIndex;
        }

        #endregion

        #region names, new, delete

        /// <summary>
        /// Renames the object shown in the editor when its name box is left. Names stay unique in
        /// their list, as the files are named after them; a day's new name is carried into the
        /// weeks.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            ListView lv = txt == txtDayName ? lvDays : txt == txtWeekName ? lvWeeks : lvSchedules;
            object shown = txt == txtDayName ? (object)m_Day : txt == txtWeekName ? (object)m_Week : m_Sched;
            ListViewItem item = null;
            foreach (ListViewItem it in lv.Items)
            {
                if (it.Tag == shown)
                    item = it;
            }
            if (item == null || txt.Text == item.Text)
                return;
            if (txt.Text.Trim() == string.Empty || NameExists(lv, txt.Text))
            {
                MessageBox.Show("Der Name ist leer oder schon vergeben.", Text);
                txt.Text = item.Text;
                return;
            }
            if (shown == m_Day)
            {
                foreach (ScheduleWeek week in m_Weeks)
                {
                    for (int i = 0; i < week.Values.Length; i++)
                    {
                        if (week.Values[i] == m_Day.Name)
                            week.Values[i] = txt.Text;
                    }
                }
                m_Day.Name = txt.Text;
            }
            else if (shown == m_Week)
                m_Week.Name = txt.Text;
            else
            {
                m_Sched.Name = txt.Text;
                DrawYear();
            }
            item.Text = txt.Text;
            FillCombos();
        }

        private string GetNewName(ListView lv, string csBase)
        {
            int n = lv.Items.Count + 1;
            while (NameExists(lv, csBase + " " + n))
                n++;
            return csBase + " " + n;
        }

        /// <summary>
        /// Whether a day, week or schedule (as the list shows them) has that name, listed or not:
        /// the dialog of one type hides the other schedules. Case is ignored, as in file names.
        /// </summary>
        private bool NameExists(ListView lv, string csName)
        {
            if (lv == lvDays)
                return m_Days.Exists(delegate(ScheduleDay d) { return string.Compare(d.Name, csName, true) == 0; });
            if (lv == lvWeeks)
                return m_Weeks.Exists(delegate(ScheduleWeek w) { return string.Compare(w.Name, csName, true) == 0; });
            return m_Scheds.Exists(delegate(ScheduleDefinition s) { return string.Compare(s.Name, csName, true) == 0; });
        }

        /// <summary>
        /// A new day is 0 all day; a new week has the first day on all its days; a new schedule
        /// has the first week all year.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ListViewItem item;
            if (tabMain.SelectedTab == tpDays)
            {
                ScheduleDay day = new ScheduleDay();
                day.Name = GetNewName(lvDays, "Tag");
                day.DayColor = Color.LightGreen;
                for (int i = 0; i < ScheduleDay.MaxDays; i++)
                    day.ValuesS[i] = "0";
                m_Days.Add(day);
                item = lvDays.Items.Add(day.Name);
                item.Tag = day;
            }
            else if (tabMain.SelectedTab == tpWeeks)
            {
                ScheduleWeek week = new ScheduleWeek();
                week.Name = GetNewName(lvWeeks, "Woche");
                week.WeekColor = Color.LightBlue;
                for (int i = 0; i < 12 && m_Days.Count > 0; i++)
                    week.Values[i] = m_Days[0].Name;
                m_Weeks.Add(week);
                item = lvWeeks.Items.Add(week.Name);
                item.Tag = week;
            }
            else
            {
                ScheduleDefinition sched = new ScheduleDefinition();
                sched.Name = GetNewName(lvSchedules, "Jahresplan");
                if (m_nDisplayType >= 0)
                    sched.ScheduleType = (ScheduleType)m_nDisplayType;
                if (m_Weeks.Count > 0)
                    sched.Weeks.Add(new ScheduleDefinition.WeekDefinition(m_Weeks[0], 1, 1, 31, 12));
                m_Scheds.Add(sched);
                item = lvSchedules.Items.Add(sched.Name);
                item.Tag = sched;
            }
            FillCombos();
            item.ListView.SelectedItems.Clear();
            item.Selected = true;
        }

        /// <summary>
        /// A day that a week uses, or a week that a schedule uses, is not deleted.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView lv = tabMain.SelectedTab == tpDays ? lvDays : tabMain.SelectedTab == tpWeeks ? lvWeeks :
                tabMain.SelectedTab == tpSchedules ? lvSchedules : lvProfiles;
            if (lv.SelectedItems.Count == 0)
                return;
            ListViewItem item = lv.SelectedItems[0];
            if (item.Tag is ScheduleDay)
            {
                ScheduleWeek user = m_Weeks.Find(delegate(ScheduleWeek w) { return Array.IndexOf(w.Values, item.Text) >= 0; });
                if (user != null)
                {
                    MessageBox.Show(string.Format("Der Tag wird in der Woche {0} verwendet.", user.Name), Text);
                    return;
                }
                m_Days.Remove((ScheduleDay)item.Tag);
            }
            else if (item.Tag is ScheduleWeek)
            {
                ScheduleDefinition user = m_Scheds.Find(delegate(ScheduleDefinition s)
                    { return s.Weeks.Exists(delegate(ScheduleDefinition.WeekDefinition d) { return d.Week == item.Tag; }); });
                if (user != null)
                {
                    MessageBox.Show(string.Format("Die Woche wird im Jahresplan {0} verwendet.", user.Name), Text);
                    return;
                }
                m_Weeks.Remove((ScheduleWeek)item.Tag);
            }
            else if (item.Tag is ScheduleDefinition)
                m_Scheds.Remove((ScheduleDefinition)item.Tag);
            else
                m_Profiles.Remove((ScheduleProfil)item.Tag);
            lv.Items.Remove(item);
            FillCombos();
        }

        #endregion

        #region import, export, profiles

        private void btnImport_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = m_csGSBasePath;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                ImportSchedules(openFileDialog1.FileName);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = m_csGSBasePath;
            saveFileDialog1.FileName = "schedules.part";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                ExportSchedules(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Reads a schedules file as a profile. Its days, weeks and schedules replace those of the
        /// same name; the file holds no colours, so these come from the stored XML where there is
        /// one.
        /// </summary>
        internal void ImportSchedules(string csFile)
        {
            ConvertGSToSE conv = new ConvertGSToSE();
            if (!conv.ReadFile(csFile))
                return;
            ScheduleProfil prof = new ScheduleProfil();
            prof.Name = Path.GetFileNameWithoutExtension(csFile);
            prof.Days = conv.ImportedDays;
            prof.Weeks = conv.ImportedWeeks;
            prof.Schedules = conv.ImportedSchedule;
            foreach (ScheduleDay imported in prof.Days)
            {
                ScheduleDay day = imported;
                day.DayColor = Color.LightGreen;
                ConvertMain.UpdateDayFromXML(m_csBasePath, day.Name, ref day);
                m_Days.RemoveAll(delegate(ScheduleDay d) { return d.Name == day.Name; });
                m_Days.Add(day);
            }
            foreach (ScheduleWeek imported in prof.Weeks)
            {
                ScheduleWeek week = imported;
                week.WeekColor = Color.LightBlue;
                ConvertMain.UpdateWeekFromXML(m_csBasePath, week.Name, ref week);
                m_Weeks.RemoveAll(delegate(ScheduleWeek w) { return w.Name == week.Name; });
                m_Weeks.Add(week);
            }
            foreach (ScheduleDefinition sched in prof.Schedules)
            {
                m_Scheds.RemoveAll(delegate(ScheduleDefinition s) { return s.Name == sched.Name; });
                m_Scheds.Add(sched);
            }
            LinkWeeks();
            FillLists();
            AddProfile(prof);
        }

        /// <summary>
        /// Writes the selected schedules (all listed ones when none is selected) with the weeks
        /// and days they use, and keeps them as a profile.
        /// </summary>
        internal bool ExportSchedules(string csFile)
        {
            ScheduleProfil prof = new ScheduleProfil();
            prof.Name = Path.GetFileNameWithoutExtension(csFile);
            foreach (ListViewItem item in lvSchedules.SelectedItems.Count > 0 ? (System.Collections.IEnumerable)lvSchedules.SelectedItems : lvSchedules.Items)
            {
                ScheduleDefinition sched = (ScheduleDefinition)item.Tag;
                prof.Schedules.Add(sched);
                foreach (ScheduleDefinition.WeekDefinition def in sched.Weeks)
                {
                    if (def.Week == null || prof.Weeks.Contains(def.Week))
                        continue;
                    prof.Weeks.Add(def.Week);
                    foreach (string csDay in def.Week.Values)
                    {
                        ScheduleDay day = m_Days.Find(delegate(ScheduleDay d) { return d.Name == csDay; });
                        if (day != null && !prof.Days.Contains(day))
                            prof.Days.Add(day);
                    }
                }
            }
            if (!new ConvertSEToGS(prof).WriteSchedules(csFile, prof.GetSchedulesAsStringList()))
            {
                MessageBox.Show("Der Export ist fehlgeschlagen: ein Jahresplan nutzt eine Woche oder einen Tag, den es nicht gibt.", Text);
                return false;
            }
            AddProfile(prof);
            return true;
        }

        private void AddProfile(ScheduleProfil prof)
        {
            m_Profiles.Add(prof);
            ListViewItem item = lvProfiles.Items.Add(prof.Name);
            item.SubItems.Add(string.Join(", ", prof.GetSchedulesAsStringList().ToArray()));
            item.Tag = prof;
        }

        /// <summary>
        /// Selects the profile's schedules, so that an export writes them again.
        /// </summary>
        private void lvProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvProfiles.SelectedItems.Count == 0)
                return;
            List<string> names = ((ScheduleProfil)lvProfiles.SelectedItems[0].Tag).GetSchedulesAsStringList();
            foreach (ListViewItem item in lvSchedules.Items)
                item.Selected = names.Contains(item.Text);
        }

        #endregion

        /// <summary>
        /// OK saves everything and closes; Cancel closes without saving. As a dialog the buttons'
        /// DialogResult closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (sender == btnOK)
            {
                ConvertMain.SaveDays(m_csBasePath, m_Days);
                ConvertMain.SaveWeeks(m_csBasePath, m_Weeks);
                ConvertMain.SaveSchedules(m_csBasePath, m_Scheds);
            }
            if (!Modal)
                Close();
        }
    }
}

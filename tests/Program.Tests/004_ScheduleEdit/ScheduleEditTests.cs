/*
 * Exercises the schedule editor against a throwaway K_DATA folder. Each test calls NewKData, fills
 * the Edit_Days, Edit_Weeks and Edit_Schedules folders through Write, then drives the command
 * line, the Form1 window, import and export, the COM dialog or ConvertMain, and checks the result
 * with Read or by reading the written part file. NewKData must run first, since it sets both the
 * environment variable the program reads and m_Schedules, which Write and Read use. Day, Week and
 * Schedule build the stored objects, while Range and Ranges build and print date ranges so
 * ReorganizeWeeks can be checked as plain text. Dispose puts K_DATA back after each test.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ScheduleEdit;
using ScheduleEdit.Converter;
using Xunit;

namespace Program.Tests.ScheduleEdit
{
    /// <summary>
    /// The part reads K_DATA from the environment, so its tests run one after another.
    /// </summary>
    [Collection("K_DATA")]
    public class ScheduleEditTests : IDisposable
    {
        /// <summary>
        /// Root of the three editor folders; it is set by NewKData, so Write and Read get a null
        /// path until that has run.
        /// </summary>
        string m_Schedules;
        /// <summary>
        /// Captured when xUnit builds the instance for a test, before NewKData overwrites the
        /// variable, so Dispose can restore it.
        /// </summary>
        readonly string m_KData = Environment.GetEnvironmentVariable("K_DATA");

        public void Dispose()
        {
            // If K_DATA was unset, passing null removes the variable again and restores that
            // state.
            Environment.SetEnvironmentVariable("K_DATA", m_KData);
        }

        /// <summary>
        /// A K_DATA folder with the arrow images the day editor loads, and the three editor folders.
        /// </summary>
        string NewKData()
        {
            string kdata = Programs.TempFolder();
            // Set before any Form1 or Programs.Run call, because the program finds its data
            // through this variable.
            Environment.SetEnvironmentVariable("K_DATA", kdata);
            string images = Path.Combine(kdata, "NET", "ScheduleEdit");
            // The bitmaps are blank 16 by 20 images, and no test checks anything drawn from them.
            Directory.CreateDirectory(images);
            foreach (string name in new[] { "arrow-left.bmp", "arrow-right.bmp" })
                using (var bmp = new Bitmap(16, 20))
                    bmp.Save(Path.Combine(images, name), ImageFormat.Bmp);
            // Days, weeks and schedules are kept in separate folders under GS\Schedules.
            m_Schedules = Path.Combine(kdata, "GS", "Schedules");
            foreach (string folder in new[] { "Edit_Days", "Edit_Weeks", "Edit_Schedules" })
                Directory.CreateDirectory(Path.Combine(m_Schedules, folder));
            return kdata;
        }

        /// <summary>
        /// Stores value as folder\name.xml with the name used unescaped; names with characters such
        /// as '&lt;' go through ConvertMain instead, as the last test shows.
        /// </summary>
        void Write<T>(string folder, string name, T value)
        {
            using (var writer = new StreamWriter(Path.Combine(m_Schedules, folder, name + ".xml")))
                new XmlSerializer(typeof(T)).Serialize(writer, value);
        }

        /// <summary>
        /// Reads what the program saved, so the asserts see the stored state rather than the form's
        /// objects in memory.
        /// </summary>
        T Read<T>(string folder, string name)
        {
            using (var reader = new StreamReader(Path.Combine(m_Schedules, folder, name + ".xml")))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>
        /// All 24 hourly values get the same text as given, comma decimals included. The fixed
        /// colour 1,2,3 is what the '1;2;3' checks on DayColorSer expect to survive import and
        /// escaping.
        /// </summary>
        static ScheduleDay Day(string name, string value)
        {
            var day = new ScheduleDay { Name = name, DayColor = Color.FromArgb(1, 2, 3) };
            for (int i = 0; i < 24; i++)
                day.ValuesS[i] = value;
            return day;
        }

        /// <summary>
        /// Copies the day names into Values from slot 0. Slots beyond the names given keep their
        /// default, and more names than slots throw.
        /// </summary>
        static ScheduleWeek Week(string name, params string[] days)
        {
            var week = new ScheduleWeek { Name = name, WeekColor = Color.Orange };
            days.CopyTo(week.Values, 0);
            return week;
        }

        /// <summary>
        /// Weeks keep the order given; nothing reorganizes them here, so overlaps and gaps stay as
        /// passed.
        /// </summary>
        static ScheduleDefinition Schedule(string name, ScheduleType type, params ScheduleDefinition.WeekDefinition[] weeks)
        {
            var sched = new ScheduleDefinition { Name = name, ScheduleType = type };
            sched.Weeks.AddRange(weeks);
            return sched;
        }

        /// <summary>
        /// Two days, an office week using both, a year schedule of that week.
        /// </summary>
        void WriteOfficeYear(string[] slots)
        {
            // Arbeit and Frei are used by the office week. Unbenutzt is stored but named by no
            // week, so the command-line export must leave it out.
            Write("Edit_Days", "Arbeit", Day("Arbeit", "21"));
            Write("Edit_Days", "Frei", Day("Frei", "0,5"));
            Write("Edit_Days", "Unbenutzt", Day("Unbenutzt", "9"));
            ScheduleWeek week = Week("Buero", slots);
            Write("Edit_Weeks", "Buero", week);
            // The constructor takes start day, start month, end day, end month, so Jahr holds
            // 1.1-30.6 and 1.7-31.12, both with the same week.
            Write("Edit_Schedules", "Jahr", Schedule("Jahr", ScheduleType.Temperatur,
                new ScheduleDefinition.WeekDefinition(week, 1, 1, 30, 6), new ScheduleDefinition.WeekDefinition(week, 1, 7, 31, 12)));
        }

        /// <summary>
        /// There are twelve slots. Index 0 is written as Monday and 6 as Sunday, and 10 and 11 are
        /// the custom days, as the export tests show.
        /// </summary>
        static readonly string[] OfficeSlots = { "Arbeit", "Arbeit", "Arbeit", "Arbeit", "Arbeit", "Frei", "Frei", "Frei", "Arbeit", "Frei", "Frei", "Frei" };

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls by Name; Single throws unless exactly one matches, so a
            // renamed or duplicated control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CommandLineWritesTheNamedScheduleWithItsWeekAndDays()
        {
            string kdata = NewKData();
            WriteOfficeYear(OfficeSlots);

            // The schedule name is the only argument, and the output lands in GS\schedules.part.
            Programs.Run("ScheduleEdit", "Jahr");

            string[] lines = File.ReadAllLines(Path.Combine(kdata, "GS", "schedules.part"));
            string text = string.Join("\n", lines);
            // There are exactly two day blocks, Arbeit and Frei, each written once although the
            // week names them in several slots.
            Assert.Equal(2, lines.Count(l => l == "DAYSCHEDULE,"));
            Assert.DoesNotContain("Unbenutzt", text);
            // The stored '0,5' is written with a point, and the 24th hour closes the block with
            // ';'.
            Assert.Contains("    0.5; !- Hour 24", lines);
            // the week is written Sunday first: Values[6]
            int week = Array.IndexOf(lines, "WEEKSCHEDULE,");
            // Line week + 1 holds the week's name, and the days follow from week + 2, Sunday
            // first.
            Assert.Equal("    Frei, !- Sunday DAYSCHEDULE Name", lines[week + 2]);
            Assert.Equal("    Arbeit, !- Monday DAYSCHEDULE Name", lines[week + 3]);
            // In the part file each range lists month before day, the reverse of the
            // WeekDefinition constructor: 1.1-30.6 becomes 1, 1, 6, 30.
            int sched = Array.IndexOf(lines, "SCHEDULE,");
            Assert.Equal(new[] { "    Jahr, !- Name", "    Temperatur, !- ScheduleType", "    Buero, !- Name of Weekschedule",
                "    1, !- Start Month", "    1, !- Start Day", "    6, !- End Month", "    30, !- End Day" }, lines.Skip(sched + 1).Take(7));
            // The second range takes lines sched + 8 to sched + 12 (week, start month, start day,
            // end month, end day), and its end day closes the object with ';'.
            Assert.Equal("    31; !- End Day", lines[sched + 12]);
        }

        [Fact]
        public void CommandLineWritesNothingWhenAWeekSlotNamesNoDay()
        {
            string kdata = NewKData();
            string[] slots = (string[])OfficeSlots.Clone();
            // Clearing the custom-day slots leaves the week with two slots that name no day.
            slots[10] = slots[11] = null;
            WriteOfficeYear(slots);

            Programs.Run("ScheduleEdit", "Jahr");
            // This name has no stored schedule. The assert covers both runs, so neither run may
            // create the file.
            Programs.Run("ScheduleEdit", "Gibt es nicht");

            Assert.False(File.Exists(Path.Combine(kdata, "GS", "schedules.part")));
        }

        [Fact]
        public void DayEditedInTheWindowIsSavedOnOk()
        {
            NewKData();
            WriteOfficeYear(OfficeSlots);

            using (var form = new Form1())
            {
                // The lists are read only after Show, once the form has loaded the stored data.
                form.Show();
                ListView days = Find<ListView>(form, "lvDays");
                days.Items.Cast<ListViewItem>().Single(i => i.Text == "Frei").Selected = true;
                // the value box of the day editor: its range is the whole day
                Find<TextBox>(Find<DayScheduler>(form, "dsDay"), "textBox1").Text = "18,5";
                // OK saves everything. The asserts below check that the edited day changed while
                // Arbeit and the schedule Jahr did not.
                Find<Button>(form, "btnOK").PerformClick();
            }

            Assert.All(Read<ScheduleDay>("Edit_Days", "Frei").ValuesS, v => Assert.Equal("18,5", v));
            Assert.Equal("21", Read<ScheduleDay>("Edit_Days", "Arbeit").ValuesS[0]);
            Assert.Equal(2, Read<ScheduleDefinition>("Edit_Schedules", "Jahr").Weeks.Count);
        }

        [Fact]
        public void ImportReplacesByNameKeepsStoredColoursAndIsSavedOnOk()
        {
            string kdata = NewKData();
            WriteOfficeYear(OfficeSlots);
            string part = Path.Combine(kdata, "import.part");
            // The file holds a '!' comment line, the day Frei of type Fraktion with 0.25 for hours
            // 1 to 23 and 1 for hour 24, the week Neu with Frei in all 12 slots, and the schedule
            // Importiert, whose range reads month, day, month, day: 1.1 to 31.12.
            File.WriteAllLines(part, new[] {
                "! comment", "DAYSCHEDULE,", "  Frei, !- Name", "  Fraktion," }
                .Concat(Enumerable.Range(1, 24).Select(h => h < 24 ? "  0.25," : "  1;"))
                .Concat(new[] { "WEEKSCHEDULE,", "  Neu," }).Concat(Enumerable.Repeat("  Frei,", 12))
                .Concat(new[] { "SCHEDULE,", "  Importiert, !- Name", "  Fraktion,", "  Neu,", "  1,", "  1,", "  12,", "  31;" }));

            using (var form = new Form1())
            {
                form.Show();
                form.ImportSchedules(part);
                // Importing adds Importiert next to the stored Jahr rather than replacing the
                // list.
                Assert.Equal(new[] { "Importiert", "Jahr" }, Find<ListView>(form, "lvSchedules").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                // The profile list shows the import file's name without its extension.
                Assert.Equal("import", Find<ListView>(form, "lvProfiles").Items[0].Text);
                Find<Button>(form, "btnOK").PerformClick();
            }

            ScheduleDay frei = Read<ScheduleDay>("Edit_Days", "Frei");
            // Frei existed already. The import replaced its type and values by name, written with
            // a point as in the file, but left its stored colour 1,2,3.
            Assert.Equal(ScheduleType.Fraktion, frei.Type);
            Assert.Equal("0.25", frei.ValuesS[0]);
            Assert.Equal("1", frei.ValuesS[23]);
            Assert.Equal("1;2;3", frei.DayColorSer);
            Assert.All(Read<ScheduleWeek>("Edit_Weeks", "Neu").Values, v => Assert.Equal("Frei", v));
            ScheduleDefinition.WeekDefinition range = Read<ScheduleDefinition>("Edit_Schedules", "Importiert").Weeks.Single();
            Assert.Equal("Neu", range.Week.Name);
            // The values are compared in day, month order: 1.1 to 31.12.
            Assert.Equal(new[] { 1, 1, 31, 12 }, new[] { range.StartDay, range.StartMonth, range.EndDay, range.EndMonth });
        }

        [Fact]
        public void NewOnAnEmptyDataFolderMakesTheFirstDayWeekAndSchedule()
        {
            // Nothing is stored yet, so each New makes the first of its kind.
            NewKData();

            using (var form = new Form1())
            {
                form.Show();
                TabControl tabs = Find<TabControl>(form, "tabMain");
                // Order matters here: the week needs a day for its slots, and the schedule needs a
                // week.
                foreach (string page in new[] { "tpDays", "tpWeeks", "tpSchedules" })
                {
                    tabs.SelectedTab = Find<TabPage>(form, page);
                    Find<Button>(form, "btnNew").PerformClick();
                }
                Find<Button>(form, "btnOK").PerformClick();
            }

            // These are the default names: the new week has Tag 1 in every slot, and Jahresplan 1
            // covers the whole year with Woche 1.
            Assert.All(Read<ScheduleWeek>("Edit_Weeks", "Woche 1").Values, v => Assert.Equal("Tag 1", v));
            Assert.Equal("Woche 1 1.1-31.12", Ranges(Read<ScheduleDefinition>("Edit_Schedules", "Jahresplan 1")));
        }

        [Fact]
        public void AssignInsideARangeSplitsIt()
        {
            NewKData();
            WriteOfficeYear(OfficeSlots);
            ScheduleWeek week = Read<ScheduleWeek>("Edit_Weeks", "Buero");
            Write("Edit_Weeks", "Ferien", Week("Ferien", Enumerable.Repeat("Frei", 12).ToArray()));
            // Ganz starts as a single range, Buero over the whole year.
            Write("Edit_Schedules", "Ganz", Schedule("Ganz", ScheduleType.Temperatur, new ScheduleDefinition.WeekDefinition(week, 1, 1, 31, 12)));

            // the year tab: the schedule Ganz, the week and dates, Zuweisen, OK
            void Assign(string weekName, DateTime start, DateTime end)
            {
                // Each call makes a new form, so every assignment is saved on OK and the next call
                // starts from what was stored.
                using (var form = new Form1())
                {
                    form.Show();
                    Find<TabControl>(form, "tabMain").SelectedTab = Find<TabPage>(form, "tpSchedules");
                    Find<ListView>(form, "lvSchedules").Items.Cast<ListViewItem>().Single(i => i.Text == "Ganz").Selected = true;
                    Find<ComboBox>(form, "cbSchedWeek").SelectedItem = weekName;
                    Find<DateTimePicker>(form, "dtpStart").Value = start;
                    Find<DateTimePicker>(form, "dtpEnd").Value = end;
                    Find<Button>(form, "btnAssign").PerformClick();
                    Find<Button>(form, "btnOK").PerformClick();
                }
            }

            // March falls inside Buero's year, so Buero is split around it, the first part ending
            // on 28.2, the day before 1.3.
            Assign("Ferien", new DateTime(2001, 3, 1), new DateTime(2001, 3, 31));

            Assert.Equal("Buero 1.1-28.2 Ferien 1.3-31.3 Buero 1.4-31.12", Ranges(Read<ScheduleDefinition>("Edit_Schedules", "Ganz")));

            // a range inside one month of another, which ends later but starts earlier
            Assign("Buero", new DateTime(2001, 3, 10), new DateTime(2001, 3, 20));

            // Traced: Ferien 1.3-31.3 loses 10.3 to 20.3 to the newer Buero range and keeps
            // 1.3-9.3 and 21.3-31.3 on either side.
            Assert.Equal("Buero 1.1-28.2 Ferien 1.3-9.3 Buero 10.3-20.3 Ferien 21.3-31.3 Buero 1.4-31.12", Ranges(Read<ScheduleDefinition>("Edit_Schedules", "Ganz")));
        }

        [Fact]
        public void ImportedScheduleNamingAStoredWeekIsLinkedToIt()
        {
            string kdata = NewKData();
            WriteOfficeYear(OfficeSlots);
            string part = Path.Combine(kdata, "import.part");
            // The file holds a schedule alone, naming the week Buero that exists only in
            // Edit_Weeks.
            File.WriteAllLines(part, new[] { "SCHEDULE,", "  Importiert,", "  Fraktion,", "  Buero,", "  1,", "  1,", "  12,", "  31;" });

            using (var form = new Form1())
            {
                form.Show();
                form.ImportSchedules(part);
                Find<TabControl>(form, "tabMain").SelectedTab = Find<TabPage>(form, "tpSchedules");
                Find<ListView>(form, "lvSchedules").Items.Cast<ListViewItem>().Single(i => i.Text == "Importiert").Selected = true;
                Find<Button>(form, "btnOK").PerformClick();
            }

            // The saved week must carry Buero's twelve stored day names, not just its name.
            Assert.Equal(OfficeSlots, Read<ScheduleDefinition>("Edit_Schedules", "Importiert").Weeks.Single().Week.Values);
        }

        [Fact]
        public void WindowExportFillsEmptyCustomDaysFromMonday()
        {
            string kdata = NewKData();
            string[] slots = (string[])OfficeSlots.Clone();
            // The custom-day slots name no day; the command line then writes nothing, but the
            // window export still writes.
            slots[10] = slots[11] = null;
            WriteOfficeYear(slots);
            string part = Path.Combine(kdata, "out.part");

            using (var form = new Form1())
            {
                form.Show();
                Assert.True(form.ExportSchedules(part));
                form.Close();
            }

            string[] lines = File.ReadAllLines(part);
            // Empty custom days take slot 0's day, Arbeit. CustomDay2 is the week's last field and
            // ends with ';'.
            Assert.Contains("    Arbeit, !- CustomDay1 DAYSCHEDULE Name", lines);
            Assert.Contains("    Arbeit; !- CustomDay2 DAYSCHEDULE Name", lines);
            Assert.Contains("    Jahr, !- Name", lines);
        }

        [Fact]
        public void ComShowDialogListsTheGivenTypeSelectsTheScheduleAndIsTrueOnOk()
        {
            NewKData();
            WriteOfficeYear(OfficeSlots);
            ScheduleWeek week = Read<ScheduleWeek>("Edit_Weeks", "Buero");
            Write("Edit_Schedules", "Belegung", Schedule("Belegung", ScheduleType.Fraktion, new ScheduleDefinition.WeekDefinition(week, 1, 1, 31, 12)));
            Write("Edit_Schedules", "Belegung 2", Schedule("Belegung 2", ScheduleType.Fraktion, new ScheduleDefinition.WeekDefinition(week, 1, 1, 31, 12)));
            string[] listed = null, selected = null;
            // A Windows Forms timer ticks on the UI thread, so it fires inside the modal loop that
            // ShowDialog runs below.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The timer is stopped first, so the reading and the click happen once.
                timer.Stop();
                // The dialog is found by its form Name among the open forms.
                Form form = Application.OpenForms["Form1"];
                ListView schedules = Find<ListView>(form, "lvSchedules");
                listed = schedules.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray();
                selected = schedules.SelectedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                Find<Button>(form, "btnOK").PerformClick();
            };
            timer.Start();

            // This asks for Fraktion schedules with Belegung 2 preselected, so the Temperatur
            // schedule Jahr must not be listed.
            bool ok = new ScheduleEditExport().ShowDialog((int)ScheduleType.Fraktion, "Belegung 2");

            Assert.True(ok);
            Assert.Equal(new[] { "Belegung", "Belegung 2" }, listed);
            Assert.Equal(new[] { "Belegung 2" }, selected);
        }

        static ScheduleDefinition.WeekDefinition Range(string week, int startDay, int startMonth, int endDay, int endMonth, int age)
        {
            // AddTime orders the ranges by age: a larger age is a later time, and the newer range
            // wins where ranges meet. The week is only a name.
            return new ScheduleDefinition.WeekDefinition(new ScheduleWeek { Name = week }, startDay, startMonth, endDay, endMonth)
                { AddTime = new DateTime(2020, 1, 1).AddMinutes(age) };
        }

        static string Ranges(ScheduleDefinition sched)
        {
            // Prints each range as 'week d.m-d.m' in list order, so one string compare checks
            // order, dates and names.
            return string.Join(" ", sched.Weeks.Select(w => string.Format("{0} {1}.{2}-{3}.{4}", w.Week.Name, w.StartDay, w.StartMonth, w.EndDay, w.EndMonth)));
        }

        [Fact]
        public void ReorganizeWeeksCoversTheYearAndTheNewerRangeWins()
        {
            // a gap between months: the newer range reaches back to close it, the year's ends are stretched
            var sched = Schedule("S", ScheduleType.Temperatur, Range("B", 1, 6, 31, 12, 2), Range("A", 5, 1, 15, 3, 1));
            // Traced: A 5.1-15.3 comes out starting on 1.1 and ending on 31.5, the day before B's
            // 1.6, so the year has no gap.
            sched.ReorganizeWeeks();
            Assert.Equal("A 1.1-31.5 B 1.6-31.12", Ranges(sched));

            // an older range reaching into a newer one is cut back to the day before it
            sched = Schedule("S", ScheduleType.Temperatur, Range("A", 1, 1, 31, 10, 1), Range("B", 15, 6, 31, 12, 2));
            sched.ReorganizeWeeks();
            // B is newer and starts on 15.6, so the older A ends on 14.6 instead of 31.10.
            Assert.Equal("A 1.1-14.6 B 15.6-31.12", Ranges(sched));

            // the same dates again: the older range is dropped
            sched = Schedule("S", ScheduleType.Temperatur, Range("A", 1, 1, 31, 12, 1), Range("B", 1, 1, 31, 12, 2));
            sched.ReorganizeWeeks();
            Assert.Equal("B 1.1-31.12", Ranges(sched));
        }

        [Fact]
        public void ReorganizeWeeksLetsTheNewerRangeWinAndKeepsValidRanges()
        {
            // a newer range starting inside an older one's last month cuts the older one back
            var sched = Schedule("S", ScheduleType.Temperatur, Range("A", 1, 1, 20, 6, 1), Range("B", 10, 6, 31, 12, 2));
            sched.ReorganizeWeeks();
            // A's end of 20.6 lies past B's start of 10.6, so A ends on 9.6.
            Assert.Equal("A 1.1-9.6 B 10.6-31.12", Ranges(sched));

            // an older December range under a newer one up to 31 Dec is dropped, not moved to month 13
            sched = Schedule("S", ScheduleType.Temperatur, Range("A", 1, 1, 31, 12, 2), Range("B", 10, 12, 31, 12, 1));
            sched.ReorganizeWeeks();
            // B is the older range here (age 1), and A covers all of it, so B has no days left.
            Assert.Equal("A 1.1-31.12", Ranges(sched));

            // a gap of whole months is closed
            sched = Schedule("S", ScheduleType.Temperatur, Range("A", 1, 1, 31, 3, 1), Range("B", 1, 6, 31, 12, 2));
            sched.ReorganizeWeeks();
            // Traced: the gap 1.4-31.5 is closed by B starting on 1.4, the day after A ends.
            Assert.Equal("A 1.1-31.3 B 1.4-31.12", Ranges(sched));

            // a newer range ending on the day an older one starts keeps that day
            sched = Schedule("S", ScheduleType.Temperatur, Range("A", 1, 1, 16, 3, 2), Range("B", 16, 3, 31, 12, 1));
            sched.ReorganizeWeeks();
            // A is newer and keeps 16.3, so the older B starts the next day, 17.3.
            Assert.Equal("A 1.1-16.3 B 17.3-31.12", Ranges(sched));

            // a range of one day stays
            sched = Schedule("S", ScheduleType.Temperatur, Range("A", 1, 1, 9, 6, 1), Range("B", 10, 6, 10, 6, 2), Range("C", 11, 6, 31, 12, 1));
            sched.ReorganizeWeeks();
            // B starts and ends on 10.6, and A and C, touching it on either side, stay as they
            // are.
            Assert.Equal("A 1.1-9.6 B 10.6-10.6 C 11.6-31.12", Ranges(sched));
        }

        [Fact]
        public void SavingKeepsTheOthersWhenOneNameCannotBeAFileName()
        {
            NewKData();
            string basepath = string.Empty;
            // Fills basepath for the Save and Update calls below.
            ConvertMain.InitBasePath(ref basepath);
            ScheduleWeek week = Week("Buero", OfficeSlots);
            // each failure is shown in a message box
            using (var timer = new Timer { Interval = 200 })
            {
                // Each tick closes every open form, which dismisses the message boxes the failing
                // names raise. The using stops the timer after the saves.
                timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
                timer.Start();
                // Each list holds one name containing '/' between two names that can be saved.
                ConvertMain.SaveDays(basepath, new System.Collections.Generic.List<ScheduleDay> { Day("Arbeit", "21"), Day("Büro 8/18", "1"), Day("Frei", "0") });
                ConvertMain.SaveWeeks(basepath, new System.Collections.Generic.List<ScheduleWeek> { week, Week("Büro 8/18", OfficeSlots), Week("Ferien", OfficeSlots) });
                ConvertMain.SaveSchedules(basepath, new System.Collections.Generic.List<ScheduleDefinition> { Schedule("Jahr", ScheduleType.Temperatur), Schedule("Büro 8/18", ScheduleType.Temperatur), Schedule("Z", ScheduleType.Temperatur) });
            }

            // File names are sorted within each folder, and only the two saveable entries of each
            // list are on disk.
            Assert.Equal(new[] { "Arbeit.xml", "Frei.xml", "Buero.xml", "Ferien.xml", "Jahr.xml", "Z.xml" },
                new[] { "Edit_Days", "Edit_Weeks", "Edit_Schedules" }.SelectMany(d => Directory.GetFiles(Path.Combine(m_Schedules, d)).Select(Path.GetFileName).OrderBy(n => n)));
        }

        [Fact]
        public void NamesWithAngleBracketsAreStoredUnderEscapedFileNames()
        {
            NewKData();
            string basepath = string.Empty;
            ConvertMain.InitBasePath(ref basepath);
            ConvertMain.SaveDays(basepath, new System.Collections.Generic.List<ScheduleDay> { Day("<Nacht>", "16") });

            // '<' is stored as '$' and '>' as '%' in the file name.
            Assert.True(File.Exists(Path.Combine(m_Schedules, "Edit_Days", "$Nacht%.xml")));
            ScheduleDay imported = new ScheduleDay { Name = "<Nacht>" };
            // Looked up by the unescaped name, the day is read from the escaped file and gets the
            // stored colour 1,2,3.
            ConvertMain.UpdateDayFromXML(basepath, "<Nacht>", ref imported);
            Assert.Equal("1;2;3", imported.DayColorSer);
        }
    }
}

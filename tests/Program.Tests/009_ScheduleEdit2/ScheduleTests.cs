/*
 * Tests the schedule editor model against schedule text built in code. The type and schedule files
 * are read into the shared ElementCollection, written back, edited through the year model and its
 * undo history, and drawn in the year overview. Each WpfFact test calls Load first, because
 * ElementCollection and UndoRedoController keep static state from the previous test.
 */
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Controller.IO;
using ScheduleEdit2.Controller.Undo;
using ScheduleEdit2.Converters;
using ScheduleEdit2.Model;
using ScheduleEdit2.Tools;
using Xunit;
using YearSchedule = ScheduleEdit2.Views.YearView.YearSchedule;

namespace Program.Tests.ScheduleEdit2
{
    /// <summary>
    /// A test that loads the schedule model, whose weeks hold WPF colours: it runs where WPF does
    /// (Windows) and is skipped under Mono, which has no WPF.
    /// </summary>
    class WpfFactAttribute : FactAttribute
    {
        /// <summary>
        /// Type.GetType returns null when PresentationCore cannot be loaded, and the test is then
        /// skipped instead of failing.
        /// </summary>
        public WpfFactAttribute()
        {
            if (System.Type.GetType("System.Windows.Media.Color, PresentationCore, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                Skip = "needs WPF, which runs on Windows only";
        }
    }

    public class ScheduleTests
    {
        const string Types = @"! types
ScheduleTypeLimits,
    Temperatur,  !- Name
    -60,         !- Lower Limit Value
    200,         !- Upper Limit Value
    Continuous;  !- Numeric Type

ScheduleTypeLimits,
    Fraktion,    !- Name
    0,           !- Lower Limit Value
    1,           !- Upper Limit Value
    Continuous;  !- Numeric Type
";

        /// <summary>
        /// Writes an hourly day: first is hour 1, then rest follows 22 times with a comma and once
        /// with a semicolon, making 24 hours; Buero's hour 24 reads back as 21.5.
        /// </summary>
        static string Day(string name, string type, string first, string rest)
        {
            return "Schedule:Day:Hourly,\n    " + name + ", !- Name\n    " + type + ", !- ScheduleType\n    " + first + ",\n"
                + string.Concat(Enumerable.Repeat("    " + rest + ",\n", 22)) + "    " + rest + "; !- Hour 24\n\n";
        }

        /// <summary>
        /// The name line carries the colour between -- marks, followed by sunday and eleven weekday
        /// slots, the last ending in a semicolon; the tests read Sunday and Monday.
        /// </summary>
        static string Week(string name, string colour, string sunday, string weekday)
        {
            return "Schedule:Week:Daily,\n    " + name + ", !- Name --" + colour + "--\n    " + sunday + ",\n"
                + string.Concat(Enumerable.Repeat("    " + weekday + ",\n", 10)) + "    " + weekday + "; !- CustomDay2\n\n";
        }

        /// <summary>
        /// Each year entry is a week name, then start month, start day, end month and end day, so
        /// "Ferien, 7, 15, 8, 31" runs from 15.7. to 31.8.
        /// </summary>
        static readonly string Schedule = "! schedule\n"
            + Day("Buero", "Temperatur", "16", "21.5")
            + Day("Nacht<<NUMBER>>", "Temperatur", "12.5", "12.5")
            + Day("Belegt", "Fraktion", "0.00", "1.00")
            + Week("Arbeitswoche", "#FF3366CC", "Nacht<<NUMBER>>", "Buero")
            + Week("Ferien", "#FFFFA500", "Nacht<<NUMBER>>", "Nacht<<NUMBER>>")
            + "Schedule:Year,\n    Jahr, !- Name\n    Temperatur, !- ScheduleType\n"
            + "    Arbeitswoche,\n    1,\n    1,\n    7,\n    14,\n"
            + "    Ferien,\n    7,\n    15,\n    8,\n    31,\n"
            + "    Arbeitswoche,\n    9,\n    1,\n    12,\n    31; !- End Day 3\n";

        /// <summary>
        /// What the program does on start: App reads the types, MainWindow clears the undo history
        /// and reads the schedule file.
        /// </summary>
        static string Load()
        {
            string folder = Programs.TempFolder();
            File.WriteAllText(Path.Combine(folder, "types.idf"), Types);
            File.WriteAllText(Path.Combine(folder, "schedule.idf"), Schedule);
            // The collection is cleared before the types are read, and the types must be in place
            // before the schedule, since days refer to them by name and get the same object.
            ElementCollection.Reset();
            new TypeReader(Path.Combine(folder, "types.idf")).ReadTypes();
            // Clears the undo history so Undo in a test only steps back over that test's edits.
            UndoRedoController.Clear();
            new EPReader(Path.Combine(folder, "schedule.idf")).Read();
            return folder;
        }

        [WpfFact]
        public void ScheduleFileRoundTripsThroughReaderAndWriter()
        {
            string folder = Load();
            ScheduleData data = ElementCollection.Instance;
            Assert.Equal(new[] { "Buero", "Nacht", "Belegt" }, data.Days.Select(d => d.Name));
            Assert.Equal("<<NUMBER>>", data.Days[1].Extension);
            Assert.Same(data.GetType("Fraktion"), data.Days[2].ScheduleType);
            Assert.Equal(24, data.Days[0].Hours.Count);
            Assert.Equal("21.5", data.Days[0].Hours[23].Hour);
            Week work = data.GetWeek("Arbeitswoche");
            Assert.Same(data.Days[1], work.Sunday);
            Assert.Same(data.Days[0], work.Monday);
            Year year = data.Years.Single();
            Assert.Equal(new[] { "Arbeitswoche", "Ferien", "Arbeitswoche" }, year.Entries.Select(e => e.Week.Name));
            Assert.Equal(new[] { 15, 7, 31, 8 }, new[] { year.Entries[1].StartDay, year.Entries[1].StartMonth, year.Entries[1].EndDay, year.Entries[1].EndMonth });

            string first = Path.Combine(folder, "first.idf"), second = Path.Combine(folder, "second.idf");
            // Writes, reads the written file and writes again; equal text from both writes shows a
            // further read-write pass changes nothing.
            new EPWriter(first).Write();
            string written = File.ReadAllText(first);
            Assert.Contains("Arbeitswoche, !- Name --#FF3366CC--", written);
            Assert.Contains("Ferien, !- Name --#FFFFA500--", written);
            Assert.Contains("    12.5; !- Hour 24", written);
            new EPReader(first).Read();
            new EPWriter(second).Write();
            Assert.Equal(written, File.ReadAllText(second));
        }

        /// <summary>
        /// The writer writes the system's code page (ANSI on Windows), as the host writes the type file.
        /// </summary>
        [WpfFact]
        public void UmlautsReadBackAsTheyAreWritten()
        {
            string folder = Load();
            string types = Path.Combine(folder, "types.idf"), saved = Path.Combine(folder, "saved.idf");
            // Rewrites the type file in the system code page with an umlaut in a type name;
            // File.WriteAllText without an encoding, as in Load, writes UTF-8.
            File.WriteAllText(types, Types.Replace("Fraktion", "Gr\u00f6\u00dfe"), System.Text.Encoding.Default);
            new TypeReader(types).ReadTypes();
            Assert.NotNull(ElementCollection.Instance.GetType("Gr\u00f6\u00dfe"));

            ElementCollection.Instance.Days[0].Name = "B\u00fcro";
            new EPWriter(saved).Write();
            new EPReader(saved).Read();
            Assert.Equal("B\u00fcro", ElementCollection.Instance.Days[0].Name);
        }

        /// <summary>
        /// A double-click on a month name of the year overview adds that month as an entry.
        /// </summary>
        [WpfFact]
        public void DoubleClickOnJanuaryInTheYearOverviewAddsJanuary()
        {
            Load();
            Year year = ElementCollection.Instance.Years[0];
            System.Exception failure = null;
            // Builds the view on its own STA thread; any exception is kept and checked on the test
            // thread after Join.
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    var view = new YearSchedule();
                    view.Resources["weekToBrushConverter"] = new WeekToBrushConverter();
                    view.Measure(new System.Windows.Size(730, 400));
                    view.Arrange(new System.Windows.Rect(0, 0, 730, 400));
                    // drawn once the canvas has its size
                    view.SetData(year);
                    // Finds January by the text EPHelper gives for month 1, so the test does not
                    // depend on the language of the month names.
                    Label january = view.canDrawYear.Children.OfType<Label>().Single(l => (l.Content as string) == EPHelper.GetMonthName(1));
                    january.RaiseEvent(new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left) { RoutedEvent = Control.MouseDoubleClickEvent });
                }
                catch (System.Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();

            Assert.Null(failure);
            Assert.Equal(new[] { 1, 1, 31, 1 }, new[] { year.Entries[0].StartDay, year.Entries[0].StartMonth, year.Entries[0].EndDay, year.Entries[0].EndMonth });
        }

        [WpfFact]
        public void UndoThenRedoGivesBackTheEdit()
        {
            Load();
            Year year = ElementCollection.Instance.Years[0];
            // ChangeEntry takes start day, start month, end day and end month; moving Ferien's end
            // from 31.8. to 15.8. moves the next entry's start to 16.8.
            year.ChangeEntry(year.Entries[1], 15, 7, 15, 8);
            Assert.Equal(new[] { 15, 8, 16, 8 }, new[] { year.Entries[1].EndDay, year.Entries[1].EndMonth, year.Entries[2].StartDay, year.Entries[2].StartMonth });

            UndoRedoController.Undo();
            ScheduleData data = ElementCollection.Instance;
            // The year is taken again from ElementCollection after Undo; the Same checks show
            // entries, weeks and days still point at the collection's own objects.
            year = data.Years[0];
            Assert.Equal(new[] { 31, 8, 1, 9 }, new[] { year.Entries[1].EndDay, year.Entries[1].EndMonth, year.Entries[2].StartDay, year.Entries[2].StartMonth });
            Assert.Same(data.GetWeek("Ferien"), year.Entries[1].Week);
            Assert.Same(data.GetDay("Buero"), data.GetWeek("Arbeitswoche").Monday);
            Assert.True(data.DayInUse(data.GetDay("Buero")));

            UndoRedoController.Redo();
            year = ElementCollection.Instance.Years[0];
            Assert.Equal(new[] { 15, 8, 16, 8 }, new[] { year.Entries[1].EndDay, year.Entries[1].EndMonth, year.Entries[2].StartDay, year.Entries[2].StartMonth });
        }

        /// <summary>
        /// Adds a range as the year tab's Add button does.
        /// </summary>
        static Year Add(Year year, int startDay, int startMonth, int endDay, int endMonth, string week)
        {
            year.InsertEntry(new WeekEntry { StartDay = startDay, StartMonth = startMonth, EndDay = endDay, EndMonth = endMonth, Week = ElementCollection.Instance.GetWeek(week) });
            return year;
        }

        static string[] Ranges(Year year)
        {
            // Formats each entry as "Week d.m.-d.m.", e.g. "Ferien 15.7.-31.8.", to compare whole
            // years at once.
            return year.Entries.Select(e => e.Week.Name + " " + e.StartDay + "." + e.StartMonth + ".-" + e.EndDay + "." + e.EndMonth + ".").ToArray();
        }

        /// <summary>
        /// The schedule's year is Arbeitswoche 1.1.-14.7., Ferien 15.7.-31.8., Arbeitswoche 1.9.-31.12.
        /// </summary>
        [WpfFact]
        public void EveryDayOfTheYearKeepsOneEntryAfterAddingRangesAndCleaningUp()
        {
            // across a month's end, after an entry that ends earlier in the start month
            Load();
            // Inserting 29.7.-4.8. inside Ferien 15.7.-31.8. splits Ferien around it into
            // 15.7.-28.7. and 5.8.-31.8.
            Assert.Equal(new[] { "Arbeitswoche 1.1.-14.7.", "Ferien 15.7.-28.7.", "Arbeitswoche 29.7.-4.8.", "Ferien 5.8.-31.8.", "Arbeitswoche 1.9.-31.12." },
                Ranges(Add(ElementCollection.Instance.Years[0], 29, 7, 4, 8, "Arbeitswoche")));

            // Load again resets the collection, so the next cases start from the three entries
            // read from the file.
            Load();
            // Splits Arbeitswoche 1.9.-31.12. into 1.9.-30.9. and 1.11.-31.12.; the next insert
            // from 1.9. covers that first part whole and moves Ferien's start to 16.10.
            Year year = Add(ElementCollection.Instance.Years[0], 1, 10, 31, 10, "Ferien");
            // from the start of an entry that it covers into the next entry
            Assert.Equal(new[] { "Arbeitswoche 1.1.-14.7.", "Ferien 15.7.-31.8.", "Arbeitswoche 1.9.-15.10.", "Ferien 16.10.-31.10.", "Arbeitswoche 1.11.-31.12." },
                Ranges(Add(year, 1, 9, 15, 10, "Arbeitswoche")));
            // exactly over whole entries
            Assert.Equal(new[] { "Arbeitswoche 1.1.-14.7.", "Ferien 15.7.-31.8.", "Ferien 1.9.-31.10.", "Arbeitswoche 1.11.-31.12." },
                Ranges(Add(year, 1, 9, 31, 10, "Ferien")));
            // on clean-up a one-day entry goes to the entry before it, and entries of one week join
            Add(year, 1, 11, 1, 11, "Ferien").CompactEntries();
            // The one-day Ferien 1.11. and Ferien 1.9.-31.10. join Ferien 15.7.-31.8. into one
            // entry ending 1.11., and Arbeitswoche starts the day after.
            Assert.Equal(new[] { "Arbeitswoche 1.1.-14.7.", "Ferien 15.7.-1.11.", "Arbeitswoche 2.11.-31.12." }, Ranges(year));
        }

        /// <summary>
        /// CleanUp trims the value and its comment and sets end on a closing semicolon;
        /// GetNameExtension splits off a trailing &lt;&lt;...&gt;&gt; part; GetParams gives the
        /// text between -- marks, or null.
        /// </summary>
        [Fact]
        public void ScheduleLinesSplitIntoValueNameExtensionAndColour()
        {
            bool end = false;
            Assert.Equal("Buero", ReadHelper.CleanUp("    Buero, !- Name", ref end));
            Assert.False(end);
            Assert.Equal("12.5", ReadHelper.CleanUp("    12.5; !- Hour 24", ref end));
            Assert.True(end);

            string name, extension;
            ReadHelper.GetNameExtension("Nacht<<NUMBER>>", out name, out extension);
            Assert.Equal(new[] { "Nacht", "<<NUMBER>>" }, new[] { name, extension });
            ReadHelper.GetNameExtension("Buero", out name, out extension);
            Assert.Equal(new[] { "Buero", "" }, new[] { name, extension });

            System.Collections.Generic.List<string> parameters;
            ReadHelper.GetParams("    Arbeitswoche, !- Name --#FF3366CC--", out parameters);
            Assert.Equal(new[] { "#FF3366CC" }, parameters);
            ReadHelper.GetParams("    Buero, !- Name", out parameters);
            Assert.Null(parameters);
        }

        /// <summary>
        /// DayAndMonthToDay counts from 1, so 1.3. is day 60, while DayToDayAndMonth takes a day
        /// counted from 0, so 59 gives 1.3. and 364 gives 31.12.
        /// </summary>
        [Fact]
        public void DaysOfTheYearAndTheirNeighboursFollowANonLeapYear()
        {
            Assert.Equal(new[] { 1, 60, 365 }, new[] { EPHelper.DayAndMonthToDay(1, 1), EPHelper.DayAndMonthToDay(1, 3), EPHelper.DayAndMonthToDay(31, 12) });
            int day, month;
            EPHelper.DayToDayAndMonth(59, out day, out month);
            Assert.Equal(new[] { 1, 3 }, new[] { day, month });
            EPHelper.DayToDayAndMonth(364, out day, out month);
            Assert.Equal(new[] { 31, 12 }, new[] { day, month });

            // GetStart gives the day after a date and GetEnd the day before, wrapping at the
            // year's end: after 31.12. comes 1.1., and before 1.1. comes 31.12.
            Assert.Equal(new[] { 1, 3 }, new[] { EPHelper.GetStartDay(28, 2), EPHelper.GetStartMonth(28, 2) });
            Assert.Equal(new[] { 1, 1 }, new[] { EPHelper.GetStartDay(31, 12), EPHelper.GetStartMonth(31, 12) });
            Assert.Equal(new[] { 28, 2 }, new[] { EPHelper.GetEndDay(1, 3), EPHelper.GetEndMonth(1, 3) });
            Assert.Equal(new[] { 31, 12 }, new[] { EPHelper.GetEndDay(1, 1), EPHelper.GetEndMonth(1, 1) });
        }

        [Fact]
        public void DatesAreValidWithinTheirMonthAndMonthsEndOnTheirLastDay()
        {
            Assert.True(EPHelper.ValidDate(28, 2));
            Assert.False(EPHelper.ValidDate(29, 2));
            Assert.False(EPHelper.ValidDate(31, 4));
            Assert.False(EPHelper.ValidDate(0, 1));
            Assert.False(EPHelper.ValidDate(1, 13));
            // IsMonthEnd takes a day counted from 1: 31 is 31.1., 59 is 28.2. and 365 is 31.12.,
            // while 60 is 1.3.
            Assert.Equal(new[] { true, true, false, true }, new[] { 31, 59, 60, 365 }.Select(EPHelper.IsMonthEnd));
        }
    }
}

/*
 * Loads a schedule text file into the shared ElementCollection singleton, replacing whatever it
 * held before. Read clears the collection, records the file's path and name, and hands one
 * StreamReader to Parse, which scans for the three schedule headers. On a header, Parse adds an
 * empty Day, Week or Year and passes the same reader to the matching Parse method. That method
 * consumes the object's field lines up to the one carrying a semicolon, and control then returns
 * to Parse. Week and year fields name other objects, and these are resolved through the
 * collection's lookup methods as they are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Media;
using ScheduleEdit2.Model;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Controller.IO
{
    internal class EPReader
    {
        private readonly string m_File;
        private enum ParseState
        {
            None,
            Day,
            Week,
            Year,
        }

        /// <summary>
        /// This only lives for one pass of Parse's loop: a header sets it, and it is reset to None
        /// right after dispatching.
        /// </summary>
        private ParseState m_State = ParseState.None;

        /// <summary>
        /// The constructor throws FileNotFoundException when the path does not exist, so a reader
        /// is only built for a file that is present at that moment.
        /// </summary>
        public EPReader(string file)
        {
            m_File = file;
            if (!File.Exists(m_File))
                throw(new FileNotFoundException(m_File));
        }

        public void Read()
        {
            // The check is repeated because the file can disappear between construction and this
            // call. The collection is cleared only after it, so a failed call leaves the loaded
            // data intact.
            if (string.IsNullOrEmpty(m_File) || !File.Exists(m_File))
                throw new FileNotFoundException(m_File);
            ElementCollection.Instance.Clear();
            ElementCollection.Instance.SchedulePath = m_File;
            ElementCollection.Instance.ScheduleName = Path.GetFileNameWithoutExtension(m_File);
            // Encoding.Default matches the encoding EPWriter uses, so files written by this
            // program read back with the same characters.
            using (StreamReader sr = new StreamReader(m_File, Encoding.Default))
            {
                Parse(sr);
            }
        }

        private void Parse(StreamReader sr)
        {
            // Blank lines and lines starting with "!" are skipped only here, between objects.
            // Lines that match no header leave the state at None and are ignored.
            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();
                if (string.IsNullOrEmpty(s))
                    continue;
                s = s.Trim();
                if (s.StartsWith("!"))
                    continue;
                // Header matching ignores case. The header line itself is consumed here, so the
                // Parse methods start reading at the next line.
                if (s.StartsWith("Schedule:Day:Hourly,", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    m_State = ParseState.Day;
                    // The empty object is added first because each Parse method fetches it back as
                    // the last element of its list.
                    ElementCollection.Instance.Days.Add(new Day());
                }
                if (s.StartsWith("Schedule:Week:Daily,", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    m_State = ParseState.Week;
                    ElementCollection.Instance.Weeks.Add(new Week());
                }
                if (s.StartsWith("Schedule:Year,", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    m_State = ParseState.Year;
                    ElementCollection.Instance.Years.Add(new Model.Year());
                }
                switch (m_State)
                {
                    case ParseState.Day:
                        ParseDay(sr);
                        break;
                    case ParseState.Week:
                        ParseWeek(sr);
                        break;
                    case ParseState.Year:
                        ParseYear(sr);
                        break;
                }
                // Resetting here makes the next line be treated as a possible header again.
                m_State = ParseState.None;
            }
        }

        /// <summary>
        /// Reads a year. The first two lines give its name and schedule type. Every later pass
        /// reads nothing itself and lets AddWeek consume one five-line entry. Example: name, type,
        /// then 10 entry lines with a semicolon on the last one give passes 0 to 3, and pass 3 ends
        /// on AddWeek's end flag.
        /// </summary>
        private static void ParseYear(StreamReader sr)
        {
            int i = 0;
            var obj = ElementCollection.Instance.GetLastYear();
            if (obj == null)
                return;
            bool bEnd2 = false;
            while (!sr.EndOfStream)
            {
                string s = string.Empty;
                // From index 2 on, s stays empty, so CleanUp never sets bEnd3 and only AddWeek's
                // flag can end the loop.
                if (i < 2)
                    s = sr.ReadLine();
                bool bEnd3 = false;
                s = ReadHelper.CleanUp(s, ref bEnd3);
                switch (i)
                {
                    case 0:
                        string sa, sb;
                        ReadHelper.GetNameExtension(s, out sa, out sb);
                        obj.Name = sa;
                        obj.Extension = sb;
                        break;
                    case 1:
                        obj.ScheduleType = ElementCollection.Instance.GetType(s);
                        break;
                    default:
                        AddWeek(obj, sr, ref bEnd2);
                        break;
                }
                
                i++;
                if (bEnd3 || bEnd2)
                    break;
            }
        }

        /// <summary>
        /// Reads up to five lines into one WeekEntry, in the order week name, start month, start
        /// day, end month, end day. It stops after the fifth line, or earlier at a semicolon, which
        /// it reports through bEnd to end the whole year. The entry is added in both cases, even
        /// with fields left unset.
        /// </summary>
        private static void AddWeek(Model.Year year, StreamReader sr, ref bool bEnd)
        {
            WeekEntry we = new WeekEntry();
            int i = 0;
            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();
                bool bEnd2 = false;
                s = ReadHelper.CleanUp(s, ref bEnd2);
                switch (i)
                {
                    case 0:
                        // The week is looked up by its cleaned name, including any extension. In a
                        // file written by EPWriter, all weeks have been added before any year is
                        // parsed.
                        we.Week = ElementCollection.Instance.GetWeek(s);
                        break;
                    case 1:
                        we.StartMonth = Converter.ToInt(s);
                        break;
                    case 2:
                        we.StartDay = Converter.ToInt(s);
                        break;
                    case 3:
                        we.EndMonth = Converter.ToInt(s);
                        break;
                    case 4:
                        we.EndDay = Converter.ToInt(s);
                        break;
                }
                i++;
                if (bEnd2)
                {
                    bEnd = true;
                    break;
                }
                if (i > 4)
                    break;
            }
            year.Entries.Add(we);
        }

        /// <summary>
        /// Reads a week. The first line carries its name and, inside the "--...--" part of its
        /// comment, its color. Each later line names the day for slot i - 1. Parameters are taken
        /// from the raw line because CleanUp cuts everything from "!" onward and would drop the
        /// color.
        /// </summary>
        private static void ParseWeek(StreamReader sr)
        {
            var obj = ElementCollection.Instance.GetLastWeek();
            if (obj == null)
                return;
            int i = 0;
            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();
                bool bEnd = false;
                List<string> parms;
                ReadHelper.GetParams(s, out parms);
                s = ReadHelper.CleanUp(s, ref bEnd);
                if (i == 0)
                {
                    string sa, sb;
                    ReadHelper.GetNameExtension(s, out sa, out sb);
                    obj.Name = sa;
                    obj.Extension = sb;
                    // Without a color marker the week falls back to green. Otherwise parms[0] must
                    // be text that ColorConverter accepts, such as the "#AARRGGBB" form EPWriter
                    // produces from Color.ToString.
                    if (parms != null && parms.Count > 0)
                        obj.Color = (Color) ColorConverter.ConvertFromString(parms[0]);
                    else
                        obj.Color = Colors.Green;
                }
                else
                    obj.SetDayByIndex(i - 1, ElementCollection.Instance.GetDay(s));
                i++;
                if (bEnd)
                    break;
            }
        }

        /// <summary>
        /// Reads a day: a name line, a schedule type line, then one DayHour per line, built from
        /// the cleaned value with the day as parent, until the semicolon line. Example: name, type
        /// and 24 values run i from 0 to 25 and add 24 hours.
        /// </summary>
        private static void ParseDay(StreamReader sr)
        {
            var obj = ElementCollection.Instance.GetLastDay();
            if (obj == null)
                return;
            int i = 0;
            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();
                bool bEnd = false;
                s = ReadHelper.CleanUp(s, ref bEnd);
                switch (i)
                {
                    case 0:
                        string sa, sb;
                        ReadHelper.GetNameExtension(s, out sa, out sb);
                        obj.Name = sa;
                        obj.Extension = sb;
                        break;
                    case 1:
                        obj.ScheduleType = ElementCollection.Instance.GetType(s);
                        break;
                    default:
                        obj.Hours.Add(new Day.DayHour(obj, s));
                        break;
                }
                i++;
                if (bEnd)
                    break;
            }
        }
    }
}

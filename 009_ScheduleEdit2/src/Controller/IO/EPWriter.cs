/*
 * Writes the whole ElementCollection to a text file in the same object format EPReader parses,
 * replacing the file. All days come first, then weeks, then years, so on reading back every day
 * exists before a week names it and every week before a year does. Each object is a header line,
 * then one field per line with a "!-" comment, then a blank line. Fields are separated by commas,
 * and the last one ends with a semicolon.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using ScheduleEdit2.Model;
using ScheduleEdit2.Controller.Collection;

namespace ScheduleEdit2.Controller.IO
{
    internal class EPWriter
    {
        private readonly string m_FileName;
        public EPWriter(string filename)
        {
            m_FileName = filename;
        }

        public void Write()
        {
            using (StreamWriter sw = new StreamWriter(m_FileName, false, Encoding.Default))
            {
                foreach (Day d in ElementCollection.Instance.Days)
                    WriteDay(d, sw);
                foreach (Week w in ElementCollection.Instance.Weeks)
                    WriteWeek(w, sw);
                foreach (Model.Year y in ElementCollection.Instance.Years)
                    WriteYear(y, sw);
            }
        }

        /// <summary>
        /// Emits the name, the schedule type and five lines per week entry, and only the very last
        /// End Day takes the semicolon. Example: with two entries, the first End Day ends in ","
        /// and the second in ";".
        /// </summary>
        private static void WriteYear(Model.Year y, StreamWriter sw)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Schedule:Year,");
            sb.AppendLine(string.Format("    {0}, !- Name", y.Name + y.Extension));
            sb.AppendLine(string.Format("    {0}, !- ScheduleType", y.ScheduleType != null ? y.ScheduleType.Name : ""));
            for (int i = 0; i < y.Entries.Count; i++)
            {
                WeekEntry we = y.Entries[i];
                sb.AppendLine(string.Format("    {0}, !- Name of WEEKSCHEDULE {1}", we.Week.Name + we.Week.Extension, i + 1));
                sb.AppendLine(string.Format("    {0}, !- Start Month {1}", we.StartMonth, i + 1));
                sb.AppendLine(string.Format("    {0}, !- Start Day {1}", we.StartDay, i + 1));
                sb.AppendLine(string.Format("    {0}, !- End Month {1}", we.EndMonth, i + 1));
                sb.AppendLine(string.Format("    {0}{2} !- End Day {1}", we.EndDay, i + 1, i < y.Entries.Count - 1 ? "," : ";"));
            }
            sb.AppendLine("");

            sw.Write(sb.ToString());
        }

        private static void WriteWeek(Week w, StreamWriter sw)
        {
            // CheckWeek changes the model itself before writing, so the in-memory week also ends
            // up with these slots copied from Monday.
            CheckWeek(w);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Schedule:Week:Daily,");
            // The color goes between "--" markers inside the comment, where ReadHelper.GetParams
            // finds it again on reading.
            sb.AppendLine(string.Format("    {0}, !- Name --{1}--", w.Name + w.Extension, w.Color));
            for (int i = 0; i < Week.DayCount; i++)
            {
                Day d = w.GetDayByIndex(i);
                // A missing day is written as an empty field. This keeps the slot count at
                // Week.DayCount, so positions still line up on reading.
                sb.AppendLine(string.Format("    {0}{2} !- {1} DAYSCHEDULE Name", d != null ? d.Name + d.Extension : string.Empty,
                                            w.GetNameByIndex(i), 
                                            i < Week.DayCount-1 ? "," : ";"));
            }
            sb.AppendLine("");

            sw.Write(sb.ToString());
        }

        /// <summary>
        /// Sets the holiday, both custom days and both design days to Monday's day schedule.
        /// </summary>
        private static void CheckWeek(Week w)
        {
            w.Holiday = w.Monday;
            w.CustomDay1 = w.Monday;
            w.CustomDay2 = w.Monday;
            w.WinterDesignDay = w.Monday;
            w.SummerDesignDay = w.Monday;
        }

        private static void WriteDay(Day d, StreamWriter sw)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Schedule:Day:Hourly,");
            sb.AppendLine(string.Format("    {0}, !- Name", d.Name + d.Extension));
            sb.AppendLine(string.Format("    {0}, !- ScheduleType", d.ScheduleType != null ? d.ScheduleType.Name : ""));
            for (int i = 0; i < d.Hours.Count(); i++)
                sb.AppendLine(string.Format("    {0}{2} !- Hour {1} ", d.Hours[i].Hour, i + 1, i < d.Hours.Count() - 1 ? "," : ";"));
            sb.AppendLine("");

            sw.Write(sb.ToString());
        }
    }
}

/*
 * Writes chosen schedules into a comma-separated text format where "!" starts a comment, which is
 * the format ConvertGSToSE parses. The object keeps its own lists of schedules, weeks and days,
 * taken from a ScheduleProfil or from three lists, and looks items up by exact name.
 * WriteSchedules first walks each requested schedule through its weeks to their day names, and
 * collects each week and day name once. It then builds the output in a fixed order: header, days,
 * weeks, schedules, footer. Every object therefore appears before any record that refers to it.
 * The file is written only if every reference can be resolved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ScheduleEdit.Converter {

    class ConvertSEToGS {
        private List<ScheduleDefinition> m_Scheds = new List<ScheduleDefinition>();
        private List<ScheduleWeek> m_Weeks = new List<ScheduleWeek>();
        private List<ScheduleDay> m_Days = new List<ScheduleDay>();
        /// <summary>
        /// The new lists hold the same objects as the profile. Adding items to the profile or
        /// removing them later does not affect this converter, but edits to the objects themselves
        /// do.
        /// </summary>
        public ConvertSEToGS(ScheduleProfil prof) {
            foreach (ScheduleDefinition sched in prof.Schedules) {
                m_Scheds.Add(sched);
            }
            foreach (ScheduleWeek week in prof.Weeks) {
                m_Weeks.Add(week);
            }
            foreach (ScheduleDay day in prof.Days) {
                m_Days.Add(day);
            }
        }
        /// <summary>
        /// Same copying as the profile constructor, taking the three lists separately.
        /// </summary>
        public ConvertSEToGS(List<ScheduleDefinition> allscheds, List<ScheduleWeek>allweeks, List<ScheduleDay> alldays) {
            foreach (ScheduleDefinition sched in allscheds) {
                m_Scheds.Add(sched);
            }
            foreach (ScheduleWeek week in allweeks) {
                m_Weeks.Add(week);
            }
            foreach (ScheduleDay day in alldays) {
                m_Days.Add(day);
            }
        }

        /// <summary>
        /// Returns false, and writes no file, if any requested schedule is unknown, has a week
        /// definition with no week, or refers to a week or day name that is not in this object's
        /// lists. Otherwise it returns the result of the file write.
        /// </summary>
        public bool WriteSchedules(string filename,List<string> schedstowrite)
        {
            List<string> input = new List<string>();

            List<string> usedDays = new List<string>();
            List<string> usedWeeks = new List<string>();

            foreach (string mainname in schedstowrite)
            {
                ScheduleDefinition mainschedule = GetScheduleByName(mainname);
                if (mainschedule == null)
                {
                    return false;
                }
                foreach (ScheduleDefinition.WeekDefinition def in mainschedule.Weeks)
                {
                    if (def.Week == null)
                    {
                        return false;
                    }
                    ScheduleWeek subweek = GetWeekByName(def.Week.Name);
                    if (subweek == null)
                    {
                        return false;
                    }
                    // Names are collected once each, in the order they are first met. Two
                    // schedules that share week "W1" cause W1 to be written only once.
                    if (FindInStringList(usedWeeks, def.Week.Name) == false)
                    {
                        usedWeeks.Add(def.Week.Name);
                    }

                    // Day names are read from the week object stored in the definition (def.Week),
                    // not from subweek. Every slot, including the holiday, design and custom days,
                    // must name a day that exists.
                    foreach (string day in def.Week.Values)
                    {
                        ScheduleDay subday = GetDayByName(day);
                        if (subday == null)
                        {
                            return false;
                        }
                        if (FindInStringList(usedDays, day) == false)
                        {
                            usedDays.Add(day);
                        }
                    }
                }
            }
            // Days come first, then weeks, then schedules. A reader that resolves names against
            // items it has already read can therefore find each one.
            WriteHeader(input);
            WriteDays(input, usedDays);
            WriteWeeks(input, usedWeeks);
            // The full requested list is passed here, so a schedule name given twice produces two
            // SCHEDULE records.
            WriteScheds(input, schedstowrite);
            WriteFooter(input);
            // ASCII is passed as the encoding for the written lines.
            return FileHelper.WriteArrayToFile(filename, input, Encoding.ASCII);
        }

        private void WriteFooter(List<string> output) {
            output.Add(" ");
            output.Add("! End of generated Schedule File by SchedulesEdit ");
            output.Add(" ");
        }

        private void WriteScheds(List<string> output, List<string> schedstowrite) {
            output.Add(" ");
            output.Add("! SCHEDULES ");
            output.Add(" ");

            
            foreach (string val in schedstowrite) {
                ScheduleDefinition sched = GetScheduleByName(val);
                if (sched != null) {
                    output.Add("SCHEDULE,");
                    output.Add(string.Format("    {0}, !- Name", sched.Name));
                    output.Add(string.Format("    {0}, !- ScheduleType", sched.ScheduleType.ToString()));
                    for (int i = 0; i < sched.Weeks.Count; i++) {
                        ScheduleDefinition.WeekDefinition week = sched.Weeks[i];
                        string komma = ",";
                        // Only the End Day line of the last week definition ends in ";", which
                        // marks the end of the record. For example, with two definitions, i=0
                        // writes "," and i=1 writes ";". A schedule with no definitions gets only
                        // its name and type lines.
                        if (i == sched.Weeks.Count - 1) {
                            komma = ";";
                        }
                        // Each field line ends in a comma followed by a "!-" label. A reader that
                        // cuts at "!" and trims spaces and commas is left with the bare value.
                        output.Add(string.Format("    {0}, !- Name of Weekschedule", week.Week.Name));
                        output.Add(string.Format("    {0}, !- Start Month", week.StartMonth));
                        output.Add(string.Format("    {0}, !- Start Day", week.StartDay));
                        output.Add(string.Format("    {0}, !- End Month", week.EndMonth));
                        output.Add(string.Format("    {0}{1} !- End Day", week.EndDay, komma));
                    }
                    output.Add(" ");
                }

            }

        }

        private void WriteWeeks(List<string> output, List<string> weeksToWrite) {
            output.Add(" ");
            output.Add("! WEEKSCHEDULES ");
            output.Add(" ");
            
            foreach (string val in weeksToWrite) {
                ScheduleWeek week = GetWeekByName(val);
                if (week != null) {
                    output.Add("WEEKSCHEDULE,");
                    output.Add(string.Format("    {0}, !- Name", week.Name));
                    // Fields are written Sunday first, which is Values[6]. They then go Monday to
                    // Saturday (Values[0] to [5]), then Values[7] to [11] for the holiday, summer
                    // and winter design days and the two custom days. The final line ends in ";".
                    output.Add(string.Format("    {0}, !- Sunday DAYSCHEDULE Name", week.Values[6]));
                    output.Add(string.Format("    {0}, !- Monday DAYSCHEDULE Name", week.Values[0]));
                    output.Add(string.Format("    {0}, !- Tuesday DAYSCHEDULE Name", week.Values[1]));
                    output.Add(string.Format("    {0}, !- Wednesday DAYSCHEDULE Name", week.Values[2]));
                    output.Add(string.Format("    {0}, !- Thursday DAYSCHEDULE Name", week.Values[3]));
                    output.Add(string.Format("    {0}, !- Friday DAYSCHEDULE Name", week.Values[4]));
                    output.Add(string.Format("    {0}, !- Saturday DAYSCHEDULE Name", week.Values[5]));
                    output.Add(string.Format("    {0}, !- Holiday DAYSCHEDULE Name", week.Values[7]));
                    output.Add(string.Format("    {0}, !- SummerDesignDay DAYSCHEDULE Name", week.Values[8]));
                    output.Add(string.Format("    {0}, !- WinterDesignDay DAYSCHEDULE Name", week.Values[9]));
                    output.Add(string.Format("    {0}, !- CustomDay1 DAYSCHEDULE Name", week.Values[10]));
                    output.Add(string.Format("    {0}; !- CustomDay2 DAYSCHEDULE Name", week.Values[11]));
                    output.Add(" ");
                }
                
            }
        }

        private void WriteDays(List<string> output, List<string> daysToWrite) {
            output.Add(" ");
            output.Add("! DAYSCHEDULES ");
            output.Add(" ");

            foreach (string val in daysToWrite) {
                ScheduleDay day = GetDayByName(val);
                if (day != null) {
                    output.Add(string.Format("DAYSCHEDULE,"));
                    output.Add(string.Format("    {0}, !- Name", day.Name));
                    output.Add(string.Format("    {0}, !- ScheduleType", day.Type.ToString()));
                    // Writes ScheduleDay.MaxDays hourly values, labelled from Hour 1 upward. Only
                    // the last of them is closed with ";".
                    for (int i = 0; i < ScheduleDay.MaxDays; i++) {
                        string komma = ",";
                        if(i == ScheduleDay.MaxDays-1) {
                            komma = ";";
                        }
                        // Commas separate fields in this format, so a decimal comma inside a value
                        // is first turned into a point. For example, "21,5" is written as "21.5".
                        output.Add(string.Format("    {0}{1} !- Hour {2}", ReplaceKomma(day.ValuesS[i]), komma, i + 1));
                    }
                    output.Add(" ");
                }
            }
        }

        private static string ReplaceKomma(string value) {
            return value.Replace(",", ".");
        }

        private void WriteHeader(List<string> output) {
            output.Add("!Eplus Schedule File, generated by BRINERIO SchedulesEdit");
            DateTime now = DateTime.Now;
            // Fields are written without zero padding, so 09:05 appears as 9:5. The line starts
            // with "!", which makes it a comment to the reader.
            output.Add(string.Format("!Generation time: {0}.{1}.{2}, {3}:{4}",
                now.Day, now.Month, now.Year, now.Hour, now.Minute));
            output.Add("!");
            output.Add("!");
        }

        /// <summary>
        /// Finds the first schedule whose name matches exactly, with case counting, or returns
        /// null. The week and day lookups below work the same way.
        /// </summary>
        private ScheduleDefinition GetScheduleByName(string name) {
            foreach (ScheduleDefinition schedule in m_Scheds) {
                if (schedule.Name == name) {
                    return schedule;
                }
            }
            return null;
        }

        private ScheduleWeek GetWeekByName(string name) {
            foreach (ScheduleWeek week in m_Weeks) {
                if (week.Name == name) {
                    return week;
                }
            }
            return null;
        }

        private ScheduleDay GetDayByName(string name) {
            foreach (ScheduleDay day in m_Days) {
                if (day.Name == name) {
                    return day;
                }
            }
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive check that decides whether a name is already in the used list.
        /// </summary>
        private bool FindInStringList(List<string> searching, string pattern) {
            foreach(string val in searching){
                if (val == pattern)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
namespace ScheduleEdit.Converter {
    /// <summary>
    /// handling import/convert from eplus schedule format to scheduleedit format
    /// </summary>
    class ConvertGSToSE {
        // members
        /// <summary>
        /// new day __init/fill__
        /// </summary>
        private ScheduleDay m_NewDay;
        /// <summary>
        /// new week __init/fill__
        /// </summary>
        private ScheduleWeek m_NewWeek;
        /// <summary>
        /// new schedule __init/fill__
        /// </summary>
        private ScheduleDefinition m_NewSchedule;
        /// <summary>
        /// new weekdefinition __init/fill__
        /// </summary>
        private ScheduleDefinition.WeekDefinition m_NewWeekDefinition;
        /// <summary>
        /// days that had been imported
        /// </summary>
        private List<ScheduleDay> m_Days = new List<ScheduleDay>();
        /// <summary>
        /// Weeks that had been imported
        /// </summary>
        private List<ScheduleWeek> m_Weeks = new List<ScheduleWeek>();
        /// <summary>
        /// schedules that had been imported
        /// </summary>
        private List<ScheduleDefinition> m_Schedules = new List<ScheduleDefinition>();
        /// <summary>
        /// what day we are filling rigt now.
        /// </summary>
        private int m_nDayFillStatus = -1; // what are we filling now
        /// <summary>
        /// what Week we are filling right now
        /// </summary>
        private int m_nWeekFillStatus = -1; // what are we filling now
        /// <summary>
        /// what schedule we are right now file filling
        /// </summary>
        private int m_nScheduleFillStatus = -1;
        /// <summary>
        /// what week definition we are right now filling
        /// </summary>
        private int m_nWeekDefinitionFillStatus = -1;



        /// <summary>
        /// default
        /// </summary>
        public ConvertGSToSE() {
        }

        /// <summary>
        /// Gets the imported Days
        /// </summary>
        public List<ScheduleDay> ImportedDays {
            get {
                return m_Days;
            }
        }

        /// <summary>
        /// Gets the Imported weeks
        /// </summary>
        public List<ScheduleWeek> ImportedWeeks {
            get {
                return m_Weeks;
            }
        }

        /// <summary>
        /// Gets the Imported schedules
        /// </summary>
        public List<ScheduleDefinition> ImportedSchedule {
            get {
                return m_Schedules;
            }
        }


        /// <summary>
        /// Reads a specified file, output in lists.
        /// </summary>
        /// <param name="csFile"></param>
        /// <returns></returns>
        public bool ReadFile(string csFile) {
            if (! File.Exists(csFile)) {
                return false;
            }
            
            string[] lines = new string[0];            

            if (!FileHelper.ReadFileInArray(csFile, ref lines))
            {
                return false;
            }
            
            // Parser mode: -1 waits for a start keyword, 0 fills a day, 1 a week, 2 a schedule. A
            // fill method returning false sets it back to -1 so the next object's keyword can be
            // matched.
            int iWhatAreWeFilling = -1;
            foreach (string line in lines) {
                // The null test comes after the empty-string test, so a null line would still
                // throw on the comparison order only if Equals were used; here == handles null
                // either way and both are skipped.
                if (line == string.Empty ||
                    line == null) {
                    continue;
                }
                if (IsLineAComment(line)) {
                    continue;
                }
                // to know what type of schedule we are reading
                if (iWhatAreWeFilling == -1) {
                    // The day and week keywords are tested before "schedule"; since matching is by
                    // whole trimmed text, "dayschedule" never matches "schedule" anyway, so the
                    // order only saves comparisons.
                    if (IsDayScheduleStart(line)) {
                        iWhatAreWeFilling = 0;
                        m_nDayFillStatus = 0;

                        m_NewDay = new ScheduleDay();
                        continue;
                    }
                    if (IsWeekScheduleStart(line)) {
                        iWhatAreWeFilling = 1;
                        m_nWeekFillStatus = 0;
                        
                        m_NewWeek = new ScheduleWeek();
                        continue;
                    }
                    if (IsScheduleStart(line)) {
                        iWhatAreWeFilling = 2;
                        m_nScheduleFillStatus = 0;
                        
                        m_NewSchedule = new ScheduleDefinition();
                        continue;
                    }                    
                }

                // A line that is neither a start keyword nor inside an object falls through with
                // mode -1 and is ignored, so unknown object types in the file are skipped line by
                // line.
                switch (iWhatAreWeFilling) {
                    case 0: // daily schedule
                        if (FillDay(line) == false) {
                            iWhatAreWeFilling = -1;
                        }
                        break;
                    case 1: // weekly schedle
                        if (FillWeek(line) == false) {
                            iWhatAreWeFilling = -1;
                        }
                        break;
                    case 2: // schedule schedule
                        if (FillSchedule(line) == false) {
                            iWhatAreWeFilling = -1;
                        }
                        break;
                }

                
            }

            
            // Returns true once the file was read, even if no object was found or the last object
            // was cut off; a partly filled object is dropped and never added to the lists.
            return true;
        }

        /// <summary>
        /// fills the schedule
        /// </summary>
        /// <param name="line"></param>
        /// <returns>false ... we are finished   true ... we are not finished</returns>
        private bool FillSchedule(string line) {
            // Field text after '!' is removed before the end-of-object ';' test, so a ';' inside a
            // comment never ends the schedule.
            line = RemoveComments(line);
            bool bLastArg = false;
            switch (m_nScheduleFillStatus) {
                case (0): // name
                    m_NewSchedule.Name = RemoveUnwantedChars(line);
                    break;
                case (1): // type
                    m_NewSchedule.ScheduleType = GetTypeByName(RemoveUnwantedChars(line));
                    break;                                                                  
            }
            


            // From the third field on, fields come in groups of five per week entry: week name,
            // start month, start day, end month, end day. m_nWeekDefinitionFillStatus counts the
            // position inside the current group.
            if (m_nScheduleFillStatus >= 2) { // we reed now weeks
                if (m_nWeekDefinitionFillStatus == -1) {
                    m_nWeekDefinitionFillStatus = 0;
                    m_NewWeekDefinition = new ScheduleDefinition.WeekDefinition();
                    string name = RemoveUnwantedChars(line);
                    // Weeks are found by name among those already imported by this reader, so a
                    // week must appear in the file before the schedule that uses it; otherwise
                    // Week holds only the name, for the editor to link it to its stored week.
                    ScheduleWeek week = GetWeekByName(name);
                    if (week == null) {
                        week = new ScheduleWeek();
                        week.Name = name;
                    }
                    m_NewWeekDefinition.Week = week;
                    m_nWeekDefinitionFillStatus ++;
                }
                else if (m_nWeekDefinitionFillStatus == 1) { // start month
                    m_NewWeekDefinition.StartMonth = ConvertHelper.ToInt(RemoveUnwantedChars(line));
                    m_nWeekDefinitionFillStatus++;
                }
                else if (m_nWeekDefinitionFillStatus == 2) { // start day
                    m_NewWeekDefinition.StartDay = ConvertHelper.ToInt(RemoveUnwantedChars(line));
                    m_nWeekDefinitionFillStatus ++;
                }
                else if (m_nWeekDefinitionFillStatus == 3) { // end month
                    m_NewWeekDefinition.EndMonth = ConvertHelper.ToInt(RemoveUnwantedChars(line));
                    m_nWeekDefinitionFillStatus ++;
                }
                else if (m_nWeekDefinitionFillStatus == 4) { // end day               
                    // Only the end-day field is tested for ';'. A ';' on any other field does not
                    // end the schedule, and the reader keeps consuming lines into it.
                    bLastArg = IsLastArgument(line);
                    m_NewWeekDefinition.EndDay = ConvertHelper.ToInt (RemoveUnwantedChars (line));
                    m_NewSchedule.Weeks.Add(m_NewWeekDefinition);
                    m_NewWeekDefinition = null;
                    m_nWeekDefinitionFillStatus = -1;
                }                
            }

            // Ending here leaves m_nScheduleFillStatus at -1; it is set to 0 again only when the
            // next "schedule" keyword is seen.
            if (bLastArg) {
                m_Schedules.Add(m_NewSchedule);
                m_NewSchedule = null;
                m_nScheduleFillStatus = -1;
                return false;
            }

            m_nScheduleFillStatus ++;
            return true;
        }
        /// <summary>
        /// fills a weekschedule
        /// </summary>
        /// <param name="line"></param>
        /// <returns>false..we are finished    true .. we are not finished</returns>
        private bool FillWeek(string line) {
            line = RemoveComments(line);
            switch (m_nWeekFillStatus) {
                case (0): // name
                    m_NewWeek.Name = RemoveUnwantedChars(line);
                    break;
                case (1) : // sunday
                    // Sunday is the second field in the file but is stored at index 6.
                    m_NewWeek.Values[6] = RemoveUnwantedChars(line);
                    break;
                case (2) : // monday
                    m_NewWeek.Values[0] = RemoveUnwantedChars(line);
                    break;
                case (3): // tuesday
                    m_NewWeek.Values[1] = RemoveUnwantedChars(line);
                    break;
                case (4) : // wednesday
                    m_NewWeek.Values[2] = RemoveUnwantedChars(line);
                    break;
                case (5) : // thursday
                    m_NewWeek.Values[3] = RemoveUnwantedChars(line);
                    break;
                case (6) : // friday
                    m_NewWeek.Values[4] = RemoveUnwantedChars(line);
                    break;
                case (7): // saturday
                    m_NewWeek.Values[5] = RemoveUnwantedChars(line);
                    break;
                case (8): // holiday
                    m_NewWeek.Values[7] = RemoveUnwantedChars(line);
                    break;
                case (9) : // sumdesign 
                    m_NewWeek.Values[8] = RemoveUnwantedChars(line);
                    break;
                case (10): // windor
                    m_NewWeek.Values[9] = RemoveUnwantedChars(line);
                    break;
                case (11) : // custom1
                    m_NewWeek.Values[10] = RemoveUnwantedChars(line);
                    break;
                case (12) : // custom2
                    m_NewWeek.Values[11] = RemoveUnwantedChars(line);
                    break;  
                
            }

            // The week ends after exactly 13 fields, counted, not by a ';'. A file with fewer
            // fields makes later lines be read as the rest of this week.
            if (m_nWeekFillStatus == 12) { // weekfilling finished
                m_Weeks.Add(m_NewWeek);
                m_NewWeek = null;
                m_nWeekFillStatus = -1;
                return false;
            }
            m_nWeekFillStatus ++;
            return true;
        }
        /// <summary>
        /// fills a day schedule
        /// </summary>
        /// <param name="line"></param>
        /// <returns>false..we are finished     true .. we are not finished</returns>
        private bool FillDay(string line) {
            line = RemoveComments(line);
            switch (m_nDayFillStatus) {
                case (0):
                    m_NewDay.Name = RemoveUnwantedChars(line);
                    break; // dayname
                case (1):
                    m_NewDay.Type = GetTypeByName(RemoveUnwantedChars(line));
                    break;
                case (2):
                case (3):
                case (4):
                case (5):
                case (6):
                case (7):
                case (8):
                case (9):
                case (10):
                case (11):
                case (12):
                case (13):
                case (14):
                case (15):
                case (16):
                case (17):
                case (18):
                case (19):
                case (20):
                case (21):
                case (22):
                case (23):
                case (24):
                case (25):
                    // Fields 2..25 map to ValuesS[0..23], e.g. field 2 is hour 1 stored at index
                    // 0.
                    m_NewDay.ValuesS[m_nDayFillStatus - 2] = RemoveUnwantedChars (line);
                    break;                  
            }

            if (m_nDayFillStatus == 25) { // dayfilling finished
                m_Days.Add(m_NewDay);
                m_NewDay = null;
                m_nDayFillStatus = -1;
                return false;
            }
            m_nDayFillStatus++;

            return true;
        }



        /// <summary>
        /// looks weather we ar at the last agrument of ay schedule
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static bool IsLastArgument(string line) {
            // Trailing commas are stripped first so a line like "31;," still counts as last.
            line = line.Trim(new char[]{' ','\t',','});
            if (line == string.Empty ||
                line == null) {
                return false;
            }
            // Comments are already removed by the caller, so the ';' must be the last character of
            // the value part.
            return line.EndsWith(";");
        }
        /// <summary>
        /// Trims a String of unwanted Chars
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static string RemoveUnwantedChars(string line) {
            // Strips field separators as well as blanks, so "  Office, " gives "Office" and "12;"
            // gives "12".
            return line.Trim(new char[] { ' ', '\t',',',';'});
        }
        /// <summary>
        /// Gets the Type from a string
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static ScheduleType GetTypeByName(string name) {
            name = name.ToLower();
            switch (name) {
                case ("temperatur"):
                    return ScheduleType.Temperatur;
                case ("regelung"):
                    return ScheduleType.Regelung;
                case ("fraktion"):
                    return ScheduleType.Fraktion;
                case ("beliebig"):
                    return ScheduleType.Beliebig;
                default:
                    // The default silently maps unrecognized types to Temperatur.
                    return ScheduleType.Temperatur;
            }            
        }
        /// <summary>
        /// Gets a Week from the internal List
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private ScheduleWeek GetWeekByName(string name) {
            foreach (ScheduleWeek week in m_Weeks) {
                if (week.Name == name) {
                    return week;
                }
            }
            return null;
        }

        /// <summary>
        /// looks wether the passt <paramref name="line"/> is the beginning of a new DayScheudle
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static bool IsDayScheduleStart(string line) {
            return (IsStartItem(line, "dayschedule"));
        }
        /// <summary>
        /// looks wether the passed <paramref name="line"/> is the beginning of a new WeekSchedule
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static bool IsWeekScheduleStart(string line) {
            return (IsStartItem(line, "weekschedule"));             
        }
        /// <summary>
        /// looks wether the passed <paramref name="line"/> is the beginning of a new Schedule
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static bool IsScheduleStart(string line) {
            return (IsStartItem(line, "schedule"));             
        }
        /// <summary>
        /// looks wether the passt <paramref name="item"/> is found in the given <paramref name="line"/>
        /// </summary>
        /// <param name="line"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private static bool IsStartItem(string line, string item) {
            if (line == string.Empty ||
                line == null) {
                return false;                                                                    
                }
            if (IsLineAComment(line)) {
                return false;
            }
            // Inline comments are removed before comparing, so "Schedule, !- comment" is
            // recognized as a schedule start.
            line = line.Trim();
            line = RemoveComments(line);
            line = RemoveUnwantedChars(line);
            line = line.ToLower();            
            // Exact match only: "dayschedule" does not match "schedule", so the three keywords
            // cannot be confused.
            if (line == item) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// gets a bool that says if the given <paramref name="line"/> is uncommented or commented
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static bool IsLineAComment(string line) {
            if (line == string.Empty || 
                line == null) {
                    return true;                                                                
                }
            // A line whose first non-blank character is '!' is a whole-line comment; '!' later in
            // the line is handled by RemoveComments instead.
            line = line.TrimStart(new char[]{' ','\t'});
            if (line.Length <= 0) {
                return true;
                }
            if (line[0] == '!') {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// removes comments of a line
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static string RemoveComments(string line) {
            if (line == string.Empty ||
                line == null) {
                    return line;                                                                
                }
            // Everything from the first '!' on is dropped, so a name containing '!' would be cut
            // there.
            int pos = line.IndexOf('!');
            if (pos < 0) {
                return line;
            }
            line = line.Substring(0, pos);
            return line;
        }
    }
}

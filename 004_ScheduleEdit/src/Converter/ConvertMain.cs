/*
 * Stores the editor's days, weeks and schedules as one XML file per object, in the Edit_Days,
 * Edit_Weeks and Edit_Schedules folders under a base path built from a configured environment
 * variable. The Load methods fill caller-supplied lists from those folders. The Save methods empty
 * a folder and rewrite every object in it, naming each file after the object's name as changed by
 * GetXMLName. The Update methods copy only the colour from a stored file into an existing object.
 * The constructor chains these steps into an export: it loads everything, hands it to
 * ConvertSEToGS and writes the requested schedules as text. Every folder path here is formed by
 * plain concatenation, so a base path must end in a backslash, as InitBasePath produces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ScheduleEdit.Converter{
    /// <summary>
    /// Class that handles serialisation of schedule profils
    /// </summary>
    class ConvertMain {
        /// <summary>
        /// Runs a full export as soon as the object is built. It loads every stored day, week and
        /// schedule, then writes the schedules named in schedstowrite, with the weeks and days they
        /// use, into schedules.part in the GS folder. Reads happen from the Edit_* folders, so
        /// changes that have not been saved by the Save methods are not included.
        /// </summary>
        public ConvertMain(string[] schedstowrite)
        {
            string basepath = string.Empty;
            string gsbasepath = string.Empty;

            List<ScheduleDay> days = new List<ScheduleDay>();
            List<ScheduleWeek> weeks = new List<ScheduleWeek>();
            List<ScheduleDefinition> scheds = new List<ScheduleDefinition>();

            InitBasePath(ref basepath);
            InitGSBasePath(ref gsbasepath);


            LoadDays(basepath, days);
            LoadWeeks(basepath, weeks);
            LoadSchedules(basepath, scheds);

            

            ConvertSEToGS convScGClass =
                new ConvertSEToGS(scheds,weeks,days);

            // The output file sits one level above the XML folders: a variable value V gives
            // V\GS\schedules.part, while the XML lives under V\GS\Schedules\.
            gsbasepath = gsbasepath + "schedules.part";
            List<string> schedtowrite = new List<string>();
            // WriteSchedules takes a List, so the array is copied into one. The order of the names
            // is kept and becomes the order of the SCHEDULE records in the output.
            foreach (string item in schedstowrite)
            {
                schedtowrite.Add(item);
            }
            convScGClass.WriteSchedules(gsbasepath, schedtowrite);
        }
        /// <summary>
        /// Initilize the base path of the program
        /// </summary>
        /// <param name="basepath"></param>
        public static void InitBasePath(ref string basepath) {
            // The setting holds the name of an environment variable, not a path. If that variable
            // has the value V, basepath becomes V\GS\Schedules\, and callers append the folder
            // names straight onto it.
            basepath = Environment.GetEnvironmentVariable(Properties.Settings.Default.EnvVariable);
            basepath = basepath + "\\GS\\Schedules\\";            
        }

        /// <summary>
        /// Initilize the GS base path of the program
        /// </summary>
        /// <param name="gsbasepath"></param>
        public static void InitGSBasePath(ref string gsbasepath)
        {
            // Same source as InitBasePath but one level higher: V\GS\. The constructor appends the
            // output file name to this path.
            gsbasepath = Environment.GetEnvironmentVariable(Properties.Settings.Default.EnvVariable);
            gsbasepath = gsbasepath + "\\GS\\";            
        }


        /// <summary>
        /// Initilize the data path of the program
        /// </summary>
        /// <param name="kdata"></param>
        public static void InitKDATAPath(ref string kdata) {
            // The environment variable must be set here, because TrimEnd is called on its value.
            // Trailing backslashes are trimmed and exactly one is added back, so both V and V\
            // give V\.
            kdata = Environment.GetEnvironmentVariable(Properties.Settings.Default.EnvVariable);
            kdata = kdata.TrimEnd(new char[]{'\\'});
            kdata = kdata + "\\";            
        }
        /// <summary>
        /// converts the absolutet name into a xml showable name
        /// </summary>
        /// <param name="origname"></param>
        /// <returns></returns>
        public static string GetXMLName(string origname) {
            // Replaces each < with $ and each > with % before the name is used as a file name,
            // because Windows file names cannot contain angle brackets. For example, "<Default>"
            // is stored as "$Default%.xml".
            origname = origname.Replace("<", "$");
            origname = origname.Replace(">", "%");
            return origname;
        }
        /// <summary>
        /// Converts the xml showable name into the absolutet name
        /// </summary>
        /// <param name="xmlname"></param>
        /// <returns></returns>
        public static string GetOrigName(string xmlname) {
            // Undoes GetXMLName, so "$Default%" becomes "<Default>" again. A name that already
            // contained $ or % comes back with < or > in their place.
            xmlname = xmlname.Replace("$", "<");
            xmlname = xmlname.Replace("%", ">");
            return xmlname;
        }
        /// <summary>
        /// creates a reader that does not resolve external entities
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private static XmlReader CreateSafeReader(Stream stream) {
            // With DtdProcessing.Prohibit, any document that contains a DOCTYPE makes
            // deserialisation throw an XmlException. With a null XmlResolver, no external resource
            // is fetched while reading.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return XmlReader.Create(stream, settings);
        }
        /// <summary>
        /// updates the values from XML to Edit. works only for day,week
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="dayname"></param>
        /// <param name="toupdate"></param>
        public static void UpdateDayFromXML(string basepath, string dayname, ref ScheduleDay toupdate) {
            // Looks for Edit_Days\<xml name>.xml under basepath and copies its colour into
            // toupdate. If there is no such file, the method returns without changing anything.
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Days";
            dayname = GetXMLName(dayname);
            sub = sub + "\\" + dayname + ".xml";
            if (File.Exists(sub) == false) {
                return;
            }

            ScheduleDay temp = null;
            // The stream is opened before the try block, so an error while opening the file is not
            // caught here and passes to the caller.
            FileStream fready = new FileStream(sub, FileMode.Open, FileAccess.Read);

            try {
                XmlSerializer ser =
                    new XmlSerializer(typeof(ScheduleDay));
                temp = (ScheduleDay)ser.Deserialize(CreateSafeReader(fready));
                fready.Close();

                // Only DayColor is taken from the stored file. Every other field of toupdate keeps
                // the value it came in with, and a failed read leaves even the colour unchanged.
                toupdate.DayColor = temp.DayColor;
            }
            catch (Exception) {

            }
            finally {
                if (fready != null) {
                    fready.Close();
                }
            }

            Directory.SetCurrentDirectory(prev);
        }
        /// <summary>
        /// updates the values from XML to Edit. works only for day,week
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="weekname"></param>
        /// <param name="toupdate"></param>
        public static void UpdateWeekFromXML(string basepath, string weekname, ref ScheduleWeek toupdate) {
            // Week version of UpdateDayFromXML: it reads Edit_Weeks\<xml name>.xml and changes
            // nothing if that file is missing or cannot be read.
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Weeks";
            weekname = GetXMLName(weekname);
            sub = sub + "\\" + weekname + ".xml";
            if (File.Exists(sub) == false) {
                return;
            }

            ScheduleWeek temp = null;
            FileStream fready = new FileStream(sub, FileMode.Open, FileAccess.Read);

            try {
                XmlSerializer ser =
                    new XmlSerializer(typeof(ScheduleWeek));
                temp = (ScheduleWeek)ser.Deserialize(CreateSafeReader(fready));
                fready.Close();

                // Only WeekColor is copied. The week's day names and its own name are left as they
                // were.
                toupdate.WeekColor = temp.WeekColor;
            }
            catch (Exception) {

            }
            finally {
                if (fready != null) {
                    fready.Close();
                }
            }

            Directory.SetCurrentDirectory(prev);
        }
        /// <summary>
        /// loads the days from the basepath
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="days"></param>
        public static void LoadDays(string basepath, List<ScheduleDay> days) {
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Days";
            
            // CreateDirectory does nothing if the folder already exists. On a first run it creates
            // the folder, so GetFiles returns an empty array instead of throwing.
            Directory.CreateDirectory(sub);

            string[] files = Directory.GetFiles(sub);

            foreach (string file in files) {
                ScheduleDay temp = null;
                // Every file in the folder is tried, whatever its extension, and files are added
                // to days in the order GetFiles returns them. An error while opening a file is
                // outside the try block and ends the whole load.
                FileStream fready = new FileStream(file, FileMode.Open, FileAccess.Read);

                try {
                    XmlSerializer ser =
                        new XmlSerializer(typeof(ScheduleDay));
                    temp = (ScheduleDay)ser.Deserialize(CreateSafeReader(fready));
                    fready.Close();

                    days.Add(temp);
                }
                catch (Exception exc) {
                    // A file that cannot be deserialised is reported in a message box and skipped.
                    // The loop goes on with the next file, so days may end up holding fewer
                    // entries than there are files.
                    MessageBox.Show(exc.Message);
                }
                finally {
                    if (fready != null) {
                        fready.Close();
                    }
                }
            }

            // Restores the working directory recorded at entry. The Load, Save and Update methods
            // all follow this same pattern.
            Directory.SetCurrentDirectory(prev);
        }
        /// <summary>
        /// loads weeks from the basepath
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="weeks"></param>
        public static void LoadWeeks(string basepath, List<ScheduleWeek> weeks) {
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Weeks";
            
            Directory.CreateDirectory(sub);

            string[] files = Directory.GetFiles(sub);

            foreach (string file in files) {
                ScheduleWeek temp = null;
                FileStream fready = new FileStream(file, FileMode.Open, FileAccess.Read);

                try {
                    XmlSerializer ser =
                        new XmlSerializer(typeof(ScheduleWeek));
                    temp = (ScheduleWeek)ser.Deserialize(CreateSafeReader(fready));
                    fready.Close();

                    weeks.Add(temp);
                }
                catch (Exception exc) {
                    MessageBox.Show(exc.Message);
                }
                finally {
                    if (fready != null) {
                        fready.Close();
                    }
                }
            }

            Directory.SetCurrentDirectory(prev);
        }
        /// <summary>
        /// loads schedules from basepath
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="schedules"></param>
        public static void LoadSchedules(string basepath, List<ScheduleDefinition> schedules) {
            // Same steps as LoadDays, but it reads ScheduleDefinition files from Edit_Schedules
            // into the caller's list.
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Schedules";
            Directory.CreateDirectory(sub);

            string[] files = Directory.GetFiles(sub);

            foreach (string file in files) {
                ScheduleDefinition temp = null;
                FileStream fready = new FileStream(file, FileMode.Open, FileAccess.Read);

                try {
                    XmlSerializer ser =
                        new XmlSerializer(typeof(ScheduleDefinition));
                    temp = (ScheduleDefinition)ser.Deserialize(CreateSafeReader(fready));
                    fready.Close();

                    schedules.Add(temp);
                }
                catch (Exception exc) {
                    MessageBox.Show(exc.Message);
                }
                finally {
                    if (fready != null) {
                        fready.Close();
                    }
                }
            }

            Directory.SetCurrentDirectory(prev);
        }
        /// <summary>
        /// stores schedules to the basepath
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="schedules"></param>
        public static void SaveSchedules(string basepath, List<ScheduleDefinition> schedules) {
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Schedules\\";
            // we clear and rewrite the whole directory so we can
            // change the name if this is needed                        
            FileHelper.ClearDirectory(sub);

            // Writes one file per schedule after the folder has been cleared, so the folder ends
            // up holding exactly the objects in the list. A failed write shows a message and moves
            // on to the next schedule.
            foreach (ScheduleDefinition day in schedules) {
                string name = GetXMLName(day.Name);

                FileStream fwrite = null;
                try {
                    // FileMode.Create overwrites an existing file. If two schedules have the same
                    // name, only the one that comes later in the list remains on disk.
                    fwrite = new FileStream(sub + name + ".xml",
                        FileMode.Create, FileAccess.Write);
                    XmlSerializer ser =
                        new XmlSerializer(day.GetType());
                    ser.Serialize(fwrite, day);
                    fwrite.Close();
                }
                catch (Exception exc) {
                    MessageBox.Show(exc.Message);
                }
                finally {
                    if (fwrite != null) {
                        fwrite.Close();
                    }
                }

            }

            Directory.SetCurrentDirectory(prev);
        }
        /// <summary>
        /// save weeks to the basepath
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="weeks"></param>
        public static void SaveWeeks(string basepath, List<ScheduleWeek> weeks) {
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Weeks\\";
            // we clear and rewrite the whole directory so we can
            // change the name if this is needed                                    
            FileHelper.ClearDirectory(sub);

            // Same clear-and-rewrite as SaveSchedules, for the Edit_Weeks folder. Weeks with the
            // same name overwrite one another in list order.
            foreach (ScheduleWeek day in weeks) {
                string name = GetXMLName(day.Name);

                FileStream fwrite = null;
                try {
                    fwrite = new FileStream(sub + name + ".xml",
                        FileMode.Create, FileAccess.Write);
                    XmlSerializer ser =
                        new XmlSerializer(day.GetType());
                    ser.Serialize(fwrite, day);
                    fwrite.Close();
                }
                catch (Exception exc) {
                    MessageBox.Show(exc.Message);
                }
                finally {
                    if (fwrite != null) {
                        fwrite.Close();
                    }
                }

            }

            Directory.SetCurrentDirectory(prev);
        }
        /// <summary>
        /// stores days to the basepath
        /// </summary>
        /// <param name="basepath"></param>
        /// <param name="days"></param>
        public static void SaveDays(string basepath, List<ScheduleDay> days) {
            string prev = Directory.GetCurrentDirectory();
            string sub = basepath + "Edit_Days\\";
            // we clear and rewrite the whole directory so we can
            // change the name if this is needed            
            FileHelper.ClearDirectory(sub);

            // Same clear-and-rewrite for Edit_Days. Because files are named after the day,
            // renaming a day leaves no file under its old name.
            foreach (ScheduleDay day in days) {
                string name = GetXMLName(day.Name);

                FileStream fwrite = null;
                try {
                    fwrite = new FileStream(sub + name + ".xml",
                        FileMode.Create, FileAccess.Write);
                    XmlSerializer ser =
                        new XmlSerializer(day.GetType());
                    ser.Serialize(fwrite, day);
                    fwrite.Close();
                }
                catch (Exception exc) {
                    MessageBox.Show(exc.Message);
                }
                finally {
                    if (fwrite != null) {
                        fwrite.Close();
                    }
                }

            }

            Directory.SetCurrentDirectory(prev);
        }
    }
}

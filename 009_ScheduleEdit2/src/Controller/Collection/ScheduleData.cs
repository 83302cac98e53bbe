/*
 * Keeps a schedule's days, weeks, years and types in observable collections, together with the
 * schedule's name and file path, and answers lookups over them. Lookups ignore case and try name
 * plus extension before the bare name. The unique-name helpers loop over those lookups to find a
 * free name. The in-use checks walk weeks and years to see whether a day or week is still
 * referenced. Rename and Copy point this object and the startup parameter at a new file beside the
 * current one, then move or copy the file on disk.
 */
using ScheduleEdit2.Model;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace ScheduleEdit2.Controller.Collection
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;

    public class ScheduleData : INotifyPropertyChanged
    {
        #region Variables

        private string m_ScheduleName;

        private string m_SchedulePath;

        #endregion Variables

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name. Under the INotifyPropertyChanged convention,
        /// the default empty name means any property may have changed.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName = "")
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        #region Proprieties

        public string ScheduleName
        {
            get
            {
                return this.m_ScheduleName;
            }
            set
            {
                // Assigning the current value again returns early and raises no event.
                if (this.m_ScheduleName == value)
                    return;
                this.m_ScheduleName = value;
                this.NotifyPropertyChanged("ScheduleName");
            }
        }

        public string SchedulePath
        {
            get
            {
                return this.m_SchedulePath;
            }
            set
            {
                if (this.m_SchedulePath == value)
                    return;
                this.m_SchedulePath = value;
                this.NotifyPropertyChanged("SchedulePath");
            }
        }

        /// <summary>
        /// The collection setters below raise no PropertyChanged, so only changes inside a
        /// collection are reported, through ObservableCollection's own events.
        /// </summary>
        private ObservableCollection<Day> m_Days = new ObservableCollection<Day>();

        public ObservableCollection<Day> Days
        {
            get
            {
                return this.m_Days;
            }
            set
            {
                this.m_Days = value;
            }
        }

        private ObservableCollection<Week> m_Weeks = new ObservableCollection<Week>();

        public ObservableCollection<Week> Weeks
        {
            get
            {
                return this.m_Weeks;
            }
            set
            {
                this.m_Weeks = value;
            }
        }

        private ObservableCollection<Year> m_Years = new ObservableCollection<Year>();

        public ObservableCollection<Year> Years
        {
            get
            {
                return this.m_Years;
            }
            set
            {
                this.m_Years = value;
            }
        }

        private ObservableCollection<Type> m_Types = new ObservableCollection<Type>();

        public ObservableCollection<Type> Types
        {
            get
            {
                return this.m_Types;
            }
            set
            {
                this.m_Types = value;
            }
        }

        #endregion Proprieties

        #region Element Methods

        /// <summary>
        /// Empties Days, Weeks and Years in place, keeping the same collection objects. Types is
        /// left as it is.
        /// </summary>
        public void Clear()
        {
            this.Days.Clear();
            this.Weeks.Clear();
            this.Years.Clear();
        }

        #endregion Element Methods

        #region Day Methods

        public Day GetDay(string name)
        {
            // First tries name plus extension, ignoring case, so a day named Mon with extension E
            // matches "mone". Only when nothing matches does it fall back to the bare name.
            // Returns null when neither step matches.
            Day d = (Days.Where(day => string.Compare(day.Name + day.Extension, name, true) == 0).FirstOrDefault());

            if (d == null)
                d = (Days.Where(day => string.Compare(day.Name, name, true) == 0).FirstOrDefault());

            return d;
        }

        /// <summary>
        /// Returns the day at the end of the list, or null when Days is empty.
        /// </summary>
        public Day GetLastDay()
        {
            if (Days.Count > 0)
                return this.Days[this.Days.Count - 1];

            return null;
        }

        /// <summary>
        /// Returns the base name when no day answers to it, and otherwise appends 1, 2 and so on
        /// until GetDay finds nothing. A null or empty base uses the translated "NewDay" text.
        /// Example: with days "Day" and "Day1", base "Day" tries Day and then Day1, and returns
        /// Day2.
        /// </summary>
        public string GetUniqueDayName(string basefromext)
        {
            string basename = basefromext;
            if (string.IsNullOrEmpty(basename))
                basename = Translation.Global.GetString("NewDay");

            string result = basename;
            // append a number until the name works
            int i = 1;
            // GetDay ignores case and also matches name plus extension, so an existing "day" is
            // enough to make "Day" taken.
            while (GetDay(result) != null)
            {
                result = basename + i;
                ++i;
            }

            return result;
        }

        #endregion Day Methods

        #region Week Methods

        /// <summary>
        /// Same two-step lookup as GetDay: name plus extension first, then the bare name, both
        /// ignoring case. Returns null when nothing matches.
        /// </summary>
        public Week GetWeek(string name)
        {
            Week w = this.Weeks.Where(week => string.Compare(week.Name + week.Extension, name, true) == 0).FirstOrDefault();
            
            if(w == null)
                w = this.Weeks.Where(week => string.Compare(week.Name, name, true) == 0).FirstOrDefault();
            
            return w;
        }

        public Week GetLastWeek()
        {
            if (Weeks.Count > 0)
                return this.Weeks[this.Weeks.Count - 1];
            return null;
        }

        /// <summary>
        /// Checks the count first, so an empty Weeks gives null instead of an index exception.
        /// </summary>
        public Week GetFirstWeek()
        {
            if (Weeks.Count > 0)
                return this.Weeks[0];
            return null;
        }

        /// <summary>
        /// Same numbering as GetUniqueDayName, checked through GetWeek, with the translated
        /// "NewWeek" text as the default base.
        /// </summary>
        public string GetUniqueWeekName(string basefromext)
        {
            string basename = basefromext;
            if (string.IsNullOrEmpty(basename))
                basename = Translation.Global.GetString("NewWeek");

            string result = basename;
            // append a number until the name works
            int i = 1;
            while (GetWeek(result) != null)
            {
                result = basename + i;
                ++i;
            }

            return result;
        }

        #endregion Week Methods

        #region Year Methods

        /// <summary>
        /// Same two-step, case-insensitive lookup as GetDay and GetWeek, returning null when no
        /// year matches.
        /// </summary>
        public Year GetYear(string name)
        {
            Year y = this.Years.Where(year => string.Compare(year.Name + year.Extension, name, true) == 0).FirstOrDefault();
            if (y == null)
                y = this.Years.Where(year => string.Compare(year.Name, name, true) == 0).FirstOrDefault();
            return y;
        }

        public Year GetLastYear()
        {
            if (Years.Count > 0)
                return this.Years[this.Years.Count - 1];
            return null;
        }

        /// <summary>
        /// Same numbering as the day and week helpers, checked through GetYear, with the translated
        /// "NewYear" text as the default base.
        /// </summary>
        public string GetUniqueYearName(string basefromext)
        {
            string basename = basefromext;
            if (string.IsNullOrEmpty(basename))
                basename = Translation.Global.GetString("NewYear");

            string result = basename;
            // append a number until the name works
            int i = 1;
            while (GetYear(result) != null)
            {
                result = basename + i;
                ++i;
            }

            return result;
        }

        #endregion Year Methods

        #region Types Methods

        /// <summary>
        /// Matches only the bare name, ignoring case, with no extension step. Because it takes a
        /// string, it sits beside object.GetType() as an overload.
        /// </summary>
        public Type GetType(string name)
        {
            return Types.Where(type => string.Compare(type.Name, name, true) == 0).FirstOrDefault();
        }

        #endregion Types Methods

        #region Dependancies Methods

        /// <summary>
        /// Returns true as soon as any week holds d in one of its seven weekday slots, compared
        /// with ==. An empty Weeks list, or a day placed in no slot, gives false.
        /// </summary>
        public bool DayInUse(Day d)
        {
            foreach(Week w in Weeks)
            {
                if (w.Monday == d) return true;
                if (w.Tuesday == d) return true;
                if (w.Wednesday == d) return true;
                if (w.Thursday == d) return true;
                if (w.Friday == d) return true;
                if (w.Saturday == d) return true;
                if (w.Sunday == d) return true;
            }
            return false;
        }

        /// <summary>
        /// True when any entry of any year refers to w. With no years, or no entries, the result is
        /// false.
        /// </summary>
        public bool WeekInUse(Week w)
        {
            return this.Years.Any(y => y.Entries.Any(e => e.Week == w));
        }

        #endregion Dependancies Methods

        #region File Methods

        /// <summary>
        /// Renames the schedule file within its own directory, keeping its extension. Example:
        /// dir/Plan.xml with NewName Work becomes dir/Work.xml. An empty name or the current name
        /// does nothing, and an existing target throws before anything changes.
        /// </summary>
        public void Rename(string NewName)
        {
            if (NewName == this.ScheduleName || string.IsNullOrEmpty(NewName))
                return;
            string ext = Path.GetExtension(this.SchedulePath);
            string path = Path.Combine(Path.GetDirectoryName(this.SchedulePath), NewName + ext);
            if (File.Exists(path))
                throw new System.Exception("File exists");
            // The old path is saved because SchedulePath is overwritten next. The properties and
            // Startup.Parameters.ScheduleToLoad are set before File.Move, so if the move throws
            // they already name the new file.
            string oldpath = this.SchedulePath;
            this.SchedulePath = path;
            this.ScheduleName = Path.GetFileNameWithoutExtension(path);
            Startup.Parameters.ScheduleToLoad = path;
            File.Move(oldpath, path);
        }

        /// <summary>
        /// Copies the schedule file to a sibling named NewName with the same extension, and this
        /// object then takes the copy as its own. SchedulePath, ScheduleName and the startup
        /// parameter all point to the new file, while the old file stays on disk unchanged.
        /// </summary>
        public void Copy(string NewName)
        {
            if (NewName == this.ScheduleName || string.IsNullOrEmpty(NewName))
                return;
            if (NewName == this.ScheduleName || string.IsNullOrEmpty(NewName))
                return;
            string ext = Path.GetExtension(this.SchedulePath);
            string path = Path.Combine(Path.GetDirectoryName(this.SchedulePath), NewName + ext);
            if (File.Exists(path))
                throw new System.Exception("File exists");
            string oldpath = this.SchedulePath;
            this.SchedulePath = path;
            this.ScheduleName = Path.GetFileNameWithoutExtension(path);
            Startup.Parameters.ScheduleToLoad = path;
            // The copy runs only after the properties change, so a failing File.Copy leaves them
            // naming a file that may not exist.
            File.Copy(oldpath, path);
        }

        #endregion File Methods
    }
}

/*
 * Holds a week template of twelve Day slots plus a display Color: seven weekdays, then Holiday,
 * two design days and two custom days. Each Day setter ignores an assignment of the reference it
 * already holds; otherwise it stores the value and calls NotifyPropertyChanged with the property's
 * own name. The Color setter does the same but compares by value. GetDayByIndex, GetNameByIndex
 * and SetDayByIndex share one numbering, from Sunday at 0 to CustomDay2 at 11, so callers can loop
 * from 0 to DayCount - 1 to read, label or replace slots generically. Slots may be null, and a
 * copied week points at the same Day objects as its source.
 */
using ScheduleEdit2.Translation;

namespace ScheduleEdit2.Model
{
    public sealed class Week : Base
    {
        /// <summary>
        /// Number of day slots. It must match the twelve indexes, 0 to 11, handled by the three
        /// index methods below.
        /// </summary>
        public static readonly int DayCount = 12;

        /// <summary>
        /// Backing fields for the slots; a null field means no Day is set, and GetDayByIndex then
        /// returns null for that index.
        /// </summary>
        private Day m_Sunday;
        private Day m_Monday;
        private Day m_Tuesday;
        private Day m_Wednesday;
        private Day m_Thursday;
        private Day m_Friday;
        private Day m_Saturday;
        private Day m_Holiday;
        private Day m_SummerDesignDay;
        private Day m_WinterDesignDay;
        private Day m_CustomDay1;
        private Day m_CustomDay2;
        /// <summary>
        /// Color is a struct with no null state, so a new Week starts with default(Color), every
        /// channel 0.
        /// </summary>
        private System.Windows.Media.Color m_Color;

        /// <summary>
        /// Leaves Color and every day slot at their defaults; the slots stay null until set.
        /// </summary>
        public Week()
        {
        }

        /// <summary>
        /// Builds a copy whose Name comes from ElementCollection.Instance.GetUniqueWeekName given
        /// the source's name, rather than the name itself. Values go through the public setters, so
        /// each assignment may call NotifyPropertyChanged on the new object. Day references are
        /// shared, so editing a Day reached through the copy also changes what the source sees.
        /// </summary>
        public Week(Week rhs)
        {
            // The copy keeps all of the source's day slots.
            this.Name = Controller.Collection.ElementCollection.Instance.GetUniqueWeekName(rhs.Name);
            this.Extension = rhs.Extension;
            // Color is a value type, so the copy holds its own colour value, independent of the
            // source's.
            this.Color = rhs.Color;
            this.Monday = rhs.Monday;
            this.Tuesday = rhs.Tuesday;
            this.Wednesday = rhs.Wednesday;
            this.Thursday = rhs.Thursday;
            this.Friday = rhs.Friday;
            this.Saturday = rhs.Saturday;
            this.Sunday = rhs.Sunday;
            this.Holiday = rhs.Holiday;
            this.CustomDay1 = rhs.CustomDay1;
            this.CustomDay2 = rhs.CustomDay2;
            this.WinterDesignDay = rhs.WinterDesignDay;
            this.SummerDesignDay = rhs.SummerDesignDay;

        }

        /// <summary>
        /// Every slot property follows this pattern. Assigning the reference already held returns
        /// early, so re-setting a slot raises no change notification.
        /// </summary>
        public Day Sunday
        {
            get { return this.m_Sunday; }
            set
            {
                if (ReferenceEquals(this.m_Sunday, value)) return;
                this.m_Sunday = value;
                // The name passed here is the same string GetNameByIndex returns for index 0; the
                // two must stay in step.
                this.NotifyPropertyChanged("Sunday");
            }
        }

        public Day Monday
        {
            get { return this.m_Monday; }
            set
            {
                if (ReferenceEquals(this.m_Monday, value)) return;
                this.m_Monday = value;
                this.NotifyPropertyChanged("Monday");
            }
        }

        public Day Tuesday
        {
            get { return this.m_Tuesday; }
            set
            {
                if (ReferenceEquals(this.m_Tuesday, value)) return;
                this.m_Tuesday = value;
                this.NotifyPropertyChanged("Tuesday");
            }
        }

        public Day Wednesday
        {
            get { return this.m_Wednesday; }
            set
            {
                if (ReferenceEquals(this.m_Wednesday, value)) return;
                this.m_Wednesday = value;
                this.NotifyPropertyChanged("Wednesday");
            }
        }

        public Day Thursday
        {
            get { return this.m_Thursday; }
            set
            {
                if (ReferenceEquals(this.m_Thursday, value)) return;
                this.m_Thursday = value;
                this.NotifyPropertyChanged("Thursday");
            }
        }

        public Day Friday
        {
            get { return this.m_Friday; }
            set
            {
                if (ReferenceEquals(this.m_Friday, value)) return;
                this.m_Friday = value;
                this.NotifyPropertyChanged("Friday");
            }
        }

        public Day Saturday
        {
            get { return this.m_Saturday; }
            set
            {
                if (ReferenceEquals(this.m_Saturday, value)) return;
                this.m_Saturday = value;
                this.NotifyPropertyChanged("Saturday");
            }
        }

        /// <summary>
        /// Index 7, the first slot after the seven weekdays.
        /// </summary>
        public Day Holiday
        {
            get { return this.m_Holiday; }
            set
            {
                if (ReferenceEquals(this.m_Holiday, value)) return;
                this.m_Holiday = value;
                this.NotifyPropertyChanged("Holiday");
            }
        }

        public Day SummerDesignDay
        {
            get { return this.m_SummerDesignDay; }
            set
            {
                if (ReferenceEquals(this.m_SummerDesignDay, value)) return;
                this.m_SummerDesignDay = value;
                this.NotifyPropertyChanged("SummerDesignDay");
            }
        }

        public Day WinterDesignDay
        {
            get { return this.m_WinterDesignDay; }
            set
            {
                if (ReferenceEquals(this.m_WinterDesignDay, value)) return;
                this.m_WinterDesignDay = value;
                this.NotifyPropertyChanged("WinterDesignDay");
            }
        }

        public Day CustomDay1
        {
            get { return this.m_CustomDay1; }
            set
            {
                if (ReferenceEquals(this.m_CustomDay1, value)) return;
                this.m_CustomDay1 = value;
                this.NotifyPropertyChanged("CustomDay1");
            }
        }

        public Day CustomDay2
        {
            get { return this.m_CustomDay2; }
            set
            {
                if (ReferenceEquals(this.m_CustomDay2, value)) return;
                this.m_CustomDay2 = value;
                this.NotifyPropertyChanged("CustomDay2");
            }
        }
        
        /// <summary>
        /// Compared by value with ==, unlike the Day slots, which are compared by reference; an
        /// equal colour raises no notification.
        /// </summary>
        public System.Windows.Media.Color Color
        {
            get { return this.m_Color; }
            set
            {
                if (this.m_Color == value) return;
                this.m_Color = value;
                this.NotifyPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Maps an index to its slot, e.g. 3 → Wednesday and 7 → Holiday. A negative index or one
        /// above 11 gives null, as does an index whose slot is unset, so the result alone does not
        /// tell the two cases apart.
        /// </summary>
        public Day GetDayByIndex(int i)
        {
            if (i < 0 || i > 11) return null;
            switch (i)
            {
                case 0:
                    return this.Sunday;
                case 1:
                    return this.Monday;
                case 2:
                    return this.Tuesday;
                case 3:
                    return this.Wednesday;
                case 4:
                    return this.Thursday;
                case 5:
                    return this.Friday;
                case 6:
                    return this.Saturday;
                case 7:
                    return this.Holiday;
                case 8:
                    return this.SummerDesignDay;
                case 9:
                    return this.WinterDesignDay;
                case 10:
                    return this.CustomDay1;
                case 11:
                    return this.CustomDay2;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the property name for an index in the same order as GetDayByIndex, e.g. 9 →
        /// "WinterDesignDay". An index out of range gives an empty string. The strings are fixed
        /// and equal the property names used in the setters' notifications.
        /// </summary>
        public string GetNameByIndex(int i)
        {
            if (i < 0 || i > 11) return string.Empty;
            switch (i)
            {
                case 0:
                    return "Sunday";
                case 1:
                    return "Monday";
                case 2:
                    return "Tuesday";
                case 3:
                    return "Wednesday";
                case 4:
                    return "Thursday";
                case 5:
                    return "Friday";
                case 6:
                    return "Saturday";
                case 7:
                    return "Holiday";
                case 8:
                    return "SummerDesignDay";
                case 9:
                    return "WinterDesignDay";
                case 10:
                    return "CustomDay1";
                case 11:
                    return "CustomDay2";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Writes through the property setter for the index, so the same-reference check and the
        /// notification still apply; SetDayByIndex(10, d) sets CustomDay1. An index outside 0 to 11
        /// is ignored without error, and passing null clears a slot.
        /// </summary>
        public void SetDayByIndex(int i, Day d)
        {
            if (i < 0 || i > 11) return;
            switch (i)
            {
                case 0:
                    this.Sunday = d;
                    return;
                case 1:
                    this.Monday = d;
                    return;
                case 2:
                    this.Tuesday = d;
                    return;
                case 3:
                    this.Wednesday = d;
                    return;
                case 4:
                    this.Thursday = d;
                    return;
                case 5:
                    this.Friday = d;
                    return;
                case 6:
                    this.Saturday = d;
                    return;
                case 7:
                    this.Holiday = d;
                    return;
                case 8:
                    this.SummerDesignDay = d;
                    return;
                case 9:
                    this.WinterDesignDay = d;
                    return;
                case 10:
                    this.CustomDay1 = d;
                    return;
                case 11:
                    this.CustomDay2 = d;
                    return;
            }
        }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Model
{
    /// <summary>
    /// A day profile: one value a hour, as text the way the schedule file holds it.
    /// </summary>
    public sealed class Day : Base
    {
        private Type m_ScheduleType;
        private ObservableCollection<DayHour> m_Hours = new ObservableCollection<DayHour>();

        public Day()
        {
        }

        /// <summary>
        /// The copy gets its own hours and a fresh unique name based on the source name.
        /// </summary>
        public Day(Day rhs)
        {
            this.Name = Controller.Collection.ElementCollection.Instance.GetUniqueDayName(rhs.Name);
            this.Extension = rhs.Extension;
            this.ScheduleType = rhs.ScheduleType;
            foreach (DayHour h in rhs.Hours)
                this.Hours.Add(new DayHour(this, h.Hour));
        }

        public Type ScheduleType
        {
            get { return this.m_ScheduleType; }
            set
            {
                if (ReferenceEquals(this.m_ScheduleType, value)) return;
                this.m_ScheduleType = value;
                this.NotifyPropertyChanged("ScheduleType");
            }
        }

        public ObservableCollection<DayHour> Hours
        {
            get { return this.m_Hours; }
            set { this.m_Hours = value; }
        }

        /// <summary>
        /// The value the bars are scaled to: the maximum of the settings, raised to the highest
        /// hour so that no bar leaves its row.
        /// </summary>
        public double MaxHour
        {
            get
            {
                return Math.Max(Properties.Settings.Default.MaxHour,
                                this.Hours.Select(h => Converter.ToDouble(h.Hour)).DefaultIfEmpty().Max());
            }
        }

        /// <summary>
        /// One hour's value. It knows its day, so that a changed value also tells the day's
        /// MaxHour to the bars.
        /// </summary>
        public class DayHour : System.ComponentModel.INotifyPropertyChanged
        {
            private string m_Hour;

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            public DayHour()
            {
            }

            public DayHour(Day parent, string hour)
            {
                this.Parent = parent;
                this.m_Hour = hour;
            }

            [XmlIgnore]
            public Day Parent { get; set; }

            public string Hour
            {
                get { return this.m_Hour; }
                set
                {
                    if (this.m_Hour == value) return;
                    this.m_Hour = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Hour"));
                    if (this.Parent != null)
                        this.Parent.NotifyPropertyChanged("MaxHour");
                }
            }
        }
    }
}

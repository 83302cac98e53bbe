/*
 * Holds the editable schedule data: ScheduleDay keeps MaxDays string values with a name, type and
 * colour, and ScheduleDefinition keeps a list of WeekDefinition date ranges, each pointing at a
 * week. For XML, the colour is exposed in a string form and the add time is hidden.
 * ReorganizeWeeks sorts the ranges with WeekDefinitionComparer and adjusts their boundaries to
 * close gaps and overlaps between neighbours, deciding conflicts by AddTime. It then drops ranges
 * that became inverted or duplicated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace ScheduleEdit
{
    /// <summary>
    /// A named, typed and coloured row of values, all stored as strings.
    /// </summary>
    [System.Serializable]
    public class ScheduleDay
    {
        /// <summary>
        /// The value array is sized from this number when an instance is created, so changing it
        /// later affects only new instances.
        /// </summary>
        public static int MaxDays = 24;

        public ScheduleDay()
        {
            // Empty strings replace the array's initial nulls, so each slot can be read without a
            // null check.
            for (int i = 0; i < ScheduleDay.MaxDays; i++)
                m_Values[i] = string.Empty;
        }

        public string Name
        {
            get { return m_csName; }
            set { m_csName = value; }
        }

        public ScheduleType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// The setter takes the given array as is, whatever its length.
        /// </summary>
        public string[] ValuesS
        {
            get { return m_Values; }
            set { m_Values = value; }
        }

        private Color m_DayColor;
        [XmlIgnore()]
        public Color DayColor
        {
            get { return m_DayColor; }
            set { m_DayColor = value; }
        }

        /// <summary>
        /// DayColor in serialized form "R;G;B", for example "255;128;0". Alpha is not stored, and
        /// reading back through ConvertHelper.ToColor yields an opaque colour.
        /// </summary>
        public string DayColorSer
        {
            get
            {
                return m_DayColor.R.ToString() + ";" + m_DayColor.G.ToString() + ";" + m_DayColor.B.ToString();
            }
            set
            {
                m_DayColor = ConvertHelper.ToColor(value);
            }
        }

        private string m_csName = string.Empty;
        private ScheduleType m_Type = ScheduleType.Temperatur;
        private string[] m_Values = new string[ScheduleDay.MaxDays];

    }

    [System.Serializable]
    public class ScheduleDefinition
    {
        /// <summary>
        /// A yearless date range from StartDay/StartMonth to EndDay/EndMonth, linked to a week.
        /// AddTime decides which of two conflicting ranges ReorganizeWeeks favours.
        /// </summary>
        [System.Serializable]
        public class WeekDefinition
        {
            public WeekDefinition()
            {
                m_week = null;
                m_nStartDay = m_nStartMonth = m_nEndDay = m_nEndMonth = 0;
                m_bSelected = false;
                m_bEmptyDefinition = false;
                // AddTime is excluded from XML, so ranges loaded through this constructor receive
                // the time at which they were created while loading.
                m_AddTime = DateTime.Now;
            }

            public WeekDefinition(ScheduleWeek week, int nStartDay, int nStartMonth, int nEndDay, int nEndMonth)
            {
                m_week = week;
                m_nStartDay = nStartDay;
                m_nStartMonth = nStartMonth;
                m_nEndDay = nEndDay;
                m_nEndMonth = nEndMonth;
                m_bSelected = false;
                m_bEmptyDefinition = false;
                m_AddTime = DateTime.Now;
            }

            public WeekDefinition(WeekDefinition rhs)
            {
                this.Week = rhs.Week;
                this.StartMonth = rhs.StartMonth;
                this.StartDay = rhs.StartDay;
                this.EndMonth = rhs.EndMonth;
                this.EndDay = rhs.EndDay;
                this.m_bSelected = rhs.m_bSelected;
                this.m_bEmptyDefinition = rhs.m_bEmptyDefinition;
                // Copying AddTime gives the copy the same precedence as its source in
                // ReorganizeWeeks.
                this.m_AddTime = rhs.m_AddTime;
            }

            /// <summary>
            /// Two ranges are equal when their four date fields match, whatever their week,
            /// selection or add time. Objects of any other type fall back to reference equality.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj.GetType() == typeof(WeekDefinition))
                {
                    WeekDefinition wd = (WeekDefinition)obj;

                    return wd.StartMonth == this.StartMonth && wd.StartDay == this.StartDay &&
                        wd.EndMonth == this.EndMonth && wd.EndDay == this.EndDay;
                }
                return base.Equals(obj);
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public ScheduleWeek Week
            {
                get { return m_week; }
                set { m_week = value; }
            }

            public int StartDay
            {
                get { return m_nStartDay; }
                set { m_nStartDay = value; }
            }

            public int StartMonth
            {
                get { return m_nStartMonth; }
                set { m_nStartMonth = value; }
            }

            public int EndDay
            {
                get { return m_nEndDay; }
                set { m_nEndDay = value; }
            }

            public int EndMonth
            {
                get { return m_nEndMonth; }
                set { m_nEndMonth = value; }
            }

            [XmlIgnore()]
            public bool Selected
            {
                get { return m_bSelected; }
                set { m_bSelected = value; }
            }

            public bool EmptyDefinition
            {
                get { return m_bEmptyDefinition; }
                set { m_bEmptyDefinition = value; }
            }

            [XmlIgnore()]
            public DateTime AddTime
            {
                get { return m_AddTime; }
                set { m_AddTime = value; }
            }

            private ScheduleWeek m_week;
            private int m_nStartDay;
            private int m_nStartMonth;
            private int m_nEndDay;
            private int m_nEndMonth;
            private bool m_bSelected;
            private bool m_bEmptyDefinition;
            private System.DateTime m_AddTime;

        }

        public ScheduleDefinition()
        {

        }

        public ScheduleType ScheduleType
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public String Name
        {
            get { return m_csName; }
            set { m_csName = value; }
        }

        public List<WeekDefinition> Weeks
        {
            get { return m_weeks; }
            set { m_weeks = value; }
        }

        /// <summary>
        /// Works in two passes over the sorted list. The first pass adjusts each adjacent pair
        /// toward the second range starting the day after the first ends, and forces the first
        /// range to start on 1 January and the last to end on 31 December. The second pass removes
        /// ranges left inverted or identical. With fewer than two ranges, only the sort happens.
        /// </summary>
        public void ReorganizeWeeks()
        {
            // first sort all weeks
            m_weeks.Sort(new WeekDefinitionComparer());

            // trim the end of start and endmonth and check the beginning of the weeks
            for (int i = 0; i < m_weeks.Count - 1; i++)
            {
                // wd1 is the previous step's wd2, so changes made there carry into this
                // comparison. The list is not re-sorted after adjustments.
                WeekDefinition wd1 = m_weeks[i];
                WeekDefinition wd2 = m_weeks[i + 1];

                if (i == m_weeks.Count - 2)
                {
                    // last one
                    if (wd2.EndMonth != 12)
                        wd2.EndMonth = 12;

                    if (wd2.EndDay != 31)
                        wd2.EndDay = 31;
                }

                if (i == 0)
                {
                    // first one
                    if (wd1.StartDay != 1)
                        wd1.StartDay = 1;

                    if (wd1.StartMonth != 1)
                        wd1.StartMonth = 1;
                }

                // Both ranges touch the same month. For example, wd1 ending 3/10 and wd2 starting
                // 3/11 are already adjacent and stay unchanged.
                if (wd1.EndMonth == wd2.StartMonth)
                {
                    // A gap is closed by stretching the older range. With wd1 ending 3/10 and wd2
                    // starting 3/15, an older wd1 ends 3/14, and an older wd2 starts 3/11.
                    if (wd1.EndDay < wd2.StartDay - 1)
                    {
                        if (wd1.AddTime < wd2.AddTime)
                            wd1.EndDay = wd2.StartDay - 1;
                        else
                            wd2.StartDay = wd1.EndDay + 1;
                    }
                    else if(wd1.EndDay>=wd2.StartDay)
                    {
                        // The overlap is resolved in favour of the newer entry. If wd1 is kept and
                        // ends on the month's last day, wd2 moves to the 1st of the next month.
                        if (wd1.AddTime < wd2.AddTime)
                        {
                            // A newer range starting on day 1 takes the whole month, so wd1 ends
                            // on the previous month's last day. Otherwise, wd1 ending 3/20 against
                            // a newer wd2 from 3/15 ends on 3/14.
                            if (wd2.StartDay == 1)
                            {
                                wd1.EndMonth = wd2.StartMonth - 1;
                                wd1.EndDay = GetMaxDaysToMonth(wd1.EndMonth);
                            }
                            else
                                wd1.EndDay = wd2.StartDay - 1;
                        }
                        else if (wd1.EndDay < GetMaxDaysToMonth(wd1.EndMonth))
                        {
                            wd2.StartDay = wd1.EndDay + 1;
                        }
                        else 
                        {
                            wd2.StartDay = 1;
                            // A start month of 13 here exceeds any end month up to 12, so the
                            // second pass drops the range.
                            wd2.StartMonth = wd1.EndMonth + 1;
                        }
                    }
                }
                else if (wd1.EndMonth < wd2.StartMonth)
                {
                    // wd1 ends on its month's last day, but wd2 starts after the 1st of the next
                    // month. wd2 is pulled back regardless of age: wd1 ending 4/30 and wd2
                    // starting 6/15 make wd2 start 5/1.
                    if (wd1.EndDay == GetMaxDaysToMonth(wd1.EndMonth) && (wd2.StartDay > 1 || wd2.StartMonth > wd1.EndMonth + 1))
                    {
                        wd2.StartDay = 1;
                        wd2.StartMonth = wd1.EndMonth + 1;
                    }
                    else if (wd1.EndDay < GetMaxDaysToMonth(wd1.EndMonth))
                    {
                        // wd1 ends mid-month, so the older range is stretched. With wd1 ending
                        // 4/20 and wd2 starting 6/3, an older wd1 ends 6/2; otherwise wd2 starts
                        // 4/21. Ending on the last day with wd2 starting on the next month's 1st
                        // needs no change.
                        if (wd1.AddTime < wd2.AddTime)
                        {
                            // Week an erster Stelle, wd2 überschreibt wd1
                            if (wd2.StartDay == 1)
                            {
                                wd1.EndMonth = wd2.StartMonth - 1;
                                wd1.EndDay = GetMaxDaysToMonth(wd1.EndMonth);
                            }
                            else
                            {
                                wd1.EndMonth = wd2.StartMonth;
                                wd1.EndDay = wd2.StartDay - 1;
                            }
                        }
                        else 
                        {
                            wd2.StartMonth = wd1.EndMonth;
                            wd2.StartDay = wd1.EndDay + 1;
                        }
                    }
                    
                }
                else if (wd1.EndMonth > wd2.StartMonth)
                {
                    // wd1 runs into a later month than wd2's start. An older wd1 is cut back to
                    // the day before wd2, so wd1 ending 5/10 against a newer wd2 from 4/20 ends on
                    // 4/19. Otherwise wd2 starts after wd1's end.
                    if (wd1.AddTime < wd2.AddTime)
                    {
                        // Week an erster Stelle, wd2 überschreibt wd1
                        if (wd2.StartDay == 1)
                        {
                            // If wd2 starts on 1 January, wd1 gets month 0 and day 0, and the
                            // second pass removes it as inverted.
                            wd1.EndMonth = wd2.StartMonth - 1;
                            wd1.EndDay = GetMaxDaysToMonth(wd1.EndMonth);
                        }
                        else
                        {
                            wd1.EndMonth = wd2.StartMonth;
                            wd1.EndDay = wd2.StartDay - 1;
                        }
                    }
                    else if (wd1.EndDay == GetMaxDaysToMonth(wd1.EndMonth))
                    {
                        wd2.StartDay = 1;
                        wd2.StartMonth = wd1.EndMonth + 1;
                    }
                    else
                    {
                        // Week-Trenner ist zweite Woche
                        // erster Wert bleibt gleich
                        wd2.StartDay = wd1.EndDay + 1;
                        wd2.StartMonth = wd1.EndMonth;
                    }
                }
                                     
            }

            // the intertwined weeks can contain nulled weeks - remove them
            List<int> DeleteNullWeeks = new List<int>();
            
            // The last entry is checked for an inverted range after the loop. An index added twice
            // is removed only once.
            for (int i = 0; i < m_weeks.Count - 1; i++)
            {
                WeekDefinition wd1 = m_weeks[i];
                WeekDefinition wd2 = m_weeks[i + 1];

                // Of two identical ranges, the newer is kept; with equal add times, the second is
                // removed.
                if (wd1.StartDay == wd2.StartDay && wd1.StartMonth == wd2.StartMonth &&
                    wd1.EndDay == wd2.EndDay && wd1.EndMonth == wd2.EndMonth)
                {
                    // if both ranges are the same the older week can safely be removed
                    if (wd1.AddTime < wd2.AddTime)
                        DeleteNullWeeks.Add(i);
                    else
                        DeleteNullWeeks.Add(i + 1);
                }

                // or when the week has no valid range

                if (wd1.StartMonth > wd1.EndMonth)
                    DeleteNullWeeks.Add(i);

                // A range whose start day lies after its end day is also dropped here.
                if (wd1.StartMonth == wd1.EndMonth && wd1.StartDay > wd1.EndDay)
                    DeleteNullWeeks.Add(i);
                
            }

            // The Count > 1 guard means a single range is never removed.
            if (m_weeks.Count > 1 && m_weeks[m_weeks.Count - 1].StartMonth > m_weeks[m_weeks.Count - 1].EndMonth)
                DeleteNullWeeks.Add(m_weeks.Count - 1);

            DeleteNullWeeks.Sort();

            // Removing from the highest index down keeps the indices still to be removed valid.
            for (int i = DeleteNullWeeks.Count - 1; i >= 0; i--)
                if (i == 0 || DeleteNullWeeks[i] != DeleteNullWeeks[i - 1])
                    m_weeks.RemoveAt(DeleteNullWeeks[i]);
        }
        
        /// <summary>
        /// Days per month for months 1 to 12, with February at 28 in every year. Any other number,
        /// such as the 0 or 13 produced above, gives 0.
        /// </summary>
        private static int GetMaxDaysToMonth(int nMonth)
        {
            switch(nMonth)
            {
                case 1: return 31;
                case 2: return 28;
                case 3: return 31;
                case 4: return 30;
                case 5: return 31;
                case 6: return 30;
                case 7: return 31;
                case 8: return 31;
                case 9: return 30;
                case 10: return 31;
                case 11: return 30;
                case 12: return 31; 
                
                default: return 0;
            }
        }


        private ScheduleType m_type = ScheduleType.Temperatur;
        private string m_csName = string.Empty;
        private List<WeekDefinition> m_weeks = new List<WeekDefinition>();

    }

    /// <summary>
    /// Orders by start date, then by end date, so of two entries starting in the same month the
    /// one starting first comes first even when it ends later.
    /// </summary>
    class WeekDefinitionComparer : IComparer<ScheduleDefinition.WeekDefinition>
    {
        /// <summary>
        /// Only the four date fields are compared, so ranges with identical dates compare equal,
        /// and List.Sort, which is not stable, may leave them in either order. The duplicate check
        /// in ReorganizeWeeks decides by AddTime, not by position.
        /// </summary>
        public int Compare(ScheduleDefinition.WeekDefinition c1, ScheduleDefinition.WeekDefinition c2)
        {
            // both start months equal
            if (c1.StartMonth == c2.StartMonth)
            {
                if (c1.StartDay == c2.StartDay)
                {
                    // both equal
                    if (c1.EndDay == c2.EndDay && c1.EndMonth == c2.EndMonth)
                        return 0;

                    if (c1.EndMonth < c2.EndMonth)
                        return -1;
                    else if (c1.EndMonth == c2.EndMonth && c1.EndDay < c2.EndDay)
                        return -1;

                    return 1;
                }
                else
                {
                    if (c1.StartDay < c2.StartDay)
                        return -1;
                    return 1;
                }
            }
            else
            {
                if (c1.StartMonth < c2.StartMonth)
                    return -1;
                else if (c1.StartMonth > c2.StartMonth)
                    return 1;
            }

            return 0;
        }
    }
}

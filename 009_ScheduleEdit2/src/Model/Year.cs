/*
 * Models a year schedule as a list of WeekEntry ranges, each tying a span from a start day and
 * month to an end day and month to a Week. The editing methods find neighbours by list position,
 * so Entries is expected to be in date order. InsertEntry gathers overlaps through GetEntries and
 * trims, splits or removes them, and ChangeEntry moves an entry's bounds and adjusts the entries
 * on either side. RemoveEntry hands the freed range to a neighbour, DivdeEntry halves an entry and
 * CompactEntries merges entries. EPHelper converts between day/month pairs and absolute day
 * numbers, and each edit first passes ElementCollection.Instance to UndoRedoController.Save;
 * nested calls save again.
 */
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.EventHandler;
using ScheduleEdit2.Tools;
using ScheduleEdit2.Translation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ScheduleEdit2.Model
{
    public sealed class Year : Base
    {
        private Type m_ScheduleType;
        /// <summary>
        /// Starts as an empty list and is changed in place by the editing methods. Since
        /// List&lt;T&gt; raises no change events, only replacing the whole list through the setter
        /// notifies.
        /// </summary>
        private List<WeekEntry> m_Entries = new List<WeekEntry>();
        public Year()
        {
        }

        /// <summary>
        /// Takes its name from GetUniqueYearName given the source's name. Each entry gets its own
        /// WeekEntry copy so its dates can be edited independently, while every copy still points
        /// at the source's Week object.
        /// </summary>
        public Year(Year rhs)
        {
            Name = ElementCollection.Instance.GetUniqueYearName(rhs.Name);
            Extension = rhs.Extension;
            ScheduleType = rhs.ScheduleType;

            foreach (WeekEntry d in rhs.Entries)
            {
                Entries.Add(new WeekEntry(d));
            }
        }
        /// <summary>
        /// The setter skips notification when the same object is assigned again.
        /// </summary>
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
        public List<WeekEntry> Entries
        {
            get { return this.m_Entries; }
            // Unlike the other setters, this one has no equality check, so it notifies on every
            // assignment, even of the same list.
            set
            {
                this.m_Entries = value;
                this.NotifyPropertyChanged("Entries");
            }
        }

        /// <summary>
        /// Finds the entry that starts exactly on the given absolute day, not one that merely
        /// contains it: an entry Jan 1–Jan 31 is found for the day EPHelper maps to Jan 1 but not
        /// for Jan 15. With several matches, the first in list order wins. On a hit nEndDay is the
        /// entry's end as an absolute day; on a miss it stays 0 and null is returned.
        /// </summary>
        public WeekEntry GetEntryToDay(int nDayAbs, out int nEndDay)
        {
            int nDay, nMonth;
            nEndDay = 0;
            EPHelper.DayToDayAndMonth(nDayAbs, out nDay, out nMonth);
            WeekEntry d = m_Entries.Where(e => e.StartDay == nDay &&
                                               e.StartMonth == nMonth).FirstOrDefault();
            if (d == null) return null;

            nEndDay = EPHelper.DayAndMonthToDay(d.EndDay, d.EndMonth);
            return d;
        }
        public WeekEntry GetNextEntry(int nDayAbs, out int nEndDay)
        {
            nEndDay = 0;
            return null;
        }
        /// <summary>
        /// Drops one-day entries, stretching the entry before over their day, and merges
        /// neighbours sharing the same week instance. Walks backwards so RemoveAt does not shift
        /// indexes still to be visited; index 0 is never removed.
        /// </summary>
        public void CompactEntries()
        {
            // With fewer than two entries there is nothing to merge, and the return comes before
            // the undo snapshot, so no snapshot is saved.
            if (this.Entries.Count < 2) return;

            Controller.Undo.UndoRedoController.Save(ElementCollection.Instance);

            // E.g. with A Jan 1–10 (W1), B Jan 11–20 (W1) and C Jan 21–Dec 31 (W2): at i = 2, C
            // differs from B; at i = 1, B shares W1 with A, so A now ends Jan 20 and B is removed.
            // After a merge, the next step compares the widened entry with the one before it, so a
            // run of equal weeks collapses into its first entry.
            for (int i = this.Entries.Count - 1; i >= 1; i--)
            {
                // A one-day entry is absorbed whatever its Week, so the previous entry's week then
                // covers that day.
                if (this.Entries[i].StartDay == this.Entries[i].EndDay &&
                    this.Entries[i].StartMonth == this.Entries[i].EndMonth)
                {
                    //remove entries that are one day in length
                    this.Entries[i - 1].EndDay = this.Entries[i].EndDay;
                    this.Entries[i - 1].EndMonth = this.Entries[i].EndMonth;
                    this.Entries.RemoveAt(i);
                }
                else if (ReferenceEquals(this.Entries[i - 1].Week, this.Entries[i].Week))
                {
                    //combine two entries if the are same week
                    this.Entries[i - 1].EndDay = this.Entries[i].EndDay;
                    this.Entries[i - 1].EndMonth = this.Entries[i].EndMonth;
                    this.Entries.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Moves we to the given start and end. It first removes entries lying inside we's current
        /// range, then fits the entries directly before and after we to the new bounds, and deletes
        /// a neighbour left with no length.
        /// </summary>
        public void ChangeEntry(WeekEntry we, int StartDay, int StartMonth, int EndDay, int EndMonth)
        {
            // Only the entry count and StartDay are checked here, and the start day must lie in
            // 1–31.
            if (this.Entries.Count == 0) throw new System.ArgumentException(Global.GetString("EntryNotInYear"));
            if (StartDay <= 0) throw new System.ArgumentException(Global.GetString("StartDayError"));
            if (StartDay > 31) throw new System.ArgumentException(Global.GetString("StartDayError2"));

            Controller.Undo.UndoRedoController.Save(ElementCollection.Instance);

            // A single entry is handed to InsertEntry, and the method returns before the neighbour
            // adjustments below.
            if (this.Entries.Count == 1)
            {
                InsertEntry(we);
                return;
            }
            // GetEntriesBetween sees we's dates before they are changed below, and each
            // RemoveEntry stretches a neighbour over the removed range.
            IEnumerable<WeekEntry> wList = GetEntriesBetween(we);
            if (wList != null)
            {
                foreach (WeekEntry wt in wList)
                {
                    RemoveEntry(wt);
                }
            }
            // handle the one before
            int idx = this.Entries.IndexOf(we);
            // The index is read after the removals above because they shift positions. idxPrev and
            // idxFuture stay -1 when we is first or last.
            int idxFuture = -1, idxPrev = -1;
            if (idx > 0) idxPrev = idx - 1;
            if (idx < this.Entries.Count - 1)
            {
                idxFuture = idx + 1;
            }
            int prevStart = -1, prevStop = -1, futStart = -1, futStop = -1;
            // The previous entry is cut to end where EPHelper derives an end from the new start.
            // prevStart and prevStop keep its span as absolute days for the check at the end.
            if (idxPrev > -1)
            {
                this.Entries[idxPrev].EndDay = EPHelper.GetEndDay(StartDay, StartMonth);
                this.Entries[idxPrev].EndMonth = EPHelper.GetEndMonth(StartDay, StartMonth);
                prevStart = EPHelper.DayAndMonthToDay(this.Entries[idxPrev].StartDay, this.Entries[idxPrev].StartMonth);
                prevStop = EPHelper.DayAndMonthToDay(this.Entries[idxPrev].EndDay, this.Entries[idxPrev].EndMonth);
            }
            else //its the first
            {
                // When we is at index 0, Entries[0] is we itself, so it takes the new end directly
                // and its own span is checked below.
                this.Entries[0].EndDay = EndDay;
                this.Entries[0].EndMonth = EndMonth;
                prevStart = EPHelper.DayAndMonthToDay(this.Entries[0].StartDay, this.Entries[0].StartMonth);
                prevStop = EPHelper.DayAndMonthToDay(this.Entries[0].EndDay, this.Entries[0].EndMonth);
            }
            if (idxFuture > -1)
            {
                // The next entry starts where EPHelper derives a start from the new end, and keeps
                // its own end.
                this.Entries[idxFuture].StartDay = EPHelper.GetStartDay(EndDay, EndMonth);
                this.Entries[idxFuture].StartMonth = EPHelper.GetStartMonth(EndDay, EndMonth);
                futStart = EPHelper.DayAndMonthToDay(this.Entries[idxFuture].StartDay, this.Entries[idxFuture].StartMonth);
                futStop = EPHelper.DayAndMonthToDay(this.Entries[idxFuture].EndDay, this.Entries[idxFuture].EndMonth);
            }
            we.StartDay = StartDay;
            we.StartMonth = StartMonth;
            we.EndDay = EndDay;
            we.EndMonth = EndMonth;
            // The next entry is removed first, because removing an item after idxPrev leaves
            // idxPrev on the same entry, while the other order would shift idxFuture. A stop not
            // after the start counts as empty: a next entry now running from absolute day 40 to
            // 38, or from 40 to 40, is removed.
            if (idxFuture > -1 && futStop <= futStart)
                RemoveEntry(this.Entries[idxFuture]);
            if (prevStop <= prevStart)
                RemoveEntry(this.Entries[idxPrev >= 0 ? idxPrev : 0]);
        }
        /// <summary>
        /// Removes we and gives its range to a neighbour. A first entry's start goes to the next
        /// entry, a last entry's end goes to the previous one, and any other entry's start goes to
        /// the next one. E.g. with A Jan 1–10, B Jan 11–20 and C Jan 21–Dec 31, removing B makes C
        /// start Jan 11, removing C makes B end Dec 31, and removing A makes B start Jan 1.
        /// </summary>
        public void RemoveEntry(WeekEntry we)
        {
            if (this.Entries.Count == 0) throw new System.ArgumentException(Global.GetString("EntryNotInYear"));
            // The only remaining entry cannot be removed, so this method never leaves the list
            // empty.
            if (this.Entries.Count == 1) throw new System.ArgumentException(Global.GetString("CannotDelLastEntry"));
            int idx = Entries.IndexOf(we);
            if (idx < 0) throw new System.ArgumentException(Global.GetString("EntryNotInYear"));

            // The snapshot is saved only after the checks, so a call that throws saves none.
            Controller.Undo.UndoRedoController.Save(ElementCollection.Instance);

            bool changeprev = false;
            // idx is turned from we's position into the position of the neighbour that absorbs its
            // range; changeprev marks the case where that neighbour comes before we.
            if (idx == 0)
                idx = 1;
            else
            if (idx == Entries.Count - 1)
            {
                idx--;
                changeprev = true;
            }
            else
                idx++;
            if (changeprev)
            {
                Entries[idx].EndDay = we.EndDay;
                Entries[idx].EndMonth = we.EndMonth;
            }
            else
            {
                Entries[idx].StartDay = we.StartDay;
                Entries[idx].StartMonth = we.StartMonth;
            }
            // we leaves the list only after the neighbour, found at an index taken while we was
            // still present, has taken its dates.
            Entries.Remove(we);
        }

        /// <summary>
        /// divides the given entry into two halfs
        /// the new created entry will inherit endday and end month
        /// and get a new startday and startmonth, given by the half
        /// number of days
        /// </summary>
        /// <param name="we">entry to divide</param>
        public void DivdeEntry(WeekEntry we)
        {
            // Only membership is checked, so an entry can be divided even when it is the only one.
            int idx = Entries.IndexOf(we);
            if (idx < 0) throw new System.ArgumentException(Global.GetString("EntryNotInYear"));

            Controller.Undo.UndoRedoController.Save(ElementCollection.Instance);

            WeekEntry n = new WeekEntry();
            int iStart = EPHelper.DayAndMonthToDay(we.StartDay, we.StartMonth);
            int iStop = EPHelper.DayAndMonthToDay(we.EndDay, we.EndMonth);
            int retDay, retMonth;
            // The split day is the stop minus half the length, rounded down by integer division.
            // Start 1 and stop 31 give 31 - 15 = 16, so we ends at absolute day 16 and n begins at
            // the start EPHelper derives from that day.
            EPHelper.DayToDayAndMonth(iStop - (iStop - iStart) / 2, out retDay, out retMonth);

            n.EndDay = we.EndDay;
            n.EndMonth = we.EndMonth;
            n.StartDay = EPHelper.GetStartDay(retDay, retMonth);
            n.StartMonth = EPHelper.GetStartMonth(retDay, retMonth);
            n.Week = we.Week;

            we.EndDay = retDay;
            we.EndMonth = retMonth;
            // n shares we's Week and is placed directly after we in the list.
            this.Entries.Insert(idx + 1, n);
        }

        /// <summary>
        /// adds the current changed weekentry
        /// overrides the one before and the next one
        /// if neccessary
        /// Important: inserting must be done backwards
        /// to monthend since looking up is done from
        /// startday to endday
        /// </summary>
        public void InsertEntry(WeekEntry we)
        {
            // Rejects a range whose start month lies after its end month, or whose day/month pairs
            // EPHelper.ValidDate refuses; the message text comes from Global.GetString.
            if (we.StartMonth > we.EndMonth) throw new System.ArgumentException(Global.GetString("InvalidDate"));
            if (!EPHelper.ValidDate(we.StartDay, we.StartMonth) || !EPHelper.ValidDate(we.EndDay, we.EndMonth)) throw new System.ArgumentException(Global.GetString("InvalidDate"));

            // An entry that overlaps nothing is not added, and the method returns before the undo
            // snapshot.
            List<WeekEntry> between = GetEntries(we);
            if (between == null || between.Count == 0)
                return;

            // An exact match with a single existing range changes nothing.
            if (between.Count == 1 && between[0].StartDay == we.StartDay && between[0].EndDay == we.EndDay && between[0].StartMonth == we.StartMonth && between[0].EndMonth == we.EndMonth)
                return;

            Controller.Undo.UndoRedoController.Save(ElementCollection.Instance);

            // Every entry is deselected and we is selected, so we is the selection after the
            // insert.
            ClearSelection();
            we.Selected = true;

            // With one overlapping entry, the cases are tested in this order: we starting on day 1
            // of month 1, we ending on day 31 of month 12, we sharing the entry's start, we
            // sharing its end, and otherwise we lying inside it. In every case a we without a Week
            // inherits the overlapped entry's Week.
            if (between.Count == 1)
            {
                WeekEntry entry = between[0];
                int idx = this.Entries.IndexOf(entry);
                // we goes to the front, and the overlapped entry starts where EPHelper derives a
                // start from we's end.
                if (we.StartDay == 1 && we.StartMonth == 1)
                {
                    entry.StartDay = EPHelper.GetStartDay(we.EndDay, we.EndMonth);
                    entry.StartMonth = EPHelper.GetStartMonth(we.EndDay, we.EndMonth);
                    if (we.Week == null) we.Week = entry.Week;
                    this.Entries.Insert(0, we);
                }
                else
                if (we.EndDay == 31 && we.EndMonth == 12)
                {
                    // we goes to the end, and the overlapped entry ends where EPHelper derives an
                    // end from we's start.
                    entry.EndDay = EPHelper.GetEndDay(we.StartDay, we.StartMonth);
                    entry.EndMonth = EPHelper.GetEndMonth(we.StartDay, we.StartMonth);
                    if (we.Week == null) we.Week = entry.Week;
                    this.Entries.Add(we);
                }
                else
                if (we.StartDay == entry.StartDay && we.StartMonth == entry.StartMonth)
                {
                    // we takes over the entry's beginning and is inserted at the entry's old
                    // index, ahead of it.
                    entry.StartDay = EPHelper.GetStartDay(we.EndDay, we.EndMonth);
                    entry.StartMonth = EPHelper.GetStartMonth(we.EndDay, we.EndMonth);

                    if (we.Week == null) we.Week = entry.Week;
                    this.Entries.Insert(idx, we);
                }
                else
                if (we.EndDay == entry.EndDay && we.EndMonth == entry.EndMonth)
                {
                    // we takes over the entry's end and is inserted right after it.
                    entry.EndDay = EPHelper.GetEndDay(we.StartDay, we.StartMonth);
                    entry.EndMonth = EPHelper.GetEndMonth(we.StartDay, we.StartMonth);
                    if (we.Week == null) we.Week = entry.Week;
                    this.Entries.Insert(idx + 1, we);
                }
                else
                {
                    // we lies strictly inside the entry, so n copies it with the same Week and
                    // end, and the order becomes entry, we, n. E.g. for entry Jan 1–Mar 31 and we
                    // Feb 1–Feb 28, the entry ends at the end derived from Feb 1, and n starts at
                    // the start derived from Feb 28 and still ends Mar 31.
                    WeekEntry n = new WeekEntry(entry);
                    entry.EndDay = EPHelper.GetEndDay(we.StartDay, we.StartMonth);
                    entry.EndMonth = EPHelper.GetEndMonth(we.StartDay, we.StartMonth);
                    n.StartDay = EPHelper.GetStartDay(we.EndDay, we.EndMonth);
                    n.StartMonth = EPHelper.GetStartMonth(we.EndDay, we.EndMonth);
                    if (we.Week == null) we.Week = entry.Week;
                    this.Entries.Insert(idx + 1, we);
                    this.Entries.Insert(this.Entries.IndexOf(we) + 1, n);
                }
            }
            else
            {
                // With several overlaps, absolute day numbers let ranges spanning different months
                // be compared directly.
                int iStart = EPHelper.DayAndMonthToDay(we.StartDay, we.StartMonth);
                int iStop = EPHelper.DayAndMonthToDay(we.EndDay, we.EndMonth);
                //first delete all inside
                for (int i = 0; i < between.Count; i++)
                {
                    // Entries wholly inside we's range are dropped from both lists, and i--
                    // revisits the index that RemoveAt has just refilled. Each RemoveEntry also
                    // moves a neighbour's bounds over the removed range.
                    WeekEntry entry = between[i];
                    int zwStart = EPHelper.DayAndMonthToDay(entry.StartDay, entry.StartMonth);
                    int zwStop = EPHelper.DayAndMonthToDay(entry.EndDay, entry.EndMonth);
                    if (zwStart >= iStart && zwStop <= iStop)
                    {
                        between.RemoveAt(i);
                        RemoveEntry(entry);
                        i--;
                    }
                }
                // Remaining partial overlaps are trimmed: one starting earlier ends the day before
                // we, which is inserted after it; the later one starts the day after we, and we goes
                // before it if not inserted yet.
                foreach (WeekEntry entry in between)
                {
                    // idx here is the entry's absolute start day, not a list position; comparing
                    // it with we's start tells the earlier overlap from the later one.
                    int idx = EPHelper.DayAndMonthToDay(entry.StartDay, entry.StartMonth);
                    int zwStop = EPHelper.DayAndMonthToDay(entry.EndDay, entry.EndMonth);
                    if (idx < iStart)
                    {
                        entry.EndDay = EPHelper.GetEndDay(we.StartDay, we.StartMonth);
                        entry.EndMonth = EPHelper.GetEndMonth(we.StartDay, we.StartMonth);
                        int insertIdx = this.Entries.IndexOf(entry);
                        if (we.Week == null) we.Week = entry.Week;
                        this.Entries.Insert(insertIdx + 1, we);
                    }
                    else
                    {
                        entry.StartDay = EPHelper.GetStartDay(we.EndDay, we.EndMonth);
                        entry.StartMonth = EPHelper.GetStartMonth(we.EndDay, we.EndMonth);
                        // The Contains check keeps we from being inserted twice when an earlier
                        // overlap has already placed it.
                        if (!this.Entries.Contains(we))
                        {
                            if (we.Week == null) we.Week = entry.Week;
                            this.Entries.Insert(this.Entries.IndexOf(entry), we);
                        }
                    }
                }
                // Where we covered whole entries only, their removal stretched a neighbour over we:
                // we goes in against that neighbour.
                if (!this.Entries.Contains(we))
                    InsertEntry(we);
            }
        }
        //get the wleemententrie between start and finish day
        //but not ie between the current passed
        IEnumerable<WeekEntry> GetEntriesBetween(WeekEntry we)
        {
            // Keeps entries other than we whose start is on or after we's start and whose end is
            // on or before we's end, comparing months first and days only within a shared month.
            // E.g. for we Feb 10–Apr 5, Mar 1–Apr 5 is kept and Feb 5–Mar 1 is not. The result is
            // a new list, empty when nothing fits.
            List<WeekEntry> l = new List<WeekEntry>();

            foreach (WeekEntry _we in this.Entries)
            {
                if (ReferenceEquals(_we, we)) continue;
                if (_we.StartMonth >= we.StartMonth && _we.EndMonth <= we.EndMonth)
                {
                    if (_we.StartMonth == we.StartMonth && _we.StartDay < we.StartDay)
                        continue;
                    if (_we.EndMonth == we.EndMonth && _we.EndDay > we.EndDay)
                        continue;

                    l.Add(_we);
                }
            }
            return l;
        }

        /// <summary>
        /// get the wleemententrie between start
        /// and finish day
        /// </summary>
        /// <param name="we">entry we want to look for</param>
        List<WeekEntry> GetEntries(WeekEntry we)
        {
            // Collects every entry whose range overlaps we's, counting the ends as inclusive, and
            // includes we itself if it is already listed. The month test finds candidates, and the
            // two day tests drop ranges that only share a month: for we Mar 10–Mar 20, Feb 1–Mar 9
            // and Mar 21–Apr 30 are skipped, while Mar 1–Mar 15 is kept.
            List<WeekEntry> l = new List<WeekEntry>();

            foreach (WeekEntry _we in this.Entries)
            {
                if (we.EndMonth >= _we.StartMonth && we.StartMonth <= _we.EndMonth)
                {
                    if (we.StartMonth == _we.EndMonth && _we.EndDay < we.StartDay)
                        continue;
                    if (we.EndMonth == _we.StartMonth && _we.StartDay > we.EndDay)
                        continue;

                    l.Add(_we);
                }
            }
            return l;
        }

        /// <summary>
        /// Resets Selected on each entry; InsertEntry calls this before selecting the newly
        /// inserted entry.
        /// </summary>
        public void ClearSelection()
        {
            foreach (WeekEntry we in Entries)
            {
                we.Selected = false;
            }
        }
    }

}

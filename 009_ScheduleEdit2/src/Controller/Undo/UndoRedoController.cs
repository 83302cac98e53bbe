using System;
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using ScheduleEdit2.Controller.Collection;

namespace ScheduleEdit2.Controller.Undo
{
    /// <summary>
    /// Undo history kept as numbered XML snapshots in a temp folder; UndoStep is the next file to
    /// write and MaxUndoStep the highest reachable step.
    /// </summary>
    internal static class UndoRedoController
    {
        public static int UndoStep { get; set; }
        public static int MaxUndoStep { get; set; }
        public static void Undo()
        {
            // Step 0 means there is nothing earlier to restore.
            if (UndoStep == 0)
                return;
            // At the top of the history the current state is not yet written: it becomes the
            // snapshot that Redo brings back.
            if (UndoStep == MaxUndoStep)
                Write(ElementCollection.Instance, UndoStep);
            try
            {
                // Restores the snapshot just below the current step; the step only moves if
                // loading did not throw.
                ElementCollection.Instance = Load(UndoStep - 1);
            }
            catch (Exception)
            {
                return;
            }
            UndoStep--;
        }

        public static void Clear()
        {
            MaxUndoStep = UndoStep = 0;
        }

        public static void Redo()
        {
            // At the top of the history there is nothing to redo.
            if (UndoStep == MaxUndoStep)
                return;
            try
            {
                ElementCollection.Instance = Load(UndoStep + 1);
            }
            catch (Exception)
            {
                return;
            }
            UndoStep++;
        }

        /// <summary>
        /// Reads snapshot nStep; on a read error it shows the message and throws on, so the caller
        /// keeps the current data and step.
        /// </summary>
        private static ScheduleData Load(int nStep)
        {
            var s = Path.Combine(Path.GetTempPath(), "ScheduleEdit2");
            s = Path.Combine(s, "" + nStep + ".undo");

            ScheduleData res = null;
            try
            {
                using (TextReader reader = new StreamReader(s))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ScheduleData));
                    res = (ScheduleData)serializer.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                throw;
            }

            // Hour parent links are rebuilt after deserializing, since each hour must point back
            // to its own day. The snapshot holds copies of days, weeks and types where they are
            // used: they are pointed back at the list entries of the same name.
            foreach (var day in res.Days)
            {
                foreach (var hour in day.Hours)
                    hour.Parent = day;
                if (day.ScheduleType != null)
                    day.ScheduleType = res.GetType(day.ScheduleType.Name);
            }
            foreach (var week in res.Weeks)
                for (int i = 0; i < Model.Week.DayCount; i++)
                    if (week.GetDayByIndex(i) != null)
                        week.SetDayByIndex(i, res.GetDay(week.GetDayByIndex(i).Name + week.GetDayByIndex(i).Extension));
            foreach (var year in res.Years)
            {
                if (year.ScheduleType != null)
                    year.ScheduleType = res.GetType(year.ScheduleType.Name);
                foreach (var entry in year.Entries)
                    if (entry.Week != null)
                        entry.Week = res.GetWeek(entry.Week.Name + entry.Week.Extension);
            }

            return res;
        }

        /// <summary>
        /// Writes the current state as snapshot UndoStep and cuts off any redo history above it.
        /// </summary>
        public static void Save(ScheduleData coll)
        {
            Write(coll, UndoStep);
            // The step advances even if writing failed.
            UndoStep++;
            MaxUndoStep = UndoStep;
        }

        private static void Write(ScheduleData coll, int nStep)
        {
            var s = Path.Combine(Path.GetTempPath(), "ScheduleEdit2");
            Directory.CreateDirectory(s);
            s = Path.Combine(s, "" + nStep + ".undo");
            try
            {
                using (TextWriter writer = new StreamWriter(s))
                {
                    XmlSerializer serializer = new XmlSerializer(coll.GetType());
                    serializer.Serialize(writer, coll);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}

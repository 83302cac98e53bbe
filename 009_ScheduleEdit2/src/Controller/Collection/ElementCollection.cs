/*
 * Holds one shared ScheduleData, created on the first read of Instance. Reset drops it, so the
 * next read builds a fresh, empty one.
 */
namespace ScheduleEdit2.Controller.Collection
{
    internal static class ElementCollection
    {
        private static ScheduleData instance;

        public static void Reset()
        {
            instance = null;
        }

        public static ScheduleData Instance
        {
            get
            {
                return instance ?? (instance = new ScheduleData());
            }
            set { instance = value; }
        }
    }
}

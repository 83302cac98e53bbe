using ScheduleEdit2.Translation;

namespace ScheduleEdit2.Model
{
    /// <summary>
    /// A ScheduleTypeLimits object of the type file: the name that days and years refer to, the
    /// limits and the numeric type.
    /// </summary>
    public class Type
    {
        public string Name { get; set; }

        public double LowerLimit { get; set; }

        public double UpperLimit { get; set; }

        public string NumericType { get; set; }

        /// <summary>
        /// Days of the fraction type hold 1 or 0 an hour and get the on/off editor.
        /// </summary>
        public bool IsFractionType()
        {
            return string.Compare(this.Name, Global.GetString("Fraction"), true) == 0;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}

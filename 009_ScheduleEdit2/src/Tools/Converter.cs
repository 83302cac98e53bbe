using System.Globalization;

namespace ScheduleEdit2.Tools
{
    /// <summary>
    /// Reads numbers from schedule text and input fields; text that is no number gives 0.
    /// </summary>
    public static class Converter
    {
        public static int ToInt(string s)
        {
            int n;
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n : 0;
        }

        /// <summary>
        /// Point and comma both count as the decimal separator, so "21.5" and "21,5" give 21.5.
        /// </summary>
        public static double ToDouble(string s)
        {
            double d;
            if (s == null || !double.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return 0;
            return d;
        }
    }
}

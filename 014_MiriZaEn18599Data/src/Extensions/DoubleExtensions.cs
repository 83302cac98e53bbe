using System;

namespace MiriZa.Extensions
{
    public static class DoubleExtensions
    {
        /// <summary>
        /// Tolerance is 0.000001 absolute: a value closer than that counts as the same value.
        /// </summary>
        public static bool AlmostValue(this Double d, Double val)
        {
            return (Math.Abs(d - val) < 0.000001);
        }
    }
}

/*
 * Tolerance comparisons for doubles: values strictly less than 0.000001 apart count as equal, and
 * AlmostZero compares against 0.
 */
using System;

namespace ScheduleEdit2.Extensions
{
  public static class DoubleExtensions
  {
    public static bool AlmostZero(this Double d)
    {
      return AlmostValue(d, 0.0);
    }
    public static bool AlmostValue(this Double d, Double val)
    {
      return (Math.Abs(d - val) < 0.000001);
    }
  }
}

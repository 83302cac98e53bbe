/*
 * Builds a new List holding each item's Clone() result, in the original order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ScheduleEdit2.Extensions
{
    internal static class ListExtension
    {
        public static IList<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            return listToClone.Select(item => (T)item.Clone()).ToList();
        }

    }
}

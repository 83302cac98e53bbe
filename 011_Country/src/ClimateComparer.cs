/*
 * Orders countries alphabetically by name using culture-sensitive String.Compare; a null name
 * sorts first.
 */
using System;
using System.Collections.Generic;

namespace Country
{
    public class ClimateComparer : IComparer<ClimateCountry>
    {
        public int Compare(ClimateCountry c1, ClimateCountry c2)
        {
            return String.Compare(c1.Name, c2.Name);
        }
    }
}

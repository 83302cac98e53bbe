/*
 * Orders ClimateCountry objects alphabetically by Name with culture-sensitive string.Compare;
 * FillTree sorts with it.
 */
using System.Collections.Generic;

namespace Country
{
  public class ClimateComparer : IComparer<ClimateCountry>
  {
    /// <summary>
    /// Sortierungsroutine für ClimateCountry-Objekte.
    /// </summary>
    public int Compare(ClimateCountry c1, ClimateCountry c2)
    {
      return string.Compare(c1.Name, c2.Name);
    }
  }
}

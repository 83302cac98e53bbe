/*
 * Contract for climate data sources: Read loads, IsValid reports loaded state, GetCountries
 * returns data.
 */
using System.Collections.Generic;

namespace Country
{
    public abstract class ClimateReader
    {
        public abstract List<ClimateCountry> GetCountries();
        public abstract bool Read();
        public abstract bool IsValid();
    }
}

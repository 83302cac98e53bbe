using System;
using System.Collections.Generic;

namespace Deutschlandkarte
{
    /// <summary>
    /// Root of Climate.xml: the regions, each with its cities.
    /// </summary>
    [Serializable]
    public class ClimateReaderTextFile
    {
        private List<ClimateCountry> m_Countries = new List<ClimateCountry>();

        public List<ClimateCountry> Countries
        {
            set { m_Countries = value; }
            get { return m_Countries; }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Country
{
    /// <summary>
    /// One federal state with its cities.
    /// </summary>
    [Serializable]
    public class ClimateCountry
    {
        private string m_csName; //!< Country's name.
        private int m_nID; //!< Country ID.
        private string m_csImage; //!< The countries image for a tree.
        private List<ClimateCity> m_Cities = new List<ClimateCity>(); //!< List of all cities of a country.
        /// <summary>
        /// Ctor.
        /// </summary>
        public ClimateCountry()
        {
            m_Cities = new List<ClimateCity>();
        }
        /// <summary>
        /// List of all cities of a country.
        /// </summary>
        public List<ClimateCity> Cities
        {
            // Gives the live list, unlike GetCities. Cities added through it skip AddCity, so
            // their CountryID is not set.
            get { return m_Cities; }
            set { m_Cities = value; }
        }
        /// <summary>
        /// Adds a single city structure to the List.
        /// </summary>
        /// <param name="city">City structure to add.</param>
        public void AddCity(ClimateCity city)
        {
            // Overwrites the city's CountryID with this state's current ID. Set ID before adding
            // cities; cities added earlier keep the old ID.
            city.CountryID = m_nID;
            m_Cities.Add(city);
        }
        /// <summary>
        /// Gets all cities from the List.
        /// </summary>
        /// <returns>List of cities.</returns>
        public List<ClimateCity> GetCities()
        {
            // Returns a new list holding the same city objects. Adding or removing entries does
            // not change this state, but editing a city does.
            List<ClimateCity> cities = new List<ClimateCity>();

            foreach (ClimateCity country in m_Cities)
                cities.Add(country);

            return cities;
        }
        /// <summary>
        /// Country's name.
        /// </summary>
        public string Name
        {
            get
            {
                return m_csName;
            }
            set
            {
                m_csName = value;
            }
        }
        /// <summary>
        /// Country ID.
        /// </summary>
        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }
        /// <summary>
        /// Image key of the country for the tree.
        /// </summary>
        public string ImageHandle
        {
            get { return m_csImage; }
            set { m_csImage = value; }
        }
    }
}

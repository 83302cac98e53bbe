/*
 * Holds the region and city records that Form1 obtains by deserializing Climate.xml and reading
 * the reader's Countries list. Both classes are plain property bags with public parameterless
 * constructors, which XmlSerializer needs in order to build them. A region owns its cities, and a
 * city refers back to its region only through CountryID.
 */
using System;
using System.Windows;
using System.Collections.Generic;

namespace Deutschlandkarte
{
    // Klassen für die XML-Daten 

    [Serializable]
    public class ClimateCity
    {
        private string m_csName;
        private int m_nPLZ;
        private double m_dX;
        private double m_dY;
        private double m_dlat;
        private double m_dlon;
        private int m_nReferenceID;
        private int m_nHasReferenceID;
        private int m_nCountryID;

        public ClimateCity()
        {
        }

        public string Name
        {
            get { return m_csName; }
            set { m_csName = value; } 
        }

        public int PLZ
        {
            get { return m_nPLZ; }
            set { m_nPLZ = value; }
        }

        /// <summary>
        /// Form1 casts X and Y to int and uses them as pixel positions on the map picture when it
        /// places the city markers.
        /// </summary>
        public double X
        {
            get { return m_dX; }
            set { m_dX = value; }
        }

        public double Y
        {
            get { return m_dY; }
            set { m_dY = value; }
        }

        public double latitude
        {
            get { return m_dlat; }
            set { m_dlat = value; }
        }

        public double longitude
        {
            get { return m_dlon; }
            set { m_dlon = value; }
        }

        /// <summary>
        /// ReferenceID and HasReferenceID link cities: a city whose HasReferenceID is nonzero
        /// points to the city whose ReferenceID has the same value, and 0 means the city has no
        /// reference city.
        /// </summary>
        public int ReferenceID
        {
            get { return m_nReferenceID; }
            set { m_nReferenceID = value; }
        }

        public int HasReferenceID
        {
            get { return m_nHasReferenceID; }
            set { m_nHasReferenceID = value; }
        }
        public int CountryID 
        {
            get { return m_nCountryID; }
            set { m_nCountryID = value; } 
        }

    }

    [Serializable]
    public class ClimateCountry
    {
        private string m_csName;
        private int m_nID;
        private string m_csImage;
        private List<ClimateCity> m_Cities = new List<ClimateCity>();

        public ClimateCountry()
        {
            m_Cities = new List<ClimateCity>();

        }

        /// <summary>
        /// The setter swaps in a whole list, as deserialization does, and cities that arrive this
        /// way keep whatever CountryID they already carry.
        /// </summary>
        public List<ClimateCity> Cities
        {
            set { m_Cities = value; }
            get { return m_Cities; }
        }

        /// <summary>
        /// AddCity stamps the region's current ID into the city, so ID must be set first; changing
        /// ID later does not update cities that were already added.
        /// </summary>
        public void AddCity(ClimateCity city)
        {
            city.CountryID = m_nID;
            m_Cities.Add(city);
        }

        /// <summary>
        /// Returns a new list that holds the same city objects, so adding to or removing from the
        /// result leaves the region's list alone, but edits to a city show in both.
        /// </summary>
        public List<ClimateCity> GetCities()
        {
            List<ClimateCity> cl = new List<ClimateCity>();
            foreach (ClimateCity c in m_Cities)
            {
                cl.Add(c);
            }
            return cl;
        }

        public string Name 
        {
            set { m_csName = value; }
            get { return m_csName; }
        }

        public int ID 
        {
            set { m_nID = value; } 
            get { return m_nID; } 
        }

        /// <summary>
        /// Form1 tests whether each bitmap file path contains this text, and uses the first match
        /// as the region's tree icon.
        /// </summary>
        public string ImageHandle
        {
            set { m_csImage = value; }
            get { return m_csImage; }
        }

    }

}

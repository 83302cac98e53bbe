/*
 * Holds climate reference data as serializable in-memory objects. ClimateCity carries one
 * location's coordinates, identifiers and climate values. ClimateCountry groups cities under a
 * country ID, and ClimateReader declares the operations a data source provides. AddCity stamps
 * each city with the country's ID as it is at that moment, so set a country's ID before adding its
 * cities.
 */
using System;
using System.Collections.Generic;

namespace Country
{
    [Serializable()]
    public class ClimateCity
    {
        private string name;
        private int plz;
        private double x;
        private double y;
        private double m_latitude;
        private double m_longitude;
        private int referenceID;
        private int hasReferenceID;
        private int countryID;
        private float m_height;
        private float m_am;
        private float m_ak;
        private int m_klz;
        private bool m_normFlag;
        private string bezeichnung;
        private int m_klireg;
        private int m_windzone;

        public ClimateCity()
        {

        }

        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public int PLZ
        {
            set { plz = value; }
            get { return plz; }
        }
        public double X
        {
            set { x = value; }
            get { return x; }
        }

        public double Y
        {
            set { y = value; }
            get { return y; }
        }

        public double latitude
        {
            set { m_latitude = value; }
            get { return m_latitude; }
        }
        public double longitude
        {
            set { m_longitude = value; }
            get { return m_longitude; }
        }
        public int ReferenceID
        {
            set { referenceID = value; }
            get { return referenceID; }
        }
        public int HasReferenceID
        {
            set { hasReferenceID = value; }
            get { return hasReferenceID; }
        }
        public int CountryID
        {
            set { countryID = value; }
            get { return countryID; }
        }

        public float height
        {
            get { return m_height;  }
            set { m_height = value; }
        }
        public float am
        {
            get { return m_am; }
            set { m_am = value; }
        }
        public float ak
        {
            get
            {
                return m_ak;
            }
            set { m_ak = value; }
        }
        public int klz
        {
            get            
            {
                return m_klz ;
            }
            set            
            {
                m_klz = value;
            }
        }

        public bool NormFlag
        {
            get
            {
                return m_normFlag;
            }
            set  {m_normFlag = value; }
        }

        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }

        }

        public int klireg
        {
            get { return m_klireg ; }
            set { m_klireg = value; }
        }

        public int windzone
        {
            get {   return m_windzone;  }
            set { m_windzone = value; }
        }
    }
    
    [Serializable()]
    public class ClimateCountry
    {
        private string m_csName;
        private int m_nID;
        private string m_csImage;
        /// <summary>
        /// Starts as an empty list, so GetCities on a freshly built country returns an empty list
        /// rather than null.
        /// </summary>
        private List<ClimateCity> m_Cities = new List<ClimateCity>();

        public ClimateCountry()
        {
            this.m_Cities = new List<ClimateCity>();
        }

        /// <summary>
        /// Returns the stored list itself, not a copy. Cities added through it skip the CountryID
        /// stamping in AddCity, and assigning a new list replaces all cities at once.
        /// </summary>
        public List<ClimateCity> Cities
        {
            set { m_Cities = value; }
            get { return m_Cities; }
        }

        /// <summary>
        /// Copies m_nID at call time, so a later change to ID does not reach cities already added.
        /// Duplicates are not checked, so adding the same city twice stores it twice.
        /// </summary>
        public void AddCity(ClimateCity city)
        {
            city.CountryID = m_nID;
            m_Cities.Add(city);

        }
        /// <summary>
        /// Builds a new list holding the same city objects. Adding or removing entries on the
        /// result leaves this country untouched, but edits to a returned city's properties show
        /// through.
        /// </summary>
        public List<ClimateCity> GetCities()
        {
            List<ClimateCity> foundCities = new List<ClimateCity>();
            foreach (ClimateCity city in m_Cities)
            {
                foundCities.Add(city);
            }
            return foundCities;
        }

        public string Name
        {
            get { return m_csName; }
            set { m_csName = value; }
        }

        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        public string ImageHandle
        {
            get { return m_csImage; }
            set { m_csImage = value; }
        }


    }
    /// <summary>
    /// Abstract contract for a climate data source. Read and IsValid each answer with a bool, and
    /// GetCountries hands back the countries as a list; each subclass decides how the data is
    /// loaded.
    /// </summary>
    public abstract class ClimateReader
    {
        public abstract List<ClimateCountry> GetCountries();
        public abstract bool IsValid();
        public abstract bool Read();
    }



}

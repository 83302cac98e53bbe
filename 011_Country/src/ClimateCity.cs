using System;
using System.Linq;

namespace Country
{
    /// <summary>
    /// Plain data for one city with no validation. Binary serialization stores the private fields
    /// by name, so renaming a field breaks data stored earlier; XmlSerializer uses the public
    /// properties and needs the parameterless ctor.
    /// </summary>
    [Serializable]
    public class ClimateCity
    {
        private string m_csName;//!< Name of the city.
        /// <summary>
        /// Stored as int, so leading zeros are lost: "01067" becomes 1067. The two-digit state
        /// prefix therefore cannot be read back from this value.
        /// </summary>
        private int m_nPLZ;//!< Post code.
        /// <summary>
        /// X/Y and latitude/longitude are set separately; nothing here keeps the two pairs
        /// consistent.
        /// </summary>
        private double m_dX; //!< X-Coordinate of the center in meters.
        private double m_dY; //!< Y-Coordinate of the center in meters.
        private double m_dlat; //!< latitude of the center in degrees.
        private double m_dlon; //!< longitude of the center in degrees.
        private int m_nReferenceID;//!< Reference city ID to calc the climate data.
        private int m_nHasReferenceID;
        /// <summary>
        /// Overwritten by ClimateCountry.AddCity with the owning state's ID, so a value set before
        /// adding does not survive.
        /// </summary>
        private int m_nCountryID;//!< Country ID (BL).
        private float m_height; //!< Heigth above sea level.
        private float m_am; //!< Mean temperature [°C].
        private float m_ak; //!< Amplitude from min temperature [°C].
        private int m_klz; //!< Climacic sign.
        private bool m_normflag;
        private string m_csBezeichnung;
        private int m_klireg; //!< Climate region.
        private int m_windzone; //!< Wind zone.
        /// <summary>
        /// Ctor.
        /// </summary>
        public ClimateCity()
        {
        }
        /// <summary>
        /// Name of the city.
        /// </summary>
        public string Name
        {
            get { return m_csName; }
            set { m_csName = value; }
        }
        /// <summary>
        /// Post code.
        /// </summary>
        public int PLZ
        {
            get { return m_nPLZ; }
            set { m_nPLZ = value; }
        }
        /// <summary>
        /// X-Coordinate of the center in meters.
        /// </summary>
        public double X
        {
            get { return m_dX; }
            set { m_dX = value; }
        }
        /// <summary>
        /// Y-Coordinate of the center in meters.
        /// </summary>
        public double Y
        {
            get { return m_dY; }
            set { m_dY = value; }
        }
        /// <summary>
        /// Latitude of the center.
        /// </summary>
        public double latitude
        {
            get { return m_dlat; }
            set { m_dlat = value; }
        }
        /// <summary>
        /// Longitude of the center.
        /// </summary>
        public double longitude
        {
            get { return m_dlon; }
            set { m_dlon = value; }
        }
        /// <summary>
        /// Reference city ID to calc the climate data.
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
        /// <summary>
        /// Country ID (BL).
        /// </summary>
        public int CountryID
        {
            get { return m_nCountryID; }
            set { m_nCountryID = value; }
        }
        /// <summary>
        /// Average height above NN.
        /// </summary>
        public float height
        {
            get { return m_height; }
            set { m_height = value; }
        }
        /// <summary>
        /// Mean temperature [°C].
        /// </summary>
        public float am
        {
            get { return m_am; }
            set { m_am = value; }
        }
        /// <summary>
        /// Amplitude from min temperature [°C].
        /// </summary>
        public float ak
        {
            get { return m_ak; }
            set { m_ak = value; }
        }
        /// <summary>
        /// Climacic sign.
        /// </summary>
        public int klz
        {
            get { return m_klz; }
            set { m_klz = value; }
        }
        public bool NormFlag
        {
            get { return m_normflag; }
            set { m_normflag = value; }
        }
        public string Bezeichnung
        {
            get { return m_csBezeichnung; }
            set { m_csBezeichnung = value; }
        }
        /// <summary>
        /// Climacic region.
        /// </summary>
        public int klireg
        {
            get { return m_klireg; }
            set { m_klireg = value; }
        }
        /// <summary>
        /// Wind zone.
        /// </summary>
        public int windzone
        {
            get { return m_windzone; }
            set { m_windzone = value; }
        }
    }
}

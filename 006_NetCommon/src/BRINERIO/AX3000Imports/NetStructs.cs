/*
 * Sequential, Unicode-charset structs that carry building energy-certificate data to or from
 * unmanaged code. HK_HAUS_EPASS3 is the top-level record: a north angle, two integer codes, then
 * an ADDRESS_EPASS3 and an EN13790_EPASS3 embedded by value. Every address field is marshalled as
 * a BSTR. Because the layout is sequential, field order defines the unmanaged layout, so
 * reordering or inserting fields breaks the matching native struct.
 */
using System;
using System.Runtime.InteropServices;

namespace NetCommon.BRINERIO.AX3000Imports
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct HK_HAUS_EPASS3
    {
        // Nordpfeil
        public double dNorth;
        public Int32 nBundesland;
        public Int32 nBestand;
        // Datum und Adresse
        public ADDRESS_EPASS3 objectData;
        // Energieausweis-Daten nach EN 13790
        public EN13790_EPASS3 EN13790Data;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct ADDRESS_EPASS3
    {
        [MarshalAs(UnmanagedType.BStr)]
        public String csName;
        [MarshalAs(UnmanagedType.BStr)]
        public String csPerson;
        [MarshalAs(UnmanagedType.BStr)]
        public String csStaat;
        [MarshalAs(UnmanagedType.BStr)]
        public String csZIP;
        [MarshalAs(UnmanagedType.BStr)]
        public String csCity;
        [MarshalAs(UnmanagedType.BStr)]
        public String csStreet;
        [MarshalAs(UnmanagedType.BStr)]
        public String csPhone;
        [MarshalAs(UnmanagedType.BStr)]
        public String csMail;
        [MarshalAs(UnmanagedType.BStr)]
        public String csGWRZahl;
        [MarshalAs(UnmanagedType.BStr)]
        public String csGeschaftsZahl;
        [MarshalAs(UnmanagedType.BStr)]
        public String csOrganisation;
        [MarshalAs(UnmanagedType.BStr)]
        public String csErstellerIn;
        [MarshalAs(UnmanagedType.BStr)]
        public String csErstellerInNr;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct EN13790_EPASS3
    {
        // EN ISO 13790
        public double dCwirk;   // [Wh/m^3/K] Wärmespeicherkapazität Faktor 20
	    /// <summary>
	    /// Only fields take part in marshalling, so this private field keeps its slot in the
	    /// layout; the dInternWgewinn property is just its accessor.
	    /// </summary>
	    private double m_dInternWgewinn;    // [W/m2] interne Wärmequellen
	    public double dVerschattung;    // [-] Verschattungsfaktor
	    public double dLuwex;    // [h^-1] 0.4
	    public double ProzentGlas;    // [-] Faktor für Glasfläche
        public double NormTempI;    // [°C] Norm Heizungstemperatur

        /// <summary>
        /// A default or new struct has every value at zero, so Init must be called to get the
        /// default parameters set below.
        /// </summary>
        public void Init()  
        {
            dCwirk = 20.0;
            // Goes through the property setter, which writes m_dInternWgewinn.
            dInternWgewinn = 3.75;
            dVerschattung = 0.85;
            dLuwex = 0.4;
            ProzentGlas = 0.70;
            NormTempI = 20.0;
        }

        // Getter/Setter

        public double dInternWgewinn
        {
            get { return m_dInternWgewinn; }
            set { m_dInternWgewinn = value; }
        }
    }
}

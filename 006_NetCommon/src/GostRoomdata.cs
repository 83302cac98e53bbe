/*
 * Defines several serializable holders of room values, each a flat set of public fields. Most
 * fields carry XmlAttribute, so XmlSerializer writes them as attributes of the class's element
 * under the given name. Each class has a parameterless constructor, which XmlSerializer needs to
 * create instances when reading, and a copy constructor that copies every field; passing null to a
 * copy constructor throws. The fields are doubles, ints or immutable strings, so a copy shares no
 * changeable state with its source.
 */
using System;
using System.Xml.Serialization;

namespace NetCommon
{
    [Serializable]
    public class GostRoomdata
    {
        [XmlAttribute("GostRoomFactor")]
        public double GostRoomFactor;
        [XmlAttribute("GostRoomFactor2")]
        public double GostRoomFactor2;
        [XmlAttribute("GostAddHeatlost")]        // add to KL
        public double GostAddHeatlost;
        [XmlAttribute("GostAddInfiltration")]    // add to IF
        public double GostAddInfiltration;
        [XmlAttribute("GostUberschuss")]
        public double GostUberschuss;

        public GostRoomdata() { }
        /// <summary>
        /// Every field must be listed here; a field left out stays at its default in the copy.
        /// </summary>
        public GostRoomdata(GostRoomdata rhs)
        {
            this.GostAddHeatlost = rhs.GostAddHeatlost;
            this.GostAddInfiltration = rhs.GostAddInfiltration;
            this.GostRoomFactor = rhs.GostRoomFactor;
            this.GostRoomFactor2 = rhs.GostRoomFactor2;
            this.GostUberschuss = rhs.GostUberschuss;
        }
    }

    [Serializable]
    public class FloorHeating
    {
        [XmlAttribute("NwFbAusl")]
        public double NwFbAusl;
        [XmlAttribute("NwFbAusl_Add")]
        public double NwFbAusl_Add;
        [XmlAttribute("FbFl")]
        public double FbFl;
        [XmlAttribute("BlindFl")]
        public double BlindFl;
        [XmlAttribute("Tu")]
        public double Tu;
        [XmlAttribute("RLambdaB")]
        public double RLambdaB;
        [XmlAttribute("Ru")]
        public double Ru;
        [XmlAttribute("NwFb")]
        public double NwFb;
        [XmlAttribute("NwFbZus")]
        public double NwFbZus;

        public FloorHeating() { }
        /// <summary>
        /// Copies all nine fields, in an order unrelated to their declaration.
        /// </summary>
        public FloorHeating(FloorHeating rhs)
        {
            this.BlindFl = rhs.BlindFl;
            this.FbFl = rhs.FbFl;
            this.NwFb = rhs.NwFb;
            this.NwFbAusl = rhs.NwFbAusl;
            this.NwFbAusl_Add = rhs.NwFbAusl_Add;
            this.NwFbZus = rhs.NwFbZus;
            this.RLambdaB = rhs.RLambdaB;
            this.Ru = rhs.Ru;
            this.Tu = rhs.Tu;
        }
    }

    [Serializable]
    public class UNI
    {
        /// <summary>
        /// XmlSerializer writes no attribute for a null string, so unset values are absent from the
        /// XML and come back as null.
        /// </summary>
        [XmlAttribute("UNI_RH")]
        public String UNI_RH;
        [XmlAttribute("UNI_WW")]
        public String UNI_WW;
        [XmlAttribute("UNI_SOL")]
        public String UNI_SOL;
        [XmlAttribute("UNI_PHOTO")]
        public String UNI_PHOTO;

        [XmlAttribute("UNI_RH_REST")]
        public String UNI_RH_REST;
        [XmlAttribute("UNI_WW_REST")]
        public String UNI_WW_REST;
        [XmlAttribute("UNI_SOL_REST")]
        public String UNI_SOL_REST;
        [XmlAttribute("UNI_PHOTO_REST")]
        public String UNI_PHOTO_REST;

        public UNI() { }
        public UNI(UNI rhs)
        {
            this.UNI_PHOTO = rhs.UNI_PHOTO;
            this.UNI_PHOTO_REST = rhs.UNI_PHOTO_REST;
            this.UNI_RH = rhs.UNI_RH;
            this.UNI_RH_REST = rhs.UNI_RH_REST;
            this.UNI_SOL = rhs.UNI_SOL;
            this.UNI_SOL_REST = rhs.UNI_SOL_REST;
            this.UNI_WW = rhs.UNI_WW;
            this.UNI_WW_REST = rhs.UNI_WW_REST;
        }
    }

    [Serializable]
    public class Radiators
    {
        /// <summary>
        /// A value that is not a whole number makes deserialization of this attribute fail.
        /// </summary>
        [XmlAttribute("Count")]
        public Int32 Count;
        [XmlAttribute("NormW")]
        public double NormW;

        public Radiators() { }
        public Radiators(Radiators rhs)
        {
            this.Count = rhs.Count;
            this.NormW = rhs.NormW;
        }
    }

    [Serializable]
    public class N0 // raumbezogen Lüftung
    {
        /// <summary>
        /// Without XmlAttribute, AltName is written as a child element, unlike every field of the
        /// other classes here.
        /// </summary>
        public String AltName;

        public N0() { }
        public N0(N0 rhs)
        {
            this.AltName = rhs.AltName;
        }
    }

    [Serializable]
    public class GU
    {
        [XmlAttribute("Dormer")]
        public int Dormer;

        public GU() { }
        public GU(GU rhs)
        {
            this.Dormer = rhs.Dormer;
        }
    }

    [Serializable]
    public class SU
    {
        [XmlAttribute("Shadow")]
        public Double Shadow;

        public SU() { }
        public SU(SU rhs)
        {
            this.Shadow = rhs.Shadow;
        }
    }
}

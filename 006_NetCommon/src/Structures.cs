/*
 * Plain XML-serializable records. Volumes and TirAreas share a set of int, double and name
 * attributes; Volumes adds Volume and dL where TirAreas has Area. CoolLoadPersons holds int
 * attributes only. Each type has a parameterless constructor for XmlSerializer and a copy
 * constructor that assigns every field from another instance, so adding a field means adding it to
 * the copy constructor as well.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace NetCommon
{
    /// <summary>
    /// The copy constructor covers all fourteen fields. Afterwards the two objects are independent,
    /// apart from sharing the Name string, which is immutable.
    /// </summary>
    [System.Serializable()]
    public class Volumes
    {
        [XmlAttribute("Type")]
        public int Type;
        [XmlAttribute("Subtraction")]
        public int Subtraction;
        [XmlAttribute("Count")]
        public int Count;
        [XmlAttribute("Volume")]
        public double Volume;
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("dC")]
        public double dC;
        [XmlAttribute("dHC")]
        public double dHC;
        [XmlAttribute("dL")]
        public double dL;
        [XmlAttribute("dA")]
        public double dA;
        [XmlAttribute("dB")]
        public double dB;
        [XmlAttribute("dH")]
        public double dH;
        [XmlAttribute("dR")]
        public double dR;
        [XmlAttribute("dAlpha")]
        public double dAlpha;
        [XmlAttribute("dS")]
        public double dS;

        public Volumes()
        {
        }

        /// <summary>
        /// rhs must not be null, since its fields are read without a check.
        /// </summary>
        public Volumes(Volumes rhs)
        {
            Count = rhs.Count;
            dA = rhs.dA;
            dAlpha = rhs.dAlpha;
            dB = rhs.dB;
            dC = rhs.dC;
            dH = rhs.dH;
            dHC = rhs.dHC;
            dL = rhs.dL;
            dR = rhs.dR;
            dS = rhs.dS;
            Name = rhs.Name;
            Subtraction = rhs.Subtraction;
            Type = rhs.Type;
            Volume = rhs.Volume;
        }
    }

    /// <summary>
    /// Same shape as Volumes with Area in place of Volume and no dL; the copy constructor covers
    /// all thirteen fields.
    /// </summary>
    [System.Serializable()]
    public class TirAreas
    {
        [XmlAttribute("Type")]
        public int Type;
        [XmlAttribute("Subtraction")]
        public int Subtraction;
        [XmlAttribute("Count")]
        public int Count;
        [XmlAttribute("Area")]
        public double Area;
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("dC")]
        public double dC;
        [XmlAttribute("dHC")]
        public double dHC;
        [XmlAttribute("dA")]
        public double dA;
        [XmlAttribute("dB")]
        public double dB;
        [XmlAttribute("dH")]
        public double dH;
        [XmlAttribute("dR")]
        public double dR;
        [XmlAttribute("dAlpha")]
        public double dAlpha;
        [XmlAttribute("dS")]
        public double dS;

        public TirAreas()
        {
        }

        public TirAreas(TirAreas rhs)
        {
            Area = rhs.Area;
            Count = rhs.Count;
            dA = rhs.dA;
            dAlpha = rhs.dAlpha;
            dB = rhs.dB;
            dC = rhs.dC;
            dH = rhs.dH;
            dHC = rhs.dHC;
            dR = rhs.dR;
            dS = rhs.dS;
            Name = rhs.Name;
            Subtraction = rhs.Subtraction;
            Type = rhs.Type;
        }
    }

    /// <summary>
    /// Active and EPlusActive are ints, not bools, so they are written as numeric attributes and
    /// read back with whatever number the file holds.
    /// </summary>
    [System.Serializable()]
    public class CoolLoadPersons
    {
        [XmlAttribute("Count")]
        public int Count;
        [XmlAttribute("Active")]
        public int Active;
        [XmlAttribute("Trocken")]
        public int Trocken;
        [XmlAttribute("Feucht")]
        public int Feucht;
        [XmlAttribute("WDampf")]
        public int WDampf;
        [XmlAttribute("EPlusValue")]
        public int EPlusValue;
        [XmlAttribute("EPlusActive")]
        public int EPlusActive;

        public CoolLoadPersons()
        {
        }

        /// <summary>
        /// Copies all seven fields; with only value types there is nothing shared between the copy
        /// and rhs.
        /// </summary>
        public CoolLoadPersons(CoolLoadPersons rhs)
        {
            Active = rhs.Active;
            Count = rhs.Count;
            EPlusActive = rhs.EPlusActive;
            EPlusValue = rhs.EPlusValue;
            Feucht = rhs.Feucht;
            Trocken = rhs.Trocken;
            WDampf = rhs.WDampf;
        }
    }
}

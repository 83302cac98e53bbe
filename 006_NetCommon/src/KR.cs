/*
 * Serializable record of four XML attributes: three doubles and the int CoolLoadCharge. The copy
 * constructor assigns all four, so a new field needs a matching line there.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace NetCommon
{
    [System.Serializable()]
    public class KR
    {
        [XmlAttribute("CoolLoadIntTemp")]
        public double CoolLoadIntTemp;
        [XmlAttribute("CoolLoadCharge")]
        public int CoolLoadCharge;
        [XmlAttribute("AirFlow")]
        public double AirFlow;
        [XmlAttribute("Infiltration")]
        public double Infiltration;

        public KR()
        {
        }

        public KR(KR rhs)
        {
            AirFlow = rhs.AirFlow;
            CoolLoadCharge = rhs.CoolLoadCharge;
            CoolLoadIntTemp = rhs.CoolLoadIntTemp;
            Infiltration = rhs.Infiltration;
        }
    }
}

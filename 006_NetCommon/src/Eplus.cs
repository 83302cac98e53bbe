/*
 * Holds six XML attribute values as a serializable record: two schedule strings, plus integer heat
 * and cool loads, each with a date string. The copy constructor assigns every field one by one, so
 * any new field needs a matching line there.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace NetCommon
{
    [System.Serializable()]
    public class Eplus
    {
        [XmlAttribute("RoomSchedule")]
        public string RoomSchedule;
        [XmlAttribute("PLMSchedule")]
        public string PLMSchedule;
        [XmlAttribute("HeatLoad")]
        public int HeatLoad;
        [XmlAttribute("HeatLoadDate")]
        public string HeatLoadDate;
        [XmlAttribute("CoolLoad")]
        public int CoolLoad;
        [XmlAttribute("CoolLoadDate")]
        public string CoolLoadDate;

        public Eplus()
        {
        }

        /// <summary>
        /// Reads rhs fields directly, so rhs must not be null; the strings end up shared with rhs,
        /// which is harmless because strings are immutable.
        /// </summary>
        public Eplus(Eplus rhs)
        {
            CoolLoad = rhs.CoolLoad;
            CoolLoadDate = rhs.CoolLoadDate;
            HeatLoad = rhs.HeatLoad;
            HeatLoadDate = rhs.HeatLoadDate;
            PLMSchedule = rhs.PLMSchedule;
            RoomSchedule = rhs.RoomSchedule;
        }
    }
}

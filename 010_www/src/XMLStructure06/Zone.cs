using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace XMLStructure06
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [XmlRoot(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable = true)]
    public class Zone
    {
        private string x03zonennummerField;

        private string z04zonenbeschreibungField;

        [XmlElement(IsNullable = true)]
        public string x03zonennummer
        {
            get { return this.x03zonennummerField; }
            set { this.x03zonennummerField = value; }
        }

        public string z04zonenbeschreibung
        {
            get { return this.z04zonenbeschreibungField; }
            set { this.z04zonenbeschreibungField = value; }
        }
    }
}

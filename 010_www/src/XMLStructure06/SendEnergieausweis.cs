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
    [XmlType(AnonymousType = true, Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [XmlRoot(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable = false)]
    public class SendEnergieausweis
    {
        private Energieausweis eaField;

        [XmlElement(IsNullable = true)]
        public Energieausweis ea
        {
            get { return this.eaField; }
            set { this.eaField = value; }
        }
    }
}

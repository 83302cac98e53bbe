using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace XMLStructure
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    [XmlRoot(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2023/V07", IsNullable = true)]
    public class ArrayOfEnergie
    {
        private Energie[] energieField;

        [XmlElement("Energie", IsNullable = true)]
        public Energie[] Energie
        {
            get { return this.energieField; }
            set { this.energieField = value; }
        }
    }
}

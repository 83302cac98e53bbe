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
    public class ArrayOfBelueftung
    {
        private Belueftung[] belueftungField;

        [XmlElement("Belueftung", IsNullable = true)]
        public Belueftung[] Belueftung
        {
            get { return this.belueftungField; }
            set { this.belueftungField = value; }
        }
    }
}

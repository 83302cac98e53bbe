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
    public class SendEAResponse
    {
        private string descriptionField;

        private string valvoLinIDField;

        [XmlElement(IsNullable = true)]
        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string ValvoLinID
        {
            get { return this.valvoLinIDField; }
            set { this.valvoLinIDField = value; }
        }
    }
}

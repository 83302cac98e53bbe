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
    [XmlType(AnonymousType = true, Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    [XmlRoot(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2023/V07", IsNullable = false)]
    public class SendEnergieausweisResponse
    {
        private SendEAResponse sendEnergieausweisResultField;

        [XmlElement(IsNullable = true)]
        public SendEAResponse SendEnergieausweisResult
        {
            get { return this.sendEnergieausweisResultField; }
            set { this.sendEnergieausweisResultField = value; }
        }
    }
}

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
    public class GetVersionResponse
    {
        private string getVersionResultField;

        [XmlElement(IsNullable = true)]
        public string GetVersionResult
        {
            get { return this.getVersionResultField; }
            set { this.getVersionResultField = value; }
        }
    }
}

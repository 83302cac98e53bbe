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
    public class ErstellmethodeDetail
    {
        private x10erstellungsmethodedetail x10erstellmethodedetailField;

        public x10erstellungsmethodedetail x10erstellmethodedetail
        {
            get { return this.x10erstellmethodedetailField; }
            set { this.x10erstellmethodedetailField = value; }
        }
    }
}

#pragma warning disable 1591

namespace XMLStructureV03 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class ArrayOfErstellmethodeDetail {
        
        private ErstellmethodeDetail[] erstellmethodeDetailField;

        [System.Xml.Serialization.XmlElementAttribute("ErstellmethodeDetail", IsNullable=true)]
        public ErstellmethodeDetail[] ErstellmethodeDetail {
            get {
                return this.erstellmethodeDetailField;
            }
            set {
                this.erstellmethodeDetailField = value;
            }
        }
    }
}

#pragma warning restore 1591

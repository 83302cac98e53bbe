#pragma warning disable 1591

namespace XMLStructureV03 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class Grundstuecke {
        
        private string g06gnrbauField;
        
        private string g07gnr1Field;
        
        private string g08gnr2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string g06gnrbau {
            get {
                return this.g06gnrbauField;
            }
            set {
                this.g06gnrbauField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string g07gnr1 {
            get {
                return this.g07gnr1Field;
            }
            set {
                this.g07gnr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string g08gnr2 {
            get {
                return this.g08gnr2Field;
            }
            set {
                this.g08gnr2Field = value;
            }
        }
    }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace XMLStructureV03 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class ArrayOfBelueftung {
        
        private Belueftung[] belueftungField;

        [System.Xml.Serialization.XmlElementAttribute("Belueftung", IsNullable=true)]
        public Belueftung[] Belueftung {
            get {
                return this.belueftungField;
            }
            set {
                this.belueftungField = value;
            }
        }
    }
}

#pragma warning restore 1591

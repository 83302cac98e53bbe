#pragma warning disable 1591

namespace XMLStructureV03 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class Erfasser {
        
        private string y01erfassergvgidField;
        
        private string y02erfasseruseridField;
        
        private string y03erfassernameField;
        
        private string y04erfasserportalrolleField;
        
        private string y05erfassergkzField;
        
        private string y06erfasserbereichskzField;
        
        private string m14z04erfassermailField;

        public string y01erfassergvgid {
            get {
                return this.y01erfassergvgidField;
            }
            set {
                this.y01erfassergvgidField = value;
            }
        }
        
        public string y02erfasseruserid {
            get {
                return this.y02erfasseruseridField;
            }
            set {
                this.y02erfasseruseridField = value;
            }
        }
        
        public string y03erfassername {
            get {
                return this.y03erfassernameField;
            }
            set {
                this.y03erfassernameField = value;
            }
        }
        
        public string y04erfasserportalrolle {
            get {
                return this.y04erfasserportalrolleField;
            }
            set {
                this.y04erfasserportalrolleField = value;
            }
        }
        
        public string y05erfassergkz {
            get {
                return this.y05erfassergkzField;
            }
            set {
                this.y05erfassergkzField = value;
            }
        }
        
        public string y06erfasserbereichskz {
            get {
                return this.y06erfasserbereichskzField;
            }
            set {
                this.y06erfasserbereichskzField = value;
            }
        }
        
        public string m14z04erfassermail {
            get {
                return this.m14z04erfassermailField;
            }
            set {
                this.m14z04erfassermailField = value;
            }
        }
    }
}

#pragma warning restore 1591

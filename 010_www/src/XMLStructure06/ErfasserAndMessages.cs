#pragma warning disable 1591

namespace XMLStructure06 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class Erfasser {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class ArrayOfEaDaten {
        
        private EaDaten[] eaDatenField;
        
        [System.Xml.Serialization.XmlElementAttribute("EaDaten", IsNullable=true)]
        public EaDaten[] EaDaten {
            get {
                return this.eaDatenField;
            }
            set {
                this.eaDatenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class EaDaten {
        
        private byte[] m14z18eadatenField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m14z18eadaten {
            get {
                return this.m14z18eadatenField;
            }
            set {
                this.m14z18eadatenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class ArrayOfErstellmethodeDetail {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class ArrayOfBelueftung {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class ArrayOfEnergie {
        
        private Energie[] energieField;
        
        [System.Xml.Serialization.XmlElementAttribute("Energie", IsNullable=true)]
        public Energie[] Energie {
            get {
                return this.energieField;
            }
            set {
                this.energieField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class ArrayOfq01nutzunganlage {
        
        private q01nutzunganlage[] q01nutzunganlageField;
        
        [System.Xml.Serialization.XmlElementAttribute("q01nutzunganlage")]
        public q01nutzunganlage[] q01nutzunganlage {
            get {
                return this.q01nutzunganlageField;
            }
            set {
                this.q01nutzunganlageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class ArrayOfGrundstuecke {
        
        private Grundstuecke[] grundstueckeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Grundstuecke", IsNullable=true)]
        public Grundstuecke[] Grundstuecke {
            get {
                return this.grundstueckeField;
            }
            set {
                this.grundstueckeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=false)]
    public partial class SendEnergieausweisResponse {
        
        private SendEAResponse sendEnergieausweisResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SendEAResponse SendEnergieausweisResult {
            get {
                return this.sendEnergieausweisResultField;
            }
            set {
                this.sendEnergieausweisResultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class SendEAResponse {
        
        private string descriptionField;
        
        private string valvoLinIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValvoLinID {
            get {
                return this.valvoLinIDField;
            }
            set {
                this.valvoLinIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public partial class SendEAException {
        
        private string descriptionField;
        
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}

#pragma warning restore 1591

namespace XMLStructureV05 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
    public partial class ArrayOfBelueftung {
        [System.Xml.Serialization.XmlElementAttribute("Belueftung", IsNullable=true)]
        public Belueftung[] Belueftung {
            get {
                return this.belueftungField;
            }
            set {
                this.belueftungField = value;
            }
        }
        
        private Belueftung[] belueftungField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
    public partial class ArrayOfEnergie {
        [System.Xml.Serialization.XmlElementAttribute("Energie", IsNullable=true)]
        public Energie[] Energie {
            get {
                return this.energieField;
            }
            set {
                this.energieField = value;
            }
        }
        
        private Energie[] energieField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
    public partial class ArrayOfq01nutzunganlage {
        [System.Xml.Serialization.XmlElementAttribute("q01nutzunganlage")]
        public q01nutzunganlage[] q01nutzunganlage {
            get {
                return this.q01nutzunganlageField;
            }
            set {
                this.q01nutzunganlageField = value;
            }
        }
        
        private q01nutzunganlage[] q01nutzunganlageField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
    public partial class ArrayOfGrundstuecke {
        [System.Xml.Serialization.XmlElementAttribute("Grundstuecke", IsNullable=true)]
        public Grundstuecke[] Grundstuecke {
            get {
                return this.grundstueckeField;
            }
            set {
                this.grundstueckeField = value;
            }
        }
        
        private Grundstuecke[] grundstueckeField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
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

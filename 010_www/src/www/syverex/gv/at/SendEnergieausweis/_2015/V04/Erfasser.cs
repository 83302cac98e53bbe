namespace www.syverex.gv.at.SendEnergieausweis._2015.V04 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Erfasser", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Erfasser : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string y01erfassergvgidField;
        
        private string y02erfasseruseridField;
        
        private string y03erfassernameField;
        
        private string y04erfasserportalrolleField;
        
        private string y05erfassergkzField;
        
        private string y06erfasserbereichskzField;
        
        private string m14z04erfassermailField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y01erfassergvgid {
            get {
                return this.y01erfassergvgidField;
            }
            set {
                this.y01erfassergvgidField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y02erfasseruserid {
            get {
                return this.y02erfasseruseridField;
            }
            set {
                this.y02erfasseruseridField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y03erfassername {
            get {
                return this.y03erfassernameField;
            }
            set {
                this.y03erfassernameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y04erfasserportalrolle {
            get {
                return this.y04erfasserportalrolleField;
            }
            set {
                this.y04erfasserportalrolleField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y05erfassergkz {
            get {
                return this.y05erfassergkzField;
            }
            set {
                this.y05erfassergkzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y06erfasserbereichskz {
            get {
                return this.y06erfasserbereichskzField;
            }
            set {
                this.y06erfasserbereichskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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

namespace www.syverex.gv.at.SendEnergieausweis._2015.V04 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Klima", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Klima : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string d01klimaregionField;
        
        private short d02seehoeheField;
        
        private short d03heizgradtageField;
        
        private short d04heiztageField;
        
        private decimal d05normaussentemperaturField;
        
        private short d06sollinnentemperaturField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string d01klimaregion {
            get {
                return this.d01klimaregionField;
            }
            set {
                this.d01klimaregionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d02seehoehe {
            get {
                return this.d02seehoeheField;
            }
            set {
                this.d02seehoeheField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d03heizgradtage {
            get {
                return this.d03heizgradtageField;
            }
            set {
                this.d03heizgradtageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d04heiztage {
            get {
                return this.d04heiztageField;
            }
            set {
                this.d04heiztageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal d05normaussentemperatur {
            get {
                return this.d05normaussentemperaturField;
            }
            set {
                this.d05normaussentemperaturField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d06sollinnentemperatur {
            get {
                return this.d06sollinnentemperaturField;
            }
            set {
                this.d06sollinnentemperaturField = value;
            }
        }
    }
}

namespace www.syverex.gv.at.SendEnergieausweis._2019.V05 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Klima", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public class Klima : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string d01klimaregionField;
        
        private short d02seehoeheField;
        
        private short d03heizgradtageField;
        
        private short d04heiztageField;
        
        private System.Nullable<decimal> d05normaussentemperaturField;
        
        private System.Nullable<short> d06sollinnentemperaturField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string d01klimaregion {
            get {
                return this.d01klimaregionField;
            }
            set {
                this.d01klimaregionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d02seehoehe {
            get {
                return this.d02seehoeheField;
            }
            set {
                this.d02seehoeheField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d03heizgradtage {
            get {
                return this.d03heizgradtageField;
            }
            set {
                this.d03heizgradtageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d04heiztage {
            get {
                return this.d04heiztageField;
            }
            set {
                this.d04heiztageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> d05normaussentemperatur {
            get {
                return this.d05normaussentemperaturField;
            }
            set {
                this.d05normaussentemperaturField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> d06sollinnentemperatur {
            get {
                return this.d06sollinnentemperaturField;
            }
            set {
                this.d06sollinnentemperaturField = value;
            }
        }
    }
}

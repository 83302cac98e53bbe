namespace www.syverex.gv.at.SendEnergieausweis._2019.V05 {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Grundstuecke", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public class Grundstuecke : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string g06gnrbauField;
        
        private string g07gnr1Field;
        
        private string g08gnr2Field;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string g06gnrbau {
            get {
                return this.g06gnrbauField;
            }
            set {
                this.g06gnrbauField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string g07gnr1 {
            get {
                return this.g07gnr1Field;
            }
            set {
                this.g07gnr1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

namespace www.syverex.gv.at.SendEnergieausweis._2019.V05 {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErstellmethodeDetail", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public class ErstellmethodeDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private x10erstellungsmethodedetail x10erstellmethodedetailField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public x10erstellungsmethodedetail x10erstellmethodedetail {
            get {
                return this.x10erstellmethodedetailField;
            }
            set {
                this.x10erstellmethodedetailField = value;
            }
        }
    }
}

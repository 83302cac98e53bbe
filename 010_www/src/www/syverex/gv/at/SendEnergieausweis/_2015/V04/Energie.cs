namespace www.syverex.gv.at.SendEnergieausweis._2015.V04 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Energie", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Energie : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ArrayOfenergienutzung nutzunganlageField;
        
        private q02energiebereitstellung? q02energiebereitstellungField;
        
        private q03energiebereitstellungsystem? q03artenergiebsystemField;
        
        private q04energiebereitstellungsystemdetail? q04artenergiebssystemdetailField;
        
        private q05beschickungkessel? q05beschickungkesselField;
        
        private string q06baujahranlageField;
        
        private q07baujahrkategorieanlage? q07baujahrkategorieanlageField;
        
        private int? q08brennstoffwaermeleistungField;
        
        private int? q09nennwaermeleistungField;
        
        private q10gebaeudeintegrationphotovoltaik? q10gebaeudeintegrphotovolField;
        
        private int? q11kollektorflaecheField;
        
        private q12energiebereitstellungbetriebsart? q12betriebsartField;
        
        private q13artbrennstoffenergietraeger? q13artbrennstoffenergietrField;
        
        private q14artwermespeicher? q14artwaermespeicherField;
        
        private int? q15nennvolumenwaermespeicherField;
        
        private q16artwaermesystemheiz? q16artwaermesystemheizField;
        
        private q17systemtemperaturen? q17systemtemperaturenField;
        
        private q18artkuehlsystem? q18artkuehlsystemField;
        
        private q19artkuehlsystemdetail? q19artkuehlsystemdetailField;
        
        private q20artkaeltemaschine? q20artkaeltemaschineField;
        
        private q21artkaeltemittel? q21artkaeltemittelField;
        
        private q22artkaeltemaschinedetail? q22artkaeltemaschinedetailField;
        
        private int? q23nennwaermeleistungField;
        
        private q24artbefeuchtung? q24artbefeuchtungField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public ArrayOfenergienutzung nutzunganlage {
            get {
                return this.nutzunganlageField;
            }
            set {
                this.nutzunganlageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q02energiebereitstellung? q02energiebereitstellung {
            get {
                return this.q02energiebereitstellungField;
            }
            set {
                this.q02energiebereitstellungField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q03energiebereitstellungsystem? q03artenergiebsystem {
            get {
                return this.q03artenergiebsystemField;
            }
            set {
                this.q03artenergiebsystemField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q04energiebereitstellungsystemdetail? q04artenergiebssystemdetail {
            get {
                return this.q04artenergiebssystemdetailField;
            }
            set {
                this.q04artenergiebssystemdetailField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q05beschickungkessel? q05beschickungkessel {
            get {
                return this.q05beschickungkesselField;
            }
            set {
                this.q05beschickungkesselField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string q06baujahranlage {
            get {
                return this.q06baujahranlageField;
            }
            set {
                this.q06baujahranlageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q07baujahrkategorieanlage? q07baujahrkategorieanlage {
            get {
                return this.q07baujahrkategorieanlageField;
            }
            set {
                this.q07baujahrkategorieanlageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? q08brennstoffwaermeleistung {
            get {
                return this.q08brennstoffwaermeleistungField;
            }
            set {
                this.q08brennstoffwaermeleistungField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? q09nennwaermeleistung {
            get {
                return this.q09nennwaermeleistungField;
            }
            set {
                this.q09nennwaermeleistungField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q10gebaeudeintegrationphotovoltaik? q10gebaeudeintegrphotovol {
            get {
                return this.q10gebaeudeintegrphotovolField;
            }
            set {
                this.q10gebaeudeintegrphotovolField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? q11kollektorflaeche {
            get {
                return this.q11kollektorflaecheField;
            }
            set {
                this.q11kollektorflaecheField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q12energiebereitstellungbetriebsart? q12betriebsart {
            get {
                return this.q12betriebsartField;
            }
            set {
                this.q12betriebsartField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q13artbrennstoffenergietraeger? q13artbrennstoffenergietr {
            get {
                return this.q13artbrennstoffenergietrField;
            }
            set {
                this.q13artbrennstoffenergietrField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q14artwermespeicher? q14artwaermespeicher {
            get {
                return this.q14artwaermespeicherField;
            }
            set {
                this.q14artwaermespeicherField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? q15nennvolumenwaermespeicher {
            get {
                return this.q15nennvolumenwaermespeicherField;
            }
            set {
                this.q15nennvolumenwaermespeicherField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q16artwaermesystemheiz? q16artwaermesystemheiz {
            get {
                return this.q16artwaermesystemheizField;
            }
            set {
                this.q16artwaermesystemheizField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q17systemtemperaturen? q17systemtemperaturen {
            get {
                return this.q17systemtemperaturenField;
            }
            set {
                this.q17systemtemperaturenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q18artkuehlsystem? q18artkuehlsystem {
            get {
                return this.q18artkuehlsystemField;
            }
            set {
                this.q18artkuehlsystemField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q19artkuehlsystemdetail? q19artkuehlsystemdetail {
            get {
                return this.q19artkuehlsystemdetailField;
            }
            set {
                this.q19artkuehlsystemdetailField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q20artkaeltemaschine? q20artkaeltemaschine {
            get {
                return this.q20artkaeltemaschineField;
            }
            set {
                this.q20artkaeltemaschineField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q21artkaeltemittel? q21artkaeltemittel {
            get {
                return this.q21artkaeltemittelField;
            }
            set {
                this.q21artkaeltemittelField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q22artkaeltemaschinedetail? q22artkaeltemaschinedetail {
            get {
                return this.q22artkaeltemaschinedetailField;
            }
            set {
                this.q22artkaeltemaschinedetailField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? q23nennwaermeleistung {
            get {
                return this.q23nennwaermeleistungField;
            }
            set {
                this.q23nennwaermeleistungField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public q24artbefeuchtung? q24artbefeuchtung {
            get {
                return this.q24artbefeuchtungField;
            }
            set {
                this.q24artbefeuchtungField = value;
            }
        }
    }
}

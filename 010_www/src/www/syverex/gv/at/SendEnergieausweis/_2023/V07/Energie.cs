namespace www.syverex.gv.at.SendEnergieausweis._2023.V07 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="Energie", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class Energie : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private q01nutzunganlage[] nutzunganlageField;
        
        private System.Nullable<q02energiebereitstellung> q02energiebereitstellungField;
        
        private System.Nullable<q03energiebereitstellungsystem> q03artenergiebsystemField;
        
        private System.Nullable<q04energiebereitstellungsystemdetail> q04artenergiebssystemdetailField;
        
        private System.Nullable<q05beschickungkessel> q05beschickungkesselField;
        
        private string q06baujahranlageField;
        
        private System.Nullable<q07baujahrkategorieanlage> q07baujahrkategorieanlageField;
        
        private System.Nullable<int> q08brennstoffwaermeleistungField;
        
        private System.Nullable<decimal> q09nennwaermeleistungField;
        
        private System.Nullable<q10gebaeudeintegrationphotovoltaik> q10gebaeudeintegrphotovolField;
        
        private System.Nullable<int> q11kollektorflaecheField;
        
        private System.Nullable<q12energiebereitstellungbetriebsart> q12betriebsartField;
        
        private System.Nullable<q13artbrennstoffenergietraeger> q13artbrennstoffenergietrField;
        
        private System.Nullable<q14artwermespeicher> q14artwaermespeicherField;
        
        private System.Nullable<int> q15nennvolumenwaermespeicherField;
        
        private System.Nullable<q16artwaermesystemheiz> q16artwaermesystemheizField;
        
        private System.Nullable<q17systemtemperaturen> q17systemtemperaturenField;
        
        private System.Nullable<q18artkuehlsystem> q18artkuehlsystemField;
        
        private System.Nullable<q19artkuehlsystemdetail> q19artkuehlsystemdetailField;
        
        private System.Nullable<q20artkaeltemaschine> q20artkaeltemaschineField;
        
        private System.Nullable<q21artkaeltemittel> q21artkaeltemittelField;
        
        private System.Nullable<q22artkaeltemaschinedetail> q22artkaeltemaschinedetailField;
        
        private System.Nullable<int> q23nennwaermeleistungField;
        
        private System.Nullable<q24artbefeuchtung> q24artbefeuchtungField;
        
        private System.Nullable<decimal> q25stromspeicherField;
        
        private System.Nullable<decimal> q26photovoltaikField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public q01nutzunganlage[] nutzunganlage {
            get {
                return this.nutzunganlageField;
            }
            set {
                this.nutzunganlageField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q02energiebereitstellung> q02energiebereitstellung {
            get {
                return this.q02energiebereitstellungField;
            }
            set {
                this.q02energiebereitstellungField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q03energiebereitstellungsystem> q03artenergiebsystem {
            get {
                return this.q03artenergiebsystemField;
            }
            set {
                this.q03artenergiebsystemField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q04energiebereitstellungsystemdetail> q04artenergiebssystemdetail {
            get {
                return this.q04artenergiebssystemdetailField;
            }
            set {
                this.q04artenergiebssystemdetailField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q05beschickungkessel> q05beschickungkessel {
            get {
                return this.q05beschickungkesselField;
            }
            set {
                this.q05beschickungkesselField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string q06baujahranlage {
            get {
                return this.q06baujahranlageField;
            }
            set {
                this.q06baujahranlageField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q07baujahrkategorieanlage> q07baujahrkategorieanlage {
            get {
                return this.q07baujahrkategorieanlageField;
            }
            set {
                this.q07baujahrkategorieanlageField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> q08brennstoffwaermeleistung {
            get {
                return this.q08brennstoffwaermeleistungField;
            }
            set {
                this.q08brennstoffwaermeleistungField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> q09nennwaermeleistung {
            get {
                return this.q09nennwaermeleistungField;
            }
            set {
                this.q09nennwaermeleistungField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q10gebaeudeintegrationphotovoltaik> q10gebaeudeintegrphotovol {
            get {
                return this.q10gebaeudeintegrphotovolField;
            }
            set {
                this.q10gebaeudeintegrphotovolField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> q11kollektorflaeche {
            get {
                return this.q11kollektorflaecheField;
            }
            set {
                this.q11kollektorflaecheField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q12energiebereitstellungbetriebsart> q12betriebsart {
            get {
                return this.q12betriebsartField;
            }
            set {
                this.q12betriebsartField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q13artbrennstoffenergietraeger> q13artbrennstoffenergietr {
            get {
                return this.q13artbrennstoffenergietrField;
            }
            set {
                this.q13artbrennstoffenergietrField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q14artwermespeicher> q14artwaermespeicher {
            get {
                return this.q14artwaermespeicherField;
            }
            set {
                this.q14artwaermespeicherField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> q15nennvolumenwaermespeicher {
            get {
                return this.q15nennvolumenwaermespeicherField;
            }
            set {
                this.q15nennvolumenwaermespeicherField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q16artwaermesystemheiz> q16artwaermesystemheiz {
            get {
                return this.q16artwaermesystemheizField;
            }
            set {
                this.q16artwaermesystemheizField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q17systemtemperaturen> q17systemtemperaturen {
            get {
                return this.q17systemtemperaturenField;
            }
            set {
                this.q17systemtemperaturenField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q18artkuehlsystem> q18artkuehlsystem {
            get {
                return this.q18artkuehlsystemField;
            }
            set {
                this.q18artkuehlsystemField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q19artkuehlsystemdetail> q19artkuehlsystemdetail {
            get {
                return this.q19artkuehlsystemdetailField;
            }
            set {
                this.q19artkuehlsystemdetailField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q20artkaeltemaschine> q20artkaeltemaschine {
            get {
                return this.q20artkaeltemaschineField;
            }
            set {
                this.q20artkaeltemaschineField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q21artkaeltemittel> q21artkaeltemittel {
            get {
                return this.q21artkaeltemittelField;
            }
            set {
                this.q21artkaeltemittelField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q22artkaeltemaschinedetail> q22artkaeltemaschinedetail {
            get {
                return this.q22artkaeltemaschinedetailField;
            }
            set {
                this.q22artkaeltemaschinedetailField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> q23nennwaermeleistung {
            get {
                return this.q23nennwaermeleistungField;
            }
            set {
                this.q23nennwaermeleistungField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<q24artbefeuchtung> q24artbefeuchtung {
            get {
                return this.q24artbefeuchtungField;
            }
            set {
                this.q24artbefeuchtungField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> q25stromspeicher {
            get {
                return this.q25stromspeicherField;
            }
            set {
                this.q25stromspeicherField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> q26photovoltaik {
            get {
                return this.q26photovoltaikField;
            }
            set {
                this.q26photovoltaikField = value;
            }
        }
    }
}

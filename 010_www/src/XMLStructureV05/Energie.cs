namespace XMLStructureV05 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable=true)]
    public class Energie {
        
        private q01nutzunganlage[] nutzunganlageField;
        
        private System.Nullable<q02energiebereitstellung> q02energiebereitstellungField;
        
        private bool q02energiebereitstellungFieldSpecified;
        
        private System.Nullable<q03energiebereitstellungsystem> q03artenergiebsystemField;
        
        private bool q03artenergiebsystemFieldSpecified;
        
        private System.Nullable<q04energiebereitstellungsystemdetail> q04artenergiebssystemdetailField;
        
        private bool q04artenergiebssystemdetailFieldSpecified;
        
        private System.Nullable<q05beschickungkessel> q05beschickungkesselField;
        
        private bool q05beschickungkesselFieldSpecified;
        
        private string q06baujahranlageField;
        
        private System.Nullable<q07baujahrkategorieanlage> q07baujahrkategorieanlageField;
        
        private bool q07baujahrkategorieanlageFieldSpecified;
        
        private System.Nullable<int> q08brennstoffwaermeleistungField;
        
        private bool q08brennstoffwaermeleistungFieldSpecified;
        
        private System.Nullable<int> q09nennwaermeleistungField;
        
        private bool q09nennwaermeleistungFieldSpecified;
        
        private System.Nullable<q10gebaeudeintegrationphotovoltaik> q10gebaeudeintegrphotovolField;
        
        private bool q10gebaeudeintegrphotovolFieldSpecified;
        
        private System.Nullable<int> q11kollektorflaecheField;
        
        private bool q11kollektorflaecheFieldSpecified;
        
        private System.Nullable<q12energiebereitstellungbetriebsart> q12betriebsartField;
        
        private bool q12betriebsartFieldSpecified;
        
        private System.Nullable<q13artbrennstoffenergietraeger> q13artbrennstoffenergietrField;
        
        private bool q13artbrennstoffenergietrFieldSpecified;
        
        private System.Nullable<q14artwermespeicher> q14artwaermespeicherField;
        
        private bool q14artwaermespeicherFieldSpecified;
        
        private System.Nullable<int> q15nennvolumenwaermespeicherField;
        
        private bool q15nennvolumenwaermespeicherFieldSpecified;
        
        private System.Nullable<q16artwaermesystemheiz> q16artwaermesystemheizField;
        
        private bool q16artwaermesystemheizFieldSpecified;
        
        private System.Nullable<q17systemtemperaturen> q17systemtemperaturenField;
        
        private bool q17systemtemperaturenFieldSpecified;
        
        private System.Nullable<q18artkuehlsystem> q18artkuehlsystemField;
        
        private bool q18artkuehlsystemFieldSpecified;
        
        private System.Nullable<q19artkuehlsystemdetail> q19artkuehlsystemdetailField;
        
        private bool q19artkuehlsystemdetailFieldSpecified;
        
        private System.Nullable<q20artkaeltemaschine> q20artkaeltemaschineField;
        
        private bool q20artkaeltemaschineFieldSpecified;
        
        private System.Nullable<q21artkaeltemittel> q21artkaeltemittelField;
        
        private bool q21artkaeltemittelFieldSpecified;
        
        private System.Nullable<q22artkaeltemaschinedetail> q22artkaeltemaschinedetailField;
        
        private bool q22artkaeltemaschinedetailFieldSpecified;
        
        private System.Nullable<int> q23nennwaermeleistungField;
        
        private bool q23nennwaermeleistungFieldSpecified;
        
        private System.Nullable<q24artbefeuchtung> q24artbefeuchtungField;
        
        private bool q24artbefeuchtungFieldSpecified;
        
        private System.Nullable<int> q25stromspeicherField;
        
        private bool q25stromspeicherFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public q01nutzunganlage[] nutzunganlage {
            get {
                return this.nutzunganlageField;
            }
            set {
                this.nutzunganlageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q02energiebereitstellung> q02energiebereitstellung {
            get {
                return this.q02energiebereitstellungField;
            }
            set {
                this.q02energiebereitstellungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q02energiebereitstellungSpecified {
            get {
                return this.q02energiebereitstellungFieldSpecified;
            }
            set {
                this.q02energiebereitstellungFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q03energiebereitstellungsystem> q03artenergiebsystem {
            get {
                return this.q03artenergiebsystemField;
            }
            set {
                this.q03artenergiebsystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q03artenergiebsystemSpecified {
            get {
                return this.q03artenergiebsystemFieldSpecified;
            }
            set {
                this.q03artenergiebsystemFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q04energiebereitstellungsystemdetail> q04artenergiebssystemdetail {
            get {
                return this.q04artenergiebssystemdetailField;
            }
            set {
                this.q04artenergiebssystemdetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q04artenergiebssystemdetailSpecified {
            get {
                return this.q04artenergiebssystemdetailFieldSpecified;
            }
            set {
                this.q04artenergiebssystemdetailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q05beschickungkessel> q05beschickungkessel {
            get {
                return this.q05beschickungkesselField;
            }
            set {
                this.q05beschickungkesselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q05beschickungkesselSpecified {
            get {
                return this.q05beschickungkesselFieldSpecified;
            }
            set {
                this.q05beschickungkesselFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string q06baujahranlage {
            get {
                return this.q06baujahranlageField;
            }
            set {
                this.q06baujahranlageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q07baujahrkategorieanlage> q07baujahrkategorieanlage {
            get {
                return this.q07baujahrkategorieanlageField;
            }
            set {
                this.q07baujahrkategorieanlageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q07baujahrkategorieanlageSpecified {
            get {
                return this.q07baujahrkategorieanlageFieldSpecified;
            }
            set {
                this.q07baujahrkategorieanlageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> q08brennstoffwaermeleistung {
            get {
                return this.q08brennstoffwaermeleistungField;
            }
            set {
                this.q08brennstoffwaermeleistungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q08brennstoffwaermeleistungSpecified {
            get {
                return this.q08brennstoffwaermeleistungFieldSpecified;
            }
            set {
                this.q08brennstoffwaermeleistungFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> q09nennwaermeleistung {
            get {
                return this.q09nennwaermeleistungField;
            }
            set {
                this.q09nennwaermeleistungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q09nennwaermeleistungSpecified {
            get {
                return this.q09nennwaermeleistungFieldSpecified;
            }
            set {
                this.q09nennwaermeleistungFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q10gebaeudeintegrationphotovoltaik> q10gebaeudeintegrphotovol {
            get {
                return this.q10gebaeudeintegrphotovolField;
            }
            set {
                this.q10gebaeudeintegrphotovolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q10gebaeudeintegrphotovolSpecified {
            get {
                return this.q10gebaeudeintegrphotovolFieldSpecified;
            }
            set {
                this.q10gebaeudeintegrphotovolFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> q11kollektorflaeche {
            get {
                return this.q11kollektorflaecheField;
            }
            set {
                this.q11kollektorflaecheField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q11kollektorflaecheSpecified {
            get {
                return this.q11kollektorflaecheFieldSpecified;
            }
            set {
                this.q11kollektorflaecheFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q12energiebereitstellungbetriebsart> q12betriebsart {
            get {
                return this.q12betriebsartField;
            }
            set {
                this.q12betriebsartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q12betriebsartSpecified {
            get {
                return this.q12betriebsartFieldSpecified;
            }
            set {
                this.q12betriebsartFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q13artbrennstoffenergietraeger> q13artbrennstoffenergietr {
            get {
                return this.q13artbrennstoffenergietrField;
            }
            set {
                this.q13artbrennstoffenergietrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q13artbrennstoffenergietrSpecified {
            get {
                return this.q13artbrennstoffenergietrFieldSpecified;
            }
            set {
                this.q13artbrennstoffenergietrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q14artwermespeicher> q14artwaermespeicher {
            get {
                return this.q14artwaermespeicherField;
            }
            set {
                this.q14artwaermespeicherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q14artwaermespeicherSpecified {
            get {
                return this.q14artwaermespeicherFieldSpecified;
            }
            set {
                this.q14artwaermespeicherFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> q15nennvolumenwaermespeicher {
            get {
                return this.q15nennvolumenwaermespeicherField;
            }
            set {
                this.q15nennvolumenwaermespeicherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q15nennvolumenwaermespeicherSpecified {
            get {
                return this.q15nennvolumenwaermespeicherFieldSpecified;
            }
            set {
                this.q15nennvolumenwaermespeicherFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q16artwaermesystemheiz> q16artwaermesystemheiz {
            get {
                return this.q16artwaermesystemheizField;
            }
            set {
                this.q16artwaermesystemheizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q16artwaermesystemheizSpecified {
            get {
                return this.q16artwaermesystemheizFieldSpecified;
            }
            set {
                this.q16artwaermesystemheizFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q17systemtemperaturen> q17systemtemperaturen {
            get {
                return this.q17systemtemperaturenField;
            }
            set {
                this.q17systemtemperaturenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q17systemtemperaturenSpecified {
            get {
                return this.q17systemtemperaturenFieldSpecified;
            }
            set {
                this.q17systemtemperaturenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q18artkuehlsystem> q18artkuehlsystem {
            get {
                return this.q18artkuehlsystemField;
            }
            set {
                this.q18artkuehlsystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q18artkuehlsystemSpecified {
            get {
                return this.q18artkuehlsystemFieldSpecified;
            }
            set {
                this.q18artkuehlsystemFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q19artkuehlsystemdetail> q19artkuehlsystemdetail {
            get {
                return this.q19artkuehlsystemdetailField;
            }
            set {
                this.q19artkuehlsystemdetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q19artkuehlsystemdetailSpecified {
            get {
                return this.q19artkuehlsystemdetailFieldSpecified;
            }
            set {
                this.q19artkuehlsystemdetailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q20artkaeltemaschine> q20artkaeltemaschine {
            get {
                return this.q20artkaeltemaschineField;
            }
            set {
                this.q20artkaeltemaschineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q20artkaeltemaschineSpecified {
            get {
                return this.q20artkaeltemaschineFieldSpecified;
            }
            set {
                this.q20artkaeltemaschineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q21artkaeltemittel> q21artkaeltemittel {
            get {
                return this.q21artkaeltemittelField;
            }
            set {
                this.q21artkaeltemittelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q21artkaeltemittelSpecified {
            get {
                return this.q21artkaeltemittelFieldSpecified;
            }
            set {
                this.q21artkaeltemittelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q22artkaeltemaschinedetail> q22artkaeltemaschinedetail {
            get {
                return this.q22artkaeltemaschinedetailField;
            }
            set {
                this.q22artkaeltemaschinedetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q22artkaeltemaschinedetailSpecified {
            get {
                return this.q22artkaeltemaschinedetailFieldSpecified;
            }
            set {
                this.q22artkaeltemaschinedetailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> q23nennwaermeleistung {
            get {
                return this.q23nennwaermeleistungField;
            }
            set {
                this.q23nennwaermeleistungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q23nennwaermeleistungSpecified {
            get {
                return this.q23nennwaermeleistungFieldSpecified;
            }
            set {
                this.q23nennwaermeleistungFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<q24artbefeuchtung> q24artbefeuchtung {
            get {
                return this.q24artbefeuchtungField;
            }
            set {
                this.q24artbefeuchtungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q24artbefeuchtungSpecified {
            get {
                return this.q24artbefeuchtungFieldSpecified;
            }
            set {
                this.q24artbefeuchtungFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> q25stromspeicher {
            get {
                return this.q25stromspeicherField;
            }
            set {
                this.q25stromspeicherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool q25stromspeicherSpecified {
            get {
                return this.q25stromspeicherFieldSpecified;
            }
            set {
                this.q25stromspeicherFieldSpecified = value;
            }
        }
    }
}

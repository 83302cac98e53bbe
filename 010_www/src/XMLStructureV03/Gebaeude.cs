namespace XMLStructureV03 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute("Gebaeude", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class Gebaeude {
        
        private XMLStructureV03.a01gebaeudeart a01gebaeudeartField;
        
        private string a02baudatjahrField;
        
        private string a03bezobjField;
        
        private string a04nutzpfField;
        
        private string a05letzteveraenderungField;
        
        private string a06kgnrField;
        
        private string a07gnrbauField;
        
        private string a08gnr1Field;
        
        private string a09gnr2Field;
        
        private string a10einlagezahlField;
        
        private string a11eigentuemerField;
        
        private short a12geschossanzahlField;
        
        private XMLStructureV03.a13kellergeschoss a13kellergeschossField;
        
        private XMLStructureV03.a14dachgeschoss a14dachgeschossField;
        
        private string a15gebaeudeteilField;
        
        private decimal c01bruttogrundflaecheField;
        
        private decimal c02bezugsgrundflaecheField;
        
        private decimal c03bruttovolumenField;
        
        private decimal c04gebaeudehuellflaecheField;
        
        private decimal c05charakteristischelaengeField;
        
        private decimal c06kompaktheitField;
        
        private decimal c07mittlereruwertField;
        
        private XMLStructureV03.c08bauweise c08bauweiseField;
        
        private System.Nullable<XMLStructureV03.c09sommertauglichkeit> c09sommertauglichkeitField;
        
        private bool c09sommertauglichkeitFieldSpecified;
        
        private System.Nullable<decimal> c10lekwertField;
        
        private bool c10lekwertFieldSpecified;
        
        private XMLStructureV03.Belueftung[] belueftungField;
        
        private XMLStructureV03.k01artbelueftung k01artbelueftungField;
        
        private decimal w01muwertopakobenField;
        
        private bool w01muwertopakobenFieldSpecified;
        
        private decimal w02flaecheopakobenField;
        
        private bool w02flaecheopakobenFieldSpecified;
        
        private decimal w03muwertopakhorField;
        
        private bool w03muwertopakhorFieldSpecified;
        
        private decimal w04flaecheopakhorField;
        
        private bool w04flaecheopakhorFieldSpecified;
        
        private decimal w05muwertopakuntenField;
        
        private bool w05muwertopakuntenFieldSpecified;
        
        private decimal w06flaecheopakuntenField;
        
        private bool w06flaecheopakuntenFieldSpecified;
        
        private decimal w07muwerttranspobenField;
        
        private bool w07muwerttranspobenFieldSpecified;
        
        private decimal w08flaechetranspobenField;
        
        private bool w08flaechetranspobenFieldSpecified;
        
        private decimal w09muwerttransphorField;
        
        private bool w09muwerttransphorFieldSpecified;
        
        private decimal w10flaechetransphorField;
        
        private bool w10flaechetransphorFieldSpecified;
        
        private decimal w11muwerttranspuntenField;
        
        private bool w11muwerttranspuntenFieldSpecified;
        
        private decimal w12flaechetranspuntenField;
        
        private bool w12flaechetranspuntenFieldSpecified;
        
        private decimal w13mgwerttranspobenField;
        
        private bool w13mgwerttranspobenFieldSpecified;
        
        private decimal w14mgwerttransphorField;
        
        private bool w14mgwerttransphorFieldSpecified;
        
        private decimal w15mgwerttranspuntenField;
        
        private bool w15mgwerttranspuntenFieldSpecified;
        
        private decimal w16mfcwerttranspobenField;
        
        private bool w16mfcwerttranspobenFieldSpecified;
        
        private decimal w17mfcwerttransphorField;
        
        private bool w17mfcwerttransphorFieldSpecified;
        
        private decimal w18mfcwerttranspuntenField;
        
        private bool w18mfcwerttranspuntenFieldSpecified;
        
        /// <remarks/>
        public XMLStructureV03.a01gebaeudeart a01gebaeudeart {
            get {
                return this.a01gebaeudeartField;
            }
            set {
                this.a01gebaeudeartField = value;
            }
        }
        
        /// <remarks/>
        public string a02baudatjahr {
            get {
                return this.a02baudatjahrField;
            }
            set {
                this.a02baudatjahrField = value;
            }
        }
        
        /// <remarks/>
        public string a03bezobj {
            get {
                return this.a03bezobjField;
            }
            set {
                this.a03bezobjField = value;
            }
        }
        
        /// <remarks/>
        public string a04nutzpf {
            get {
                return this.a04nutzpfField;
            }
            set {
                this.a04nutzpfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string a05letzteveraenderung {
            get {
                return this.a05letzteveraenderungField;
            }
            set {
                this.a05letzteveraenderungField = value;
            }
        }
        
        /// <remarks/>
        public string a06kgnr {
            get {
                return this.a06kgnrField;
            }
            set {
                this.a06kgnrField = value;
            }
        }
        
        /// <remarks/>
        public string a07gnrbau {
            get {
                return this.a07gnrbauField;
            }
            set {
                this.a07gnrbauField = value;
            }
        }
        
        /// <remarks/>
        public string a08gnr1 {
            get {
                return this.a08gnr1Field;
            }
            set {
                this.a08gnr1Field = value;
            }
        }
        
        /// <remarks/>
        public string a09gnr2 {
            get {
                return this.a09gnr2Field;
            }
            set {
                this.a09gnr2Field = value;
            }
        }
        
        /// <remarks/>
        public string a10einlagezahl {
            get {
                return this.a10einlagezahlField;
            }
            set {
                this.a10einlagezahlField = value;
            }
        }
        
        /// <remarks/>
        public string a11eigentuemer {
            get {
                return this.a11eigentuemerField;
            }
            set {
                this.a11eigentuemerField = value;
            }
        }
        
        /// <remarks/>
        public short a12geschossanzahl {
            get {
                return this.a12geschossanzahlField;
            }
            set {
                this.a12geschossanzahlField = value;
            }
        }
        
        /// <remarks/>
        public XMLStructureV03.a13kellergeschoss a13kellergeschoss {
            get {
                return this.a13kellergeschossField;
            }
            set {
                this.a13kellergeschossField = value;
            }
        }
        
        /// <remarks/>
        public XMLStructureV03.a14dachgeschoss a14dachgeschoss {
            get {
                return this.a14dachgeschossField;
            }
            set {
                this.a14dachgeschossField = value;
            }
        }
        
        /// <remarks/>
        public string a15gebaeudeteil {
            get {
                return this.a15gebaeudeteilField;
            }
            set {
                this.a15gebaeudeteilField = value;
            }
        }
        
        /// <remarks/>
        public decimal c01bruttogrundflaeche {
            get {
                return this.c01bruttogrundflaecheField;
            }
            set {
                this.c01bruttogrundflaecheField = value;
            }
        }
        
        /// <remarks/>
        public decimal c02bezugsgrundflaeche {
            get {
                return this.c02bezugsgrundflaecheField;
            }
            set {
                this.c02bezugsgrundflaecheField = value;
            }
        }
        
        /// <remarks/>
        public decimal c03bruttovolumen {
            get {
                return this.c03bruttovolumenField;
            }
            set {
                this.c03bruttovolumenField = value;
            }
        }
        
        /// <remarks/>
        public decimal c04gebaeudehuellflaeche {
            get {
                return this.c04gebaeudehuellflaecheField;
            }
            set {
                this.c04gebaeudehuellflaecheField = value;
            }
        }
        
        /// <remarks/>
        public decimal c05charakteristischelaenge {
            get {
                return this.c05charakteristischelaengeField;
            }
            set {
                this.c05charakteristischelaengeField = value;
            }
        }
        
        /// <remarks/>
        public decimal c06kompaktheit {
            get {
                return this.c06kompaktheitField;
            }
            set {
                this.c06kompaktheitField = value;
            }
        }
        
        /// <remarks/>
        public decimal c07mittlereruwert {
            get {
                return this.c07mittlereruwertField;
            }
            set {
                this.c07mittlereruwertField = value;
            }
        }
        
        /// <remarks/>
        public XMLStructureV03.c08bauweise c08bauweise {
            get {
                return this.c08bauweiseField;
            }
            set {
                this.c08bauweiseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<XMLStructureV03.c09sommertauglichkeit> c09sommertauglichkeit {
            get {
                return this.c09sommertauglichkeitField;
            }
            set {
                this.c09sommertauglichkeitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool c09sommertauglichkeitSpecified {
            get {
                return this.c09sommertauglichkeitFieldSpecified;
            }
            set {
                this.c09sommertauglichkeitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> c10lekwert {
            get {
                return this.c10lekwertField;
            }
            set {
                this.c10lekwertField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool c10lekwertSpecified {
            get {
                return this.c10lekwertFieldSpecified;
            }
            set {
                this.c10lekwertFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public XMLStructureV03.Belueftung[] belueftung {
            get {
                return this.belueftungField;
            }
            set {
                this.belueftungField = value;
            }
        }
        
        /// <remarks/>
        public XMLStructureV03.k01artbelueftung k01artbelueftung {
            get {
                return this.k01artbelueftungField;
            }
            set {
                this.k01artbelueftungField = value;
            }
        }
        
        /// <remarks/>
        public decimal w01muwertopakoben {
            get {
                return this.w01muwertopakobenField;
            }
            set {
                this.w01muwertopakobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w01muwertopakobenSpecified {
            get {
                return this.w01muwertopakobenFieldSpecified;
            }
            set {
                this.w01muwertopakobenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w02flaecheopakoben {
            get {
                return this.w02flaecheopakobenField;
            }
            set {
                this.w02flaecheopakobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w02flaecheopakobenSpecified {
            get {
                return this.w02flaecheopakobenFieldSpecified;
            }
            set {
                this.w02flaecheopakobenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w03muwertopakhor {
            get {
                return this.w03muwertopakhorField;
            }
            set {
                this.w03muwertopakhorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w03muwertopakhorSpecified {
            get {
                return this.w03muwertopakhorFieldSpecified;
            }
            set {
                this.w03muwertopakhorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w04flaecheopakhor {
            get {
                return this.w04flaecheopakhorField;
            }
            set {
                this.w04flaecheopakhorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w04flaecheopakhorSpecified {
            get {
                return this.w04flaecheopakhorFieldSpecified;
            }
            set {
                this.w04flaecheopakhorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w05muwertopakunten {
            get {
                return this.w05muwertopakuntenField;
            }
            set {
                this.w05muwertopakuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w05muwertopakuntenSpecified {
            get {
                return this.w05muwertopakuntenFieldSpecified;
            }
            set {
                this.w05muwertopakuntenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w06flaecheopakunten {
            get {
                return this.w06flaecheopakuntenField;
            }
            set {
                this.w06flaecheopakuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w06flaecheopakuntenSpecified {
            get {
                return this.w06flaecheopakuntenFieldSpecified;
            }
            set {
                this.w06flaecheopakuntenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w07muwerttranspoben {
            get {
                return this.w07muwerttranspobenField;
            }
            set {
                this.w07muwerttranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w07muwerttranspobenSpecified {
            get {
                return this.w07muwerttranspobenFieldSpecified;
            }
            set {
                this.w07muwerttranspobenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w08flaechetranspoben {
            get {
                return this.w08flaechetranspobenField;
            }
            set {
                this.w08flaechetranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w08flaechetranspobenSpecified {
            get {
                return this.w08flaechetranspobenFieldSpecified;
            }
            set {
                this.w08flaechetranspobenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w09muwerttransphor {
            get {
                return this.w09muwerttransphorField;
            }
            set {
                this.w09muwerttransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w09muwerttransphorSpecified {
            get {
                return this.w09muwerttransphorFieldSpecified;
            }
            set {
                this.w09muwerttransphorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w10flaechetransphor {
            get {
                return this.w10flaechetransphorField;
            }
            set {
                this.w10flaechetransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w10flaechetransphorSpecified {
            get {
                return this.w10flaechetransphorFieldSpecified;
            }
            set {
                this.w10flaechetransphorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w11muwerttranspunten {
            get {
                return this.w11muwerttranspuntenField;
            }
            set {
                this.w11muwerttranspuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w11muwerttranspuntenSpecified {
            get {
                return this.w11muwerttranspuntenFieldSpecified;
            }
            set {
                this.w11muwerttranspuntenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w12flaechetranspunten {
            get {
                return this.w12flaechetranspuntenField;
            }
            set {
                this.w12flaechetranspuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w12flaechetranspuntenSpecified {
            get {
                return this.w12flaechetranspuntenFieldSpecified;
            }
            set {
                this.w12flaechetranspuntenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w13mgwerttranspoben {
            get {
                return this.w13mgwerttranspobenField;
            }
            set {
                this.w13mgwerttranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w13mgwerttranspobenSpecified {
            get {
                return this.w13mgwerttranspobenFieldSpecified;
            }
            set {
                this.w13mgwerttranspobenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w14mgwerttransphor {
            get {
                return this.w14mgwerttransphorField;
            }
            set {
                this.w14mgwerttransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w14mgwerttransphorSpecified {
            get {
                return this.w14mgwerttransphorFieldSpecified;
            }
            set {
                this.w14mgwerttransphorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w15mgwerttranspunten {
            get {
                return this.w15mgwerttranspuntenField;
            }
            set {
                this.w15mgwerttranspuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w15mgwerttranspuntenSpecified {
            get {
                return this.w15mgwerttranspuntenFieldSpecified;
            }
            set {
                this.w15mgwerttranspuntenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w16mfcwerttranspoben {
            get {
                return this.w16mfcwerttranspobenField;
            }
            set {
                this.w16mfcwerttranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w16mfcwerttranspobenSpecified {
            get {
                return this.w16mfcwerttranspobenFieldSpecified;
            }
            set {
                this.w16mfcwerttranspobenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w17mfcwerttransphor {
            get {
                return this.w17mfcwerttransphorField;
            }
            set {
                this.w17mfcwerttransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w17mfcwerttransphorSpecified {
            get {
                return this.w17mfcwerttransphorFieldSpecified;
            }
            set {
                this.w17mfcwerttransphorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal w18mfcwerttranspunten {
            get {
                return this.w18mfcwerttranspuntenField;
            }
            set {
                this.w18mfcwerttranspuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w18mfcwerttranspuntenSpecified {
            get {
                return this.w18mfcwerttranspuntenFieldSpecified;
            }
            set {
                this.w18mfcwerttranspuntenFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute("Belueftung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class Belueftung {
        private XMLStructureV03.k02raumluftanlage k02raumluftanlageField;
        private bool k02raumluftanlageFieldSpecified;

        /// <remarks/>
        public XMLStructureV03.k02raumluftanlage k02raumluftanlage {
            get {
                return this.k02raumluftanlageField;
            }
            set {
                this.k02raumluftanlageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool k02raumluftanlageSpecified {
            get {
                return this.k02raumluftanlageFieldSpecified;
            }
            set {
                this.k02raumluftanlageFieldSpecified = value;
            }
        }
    }
}

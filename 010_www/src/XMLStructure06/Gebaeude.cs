namespace XMLStructure06 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public class Gebaeude {
        
        private a01gebaeudeart a01gebaeudeartField;
        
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
        
        private a13kellergeschoss a13kellergeschossField;

        private a14dachgeschoss a14dachgeschossField;
        
        private string a15gebaeudeteilField;
        
        private a16umsetzungsstand a16umsetzungsstandField;
        
        private decimal c01bruttogrundflaecheField;
        
        private decimal c02bezugsgrundflaecheField;
        
        private decimal c03bruttovolumenField;
        
        private decimal c04gebaeudehuellflaecheField;
        
        private decimal c05charakteristischelaengeField;
        
        private decimal c06kompaktheitField;
        
        private decimal c07mittlereruwertField;

        private c08bauweise c08bauweiseField;
        
        private c09sommertauglichkeit? c09sommertauglichkeitField;
        
        private bool c09sommertauglichkeitFieldSpecified;
        
        private decimal? c10lekwertField;
        
        private bool c10lekwertFieldSpecified;
        
        private decimal? c11teilbruttogrundflaecheField;
        
        private bool c11teilbruttogrundflaecheFieldSpecified;
        
        private decimal? c12teilbezugsgrundflaecheField;
        
        private bool c12teilbezugsgrundflaecheFieldSpecified;
        
        private decimal? c13teilbruttovolumenField;

        private bool c13teilbruttovolumenFieldSpecified;
        
        private Belueftung[] belueftungField;
        
        private k01artbelueftung k01artbelueftungField;
        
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
        
        private decimal w19mgtottranspobenField;
        
        private decimal w20mgtottransphorField;
        
        private decimal w21mgtottranspuntenField;

        public a01gebaeudeart a01gebaeudeart {
            get {
                return this.a01gebaeudeartField;
            }
            set {
                this.a01gebaeudeartField = value;
            }
        }
        
        public string a02baudatjahr {
            get {
                return this.a02baudatjahrField;
            }
            set {
                this.a02baudatjahrField = value;
            }
        }
        
        public string a03bezobj {
            get {
                return this.a03bezobjField;
            }
            set {
                this.a03bezobjField = value;
            }
        }
        
        public string a04nutzpf {
            get {
                return this.a04nutzpfField;
            }
            set {
                this.a04nutzpfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string a05letzteveraenderung {
            get {
                return this.a05letzteveraenderungField;
            }
            set {
                this.a05letzteveraenderungField = value;
            }
        }
        
        public string a06kgnr {
            get {
                return this.a06kgnrField;
            }
            set {
                this.a06kgnrField = value;
            }
        }
        
        public string a07gnrbau {
            get {
                return this.a07gnrbauField;
            }
            set {
                this.a07gnrbauField = value;
            }
        }
        
        public string a08gnr1 {
            get {
                return this.a08gnr1Field;
            }
            set {
                this.a08gnr1Field = value;
            }
        }
        
        public string a09gnr2 {
            get {
                return this.a09gnr2Field;
            }
            set {
                this.a09gnr2Field = value;
            }
        }
        
        public string a10einlagezahl {
            get {
                return this.a10einlagezahlField;
            }
            set {
                this.a10einlagezahlField = value;
            }
        }
        
        public string a11eigentuemer {
            get {
                return this.a11eigentuemerField;
            }
            set {
                this.a11eigentuemerField = value;
            }
        }
        
        public short a12geschossanzahl {
            get {
                return this.a12geschossanzahlField;
            }
            set {
                this.a12geschossanzahlField = value;
            }
        }
        
        public a13kellergeschoss a13kellergeschoss {
            get {
                return this.a13kellergeschossField;
            }
            set {
                this.a13kellergeschossField = value;
            }
        }
        
        public a14dachgeschoss a14dachgeschoss {
            get {
                return this.a14dachgeschossField;
            }
            set {
                this.a14dachgeschossField = value;
            }
        }
        
        public string a15gebaeudeteil {
            get {
                return this.a15gebaeudeteilField;
            }
            set {
                this.a15gebaeudeteilField = value;
            }
        }
        
        public a16umsetzungsstand a16umsetzungsstand {
            get {
                return this.a16umsetzungsstandField;
            }
            set {
                this.a16umsetzungsstandField = value;
            }
        }
        
        public decimal c01bruttogrundflaeche {
            get {
                return this.c01bruttogrundflaecheField;
            }
            set {
                this.c01bruttogrundflaecheField = value;
            }
        }
        
        public decimal c02bezugsgrundflaeche {
            get {
                return this.c02bezugsgrundflaecheField;
            }
            set {
                this.c02bezugsgrundflaecheField = value;
            }
        }
        
        public decimal c03bruttovolumen {
            get {
                return this.c03bruttovolumenField;
            }
            set {
                this.c03bruttovolumenField = value;
            }
        }
        
        public decimal c04gebaeudehuellflaeche {
            get {
                return this.c04gebaeudehuellflaecheField;
            }
            set {
                this.c04gebaeudehuellflaecheField = value;
            }
        }
        
        public decimal c05charakteristischelaenge {
            get {
                return this.c05charakteristischelaengeField;
            }
            set {
                this.c05charakteristischelaengeField = value;
            }
        }
        
        public decimal c06kompaktheit {
            get {
                return this.c06kompaktheitField;
            }
            set {
                this.c06kompaktheitField = value;
            }
        }
        
        public decimal c07mittlereruwert {
            get {
                return this.c07mittlereruwertField;
            }
            set {
                this.c07mittlereruwertField = value;
            }
        }
        
        public c08bauweise c08bauweise {
            get {
                return this.c08bauweiseField;
            }
            set {
                this.c08bauweiseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public c09sommertauglichkeit? c09sommertauglichkeit {
            get {
                return this.c09sommertauglichkeitField;
            }
            set {
                this.c09sommertauglichkeitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool c09sommertauglichkeitSpecified {
            get {
                return this.c09sommertauglichkeitFieldSpecified;
            }
            set {
                this.c09sommertauglichkeitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? c10lekwert {
            get {
                return this.c10lekwertField;
            }
            set {
                this.c10lekwertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool c10lekwertSpecified {
            get {
                return this.c10lekwertFieldSpecified;
            }
            set {
                this.c10lekwertFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? c11teilbruttogrundflaeche {
            get {
                return this.c11teilbruttogrundflaecheField;
            }
            set {
                this.c11teilbruttogrundflaecheField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool c11teilbruttogrundflaecheSpecified {
            get {
                return this.c11teilbruttogrundflaecheFieldSpecified;
            }
            set {
                this.c11teilbruttogrundflaecheFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? c12teilbezugsgrundflaeche {
            get {
                return this.c12teilbezugsgrundflaecheField;
            }
            set {
                this.c12teilbezugsgrundflaecheField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool c12teilbezugsgrundflaecheSpecified {
            get {
                return this.c12teilbezugsgrundflaecheFieldSpecified;
            }
            set {
                this.c12teilbezugsgrundflaecheFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? c13teilbruttovolumen {
            get {
                return this.c13teilbruttovolumenField;
            }
            set {
                this.c13teilbruttovolumenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool c13teilbruttovolumenSpecified {
            get {
                return this.c13teilbruttovolumenFieldSpecified;
            }
            set {
                this.c13teilbruttovolumenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Belueftung[] belueftung {
            get {
                return this.belueftungField;
            }
            set {
                this.belueftungField = value;
            }
        }
        
        public k01artbelueftung k01artbelueftung {
            get {
                return this.k01artbelueftungField;
            }
            set {
                this.k01artbelueftungField = value;
            }
        }
        
        public decimal w01muwertopakoben {
            get {
                return this.w01muwertopakobenField;
            }
            set {
                this.w01muwertopakobenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w01muwertopakobenSpecified {
            get {
                return this.w01muwertopakobenFieldSpecified;
            }
            set {
                this.w01muwertopakobenFieldSpecified = value;
            }
        }
        
        public decimal w02flaecheopakoben {
            get {
                return this.w02flaecheopakobenField;
            }
            set {
                this.w02flaecheopakobenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w02flaecheopakobenSpecified {
            get {
                return this.w02flaecheopakobenFieldSpecified;
            }
            set {
                this.w02flaecheopakobenFieldSpecified = value;
            }
        }
        
        public decimal w03muwertopakhor {
            get {
                return this.w03muwertopakhorField;
            }
            set {
                this.w03muwertopakhorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w03muwertopakhorSpecified {
            get {
                return this.w03muwertopakhorFieldSpecified;
            }
            set {
                this.w03muwertopakhorFieldSpecified = value;
            }
        }
        
        public decimal w04flaecheopakhor {
            get {
                return this.w04flaecheopakhorField;
            }
            set {
                this.w04flaecheopakhorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w04flaecheopakhorSpecified {
            get {
                return this.w04flaecheopakhorFieldSpecified;
            }
            set {
                this.w04flaecheopakhorFieldSpecified = value;
            }
        }
        
        public decimal w05muwertopakunten {
            get {
                return this.w05muwertopakuntenField;
            }
            set {
                this.w05muwertopakuntenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w05muwertopakuntenSpecified {
            get {
                return this.w05muwertopakuntenFieldSpecified;
            }
            set {
                this.w05muwertopakuntenFieldSpecified = value;
            }
        }
        
        public decimal w06flaecheopakunten {
            get {
                return this.w06flaecheopakuntenField;
            }
            set {
                this.w06flaecheopakuntenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w06flaecheopakuntenSpecified {
            get {
                return this.w06flaecheopakuntenFieldSpecified;
            }
            set {
                this.w06flaecheopakuntenFieldSpecified = value;
            }
        }
        
        public decimal w07muwerttranspoben {
            get {
                return this.w07muwerttranspobenField;
            }
            set {
                this.w07muwerttranspobenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w07muwerttranspobenSpecified {
            get {
                return this.w07muwerttranspobenFieldSpecified;
            }
            set {
                this.w07muwerttranspobenFieldSpecified = value;
            }
        }
        
        public decimal w08flaechetranspoben {
            get {
                return this.w08flaechetranspobenField;
            }
            set {
                this.w08flaechetranspobenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w08flaechetranspobenSpecified {
            get {
                return this.w08flaechetranspobenFieldSpecified;
            }
            set {
                this.w08flaechetranspobenFieldSpecified = value;
            }
        }
        
        public decimal w09muwerttransphor {
            get {
                return this.w09muwerttransphorField;
            }
            set {
                this.w09muwerttransphorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w09muwerttransphorSpecified {
            get {
                return this.w09muwerttransphorFieldSpecified;
            }
            set {
                this.w09muwerttransphorFieldSpecified = value;
            }
        }
        
        public decimal w10flaechetransphor {
            get {
                return this.w10flaechetransphorField;
            }
            set {
                this.w10flaechetransphorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w10flaechetransphorSpecified {
            get {
                return this.w10flaechetransphorFieldSpecified;
            }
            set {
                this.w10flaechetransphorFieldSpecified = value;
            }
        }
        
        public decimal w11muwerttranspunten {
            get {
                return this.w11muwerttranspuntenField;
            }
            set {
                this.w11muwerttranspuntenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w11muwerttranspuntenSpecified {
            get {
                return this.w11muwerttranspuntenFieldSpecified;
            }
            set {
                this.w11muwerttranspuntenFieldSpecified = value;
            }
        }
        
        public decimal w12flaechetranspunten {
            get {
                return this.w12flaechetranspuntenField;
            }
            set {
                this.w12flaechetranspuntenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w12flaechetranspuntenSpecified {
            get {
                return this.w12flaechetranspuntenFieldSpecified;
            }
            set {
                this.w12flaechetranspuntenFieldSpecified = value;
            }
        }
        
        public decimal w13mgwerttranspoben {
            get {
                return this.w13mgwerttranspobenField;
            }
            set {
                this.w13mgwerttranspobenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w13mgwerttranspobenSpecified {
            get {
                return this.w13mgwerttranspobenFieldSpecified;
            }
            set {
                this.w13mgwerttranspobenFieldSpecified = value;
            }
        }
        
        public decimal w14mgwerttransphor {
            get {
                return this.w14mgwerttransphorField;
            }
            set {
                this.w14mgwerttransphorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w14mgwerttransphorSpecified {
            get {
                return this.w14mgwerttransphorFieldSpecified;
            }
            set {
                this.w14mgwerttransphorFieldSpecified = value;
            }
        }
        
        public decimal w15mgwerttranspunten {
            get {
                return this.w15mgwerttranspuntenField;
            }
            set {
                this.w15mgwerttranspuntenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w15mgwerttranspuntenSpecified {
            get {
                return this.w15mgwerttranspuntenFieldSpecified;
            }
            set {
                this.w15mgwerttranspuntenFieldSpecified = value;
            }
        }
        
        public decimal w19mgtottranspoben {
            get {
                return this.w19mgtottranspobenField;
            }
            set {
                this.w19mgtottranspobenField = value;
            }
        }
        
        public decimal w20mgtottransphor {
            get {
                return this.w20mgtottransphorField;
            }
            set {
                this.w20mgtottransphorField = value;
            }
        }
        
        public decimal w21mgtottranspunten {
            get {
                return this.w21mgtottranspuntenField;
            }
            set {
                this.w21mgtottranspuntenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable=true)]
    public class Belueftung {
        
        private k02raumluftanlage k02raumluftanlageField;

        private bool k02raumluftanlageFieldSpecified;
        
        public k02raumluftanlage k02raumluftanlage {
            get {
                return this.k02raumluftanlageField;
            }
            set {
                this.k02raumluftanlageField = value;
            }
        }
        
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

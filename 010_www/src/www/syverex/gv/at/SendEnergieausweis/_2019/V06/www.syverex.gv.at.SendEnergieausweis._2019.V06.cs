namespace www.syverex.gv.at.SendEnergieausweis._2019.V06 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Kennzahlen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Kennzahlen : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal e01hwbsksField;
        
        private long e02hwbskzField;
        
        private decimal? e03hwbrksField;
        
        private decimal e05wwwbsksField;
        
        private long e06wwwbskzField;
        
        private decimal e13hebsksField;
        
        private long e14hebskzField;
        
        private decimal e17eebsksField;
        
        private long e18eebskzField;
        
        private decimal? e19eebanforderung1Field;
        
        private ErfuelltJaNeinKA e20eebanforderung2Field;
        
        private decimal? e21pebsksField;
        
        private long? e22pebskzField;
        
        private decimal? e23pebernsksField;
        
        private long? e24pebernskzField;
        
        private decimal? e25pebnernsksField;
        
        private long? e26pebnernskzField;
        
        private decimal? e27co2sksField;
        
        private long? e28co2skzField;
        
        private decimal? e29fgeesksField;
        
        private decimal? e30fgeerksField;
        
        private decimal? e31hwbrefsksField;
        
        private long? e32hwbrefskzField;
        
        private decimal? e33hwbrefrksField;
        
        private decimal? e34hwbrefanforderung1Field;
        
        private ErfuelltJaNein? e35hwbrefanforderung2Field;
        
        private decimal? e36eawzhField;
        
        private decimal? e37pvesksField;
        
        private long? e38pveskzField;
        
        private ErfuelltJaNein? e39ernantanforderung2Field;
        
        private ErfuelltJaNeinKA e40fgeeanforderung2Field;
        
        private decimal? e41eebrksField;
        
        private decimal? e42fgeeanforderung1Field;
        
        private decimal? e43co2eqsksField;
        
        private long? e44co2eqskzField;
        
        private decimal? e45eawzwwField;
        
        private decimal? e46eawzrhField;
        
        private decimal e47pebhebnernrksField;
        
        private decimal? f03hhsbsksField;
        
        private decimal? f04hhsbskzField;
        
        private decimal? m11kbsternrksField;
        
        private decimal? m13kbsternanforderung1Field;
        
        private ErfuelltJaNein? m14kbsternanforderung2Field;
        
        private decimal? m15kbsksField;
        
        private long? m16kbskzField;
        
        private decimal? m21befebsksField;
        
        private long? m22befebskzField;
        
        private decimal? m27kebsksField;
        
        private long? m28kebskzField;
        
        private decimal? m31belebsksField;
        
        private long? m32belebskzField;
        
        private decimal? m33bsbsksField;
        
        private long? m34bsbskzField;
        
        private decimal? m35eawzkField;
        
        /// <remarks/>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e01hwbsks {
            get {
                return this.e01hwbsksField;
            }
            set {
                this.e01hwbsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e02hwbskz {
            get {
                return this.e02hwbskzField;
            }
            set {
                this.e02hwbskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal? e03hwbrks {
            get {
                return this.e03hwbrksField;
            }
            set {
                this.e03hwbrksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e05wwwbsks {
            get {
                return this.e05wwwbsksField;
            }
            set {
                this.e05wwwbsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e06wwwbskz {
            get {
                return this.e06wwwbskzField;
            }
            set {
                this.e06wwwbskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e13hebsks {
            get {
                return this.e13hebsksField;
            }
            set {
                this.e13hebsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e14hebskz {
            get {
                return this.e14hebskzField;
            }
            set {
                this.e14hebskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e17eebsks {
            get {
                return this.e17eebsksField;
            }
            set {
                this.e17eebsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e18eebskz {
            get {
                return this.e18eebskzField;
            }
            set {
                this.e18eebskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e19eebanforderung1 {
            get {
                return this.e19eebanforderung1Field;
            }
            set {
                this.e19eebanforderung1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e20eebanforderung2 {
            get {
                return this.e20eebanforderung2Field;
            }
            set {
                this.e20eebanforderung2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e21pebsks {
            get {
                return this.e21pebsksField;
            }
            set {
                this.e21pebsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? e22pebskz {
            get {
                return this.e22pebskzField;
            }
            set {
                this.e22pebskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e23pebernsks {
            get {
                return this.e23pebernsksField;
            }
            set {
                this.e23pebernsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? e24pebernskz {
            get {
                return this.e24pebernskzField;
            }
            set {
                this.e24pebernskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e25pebnernsks {
            get {
                return this.e25pebnernsksField;
            }
            set {
                this.e25pebnernsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? e26pebnernskz {
            get {
                return this.e26pebnernskzField;
            }
            set {
                this.e26pebnernskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e27co2sks {
            get {
                return this.e27co2sksField;
            }
            set {
                this.e27co2sksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? e28co2skz {
            get {
                return this.e28co2skzField;
            }
            set {
                this.e28co2skzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e29fgeesks {
            get {
                return this.e29fgeesksField;
            }
            set {
                this.e29fgeesksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e30fgeerks {
            get {
                return this.e30fgeerksField;
            }
            set {
                this.e30fgeerksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e31hwbrefsks {
            get {
                return this.e31hwbrefsksField;
            }
            set {
                this.e31hwbrefsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? e32hwbrefskz {
            get {
                return this.e32hwbrefskzField;
            }
            set {
                this.e32hwbrefskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e33hwbrefrks {
            get {
                return this.e33hwbrefrksField;
            }
            set {
                this.e33hwbrefrksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e34hwbrefanforderung1 {
            get {
                return this.e34hwbrefanforderung1Field;
            }
            set {
                this.e34hwbrefanforderung1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? e35hwbrefanforderung2 {
            get {
                return this.e35hwbrefanforderung2Field;
            }
            set {
                this.e35hwbrefanforderung2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e36eawzh {
            get {
                return this.e36eawzhField;
            }
            set {
                this.e36eawzhField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e37pvesks {
            get {
                return this.e37pvesksField;
            }
            set {
                this.e37pvesksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? e38pveskz {
            get {
                return this.e38pveskzField;
            }
            set {
                this.e38pveskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? e39ernantanforderung2 {
            get {
                return this.e39ernantanforderung2Field;
            }
            set {
                this.e39ernantanforderung2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e40fgeeanforderung2 {
            get {
                return this.e40fgeeanforderung2Field;
            }
            set {
                this.e40fgeeanforderung2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e41eebrks {
            get {
                return this.e41eebrksField;
            }
            set {
                this.e41eebrksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e42fgeeanforderung1 {
            get {
                return this.e42fgeeanforderung1Field;
            }
            set {
                this.e42fgeeanforderung1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e43co2eqsks {
            get {
                return this.e43co2eqsksField;
            }
            set {
                this.e43co2eqsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? e44co2eqskz {
            get {
                return this.e44co2eqskzField;
            }
            set {
                this.e44co2eqskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e45eawzww {
            get {
                return this.e45eawzwwField;
            }
            set {
                this.e45eawzwwField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e46eawzrh {
            get {
                return this.e46eawzrhField;
            }
            set {
                this.e46eawzrhField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e47pebhebnernrks {
            get {
                return this.e47pebhebnernrksField;
            }
            set {
                this.e47pebhebnernrksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? f03hhsbsks {
            get {
                return this.f03hhsbsksField;
            }
            set {
                this.f03hhsbsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? f04hhsbskz {
            get {
                return this.f04hhsbskzField;
            }
            set {
                this.f04hhsbskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m11kbsternrks {
            get {
                return this.m11kbsternrksField;
            }
            set {
                this.m11kbsternrksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m13kbsternanforderung1 {
            get {
                return this.m13kbsternanforderung1Field;
            }
            set {
                this.m13kbsternanforderung1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? m14kbsternanforderung2 {
            get {
                return this.m14kbsternanforderung2Field;
            }
            set {
                this.m14kbsternanforderung2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m15kbsks {
            get {
                return this.m15kbsksField;
            }
            set {
                this.m15kbsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? m16kbskz {
            get {
                return this.m16kbskzField;
            }
            set {
                this.m16kbskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m21befebsks {
            get {
                return this.m21befebsksField;
            }
            set {
                this.m21befebsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? m22befebskz {
            get {
                return this.m22befebskzField;
            }
            set {
                this.m22befebskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m27kebsks {
            get {
                return this.m27kebsksField;
            }
            set {
                this.m27kebsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? m28kebskz {
            get {
                return this.m28kebskzField;
            }
            set {
                this.m28kebskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m31belebsks {
            get {
                return this.m31belebsksField;
            }
            set {
                this.m31belebsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? m32belebskz {
            get {
                return this.m32belebskzField;
            }
            set {
                this.m32belebskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m33bsbsks {
            get {
                return this.m33bsbsksField;
            }
            set {
                this.m33bsbsksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? m34bsbskz {
            get {
                return this.m34bsbskzField;
            }
            set {
                this.m34bsbskzField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m35eawzk {
            get {
                return this.m35eawzkField;
            }
            set {
                this.m35eawzkField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gebaeude", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Gebaeude : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
        
        private decimal? c10lekwertField;
        
        private decimal? c11teilbruttogrundflaecheField;
        
        private decimal? c12teilbezugsgrundflaecheField;
        
        private decimal? c13teilbruttovolumenField;
        
        private Belueftung[] belueftungField;
        
        private k01artbelueftung k01artbelueftungField;
        
        private decimal w01muwertopakobenField;
        
        private decimal w02flaecheopakobenField;
        
        private decimal w03muwertopakhorField;
        
        private decimal w04flaecheopakhorField;
        
        private decimal w05muwertopakuntenField;
        
        private decimal w06flaecheopakuntenField;
        
        private decimal w07muwerttranspobenField;
        
        private decimal w08flaechetranspobenField;
        
        private decimal w09muwerttransphorField;
        
        private decimal w10flaechetransphorField;
        
        private decimal w11muwerttranspuntenField;
        
        private decimal w12flaechetranspuntenField;
        
        private decimal w13mgwerttranspobenField;
        
        private decimal w14mgwerttransphorField;
        
        private decimal w15mgwerttranspuntenField;
        
        private decimal w19mgtottranspobenField;
        
        private decimal w20mgtottransphorField;
        
        private decimal w21mgtottranspuntenField;
        
        /// <remarks/>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a01gebaeudeart a01gebaeudeart {
            get {
                return this.a01gebaeudeartField;
            }
            set {
                this.a01gebaeudeartField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a02baudatjahr {
            get {
                return this.a02baudatjahrField;
            }
            set {
                this.a02baudatjahrField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a03bezobj {
            get {
                return this.a03bezobjField;
            }
            set {
                this.a03bezobjField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a04nutzpf {
            get {
                return this.a04nutzpfField;
            }
            set {
                this.a04nutzpfField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string a05letzteveraenderung {
            get {
                return this.a05letzteveraenderungField;
            }
            set {
                this.a05letzteveraenderungField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a06kgnr {
            get {
                return this.a06kgnrField;
            }
            set {
                this.a06kgnrField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a07gnrbau {
            get {
                return this.a07gnrbauField;
            }
            set {
                this.a07gnrbauField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a08gnr1 {
            get {
                return this.a08gnr1Field;
            }
            set {
                this.a08gnr1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a09gnr2 {
            get {
                return this.a09gnr2Field;
            }
            set {
                this.a09gnr2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a10einlagezahl {
            get {
                return this.a10einlagezahlField;
            }
            set {
                this.a10einlagezahlField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a11eigentuemer {
            get {
                return this.a11eigentuemerField;
            }
            set {
                this.a11eigentuemerField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short a12geschossanzahl {
            get {
                return this.a12geschossanzahlField;
            }
            set {
                this.a12geschossanzahlField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a13kellergeschoss a13kellergeschoss {
            get {
                return this.a13kellergeschossField;
            }
            set {
                this.a13kellergeschossField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a14dachgeschoss a14dachgeschoss {
            get {
                return this.a14dachgeschossField;
            }
            set {
                this.a14dachgeschossField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a15gebaeudeteil {
            get {
                return this.a15gebaeudeteilField;
            }
            set {
                this.a15gebaeudeteilField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a16umsetzungsstand a16umsetzungsstand {
            get {
                return this.a16umsetzungsstandField;
            }
            set {
                this.a16umsetzungsstandField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c01bruttogrundflaeche {
            get {
                return this.c01bruttogrundflaecheField;
            }
            set {
                this.c01bruttogrundflaecheField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c02bezugsgrundflaeche {
            get {
                return this.c02bezugsgrundflaecheField;
            }
            set {
                this.c02bezugsgrundflaecheField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c03bruttovolumen {
            get {
                return this.c03bruttovolumenField;
            }
            set {
                this.c03bruttovolumenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c04gebaeudehuellflaeche {
            get {
                return this.c04gebaeudehuellflaecheField;
            }
            set {
                this.c04gebaeudehuellflaecheField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c05charakteristischelaenge {
            get {
                return this.c05charakteristischelaengeField;
            }
            set {
                this.c05charakteristischelaengeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c06kompaktheit {
            get {
                return this.c06kompaktheitField;
            }
            set {
                this.c06kompaktheitField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c07mittlereruwert {
            get {
                return this.c07mittlereruwertField;
            }
            set {
                this.c07mittlereruwertField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public c08bauweise c08bauweise {
            get {
                return this.c08bauweiseField;
            }
            set {
                this.c08bauweiseField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public c09sommertauglichkeit? c09sommertauglichkeit {
            get {
                return this.c09sommertauglichkeitField;
            }
            set {
                this.c09sommertauglichkeitField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c10lekwert {
            get {
                return this.c10lekwertField;
            }
            set {
                this.c10lekwertField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c11teilbruttogrundflaeche {
            get {
                return this.c11teilbruttogrundflaecheField;
            }
            set {
                this.c11teilbruttogrundflaecheField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c12teilbezugsgrundflaeche {
            get {
                return this.c12teilbezugsgrundflaecheField;
            }
            set {
                this.c12teilbezugsgrundflaecheField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c13teilbruttovolumen {
            get {
                return this.c13teilbruttovolumenField;
            }
            set {
                this.c13teilbruttovolumenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public Belueftung[] belueftung {
            get {
                return this.belueftungField;
            }
            set {
                this.belueftungField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public k01artbelueftung k01artbelueftung {
            get {
                return this.k01artbelueftungField;
            }
            set {
                this.k01artbelueftungField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public decimal w01muwertopakoben {
            get {
                return this.w01muwertopakobenField;
            }
            set {
                this.w01muwertopakobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public decimal w02flaecheopakoben {
            get {
                return this.w02flaecheopakobenField;
            }
            set {
                this.w02flaecheopakobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public decimal w03muwertopakhor {
            get {
                return this.w03muwertopakhorField;
            }
            set {
                this.w03muwertopakhorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public decimal w04flaecheopakhor {
            get {
                return this.w04flaecheopakhorField;
            }
            set {
                this.w04flaecheopakhorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public decimal w05muwertopakunten {
            get {
                return this.w05muwertopakuntenField;
            }
            set {
                this.w05muwertopakuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public decimal w06flaecheopakunten {
            get {
                return this.w06flaecheopakuntenField;
            }
            set {
                this.w06flaecheopakuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public decimal w07muwerttranspoben {
            get {
                return this.w07muwerttranspobenField;
            }
            set {
                this.w07muwerttranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public decimal w08flaechetranspoben {
            get {
                return this.w08flaechetranspobenField;
            }
            set {
                this.w08flaechetranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public decimal w09muwerttransphor {
            get {
                return this.w09muwerttransphorField;
            }
            set {
                this.w09muwerttransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public decimal w10flaechetransphor {
            get {
                return this.w10flaechetransphorField;
            }
            set {
                this.w10flaechetransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public decimal w11muwerttranspunten {
            get {
                return this.w11muwerttranspuntenField;
            }
            set {
                this.w11muwerttranspuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public decimal w12flaechetranspunten {
            get {
                return this.w12flaechetranspuntenField;
            }
            set {
                this.w12flaechetranspuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public decimal w13mgwerttranspoben {
            get {
                return this.w13mgwerttranspobenField;
            }
            set {
                this.w13mgwerttranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public decimal w14mgwerttransphor {
            get {
                return this.w14mgwerttransphorField;
            }
            set {
                this.w14mgwerttransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public decimal w15mgwerttranspunten {
            get {
                return this.w15mgwerttranspuntenField;
            }
            set {
                this.w15mgwerttranspuntenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=46)]
        public decimal w19mgtottranspoben {
            get {
                return this.w19mgtottranspobenField;
            }
            set {
                this.w19mgtottranspobenField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=47)]
        public decimal w20mgtottransphor {
            get {
                return this.w20mgtottransphorField;
            }
            set {
                this.w20mgtottransphorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=48)]
        public decimal w21mgtottranspunten {
            get {
                return this.w21mgtottranspuntenField;
            }
            set {
                this.w21mgtottranspuntenField = value;
            }
        }
    }
}

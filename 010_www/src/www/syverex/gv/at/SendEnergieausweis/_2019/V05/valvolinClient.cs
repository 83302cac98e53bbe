namespace www.syverex.gv.at.SendEnergieausweis._2019.V05 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Energieausweis", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public class Energieausweis : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private int adressid_syverexField;

        private string m14z04schreibweiseField;

        private string m14z05toptuernrField;

        private System.Nullable<bool> m14z06istopField;

        private System.Nullable<int> m14z07plzField;

        private string m14z08ortField;

        private string x01objnrField;

        private int x02ntzlnrField;

        private Zone zoneField;

        private x05vorhabenkennung x05vorhabenskennungField;

        private x07rlbasis x07rlbasisField;

        private x08energieausweis_kategorie x08eawkategorieField;

        private x09erstellungsmethode x09erstellungsmethodeField;

        private ErstellmethodeDetail[] x10erstellmethodedetailField;

        private x14eaart x14eaartField;

        private string b01erstellerField;

        private string b02erstellernummerField;

        private string b03organisationField;

        private System.Nullable<b04bereichskennung> b04BereichsKennungField;

        private string b05bereichsnummerField;

        private string b06geschaeftszahlField;

        private System.DateTime b07ausstellungsdatumField;

        private System.DateTime b08gueltigkeitsdatumField;

        private string m14b09erstellermailField;

        private string m14b10erstellertelefonField;

        private Gebaeude gebaeudeField;

        private Energie[] energieField;

        private Kennzahlen kennzahlenField;

        private Klima klimaField;

        private Grundstuecke[] weitere_grundstueckeField;

        private Erfasser erfasserField;

        private string m14z09aktzahlma37Field;

        private string m14z09aktzahlma25Field;

        private string m14z09aktzahlwfField;

        private string m14z10erstellerclientField;

        private string m14z11erstellerclientversionField;

        private byte[] m14z12bauphysikdatenField;

        private EnergieausweisUmfang m14z13ea_umfangField;

        private m14z14oib_detail m14z14oib_detailField;

        private m14z15erhwuerd m14z15erhwuerdField;

        private string m14z16erhwuerddetailField;

        private m14z17wbf m14z17wbfField;

        private byte[] m14z18eadatenField;

        private string m14z19kommentarField;

        private System.Nullable<bool> m14z20teileaField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int adressid_syverex {
            get {
                return this.adressid_syverexField;
            }
            set {
                this.adressid_syverexField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z04schreibweise {
            get {
                return this.m14z04schreibweiseField;
            }
            set {
                this.m14z04schreibweiseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z05toptuernr {
            get {
                return this.m14z05toptuernrField;
            }
            set {
                this.m14z05toptuernrField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> m14z06istop {
            get {
                return this.m14z06istopField;
            }
            set {
                this.m14z06istopField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> m14z07plz {
            get {
                return this.m14z07plzField;
            }
            set {
                this.m14z07plzField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z08ort {
            get {
                return this.m14z08ortField;
            }
            set {
                this.m14z08ortField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string x01objnr {
            get {
                return this.x01objnrField;
            }
            set {
                this.x01objnrField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int x02ntzlnr {
            get {
                return this.x02ntzlnrField;
            }
            set {
                this.x02ntzlnrField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Zone zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public x05vorhabenkennung x05vorhabenskennung {
            get {
                return this.x05vorhabenskennungField;
            }
            set {
                this.x05vorhabenskennungField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public x07rlbasis x07rlbasis {
            get {
                return this.x07rlbasisField;
            }
            set {
                this.x07rlbasisField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public x08energieausweis_kategorie x08eawkategorie {
            get {
                return this.x08eawkategorieField;
            }
            set {
                this.x08eawkategorieField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public x09erstellungsmethode x09erstellungsmethode {
            get {
                return this.x09erstellungsmethodeField;
            }
            set {
                this.x09erstellungsmethodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ErstellmethodeDetail[] x10erstellmethodedetail {
            get {
                return this.x10erstellmethodedetailField;
            }
            set {
                this.x10erstellmethodedetailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public x14eaart x14eaart {
            get {
                return this.x14eaartField;
            }
            set {
                this.x14eaartField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false, Order=15)]
        public string b01ersteller {
            get {
                return this.b01erstellerField;
            }
            set {
                this.b01erstellerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string b02erstellernummer {
            get {
                return this.b02erstellernummerField;
            }
            set {
                this.b02erstellernummerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string b03organisation {
            get {
                return this.b03organisationField;
            }
            set {
                this.b03organisationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<b04bereichskennung> b04BereichsKennung {
            get {
                return this.b04BereichsKennungField;
            }
            set {
                this.b04BereichsKennungField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string b05bereichsnummer {
            get {
                return this.b05bereichsnummerField;
            }
            set {
                this.b05bereichsnummerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string b06geschaeftszahl {
            get {
                return this.b06geschaeftszahlField;
            }
            set {
                this.b06geschaeftszahlField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public System.DateTime b07ausstellungsdatum {
            get {
                return this.b07ausstellungsdatumField;
            }
            set {
                this.b07ausstellungsdatumField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public System.DateTime b08gueltigkeitsdatum {
            get {
                return this.b08gueltigkeitsdatumField;
            }
            set {
                this.b08gueltigkeitsdatumField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string m14b09erstellermail {
            get {
                return this.m14b09erstellermailField;
            }
            set {
                this.m14b09erstellermailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string m14b10erstellertelefon {
            get {
                return this.m14b10erstellertelefonField;
            }
            set {
                this.m14b10erstellertelefonField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public Gebaeude gebaeude {
            get {
                return this.gebaeudeField;
            }
            set {
                this.gebaeudeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public Energie[] energie {
            get {
                return this.energieField;
            }
            set {
                this.energieField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public Kennzahlen kennzahlen {
            get {
                return this.kennzahlenField;
            }
            set {
                this.kennzahlenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public Klima klima {
            get {
                return this.klimaField;
            }
            set {
                this.klimaField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public Grundstuecke[] weitere_grundstuecke {
            get {
                return this.weitere_grundstueckeField;
            }
            set {
                this.weitere_grundstueckeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public Erfasser erfasser {
            get {
                return this.erfasserField;
            }
            set {
                this.erfasserField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string m14z09aktzahlma37 {
            get {
                return this.m14z09aktzahlma37Field;
            }
            set {
                this.m14z09aktzahlma37Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string m14z09aktzahlma25 {
            get {
                return this.m14z09aktzahlma25Field;
            }
            set {
                this.m14z09aktzahlma25Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string m14z09aktzahlwf {
            get {
                return this.m14z09aktzahlwfField;
            }
            set {
                this.m14z09aktzahlwfField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string m14z10erstellerclient {
            get {
                return this.m14z10erstellerclientField;
            }
            set {
                this.m14z10erstellerclientField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string m14z11erstellerclientversion {
            get {
                return this.m14z11erstellerclientversionField;
            }
            set {
                this.m14z11erstellerclientversionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public byte[] m14z12bauphysikdaten {
            get {
                return this.m14z12bauphysikdatenField;
            }
            set {
                this.m14z12bauphysikdatenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=37)]
        public EnergieausweisUmfang m14z13ea_umfang {
            get {
                return this.m14z13ea_umfangField;
            }
            set {
                this.m14z13ea_umfangField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=38)]
        public m14z14oib_detail m14z14oib_detail {
            get {
                return this.m14z14oib_detailField;
            }
            set {
                this.m14z14oib_detailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=39)]
        public m14z15erhwuerd m14z15erhwuerd {
            get {
                return this.m14z15erhwuerdField;
            }
            set {
                this.m14z15erhwuerdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string m14z16erhwuerddetail {
            get {
                return this.m14z16erhwuerddetailField;
            }
            set {
                this.m14z16erhwuerddetailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public m14z17wbf m14z17wbf {
            get {
                return this.m14z17wbfField;
            }
            set {
                this.m14z17wbfField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public byte[] m14z18eadaten {
            get {
                return this.m14z18eadatenField;
            }
            set {
                this.m14z18eadatenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string m14z19kommentar {
            get {
                return this.m14z19kommentarField;
            }
            set {
                this.m14z19kommentarField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public System.Nullable<bool> m14z20teilea {
            get {
                return this.m14z20teileaField;
            }
            set {
                this.m14z20teileaField = value;
            }
        }

        public Energieausweis() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Zone", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public class Zone : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string x03zonennummerField;

        private string z04zonenbeschreibungField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string x03zonennummer {
            get {
                return this.x03zonennummerField;
            }
            set {
                this.x03zonennummerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string z04zonenbeschreibung {
            get {
                return this.z04zonenbeschreibungField;
            }
            set {
                this.z04zonenbeschreibungField = value;
            }
        }

        public Zone() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gebaeude", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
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

        private System.Nullable<c09sommertauglichkeit> c09sommertauglichkeitField;

        private System.Nullable<decimal> c10lekwertField;

        private System.Nullable<decimal> c11teilbruttogrundflaecheField;

        private System.Nullable<decimal> c12teilbezugsgrundflaecheField;

        private System.Nullable<decimal> c13teilbruttovolumenField;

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

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a01gebaeudeart a01gebaeudeart {
            get {
                return this.a01gebaeudeartField;
            }
            set {
                this.a01gebaeudeartField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a02baudatjahr {
            get {
                return this.a02baudatjahrField;
            }
            set {
                this.a02baudatjahrField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a03bezobj {
            get {
                return this.a03bezobjField;
            }
            set {
                this.a03bezobjField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a04nutzpf {
            get {
                return this.a04nutzpfField;
            }
            set {
                this.a04nutzpfField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string a05letzteveraenderung {
            get {
                return this.a05letzteveraenderungField;
            }
            set {
                this.a05letzteveraenderungField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a06kgnr {
            get {
                return this.a06kgnrField;
            }
            set {
                this.a06kgnrField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a07gnrbau {
            get {
                return this.a07gnrbauField;
            }
            set {
                this.a07gnrbauField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a08gnr1 {
            get {
                return this.a08gnr1Field;
            }
            set {
                this.a08gnr1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a09gnr2 {
            get {
                return this.a09gnr2Field;
            }
            set {
                this.a09gnr2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a10einlagezahl {
            get {
                return this.a10einlagezahlField;
            }
            set {
                this.a10einlagezahlField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string a11eigentuemer {
            get {
                return this.a11eigentuemerField;
            }
            set {
                this.a11eigentuemerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short a12geschossanzahl {
            get {
                return this.a12geschossanzahlField;
            }
            set {
                this.a12geschossanzahlField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a13kellergeschoss a13kellergeschoss {
            get {
                return this.a13kellergeschossField;
            }
            set {
                this.a13kellergeschossField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a14dachgeschoss a14dachgeschoss {
            get {
                return this.a14dachgeschossField;
            }
            set {
                this.a14dachgeschossField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a15gebaeudeteil {
            get {
                return this.a15gebaeudeteilField;
            }
            set {
                this.a15gebaeudeteilField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a16umsetzungsstand a16umsetzungsstand {
            get {
                return this.a16umsetzungsstandField;
            }
            set {
                this.a16umsetzungsstandField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c01bruttogrundflaeche {
            get {
                return this.c01bruttogrundflaecheField;
            }
            set {
                this.c01bruttogrundflaecheField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c02bezugsgrundflaeche {
            get {
                return this.c02bezugsgrundflaecheField;
            }
            set {
                this.c02bezugsgrundflaecheField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c03bruttovolumen {
            get {
                return this.c03bruttovolumenField;
            }
            set {
                this.c03bruttovolumenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c04gebaeudehuellflaeche {
            get {
                return this.c04gebaeudehuellflaecheField;
            }
            set {
                this.c04gebaeudehuellflaecheField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c05charakteristischelaenge {
            get {
                return this.c05charakteristischelaengeField;
            }
            set {
                this.c05charakteristischelaengeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c06kompaktheit {
            get {
                return this.c06kompaktheitField;
            }
            set {
                this.c06kompaktheitField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal c07mittlereruwert {
            get {
                return this.c07mittlereruwertField;
            }
            set {
                this.c07mittlereruwertField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public c08bauweise c08bauweise {
            get {
                return this.c08bauweiseField;
            }
            set {
                this.c08bauweiseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<c09sommertauglichkeit> c09sommertauglichkeit {
            get {
                return this.c09sommertauglichkeitField;
            }
            set {
                this.c09sommertauglichkeitField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> c10lekwert {
            get {
                return this.c10lekwertField;
            }
            set {
                this.c10lekwertField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> c11teilbruttogrundflaeche {
            get {
                return this.c11teilbruttogrundflaecheField;
            }
            set {
                this.c11teilbruttogrundflaecheField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> c12teilbezugsgrundflaeche {
            get {
                return this.c12teilbezugsgrundflaecheField;
            }
            set {
                this.c12teilbezugsgrundflaecheField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> c13teilbruttovolumen {
            get {
                return this.c13teilbruttovolumenField;
            }
            set {
                this.c13teilbruttovolumenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public Belueftung[] belueftung {
            get {
                return this.belueftungField;
            }
            set {
                this.belueftungField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public k01artbelueftung k01artbelueftung {
            get {
                return this.k01artbelueftungField;
            }
            set {
                this.k01artbelueftungField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public decimal w01muwertopakoben {
            get {
                return this.w01muwertopakobenField;
            }
            set {
                this.w01muwertopakobenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public decimal w02flaecheopakoben {
            get {
                return this.w02flaecheopakobenField;
            }
            set {
                this.w02flaecheopakobenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public decimal w03muwertopakhor {
            get {
                return this.w03muwertopakhorField;
            }
            set {
                this.w03muwertopakhorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public decimal w04flaecheopakhor {
            get {
                return this.w04flaecheopakhorField;
            }
            set {
                this.w04flaecheopakhorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public decimal w05muwertopakunten {
            get {
                return this.w05muwertopakuntenField;
            }
            set {
                this.w05muwertopakuntenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public decimal w06flaecheopakunten {
            get {
                return this.w06flaecheopakuntenField;
            }
            set {
                this.w06flaecheopakuntenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public decimal w07muwerttranspoben {
            get {
                return this.w07muwerttranspobenField;
            }
            set {
                this.w07muwerttranspobenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public decimal w08flaechetranspoben {
            get {
                return this.w08flaechetranspobenField;
            }
            set {
                this.w08flaechetranspobenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public decimal w09muwerttransphor {
            get {
                return this.w09muwerttransphorField;
            }
            set {
                this.w09muwerttransphorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public decimal w10flaechetransphor {
            get {
                return this.w10flaechetransphorField;
            }
            set {
                this.w10flaechetransphorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public decimal w11muwerttranspunten {
            get {
                return this.w11muwerttranspuntenField;
            }
            set {
                this.w11muwerttranspuntenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public decimal w12flaechetranspunten {
            get {
                return this.w12flaechetranspuntenField;
            }
            set {
                this.w12flaechetranspuntenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public decimal w13mgwerttranspoben {
            get {
                return this.w13mgwerttranspobenField;
            }
            set {
                this.w13mgwerttranspobenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public decimal w14mgwerttransphor {
            get {
                return this.w14mgwerttransphorField;
            }
            set {
                this.w14mgwerttransphorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public decimal w15mgwerttranspunten {
            get {
                return this.w15mgwerttranspuntenField;
            }
            set {
                this.w15mgwerttranspuntenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=46)]
        public decimal w19mgtottranspoben {
            get {
                return this.w19mgtottranspobenField;
            }
            set {
                this.w19mgtottranspobenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=47)]
        public decimal w20mgtottransphor {
            get {
                return this.w20mgtottransphorField;
            }
            set {
                this.w20mgtottransphorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=48)]
        public decimal w21mgtottranspunten {
            get {
                return this.w21mgtottranspuntenField;
            }
            set {
                this.w21mgtottranspuntenField = value;
            }
        }

        public Gebaeude() {
        }
    }
}

namespace www.syverex.gv.at.SendEnergieausweis._2019.V06 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="Energieausweis", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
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
        
        private EaDaten[] beilagenField;
        
        private string m14z19kommentarField;
        
        private System.Nullable<bool> m14z20teileaField;
        
        private System.Nullable<m14z22vorhabenskennungdetail> m14z22vorhabenskennungdetailField;
        
        private System.Nullable<m14z23pvbo> m14z23pvboField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public int adressid_syverex {
            get {
                return this.adressid_syverexField;
            }
            set {
                this.adressid_syverexField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z04schreibweise {
            get {
                return this.m14z04schreibweiseField;
            }
            set {
                this.m14z04schreibweiseField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z05toptuernr {
            get {
                return this.m14z05toptuernrField;
            }
            set {
                this.m14z05toptuernrField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> m14z06istop {
            get {
                return this.m14z06istopField;
            }
            set {
                this.m14z06istopField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> m14z07plz {
            get {
                return this.m14z07plzField;
            }
            set {
                this.m14z07plzField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z08ort {
            get {
                return this.m14z08ortField;
            }
            set {
                this.m14z08ortField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string x01objnr {
            get {
                return this.x01objnrField;
            }
            set {
                this.x01objnrField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public int x02ntzlnr {
            get {
                return this.x02ntzlnrField;
            }
            set {
                this.x02ntzlnrField = value;
            }
        }
        
        [DataMemberAttribute()]
        public Zone zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=9)]
        public x05vorhabenkennung x05vorhabenskennung {
            get {
                return this.x05vorhabenskennungField;
            }
            set {
                this.x05vorhabenskennungField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=10)]
        public x07rlbasis x07rlbasis {
            get {
                return this.x07rlbasisField;
            }
            set {
                this.x07rlbasisField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=11)]
        public x08energieausweis_kategorie x08eawkategorie {
            get {
                return this.x08eawkategorieField;
            }
            set {
                this.x08eawkategorieField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=12)]
        public x09erstellungsmethode x09erstellungsmethode {
            get {
                return this.x09erstellungsmethodeField;
            }
            set {
                this.x09erstellungsmethodeField = value;
            }
        }
        
        [DataMemberAttribute(Order=13)]
        public ErstellmethodeDetail[] x10erstellmethodedetail {
            get {
                return this.x10erstellmethodedetailField;
            }
            set {
                this.x10erstellmethodedetailField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=14)]
        public x14eaart x14eaart {
            get {
                return this.x14eaartField;
            }
            set {
                this.x14eaartField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=false, Order=15)]
        public string b01ersteller {
            get {
                return this.b01erstellerField;
            }
            set {
                this.b01erstellerField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string b02erstellernummer {
            get {
                return this.b02erstellernummerField;
            }
            set {
                this.b02erstellernummerField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string b03organisation {
            get {
                return this.b03organisationField;
            }
            set {
                this.b03organisationField = value;
            }
        }
        
        [DataMemberAttribute(Order=18)]
        public System.Nullable<b04bereichskennung> b04BereichsKennung {
            get {
                return this.b04BereichsKennungField;
            }
            set {
                this.b04BereichsKennungField = value;
            }
        }
        
        [DataMemberAttribute(Order=19)]
        public string b05bereichsnummer {
            get {
                return this.b05bereichsnummerField;
            }
            set {
                this.b05bereichsnummerField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string b06geschaeftszahl {
            get {
                return this.b06geschaeftszahlField;
            }
            set {
                this.b06geschaeftszahlField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=21)]
        public System.DateTime b07ausstellungsdatum {
            get {
                return this.b07ausstellungsdatumField;
            }
            set {
                this.b07ausstellungsdatumField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=22)]
        public System.DateTime b08gueltigkeitsdatum {
            get {
                return this.b08gueltigkeitsdatumField;
            }
            set {
                this.b08gueltigkeitsdatumField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string m14b09erstellermail {
            get {
                return this.m14b09erstellermailField;
            }
            set {
                this.m14b09erstellermailField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string m14b10erstellertelefon {
            get {
                return this.m14b10erstellertelefonField;
            }
            set {
                this.m14b10erstellertelefonField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=25)]
        public Gebaeude gebaeude {
            get {
                return this.gebaeudeField;
            }
            set {
                this.gebaeudeField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=26)]
        public Energie[] energie {
            get {
                return this.energieField;
            }
            set {
                this.energieField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=27)]
        public Kennzahlen kennzahlen {
            get {
                return this.kennzahlenField;
            }
            set {
                this.kennzahlenField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=28)]
        public Klima klima {
            get {
                return this.klimaField;
            }
            set {
                this.klimaField = value;
            }
        }
        
        [DataMemberAttribute(Order=29)]
        public Grundstuecke[] weitere_grundstuecke {
            get {
                return this.weitere_grundstueckeField;
            }
            set {
                this.weitere_grundstueckeField = value;
            }
        }
        
        [DataMemberAttribute(Order=30)]
        public Erfasser erfasser {
            get {
                return this.erfasserField;
            }
            set {
                this.erfasserField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string m14z09aktzahlma37 {
            get {
                return this.m14z09aktzahlma37Field;
            }
            set {
                this.m14z09aktzahlma37Field = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string m14z09aktzahlma25 {
            get {
                return this.m14z09aktzahlma25Field;
            }
            set {
                this.m14z09aktzahlma25Field = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string m14z09aktzahlwf {
            get {
                return this.m14z09aktzahlwfField;
            }
            set {
                this.m14z09aktzahlwfField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string m14z10erstellerclient {
            get {
                return this.m14z10erstellerclientField;
            }
            set {
                this.m14z10erstellerclientField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string m14z11erstellerclientversion {
            get {
                return this.m14z11erstellerclientversionField;
            }
            set {
                this.m14z11erstellerclientversionField = value;
            }
        }
        
        [DataMemberAttribute(Order=36)]
        public byte[] m14z12bauphysikdaten {
            get {
                return this.m14z12bauphysikdatenField;
            }
            set {
                this.m14z12bauphysikdatenField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=37)]
        public EnergieausweisUmfang m14z13ea_umfang {
            get {
                return this.m14z13ea_umfangField;
            }
            set {
                this.m14z13ea_umfangField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=38)]
        public m14z14oib_detail m14z14oib_detail {
            get {
                return this.m14z14oib_detailField;
            }
            set {
                this.m14z14oib_detailField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=39)]
        public m14z15erhwuerd m14z15erhwuerd {
            get {
                return this.m14z15erhwuerdField;
            }
            set {
                this.m14z15erhwuerdField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string m14z16erhwuerddetail {
            get {
                return this.m14z16erhwuerddetailField;
            }
            set {
                this.m14z16erhwuerddetailField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=41)]
        public m14z17wbf m14z17wbf {
            get {
                return this.m14z17wbfField;
            }
            set {
                this.m14z17wbfField = value;
            }
        }
        
        [DataMemberAttribute(Order=42)]
        public EaDaten[] beilagen {
            get {
                return this.beilagenField;
            }
            set {
                this.beilagenField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string m14z19kommentar {
            get {
                return this.m14z19kommentarField;
            }
            set {
                this.m14z19kommentarField = value;
            }
        }
        
        [DataMemberAttribute(Order=44)]
        public System.Nullable<bool> m14z20teilea {
            get {
                return this.m14z20teileaField;
            }
            set {
                this.m14z20teileaField = value;
            }
        }
        
        [DataMemberAttribute(Order=45)]
        public System.Nullable<m14z22vorhabenskennungdetail> m14z22vorhabenskennungdetail {
            get {
                return this.m14z22vorhabenskennungdetailField;
            }
            set {
                this.m14z22vorhabenskennungdetailField = value;
            }
        }
        
        [DataMemberAttribute(Order=46)]
        public System.Nullable<m14z23pvbo> m14z23pvbo {
            get {
                return this.m14z23pvboField;
            }
            set {
                this.m14z23pvboField = value;
            }
        }
    }
}

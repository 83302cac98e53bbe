namespace XMLStructureV03 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class Energieausweis {
        
        private int adressid_syverexField;
        
        private string m14z04schreibweiseField;
        
        private string m14z05toptuernrField;
        
        private System.Nullable<bool> m14z06istopField;
        
        private bool m14z06istopFieldSpecified;
        
        private System.Nullable<int> m14z07plzField;
        
        private bool m14z07plzFieldSpecified;
        
        private string m14z08ortField;
        
        private string x01objnrField;
        
        private int x02ntzlnrField;
        
        private Zone zoneField;
        
        private x05vorhabenkennung x05vorhabenskennungField;
        
        private x07rlbasis x07rlbasisField;
        
        private x08energieausweis_kategorie x08eawkategorieField;
        
        private x09erstellungsmethode x09erstellungsmethodeField;
        
        private ErstellmethodeDetail[] x10erstellmethodedetailField;
        
        private string b01erstellerField;
        
        private string b02erstellernummerField;
        
        private string b03organisationField;

        private System.Nullable<b04bereichskennung> b04BereichsKennungField;
        
        private bool b04BereichsKennungFieldSpecified;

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
        
        public int adressid_syverex {
            get {
                return this.adressid_syverexField;
            }
            set {
                this.adressid_syverexField = value;
            }
        }
        
        public string m14z04schreibweise {
            get {
                return this.m14z04schreibweiseField;
            }
            set {
                this.m14z04schreibweiseField = value;
            }
        }
        
        public string m14z05toptuernr {
            get {
                return this.m14z05toptuernrField;
            }
            set {
                this.m14z05toptuernrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> m14z06istop {
            get {
                return this.m14z06istopField;
            }
            set {
                this.m14z06istopField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m14z06istopSpecified {
            get {
                return this.m14z06istopFieldSpecified;
            }
            set {
                this.m14z06istopFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> m14z07plz {
            get {
                return this.m14z07plzField;
            }
            set {
                this.m14z07plzField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m14z07plzSpecified {
            get {
                return this.m14z07plzFieldSpecified;
            }
            set {
                this.m14z07plzFieldSpecified = value;
            }
        }

        public string m14z08ort {
            get {
                return this.m14z08ortField;
            }
            set {
                this.m14z08ortField = value;
            }
        }
        
        public string x01objnr {
            get {
                return this.x01objnrField;
            }
            set {
                this.x01objnrField = value;
            }
        }
        
        public int x02ntzlnr {
            get {
                return this.x02ntzlnrField;
            }
            set {
                this.x02ntzlnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Zone zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        public x05vorhabenkennung x05vorhabenskennung {
            get {
                return this.x05vorhabenskennungField;
            }
            set {
                this.x05vorhabenskennungField = value;
            }
        }
        
        public x07rlbasis x07rlbasis {
            get {
                return this.x07rlbasisField;
            }
            set {
                this.x07rlbasisField = value;
            }
        }
        
        public x08energieausweis_kategorie x08eawkategorie {
            get {
                return this.x08eawkategorieField;
            }
            set {
                this.x08eawkategorieField = value;
            }
        }
        
        public x09erstellungsmethode x09erstellungsmethode {
            get {
                return this.x09erstellungsmethodeField;
            }
            set {
                this.x09erstellungsmethodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ErstellmethodeDetail[] x10erstellmethodedetail {
            get {
                return this.x10erstellmethodedetailField;
            }
            set {
                this.x10erstellmethodedetailField = value;
            }
        }

        public string b01ersteller {
            get {
                return this.b01erstellerField;
            }
            set {
                this.b01erstellerField = value;
            }
        }
        
        public string b02erstellernummer {
            get {
                return this.b02erstellernummerField;
            }
            set {
                this.b02erstellernummerField = value;
            }
        }
        
        public string b03organisation {
            get {
                return this.b03organisationField;
            }
            set {
                this.b03organisationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<b04bereichskennung> b04BereichsKennung {
            get {
                return this.b04BereichsKennungField;
            }
            set {
                this.b04BereichsKennungField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool b04BereichsKennungSpecified {
            get {
                return this.b04BereichsKennungFieldSpecified;
            }
            set {
                this.b04BereichsKennungFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string b05bereichsnummer {
            get {
                return this.b05bereichsnummerField;
            }
            set {
                this.b05bereichsnummerField = value;
            }
        }
        
        public string b06geschaeftszahl {
            get {
                return this.b06geschaeftszahlField;
            }
            set {
                this.b06geschaeftszahlField = value;
            }
        }
        
        public System.DateTime b07ausstellungsdatum {
            get {
                return this.b07ausstellungsdatumField;
            }
            set {
                this.b07ausstellungsdatumField = value;
            }
        }
        
        public System.DateTime b08gueltigkeitsdatum {
            get {
                return this.b08gueltigkeitsdatumField;
            }
            set {
                this.b08gueltigkeitsdatumField = value;
            }
        }
        
        public string m14b09erstellermail {
            get {
                return this.m14b09erstellermailField;
            }
            set {
                this.m14b09erstellermailField = value;
            }
        }
        
        public string m14b10erstellertelefon {
            get {
                return this.m14b10erstellertelefonField;
            }
            set {
                this.m14b10erstellertelefonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Gebaeude gebaeude {
            get {
                return this.gebaeudeField;
            }
            set {
                this.gebaeudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Energie[] energie {
            get {
                return this.energieField;
            }
            set {
                this.energieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Kennzahlen kennzahlen {
            get {
                return this.kennzahlenField;
            }
            set {
                this.kennzahlenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Klima klima {
            get {
                return this.klimaField;
            }
            set {
                this.klimaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Grundstuecke[] weitere_grundstuecke {
            get {
                return this.weitere_grundstueckeField;
            }
            set {
                this.weitere_grundstueckeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Erfasser erfasser {
            get {
                return this.erfasserField;
            }
            set {
                this.erfasserField = value;
            }
        }
        
        public string m14z09aktzahlma37 {
            get {
                return this.m14z09aktzahlma37Field;
            }
            set {
                this.m14z09aktzahlma37Field = value;
            }
        }
        
        public string m14z09aktzahlma25 {
            get {
                return this.m14z09aktzahlma25Field;
            }
            set {
                this.m14z09aktzahlma25Field = value;
            }
        }
        
        public string m14z09aktzahlwf {
            get {
                return this.m14z09aktzahlwfField;
            }
            set {
                this.m14z09aktzahlwfField = value;
            }
        }
        
        public string m14z10erstellerclient {
            get {
                return this.m14z10erstellerclientField;
            }
            set {
                this.m14z10erstellerclientField = value;
            }
        }
        
        public string m14z11erstellerclientversion {
            get {
                return this.m14z11erstellerclientversionField;
            }
            set {
                this.m14z11erstellerclientversionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] m14z12bauphysikdaten {
            get {
                return this.m14z12bauphysikdatenField;
            }
            set {
                this.m14z12bauphysikdatenField = value;
            }
        }
        
        public EnergieausweisUmfang m14z13ea_umfang {
            get {
                return this.m14z13ea_umfangField;
            }
            set {
                this.m14z13ea_umfangField = value;
            }
        }
        
        public m14z14oib_detail m14z14oib_detail {
            get {
                return this.m14z14oib_detailField;
            }
            set {
                this.m14z14oib_detailField = value;
            }
        }
        
        public m14z15erhwuerd m14z15erhwuerd {
            get {
                return this.m14z15erhwuerdField;
            }
            set {
                this.m14z15erhwuerdField = value;
            }
        }
        
        public string m14z16erhwuerddetail {
            get {
                return this.m14z16erhwuerddetailField;
            }
            set {
                this.m14z16erhwuerddetailField = value;
            }
        }
        
        public m14z17wbf m14z17wbf {
            get {
                return this.m14z17wbfField;
            }
            set {
                this.m14z17wbfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] m14z18eadaten {
            get {
                return this.m14z18eadatenField;
            }
            set {
                this.m14z18eadatenField = value;
            }
        }
        
        public string m14z19kommentar {
            get {
                return this.m14z19kommentarField;
            }
            set {
                this.m14z19kommentarField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class Zone {
        
        private string x03zonennummerField;
        
        private string z04zonenbeschreibungField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string x03zonennummer {
            get {
                return this.x03zonennummerField;
            }
            set {
                this.x03zonennummerField = value;
            }
        }
        
        public string z04zonenbeschreibung {
            get {
                return this.z04zonenbeschreibungField;
            }
            set {
                this.z04zonenbeschreibungField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", IsNullable=true)]
    public class ErstellmethodeDetail {
        
        private x10erstellungsmethodedetail x10erstellmethodedetailField;

        private bool x10erstellmethodedetailFieldSpecified;

        public x10erstellungsmethodedetail x10erstellmethodedetail {
            get {
                return this.x10erstellmethodedetailField;
            }
            set {
                this.x10erstellmethodedetailField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool x10erstellmethodedetailSpecified {
            get {
                return this.x10erstellmethodedetailFieldSpecified;
            }
            set {
                this.x10erstellmethodedetailFieldSpecified = value;
            }
        }
    }
}

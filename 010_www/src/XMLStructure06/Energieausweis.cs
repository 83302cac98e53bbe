using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace XMLStructure06
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    [XmlRoot(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V06", IsNullable = true)]
    public class Energieausweis
    {
        private int adressid_syverexField;

        private string m14z04schreibweiseField;

        private string m14z05toptuernrField;

        private bool? m14z06istopField;

        private bool m14z06istopFieldSpecified;

        private int? m14z07plzField;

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

        private x14eaart x14eaartField;

        private string b01erstellerField;

        private string b02erstellernummerField;

        private string b03organisationField;

        private b04bereichskennung? b04BereichsKennungField;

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

        private EaDaten[] beilagenField;

        private string m14z19kommentarField;

        private bool? m14z20teileaField;

        private bool m14z20teileaFieldSpecified;

        private m14z22vorhabenskennungdetail? m14z22vorhabenskennungdetailField;

        private bool m14z22vorhabenskennungdetailFieldSpecified;

        private m14z23pvbo? m14z23pvboField;

        private bool m14z23pvboFieldSpecified;

        public int adressid_syverex
        {
            get { return this.adressid_syverexField; }
            set { this.adressid_syverexField = value; }
        }

        public string m14z04schreibweise
        {
            get { return this.m14z04schreibweiseField; }
            set { this.m14z04schreibweiseField = value; }
        }

        public string m14z05toptuernr
        {
            get { return this.m14z05toptuernrField; }
            set { this.m14z05toptuernrField = value; }
        }

        [XmlElement(IsNullable = true)]
        public bool? m14z06istop
        {
            get { return this.m14z06istopField; }
            set { this.m14z06istopField = value; }
        }

        [XmlIgnore]
        public bool m14z06istopSpecified
        {
            get { return this.m14z06istopFieldSpecified; }
            set { this.m14z06istopFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public int? m14z07plz
        {
            get { return this.m14z07plzField; }
            set { this.m14z07plzField = value; }
        }

        [XmlIgnore]
        public bool m14z07plzSpecified
        {
            get { return this.m14z07plzFieldSpecified; }
            set { this.m14z07plzFieldSpecified = value; }
        }

        public string m14z08ort
        {
            get { return this.m14z08ortField; }
            set { this.m14z08ortField = value; }
        }

        public string x01objnr
        {
            get { return this.x01objnrField; }
            set { this.x01objnrField = value; }
        }

        public int x02ntzlnr
        {
            get { return this.x02ntzlnrField; }
            set { this.x02ntzlnrField = value; }
        }

        [XmlElement(IsNullable = true)]
        public Zone zone
        {
            get { return this.zoneField; }
            set { this.zoneField = value; }
        }

        public x05vorhabenkennung x05vorhabenskennung
        {
            get { return this.x05vorhabenskennungField; }
            set { this.x05vorhabenskennungField = value; }
        }

        public x07rlbasis x07rlbasis
        {
            get { return this.x07rlbasisField; }
            set { this.x07rlbasisField = value; }
        }

        public x08energieausweis_kategorie x08eawkategorie
        {
            get { return this.x08eawkategorieField; }
            set { this.x08eawkategorieField = value; }
        }

        public x09erstellungsmethode x09erstellungsmethode
        {
            get { return this.x09erstellungsmethodeField; }
            set { this.x09erstellungsmethodeField = value; }
        }

        [XmlArray(IsNullable = true)]
        public ErstellmethodeDetail[] x10erstellmethodedetail
        {
            get { return this.x10erstellmethodedetailField; }
            set { this.x10erstellmethodedetailField = value; }
        }

        public x14eaart x14eaart
        {
            get { return this.x14eaartField; }
            set { this.x14eaartField = value; }
        }

        public string b01ersteller
        {
            get { return this.b01erstellerField; }
            set { this.b01erstellerField = value; }
        }

        public string b02erstellernummer
        {
            get { return this.b02erstellernummerField; }
            set { this.b02erstellernummerField = value; }
        }

        public string b03organisation
        {
            get { return this.b03organisationField; }
            set { this.b03organisationField = value; }
        }

        [XmlElement(IsNullable = true)]
        public b04bereichskennung? b04BereichsKennung
        {
            get { return this.b04BereichsKennungField; }
            set { this.b04BereichsKennungField = value; }
        }

        [XmlIgnore]
        public bool b04BereichsKennungSpecified
        {
            get { return this.b04BereichsKennungFieldSpecified; }
            set { this.b04BereichsKennungFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string b05bereichsnummer
        {
            get { return this.b05bereichsnummerField; }
            set { this.b05bereichsnummerField = value; }
        }

        public string b06geschaeftszahl
        {
            get { return this.b06geschaeftszahlField; }
            set { this.b06geschaeftszahlField = value; }
        }

        public System.DateTime b07ausstellungsdatum
        {
            get { return this.b07ausstellungsdatumField; }
            set { this.b07ausstellungsdatumField = value; }
        }

        public System.DateTime b08gueltigkeitsdatum
        {
            get { return this.b08gueltigkeitsdatumField; }
            set { this.b08gueltigkeitsdatumField = value; }
        }

        public string m14b09erstellermail
        {
            get { return this.m14b09erstellermailField; }
            set { this.m14b09erstellermailField = value; }
        }

        public string m14b10erstellertelefon
        {
            get { return this.m14b10erstellertelefonField; }
            set { this.m14b10erstellertelefonField = value; }
        }

        [XmlElement(IsNullable = true)]
        public Gebaeude gebaeude
        {
            get { return this.gebaeudeField; }
            set { this.gebaeudeField = value; }
        }

        [XmlArray(IsNullable = true)]
        public Energie[] energie
        {
            get { return this.energieField; }
            set { this.energieField = value; }
        }

        [XmlElement(IsNullable = true)]
        public Kennzahlen kennzahlen
        {
            get { return this.kennzahlenField; }
            set { this.kennzahlenField = value; }
        }

        [XmlElement(IsNullable = true)]
        public Klima klima
        {
            get { return this.klimaField; }
            set { this.klimaField = value; }
        }

        [XmlArray(IsNullable = true)]
        public Grundstuecke[] weitere_grundstuecke
        {
            get { return this.weitere_grundstueckeField; }
            set { this.weitere_grundstueckeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public Erfasser erfasser
        {
            get { return this.erfasserField; }
            set { this.erfasserField = value; }
        }

        public string m14z09aktzahlma37
        {
            get { return this.m14z09aktzahlma37Field; }
            set { this.m14z09aktzahlma37Field = value; }
        }

        public string m14z09aktzahlma25
        {
            get { return this.m14z09aktzahlma25Field; }
            set { this.m14z09aktzahlma25Field = value; }
        }

        public string m14z09aktzahlwf
        {
            get { return this.m14z09aktzahlwfField; }
            set { this.m14z09aktzahlwfField = value; }
        }

        public string m14z10erstellerclient
        {
            get { return this.m14z10erstellerclientField; }
            set { this.m14z10erstellerclientField = value; }
        }

        public string m14z11erstellerclientversion
        {
            get { return this.m14z11erstellerclientversionField; }
            set { this.m14z11erstellerclientversionField = value; }
        }

        [XmlElement(DataType = "base64Binary", IsNullable = true)]
        public byte[] m14z12bauphysikdaten
        {
            get { return this.m14z12bauphysikdatenField; }
            set { this.m14z12bauphysikdatenField = value; }
        }

        public EnergieausweisUmfang m14z13ea_umfang
        {
            get { return this.m14z13ea_umfangField; }
            set { this.m14z13ea_umfangField = value; }
        }

        public m14z14oib_detail m14z14oib_detail
        {
            get { return this.m14z14oib_detailField; }
            set { this.m14z14oib_detailField = value; }
        }

        public m14z15erhwuerd m14z15erhwuerd
        {
            get { return this.m14z15erhwuerdField; }
            set { this.m14z15erhwuerdField = value; }
        }

        public string m14z16erhwuerddetail
        {
            get { return this.m14z16erhwuerddetailField; }
            set { this.m14z16erhwuerddetailField = value; }
        }

        public m14z17wbf m14z17wbf
        {
            get { return this.m14z17wbfField; }
            set { this.m14z17wbfField = value; }
        }

        [XmlArray(IsNullable = true)]
        public EaDaten[] beilagen
        {
            get { return this.beilagenField; }
            set { this.beilagenField = value; }
        }

        public string m14z19kommentar
        {
            get { return this.m14z19kommentarField; }
            set { this.m14z19kommentarField = value; }
        }

        [XmlElement(IsNullable = true)]
        public bool? m14z20teilea
        {
            get { return this.m14z20teileaField; }
            set { this.m14z20teileaField = value; }
        }

        [XmlIgnore]
        public bool m14z20teileaSpecified
        {
            get { return this.m14z20teileaFieldSpecified; }
            set { this.m14z20teileaFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public m14z22vorhabenskennungdetail? m14z22vorhabenskennungdetail
        {
            get { return this.m14z22vorhabenskennungdetailField; }
            set { this.m14z22vorhabenskennungdetailField = value; }
        }

        [XmlIgnore]
        public bool m14z22vorhabenskennungdetailSpecified
        {
            get { return this.m14z22vorhabenskennungdetailFieldSpecified; }
            set { this.m14z22vorhabenskennungdetailFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public m14z23pvbo? m14z23pvbo
        {
            get { return this.m14z23pvboField; }
            set { this.m14z23pvboField = value; }
        }

        [XmlIgnore]
        public bool m14z23pvboSpecified
        {
            get { return this.m14z23pvboFieldSpecified; }
            set { this.m14z23pvboFieldSpecified = value; }
        }
    }
}

// The types of this service version that its contract names and the generated files lack: classes with the
// members of the same version's document model, coded values from its enums (see README.md, 010_www).
namespace www.syverex.gv.at.SendEnergieausweis._2015.V04 {
    using System.Runtime.Serialization;

    /// <summary>
    /// These types serialize under the 2015/V04 namespace. Same-named classes of other versions are
    /// separate contracts.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Belueftung : IExtensibleDataObject {
        /// <summary>
        /// Unknown elements read into an instance are kept here and re-emitted when it is
        /// serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// This member is optional. A missing element leaves the property at its default on read.
        /// </summary>
        [DataMember(Order=0)] public k02raumluftanlage k02raumluftanlage { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Energieausweis : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// For a required int, IsRequired only makes reading fail when the element is missing. On
        /// write, an id never set still goes out as 0.
        /// </summary>
        [DataMember(IsRequired=true, Order=0)] public int adressid_syverex { get; set; }
        /// <summary>
        /// With EmitDefaultValue=false, a null string is omitted from the output, and an absent
        /// element reads back as null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string m14z04schreibweise { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)] public string m14z05toptuernr { get; set; }
        /// <summary>
        /// A nullable bool with default EmitDefaultValue is written as a nil element when null, and
        /// as true or false otherwise.
        /// </summary>
        [DataMember(Order=3)] public bool? m14z06istop { get; set; }
        /// <summary>
        /// When null, the postal code is written as nil. An int? keeps a missing value apart from
        /// 0.
        /// </summary>
        [DataMember(Order=4)] public int? m14z07plz { get; set; }
        [DataMember(EmitDefaultValue=false, Order=5)] public string m14z08ort { get; set; }
        /// <summary>
        /// IsRequired combined with EmitDefaultValue=false makes DataContractSerializer throw on
        /// serialization when this string is null, because the element may be neither omitted nor
        /// sent empty. b01ersteller and the required strings of Gebaeude behave the same.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=6)] public string x01objnr { get; set; }
        /// <summary>
        /// A required non-nullable int is never omitted. An unset value is written as 0.
        /// </summary>
        [DataMember(IsRequired=true, Order=7)] public int x02ntzlnr { get; set; }
        /// <summary>
        /// The zone reference is optional. A null is written as a nil element.
        /// </summary>
        [DataMember(Order=8)] public Zone zone { get; set; }
        [DataMember(IsRequired=true, Order=9)] public x05vorhabenkennung x05vorhabenskennung { get; set; }
        [DataMember(IsRequired=true, Order=10)] public x07rlbasis x07rlbasis { get; set; }
        [DataMember(IsRequired=true, Order=11)] public x08energieausweis_kategorie x08eawkategorie { get; set; }
        [DataMember(IsRequired=true, Order=12)] public x09erstellungsmethode x09erstellungsmethode { get; set; }
        /// <summary>
        /// An optional array: null is written as nil, and an empty array as an element with no
        /// children.
        /// </summary>
        [DataMember(Order=13)] public ErstellmethodeDetail[] x10erstellmethodedetail { get; set; }
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=14)] public string b01ersteller { get; set; }
        [DataMember(EmitDefaultValue=false, Order=15)] public string b02erstellernummer { get; set; }
        [DataMember(EmitDefaultValue=false, Order=16)] public string b03organisation { get; set; }
        /// <summary>
        /// This is a nullable enum, so null is written as nil rather than as the enum's first
        /// member.
        /// </summary>
        [DataMember(Order=17)] public b04bereichskennung? b04BereichsKennung { get; set; }
        [DataMember(Order=18)] public string b05bereichsnummer { get; set; }
        [DataMember(EmitDefaultValue=false, Order=19)] public string b06geschaeftszahl { get; set; }
        /// <summary>
        /// A DateTime cannot be null. A date never set is DateTime.MinValue and is still written.
        /// </summary>
        [DataMember(IsRequired=true, Order=20)] public System.DateTime b07ausstellungsdatum { get; set; }
        [DataMember(IsRequired=true, Order=21)] public System.DateTime b08gueltigkeitsdatum { get; set; }
        [DataMember(EmitDefaultValue=false, Order=22)] public string m14b09erstellermail { get; set; }
        [DataMember(EmitDefaultValue=false, Order=23)] public string m14b10erstellertelefon { get; set; }
        /// <summary>
        /// A required reference set to null is written as a nil element. IsRequired only checks
        /// that the element is present when reading.
        /// </summary>
        [DataMember(IsRequired=true, Order=24)] public Gebaeude gebaeude { get; set; }
        /// <summary>
        /// This array is required, so a message without it fails to read. A null array is still
        /// written, as nil.
        /// </summary>
        [DataMember(IsRequired=true, Order=25)] public Energie[] energie { get; set; }
        [DataMember(IsRequired=true, Order=26)] public Kennzahlen kennzahlen { get; set; }
        [DataMember(IsRequired=true, Order=27)] public Klima klima { get; set; }
        /// <summary>
        /// An optional array of extra plots. Each entry serializes through Grundstuecke below.
        /// </summary>
        [DataMember(Order=28)] public Grundstuecke[] weitere_grundstuecke { get; set; }
        [DataMember(Order=29)] public Erfasser erfasser { get; set; }
        [DataMember(EmitDefaultValue=false, Order=30)] public string m14z09aktzahlma37 { get; set; }
        [DataMember(EmitDefaultValue=false, Order=31)] public string m14z09aktzahlma25 { get; set; }
        [DataMember(EmitDefaultValue=false, Order=32)] public string m14z09aktzahlwf { get; set; }
        [DataMember(EmitDefaultValue=false, Order=33)] public string m14z10erstellerclient { get; set; }
        [DataMember(EmitDefaultValue=false, Order=34)] public string m14z11erstellerclientversion { get; set; }
        /// <summary>
        /// byte[] is written as base64 text inside the element, and a null array as nil.
        /// </summary>
        [DataMember(Order=35)] public byte[] m14z12bauphysikdaten { get; set; }
        /// <summary>
        /// A required enum field is always written, using whatever value it holds, because an enum
        /// cannot be null.
        /// </summary>
        [DataMember(IsRequired=true, Order=36)] public EnergieausweisUmfang m14z13ea_umfang { get; set; }
        /// <summary>
        /// m14z14oib_detail has a single member, so this always goes out as "05".
        /// </summary>
        [DataMember(IsRequired=true, Order=37)] public m14z14oib_detail m14z14oib_detail { get; set; }
        [DataMember(IsRequired=true, Order=38)] public m14z15erhwuerd m14z15erhwuerd { get; set; }
        [DataMember(EmitDefaultValue=false, Order=39)] public string m14z16erhwuerddetail { get; set; }
        [DataMember(IsRequired=true, Order=40)] public m14z17wbf m14z17wbf { get; set; }
        [DataMember(Order=41)] public byte[] m14z18eadaten { get; set; }
        [DataMember(EmitDefaultValue=false, Order=42)] public string m14z19kommentar { get; set; }
        /// <summary>
        /// When null, this is written as nil, which keeps it distinct from false.
        /// </summary>
        [DataMember(Order=43)] public bool? m14z20teilea { get; set; }
        /// <summary>
        /// When null, the gross floor area is written as nil. Otherwise it is a decimal with its
        /// full precision.
        /// </summary>
        [DataMember(Order=44)] public decimal? m14z21gesamtbruttogrundflaeche { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class ErstellmethodeDetail : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true, Order=0)] public x10erstellungsmethodedetail x10erstellmethodedetail { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Gebaeude : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// The building type is required. Its text comes from the EnumMember values below, starting
        /// at "15".
        /// </summary>
        [DataMember(IsRequired=true, Order=0)] public a01gebaeudeart a01gebaeudeart { get; set; }
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=1)] public string a02baudatjahr { get; set; }
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=2)] public string a03bezobj { get; set; }
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=3)] public string a04nutzpf { get; set; }
        /// <summary>
        /// Unlike the neighbouring required strings, this one keeps EmitDefaultValue. A null is
        /// written as nil instead of making serialization throw.
        /// </summary>
        [DataMember(IsRequired=true, Order=4)] public string a05letzteveraenderung { get; set; }
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=5)] public string a06kgnr { get; set; }
        [DataMember(EmitDefaultValue=false, Order=6)] public string a07gnrbau { get; set; }
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=7)] public string a08gnr1 { get; set; }
        [DataMember(EmitDefaultValue=false, Order=8)] public string a09gnr2 { get; set; }
        [DataMember(EmitDefaultValue=false, Order=9)] public string a10einlagezahl { get; set; }
        [DataMember(EmitDefaultValue=false, Order=10)] public string a11eigentuemer { get; set; }
        /// <summary>
        /// The storey count is a short, so values above 32767 cannot be held. As a required member,
        /// it is written as 0 when unset.
        /// </summary>
        [DataMember(IsRequired=true, Order=11)] public short a12geschossanzahl { get; set; }
        [DataMember(IsRequired=true, Order=12)] public a13kellergeschoss a13kellergeschoss { get; set; }
        [DataMember(IsRequired=true, Order=13)] public a14dachgeschoss a14dachgeschoss { get; set; }
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=14)] public string a15gebaeudeteil { get; set; }
        /// <summary>
        /// The required decimal measures are written even when never set, with 0 as their value.
        /// </summary>
        [DataMember(IsRequired=true, Order=15)] public decimal c01bruttogrundflaeche { get; set; }
        [DataMember(IsRequired=true, Order=16)] public decimal c02bezugsgrundflaeche { get; set; }
        [DataMember(IsRequired=true, Order=17)] public decimal c03bruttovolumen { get; set; }
        [DataMember(IsRequired=true, Order=18)] public decimal c04gebaeudehuellflaeche { get; set; }
        [DataMember(IsRequired=true, Order=19)] public decimal c05charakteristischelaenge { get; set; }
        [DataMember(IsRequired=true, Order=20)] public decimal c06kompaktheit { get; set; }
        [DataMember(IsRequired=true, Order=21)] public decimal c07mittlereruwert { get; set; }
        [DataMember(IsRequired=true, Order=22)] public c08bauweise c08bauweise { get; set; }
        /// <summary>
        /// This nullable enum is written as nil when null.
        /// </summary>
        [DataMember(Order=23)] public c09sommertauglichkeit? c09sommertauglichkeit { get; set; }
        [DataMember(Order=24)] public decimal? c10lekwert { get; set; }
        /// <summary>
        /// An optional array of ventilation entries, each serialized through Belueftung.
        /// </summary>
        [DataMember(Order=25)] public Belueftung[] belueftung { get; set; }
        [DataMember(IsRequired=true, Order=26)] public k01artbelueftung k01artbelueftung { get; set; }
        /// <summary>
        /// The decimals from w01 to w18 are neither required nor nullable. They are always written,
        /// and a missing element on read leaves 0, so an absent value and a zero read back alike.
        /// </summary>
        [DataMember(Order=27)] public decimal w01muwertopakoben { get; set; }
        [DataMember(Order=28)] public decimal w02flaecheopakoben { get; set; }
        [DataMember(Order=29)] public decimal w03muwertopakhor { get; set; }
        [DataMember(Order=30)] public decimal w04flaecheopakhor { get; set; }
        [DataMember(Order=31)] public decimal w05muwertopakunten { get; set; }
        [DataMember(Order=32)] public decimal w06flaecheopakunten { get; set; }
        [DataMember(Order=33)] public decimal w07muwerttranspoben { get; set; }
        [DataMember(Order=34)] public decimal w08flaechetranspoben { get; set; }
        [DataMember(Order=35)] public decimal w09muwerttransphor { get; set; }
        [DataMember(Order=36)] public decimal w10flaechetransphor { get; set; }
        [DataMember(Order=37)] public decimal w11muwerttranspunten { get; set; }
        [DataMember(Order=38)] public decimal w12flaechetranspunten { get; set; }
        [DataMember(Order=39)] public decimal w13mgwerttranspoben { get; set; }
        [DataMember(Order=40)] public decimal w14mgwerttransphor { get; set; }
        [DataMember(Order=41)] public decimal w15mgwerttranspunten { get; set; }
        [DataMember(Order=42)] public decimal w16mfcwerttranspoben { get; set; }
        [DataMember(Order=43)] public decimal w17mfcwerttransphor { get; set; }
        [DataMember(Order=44)] public decimal w18mfcwerttranspunten { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Grundstuecke : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string g06gnrbau { get; set; }
        /// <summary>
        /// This is the only required member of Grundstuecke. A null is still written, as nil.
        /// </summary>
        [DataMember(IsRequired=true, Order=1)] public string g07gnr1 { get; set; }
        [DataMember(Order=2)] public string g08gnr2 { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class SendEAResponse : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string Description { get; set; }
        /// <summary>
        /// Both reply strings are optional and read as null when missing.
        /// </summary>
        [DataMember(Order=1)] public string ValvoLinID { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Zone : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string x03zonennummer { get; set; }
        /// <summary>
        /// A null description is omitted, while a null x03zonennummer is written as nil.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string z04zonenbeschreibung { get; set; }
    }

    /// <summary>
    /// The list is written as one element, with each entry named q01nutzunganlage in the 2015/V04
    /// namespace.
    /// </summary>
    [CollectionDataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04", ItemName="q01nutzunganlage")]
    public class ArrayOfenergienutzung : System.Collections.Generic.List<energienutzung> { }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum ErfuelltJaNein {
        /// <summary>
        /// _01 has ordinal 0, so a field never set is written as "01".
        /// </summary>
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum a01gebaeudeart {
        /// <summary>
        /// The codes start at 15 and lack 16, so _15 is 0 and _17 is 1. Use the EnumMember text,
        /// not code arithmetic.
        /// </summary>
        [EnumMember(Value="15")] _15, [EnumMember(Value="17")] _17, [EnumMember(Value="18")] _18, [EnumMember(Value="19")] _19,
        [EnumMember(Value="20")] _20, [EnumMember(Value="21")] _21, [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23,
        [EnumMember(Value="24")] _24, [EnumMember(Value="25")] _25, [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27,
        [EnumMember(Value="28")] _28,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum a14dachgeschoss {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum b04bereichskennung {
        /// <summary>
        /// With no Value given, the member names are the wire text.
        /// </summary>
        [EnumMember] XERSB, [EnumMember] XFN, [EnumMember] XZVR,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum m14z14oib_detail {
        /// <summary>
        /// Every value of this type is written as "05", including the default.
        /// </summary>
        [EnumMember(Value="05")] _05,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q02energiebereitstellung {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q04energiebereitstellungsystemdetail {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02, [EnumMember(Value="03")] _03, [EnumMember(Value="04")] _04,
        [EnumMember(Value="05")] _05, [EnumMember(Value="06")] _06, [EnumMember(Value="07")] _07, [EnumMember(Value="08")] _08,
        /// <summary>
        /// The codes skip 12 to 15 and 18, so _16 has ordinal 11 and _19 has ordinal 13.
        /// </summary>
        [EnumMember(Value="09")] _09, [EnumMember(Value="10")] _10, [EnumMember(Value="11")] _11, [EnumMember(Value="16")] _16,
        [EnumMember(Value="17")] _17, [EnumMember(Value="19")] _19, [EnumMember(Value="20")] _20, [EnumMember(Value="21")] _21,
        [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23, [EnumMember(Value="24")] _24, [EnumMember(Value="25")] _25,
        [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27, [EnumMember(Value="28")] _28, [EnumMember(Value="29")] _29,
        [EnumMember(Value="30")] _30, [EnumMember(Value="31")] _31, [EnumMember(Value="32")] _32, [EnumMember(Value="33")] _33,
        [EnumMember(Value="34")] _34, [EnumMember(Value="35")] _35, [EnumMember(Value="36")] _36, [EnumMember(Value="37")] _37,
        [EnumMember(Value="38")] _38, [EnumMember(Value="39")] _39, [EnumMember(Value="40")] _40, [EnumMember(Value="41")] _41,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q13artbrennstoffenergietraeger {
        /// <summary>
        /// Thirty contiguous codes, with ordinals 0 to 29.
        /// </summary>
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02, [EnumMember(Value="03")] _03, [EnumMember(Value="04")] _04,
        [EnumMember(Value="05")] _05, [EnumMember(Value="06")] _06, [EnumMember(Value="07")] _07, [EnumMember(Value="08")] _08,
        [EnumMember(Value="09")] _09, [EnumMember(Value="10")] _10, [EnumMember(Value="11")] _11, [EnumMember(Value="12")] _12,
        [EnumMember(Value="13")] _13, [EnumMember(Value="14")] _14, [EnumMember(Value="15")] _15, [EnumMember(Value="16")] _16,
        [EnumMember(Value="17")] _17, [EnumMember(Value="18")] _18, [EnumMember(Value="19")] _19, [EnumMember(Value="20")] _20,
        [EnumMember(Value="21")] _21, [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23, [EnumMember(Value="24")] _24,
        [EnumMember(Value="25")] _25, [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27, [EnumMember(Value="28")] _28,
        [EnumMember(Value="29")] _29, [EnumMember(Value="30")] _30,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q20artkaeltemaschine {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q24artbefeuchtung {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum x07rlbasis {
        /// <summary>
        /// The single member is written as "04".
        /// </summary>
        [EnumMember(Value="04")] _04,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum x08energieausweis_kategorie {
        /// <summary>
        /// Three contiguous codes, 01 to 03.
        /// </summary>
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02, [EnumMember(Value="03")] _03,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum x09erstellungsmethode {
        /// <summary>
        /// Two codes. An unset field carries _01 and is written as "01".
        /// </summary>
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }
}

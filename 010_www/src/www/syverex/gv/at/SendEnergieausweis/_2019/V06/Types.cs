// The types of this service version that its contract names and the generated files lack: classes with the
// members of the same version's document model, coded values from its enums (see README.md, 010_www).
namespace www.syverex.gv.at.SendEnergieausweis._2019.V06 {
    using System.Runtime.Serialization;

    /// <summary>
    /// This class has the same members as the V05 Belueftung but lives in the V06 namespace. The
    /// two are separate CLR types, so neither can be passed where the other is declared.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Belueftung : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public k02raumluftanlage k02raumluftanlage { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class EaDaten : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// EmitDefaultValue=false leaves the element out entirely when the array is null, instead
        /// of writing a nil element. The bytes travel as base64 text, so the payload grows by about
        /// a third: 3 bytes become 4 characters, and 30000 bytes become 40000.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public byte[] m14z18eadaten { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Energie : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// IsRequired makes reading throw a SerializationException when the nutzunganlage element
        /// is absent. On writing, a null array is still emitted as a nil element, because
        /// EmitDefaultValue keeps its default of true; an empty array yields an element with no
        /// children.
        /// </summary>
        [DataMember(IsRequired=true, Order=0)] public q01nutzunganlage[] nutzunganlage { get; set; }
        /// <summary>
        /// Every member from here on is optional. The nullable enums and ints are written as nil
        /// elements when null, and a missing element on reading leaves them null. Orders 0 to 24
        /// follow the declaration order, which is the element sequence the reader expects.
        /// </summary>
        [DataMember(Order=1)] public q02energiebereitstellung? q02energiebereitstellung { get; set; }
        [DataMember(Order=2)] public q03energiebereitstellungsystem? q03artenergiebsystem { get; set; }
        [DataMember(Order=3)] public q04energiebereitstellungsystemdetail? q04artenergiebssystemdetail { get; set; }
        [DataMember(Order=4)] public q05beschickungkessel? q05beschickungkessel { get; set; }
        /// <summary>
        /// This member is a string rather than a number, so the serializer passes any text through
        /// and no year range is applied here.
        /// </summary>
        [DataMember(Order=5)] public string q06baujahranlage { get; set; }
        [DataMember(Order=6)] public q07baujahrkategorieanlage? q07baujahrkategorieanlage { get; set; }
        /// <summary>
        /// This member is written as xsd:int text. An incoming value outside -2147483648 to
        /// 2147483647, or one with a fraction, makes deserialization fail.
        /// </summary>
        [DataMember(Order=7)] public int? q08brennstoffwaermeleistung { get; set; }
        [DataMember(Order=8)] public int? q09nennwaermeleistung { get; set; }
        [DataMember(Order=9)] public q10gebaeudeintegrationphotovoltaik? q10gebaeudeintegrphotovol { get; set; }
        [DataMember(Order=10)] public int? q11kollektorflaeche { get; set; }
        [DataMember(Order=11)] public q12energiebereitstellungbetriebsart? q12betriebsart { get; set; }
        [DataMember(Order=12)] public q13artbrennstoffenergietraeger? q13artbrennstoffenergietr { get; set; }
        [DataMember(Order=13)] public q14artwermespeicher? q14artwaermespeicher { get; set; }
        [DataMember(Order=14)] public int? q15nennvolumenwaermespeicher { get; set; }
        [DataMember(Order=15)] public q16artwaermesystemheiz? q16artwaermesystemheiz { get; set; }
        [DataMember(Order=16)] public q17systemtemperaturen? q17systemtemperaturen { get; set; }
        [DataMember(Order=17)] public q18artkuehlsystem? q18artkuehlsystem { get; set; }
        [DataMember(Order=18)] public q19artkuehlsystemdetail? q19artkuehlsystemdetail { get; set; }
        [DataMember(Order=19)] public q20artkaeltemaschine? q20artkaeltemaschine { get; set; }
        [DataMember(Order=20)] public q21artkaeltemittel? q21artkaeltemittel { get; set; }
        [DataMember(Order=21)] public q22artkaeltemaschinedetail? q22artkaeltemaschinedetail { get; set; }
        [DataMember(Order=22)] public int? q23nennwaermeleistung { get; set; }
        [DataMember(Order=23)] public q24artbefeuchtung? q24artbefeuchtung { get; set; }
        [DataMember(Order=24)] public int? q25stromspeicher { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Erfasser : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Every Erfasser string has EmitDefaultValue=false, so an unset field produces no element
        /// at all. By contrast, a null Zone.x03zonennummer or Grundstuecke.g06gnrbau is sent as a
        /// nil element. No Erfasser member is required, so an empty Erfasser passes the serializer.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string y01erfassergvgid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)] public string y02erfasseruserid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)] public string y03erfassername { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)] public string y04erfasserportalrolle { get; set; }
        [DataMember(EmitDefaultValue=false, Order=4)] public string y05erfassergkz { get; set; }
        [DataMember(EmitDefaultValue=false, Order=5)] public string y06erfasserbereichskz { get; set; }
        [DataMember(EmitDefaultValue=false, Order=6)] public string m14z04erfassermail { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class ErstellmethodeDetail : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// This member is required and not nullable. Writing always emits the element, and an
        /// instance whose property was never assigned sends the enum's member with value 0. Reading
        /// throws when the element is missing.
        /// </summary>
        [DataMember(IsRequired=true, Order=0)] public x10erstellungsmethodedetail x10erstellmethodedetail { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Grundstuecke : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string g06gnrbau { get; set; }
        /// <summary>
        /// Only g07gnr1 is required, and it sits second in the sequence. g06gnrbau before it and
        /// g08gnr2 after it may be absent.
        /// </summary>
        [DataMember(IsRequired=true, Order=1)] public string g07gnr1 { get; set; }
        [DataMember(Order=2)] public string g08gnr2 { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Klima : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// IsRequired combined with EmitDefaultValue=false makes the serializer throw rather than
        /// write when d01klimaregion is null, so it must be set before sending. Reading also fails
        /// when the element is missing.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=false, Order=0)] public string d01klimaregion { get; set; }
        /// <summary>
        /// The three short fields hold -32768 to 32767. As required value types they are always
        /// written, so an unset field goes out as 0 rather than being left out. A larger number in
        /// incoming XML fails to deserialize.
        /// </summary>
        [DataMember(IsRequired=true, Order=1)] public short d02seehoehe { get; set; }
        [DataMember(IsRequired=true, Order=2)] public short d03heizgradtage { get; set; }
        [DataMember(IsRequired=true, Order=3)] public short d04heiztage { get; set; }
        /// <summary>
        /// A decimal keeps the decimal text exactly, so -12.5 reads back as -12.5 with no binary
        /// rounding. Null is written as a nil element.
        /// </summary>
        [DataMember(Order=4)] public decimal? d05normaussentemperatur { get; set; }
        [DataMember(Order=5)] public short? d06sollinnentemperatur { get; set; }
    }

    /// <summary>
    /// This is the V06 reply, returned by SendEnergieausweis of IValvolinServiceOIB2019V6. It has
    /// the same members as the V05 reply but a different namespace and type.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class SendEAResponse : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string Description { get; set; }
        [DataMember(Order=1)] public string ValvoLinID { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public class Zone : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// With no EmitDefaultValue setting, a null zone number is written as nil, while a null
        /// description is omitted.
        /// </summary>
        [DataMember(Order=0)] public string x03zonennummer { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)] public string z04zonenbeschreibung { get; set; }
    }

    /// <summary>
    /// All enums below write their EnumMember Value text, not their name or number. Reading a code
    /// with no matching member throws, so a new code arriving from the service needs a new member
    /// here.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum ErfuelltJaNein {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum a01gebaeudeart {
        [EnumMember(Value="15")] _15, [EnumMember(Value="17")] _17, [EnumMember(Value="18")] _18, [EnumMember(Value="19")] _19,
        [EnumMember(Value="20")] _20, [EnumMember(Value="21")] _21, [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23,
        [EnumMember(Value="24")] _24, [EnumMember(Value="25")] _25, [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27,
        [EnumMember(Value="28")] _28,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum a14dachgeschoss {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum b04bereichskennung {
        [EnumMember] XERSB, [EnumMember] XFN, [EnumMember] XZVR,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum m14z14oib_detail {
        [EnumMember(Value="05")] _05,
    }

    /// <summary>
    /// This enum has two codes, "01" and "02"; default(m14z22vorhabenskennungdetail) is _01.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum m14z22vorhabenskennungdetail {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum m14z23pvbo {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum q02energiebereitstellung {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    /// <summary>
    /// The codes match V05: 12 to 15 and 18 are missing, so _16 is numerically 11 and _41 is 35,
    /// across 36 members.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum q04energiebereitstellungsystemdetail {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02, [EnumMember(Value="03")] _03, [EnumMember(Value="04")] _04,
        [EnumMember(Value="05")] _05, [EnumMember(Value="06")] _06, [EnumMember(Value="07")] _07, [EnumMember(Value="08")] _08,
        [EnumMember(Value="09")] _09, [EnumMember(Value="10")] _10, [EnumMember(Value="11")] _11, [EnumMember(Value="16")] _16,
        [EnumMember(Value="17")] _17, [EnumMember(Value="19")] _19, [EnumMember(Value="20")] _20, [EnumMember(Value="21")] _21,
        [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23, [EnumMember(Value="24")] _24, [EnumMember(Value="25")] _25,
        [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27, [EnumMember(Value="28")] _28, [EnumMember(Value="29")] _29,
        [EnumMember(Value="30")] _30, [EnumMember(Value="31")] _31, [EnumMember(Value="32")] _32, [EnumMember(Value="33")] _33,
        [EnumMember(Value="34")] _34, [EnumMember(Value="35")] _35, [EnumMember(Value="36")] _36, [EnumMember(Value="37")] _37,
        [EnumMember(Value="38")] _38, [EnumMember(Value="39")] _39, [EnumMember(Value="40")] _40, [EnumMember(Value="41")] _41,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum q13artbrennstoffenergietraeger {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02, [EnumMember(Value="03")] _03, [EnumMember(Value="04")] _04,
        [EnumMember(Value="05")] _05, [EnumMember(Value="06")] _06, [EnumMember(Value="07")] _07, [EnumMember(Value="08")] _08,
        [EnumMember(Value="09")] _09, [EnumMember(Value="10")] _10, [EnumMember(Value="11")] _11, [EnumMember(Value="12")] _12,
        [EnumMember(Value="13")] _13, [EnumMember(Value="14")] _14, [EnumMember(Value="15")] _15, [EnumMember(Value="16")] _16,
        [EnumMember(Value="17")] _17, [EnumMember(Value="18")] _18, [EnumMember(Value="19")] _19, [EnumMember(Value="20")] _20,
        [EnumMember(Value="21")] _21, [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23, [EnumMember(Value="24")] _24,
        [EnumMember(Value="25")] _25, [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27, [EnumMember(Value="28")] _28,
        [EnumMember(Value="29")] _29, [EnumMember(Value="30")] _30,
    }

    /// <summary>
    /// Codes 01 to 15 run without gaps, so each numeric value is the code minus one: _15 is 14.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum q17systemtemperaturen {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02, [EnumMember(Value="03")] _03, [EnumMember(Value="04")] _04,
        [EnumMember(Value="05")] _05, [EnumMember(Value="06")] _06, [EnumMember(Value="07")] _07, [EnumMember(Value="08")] _08,
        [EnumMember(Value="09")] _09, [EnumMember(Value="10")] _10, [EnumMember(Value="11")] _11, [EnumMember(Value="12")] _12,
        [EnumMember(Value="13")] _13, [EnumMember(Value="14")] _14, [EnumMember(Value="15")] _15,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum q20artkaeltemaschine {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum q24artbefeuchtung {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum x07rlbasis {
        [EnumMember(Value="04")] _04,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06")]
    public enum x09erstellungsmethode {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }
}

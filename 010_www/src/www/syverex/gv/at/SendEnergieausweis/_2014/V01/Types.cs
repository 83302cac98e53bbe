// The types of this service version that its contract names and the generated files lack: classes with the
// members of the same version's document model, coded values from its enums (see README.md, 010_www).
namespace www.syverex.gv.at.SendEnergieausweis._2014.V01 {
    using System.Runtime.Serialization;

    /// <summary>
    /// DataContract with this Namespace makes DataContractSerializer write the class's elements in
    /// this version's namespace. Properties without DataMember stay out of the wire form.
    /// </summary>
    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class Belueftung : IExtensibleDataObject {
        /// <summary>
        /// Through IExtensibleDataObject, elements this contract does not know are kept here on
        /// read. They are written out again on the next serialize, so a read-then-write round trip
        /// does not drop them.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// This member is not required. A message without it still reads and leaves the property at
        /// its default.
        /// </summary>
        [DataMember(Order=0)] public k02raumluftanlage k02raumluftanlage { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class ErstellmethodeDetail : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// IsRequired=true means reading a message that lacks this element throws
        /// SerializationException.
        /// </summary>
        [DataMember(IsRequired=true, Order=0)] public x10erstellungsmethodedetail x10erstellmethodedetail { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class Grundstuecke : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string g06gnrbau { get; set; }
        /// <summary>
        /// This member is required but keeps the default EmitDefaultValue, so a null value is
        /// written as an element marked nil, not omitted. Of the three members, only this one must
        /// be present on read.
        /// </summary>
        [DataMember(IsRequired=true, Order=1)] public string g07gnr1 { get; set; }
        [DataMember(Order=2)] public string g08gnr2 { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class SendEAResponse : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string Description { get; set; }
        /// <summary>
        /// Neither member of the reply is required, so a reply missing one reads as null. On write,
        /// a null goes out as a nil element.
        /// </summary>
        [DataMember(Order=1)] public string ValvoLinID { get; set; }
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class Zone : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(Order=0)] public string x03zonennummer { get; set; }
        /// <summary>
        /// EmitDefaultValue=false drops this element entirely when it is null. By contrast, a null
        /// x03zonennummer is still written, as nil.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string z04zonenbeschreibung { get; set; }
    }

    /// <summary>
    /// CollectionDataContract writes the list as one element. Each item is named q01nutzunganlage
    /// in this namespace rather than getting a name taken from the item type.
    /// </summary>
    [CollectionDataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", ItemName="q01nutzunganlage")]
    public class ArrayOfenergienutzung : System.Collections.Generic.List<energienutzung> { }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum ErfuelltJaNein {
        /// <summary>
        /// EnumMember Value sets the wire text, so _01 maps to "01". The ordinals start at 0, so an
        /// unset field of this type is written as "01".
        /// </summary>
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum a01gebaeudeart {
        /// <summary>
        /// The codes start at 15 and skip 16. So _15 is 0, _17 is 1 and _28 is 12, and the ordinal
        /// cannot be turned into the code by adding a constant.
        /// </summary>
        [EnumMember(Value="15")] _15, [EnumMember(Value="17")] _17, [EnumMember(Value="18")] _18, [EnumMember(Value="19")] _19,
        [EnumMember(Value="20")] _20, [EnumMember(Value="21")] _21, [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23,
        [EnumMember(Value="24")] _24, [EnumMember(Value="25")] _25, [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27,
        [EnumMember(Value="28")] _28,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum a04nutzprofil {
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum a14dachgeschoss {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum b04bereichskennung {
        /// <summary>
        /// EnumMember without a Value uses the member name as the text, so XZVR is written as
        /// "XZVR".
        /// </summary>
        [EnumMember] XERSB, [EnumMember] XFN, [EnumMember] XZVR,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum q02energiebereitstellung {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum q04energiebereitstellungsystemdetail {
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02, [EnumMember(Value="03")] _03, [EnumMember(Value="04")] _04,
        [EnumMember(Value="05")] _05, [EnumMember(Value="06")] _06, [EnumMember(Value="07")] _07, [EnumMember(Value="08")] _08,
        /// <summary>
        /// The codes skip 12 to 15 and 18. _11 is 10, _16 is 11 and _19 is 13.
        /// </summary>
        [EnumMember(Value="09")] _09, [EnumMember(Value="10")] _10, [EnumMember(Value="11")] _11, [EnumMember(Value="16")] _16,
        [EnumMember(Value="17")] _17, [EnumMember(Value="19")] _19, [EnumMember(Value="20")] _20, [EnumMember(Value="21")] _21,
        [EnumMember(Value="22")] _22, [EnumMember(Value="23")] _23, [EnumMember(Value="24")] _24, [EnumMember(Value="25")] _25,
        [EnumMember(Value="26")] _26, [EnumMember(Value="27")] _27, [EnumMember(Value="28")] _28, [EnumMember(Value="29")] _29,
        [EnumMember(Value="30")] _30, [EnumMember(Value="31")] _31, [EnumMember(Value="32")] _32, [EnumMember(Value="33")] _33,
        [EnumMember(Value="34")] _34, [EnumMember(Value="35")] _35, [EnumMember(Value="36")] _36, [EnumMember(Value="37")] _37,
        [EnumMember(Value="38")] _38, [EnumMember(Value="39")] _39, [EnumMember(Value="40")] _40, [EnumMember(Value="41")] _41,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum q13artbrennstoffenergietraeger {
        /// <summary>
        /// Thirty contiguous codes, with _01 at 0 and _30 at 29.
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

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum x07rlbasis {
        /// <summary>
        /// With one member, the default and every other value is written as "04".
        /// </summary>
        [EnumMember(Value="04")] _04,
    }

    [DataContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum x09erstellungsmethode {
        /// <summary>
        /// Two codes. Text other than "01" or "02" fails to read.
        /// </summary>
        [EnumMember(Value="01")] _01, [EnumMember(Value="02")] _02,
    }
}

// The coded values (enums) of this schema version that the document model names, written from the same
// version's service contract where it has them, else as noted in README.md (010_www).
namespace XMLStructureV05 {
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType puts the enum into the schema namespace, so XmlSerializer matches and writes its
    /// values against that namespace's type. Every enum in this file repeats the same namespace
    /// string.
    /// </summary>
    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum EnergieausweisUmfang {
        /// <summary>
        /// Each XmlEnum sets the text that is written and read for a member, so Item01 goes out as
        /// "01". The member numbers are C# defaults starting at 0, so (int)Item03 is 2, not 3. An
        /// unset field of this type holds Item01 and is written as "01", not left out.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum ErfuelltJaNein {
        /// <summary>
        /// There are two codes. Reading text that matches no XmlEnum value, such as "03" here,
        /// makes XmlSerializer throw InvalidOperationException instead of yielding a default.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum ErfuelltJaNeinKA {
        /// <summary>
        /// These are the same codes as ErfuelltJaNein plus "03", as a separate type. A numeric cast
        /// between the two keeps the code, because both start at 0: Item02 (1) becomes Item02 (1).
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum a01gebaeudeart {
        /// <summary>
        /// The codes start at 15 and skip 16, so a member's number and its code differ. Item15 is
        /// 0, Item17 is 1 and Item28 is 12. Go through the XmlEnum text, not a cast of the code to
        /// int.
        /// </summary>
        [XmlEnum("15")] Item15, [XmlEnum("17")] Item17, [XmlEnum("18")] Item18, [XmlEnum("19")] Item19, [XmlEnum("20")] Item20,
        [XmlEnum("21")] Item21, [XmlEnum("22")] Item22, [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum a13kellergeschoss {
        /// <summary>
        /// Three codes, 01 to 03. The default member Item01 means a field left unset is written as
        /// "01".
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum a14dachgeschoss {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum a16umsetzungsstand {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum b04bereichskennung {
        /// <summary>
        /// There are no XmlEnum attributes, so XmlSerializer writes and expects the member names
        /// themselves: XFN is written as "XFN". Renaming a member changes the wire text.
        /// </summary>
        XERSB, XFN, XZVR,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum c08bauweise {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum c09sommertauglichkeit {
        /// <summary>
        /// The four codes are contiguous, so each ordinal is one less than its code: Item04 is 3.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum k01artbelueftung {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum k02raumluftanlage {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum m14z14oib_detail {
        /// <summary>
        /// With a single member, every value of this type, including the default, is written as
        /// "05". Any other code in the input fails to read.
        /// </summary>
        [XmlEnum("05")] Item05,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum m14z15erhwuerd {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum m14z17wbf {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q01nutzunganlage {
        /// <summary>
        /// Six contiguous codes, 01 to 06, with ordinals 0 to 5.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q02energiebereitstellung {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q03energiebereitstellungsystem {
        /// <summary>
        /// Ten contiguous codes. Item10 is ordinal 9 and is written as "10", two digits like the
        /// rest.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("10")] Item10,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q04energiebereitstellungsystemdetail {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("10")] Item10,
        /// <summary>
        /// The codes jump from 11 to 16 and skip 18. Item11 is 10, Item16 is 11, Item17 is 12 and
        /// Item19 is 13. From Item16 onward, code minus one no longer gives the ordinal.
        /// </summary>
        [XmlEnum("11")] Item11, [XmlEnum("16")] Item16, [XmlEnum("17")] Item17, [XmlEnum("19")] Item19, [XmlEnum("20")] Item20,
        [XmlEnum("21")] Item21, [XmlEnum("22")] Item22, [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28, [XmlEnum("29")] Item29, [XmlEnum("30")] Item30,
        [XmlEnum("31")] Item31, [XmlEnum("32")] Item32, [XmlEnum("33")] Item33, [XmlEnum("34")] Item34, [XmlEnum("35")] Item35,
        [XmlEnum("36")] Item36, [XmlEnum("37")] Item37, [XmlEnum("38")] Item38, [XmlEnum("39")] Item39, [XmlEnum("40")] Item40,
        [XmlEnum("41")] Item41,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q05beschickungkessel {
        /// <summary>
        /// Five contiguous codes with ordinals 0 to 4.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q07baujahrkategorieanlage {
        /// <summary>
        /// Code 05 is absent, so Item06 has ordinal 4 and Item07 has ordinal 5. Arithmetic on the
        /// ordinals stops matching the codes after Item04.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q10gebaeudeintegrationphotovoltaik {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q12energiebereitstellungbetriebsart {
        /// <summary>
        /// Nine contiguous codes, 01 to 09.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09,
    }

    [XmlType(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public enum q13artbrennstoffenergietraeger {
        /// <summary>
        /// Thirty contiguous codes, 01 to 30. Item01 is 0 through Item30 at 29, so each ordinal is
        /// one less than its code.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14, [XmlEnum("15")] Item15,
        [XmlEnum("16")] Item16, [XmlEnum("17")] Item17, [XmlEnum("18")] Item18, [XmlEnum("19")] Item19, [XmlEnum("20")] Item20,
        [XmlEnum("21")] Item21, [XmlEnum("22")] Item22, [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28, [XmlEnum("29")] Item29, [XmlEnum("30")] Item30,
    }
}

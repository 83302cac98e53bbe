/*
 * Defines four data-contract classes that DataContractSerializer maps to and from XML elements in
 * one shared contract namespace. The classes only hold values: each property reads and writes its
 * own private field, and the serializer attributes are the only source of required or optional
 * rules. No DataMember sets a Name, so each property name is also its XML element name, and
 * renaming a property changes the wire format. Energie holds an ArrayOfenergienutzung plus
 * nullable value-type members, while Klima, Erfasser and Kennzahlen hold only strings and numbers.
 * Each class implements IExtensibleDataObject, so child elements a reader does not recognize are
 * kept in ExtensionData and written back when that same instance is serialized again.
 */
namespace www.syverex.gv.at.SendEnergieausweis._2015.V03
{
    /// <summary>
    /// The contract Name and Namespace, not the C# class name, set the XML element name and
    /// namespace the serializer matches on, so changing either string stops documents written under
    /// the old values from matching this type. DebuggerStepThrough makes the debugger step over
    /// these accessors instead of into them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Klima", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public class Klima : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// DataContractSerializer fills this with child elements of an incoming Klima that match
        /// none of the six members below, and writes them out again when the same instance is
        /// serialized. It is null for an instance created with new.
        /// </summary>
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is the only reference-typed member of Klima, so its default is null rather than 0.
        /// That matters because the property is both required and not emitted when it holds its
        /// default.
        /// </summary>
        private string d01klimaregionField;
        
        /// <summary>
        /// A short only fits -32768 through 32767. An incoming value outside that range, or one
        /// with a fraction, makes deserialization fail rather than being clipped or rounded.
        /// </summary>
        private short d02seehoeheField;
        
        private short d03heizgradtageField;
        
        private short d04heiztageField;
        
        /// <summary>
        /// Unlike the short members beside it, a decimal keeps fractional values, so a value such
        /// as -12.5 is written and read back exactly.
        /// </summary>
        private decimal d05normaussentemperaturField;
        
        /// <summary>
        /// This field is also a short, so a fractional value such as 20.5 cannot be stored here,
        /// unlike d05normaussentemperatur.
        /// </summary>
        private short d06sollinnentemperaturField;

        /// <summary>
        /// The serializer assigns this property after reading and reads it while writing. Replacing
        /// it or setting it to null changes which unknown elements appear on the next write.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// IsRequired combined with EmitDefaultValue=false means a null value cannot be written:
        /// DataContractSerializer throws a SerializationException instead of omitting the element.
        /// Reading a document that lacks the element also throws, so a Klima cannot travel in
        /// either direction without this value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string d01klimaregion {
            get {
                return this.d01klimaregionField;
            }
            set {
                this.d01klimaregionField = value;
            }
        }

        /// <summary>
        /// The member is required and keeps the default EmitDefaultValue, so the element is always
        /// written, with 0 included. Reading fails when the element is absent, so a 0 on the wire
        /// is a real value and never stands for a missing one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d02seehoehe {
            get {
                return this.d02seehoeheField;
            }
            set {
                this.d02seehoeheField = value;
            }
        }

        /// <summary>
        /// Like d02seehoehe, this member is required and always written. A document without this
        /// element is rejected as a whole instead of yielding a Klima with 0 here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d03heizgradtage {
            get {
                return this.d03heizgradtageField;
            }
            set {
                this.d03heizgradtageField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d04heiztage {
            get {
                return this.d04heiztageField;
            }
            set {
                this.d04heiztageField = value;
            }
        }

        /// <summary>
        /// Members without an Order are written in ordinal name order. This decimal therefore
        /// follows d04heiztage and precedes d06sollinnentemperatur, and the d01 to d06 prefixes
        /// keep the wire order equal to the declaration order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal d05normaussentemperatur {
            get {
                return this.d05normaussentemperaturField;
            }
            set {
                this.d05normaussentemperaturField = value;
            }
        }

        /// <summary>
        /// All six Klima members are required, so every property of a Klima read from XML comes
        /// from the document and none is left at its default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short d06sollinnentemperatur {
            get {
                return this.d06sollinnentemperaturField;
            }
            set {
                this.d06sollinnentemperaturField = value;
            }
        }
    }
    
    /// <summary>
    /// Every member here is an optional string. A fresh instance therefore serializes to an element
    /// with no data children, because EmitDefaultValue=false drops each null. On reading, any
    /// missing member is simply left null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Erfasser", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public class Erfasser : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This field has the same role as in Klima: unknown child elements of an incoming Erfasser
        /// are kept here for the next write of this instance.
        /// </summary>
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// All Erfasser fields are strings, so no incoming value is rejected for its format when
        /// reading, whatever text the document holds.
        /// </summary>
        private string y01erfassergvgidField;
        
        private string y02erfasseruseridField;
        
        private string y03erfassernameField;
        
        private string y04erfasserportalrolleField;
        
        private string y05erfassergkzField;
        
        private string y06erfasserbereichskzField;
        
        private string m14z04erfassermailField;

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// Without an explicit Order, these members are written in ordinal order of their names,
        /// which here matches y01 through y06. Renaming one of them can change its position in the
        /// XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y01erfassergvgid {
            get {
                return this.y01erfassergvgidField;
            }
            set {
                this.y01erfassergvgidField = value;
            }
        }

        /// <summary>
        /// The member is optional and omitted when null. A document without this element and an
        /// instance where it was never set look the same to a reader, and both give null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y02erfasseruserid {
            get {
                return this.y02erfasseruseridField;
            }
            set {
                this.y02erfasseruseridField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y03erfassername {
            get {
                return this.y03erfassernameField;
            }
            set {
                this.y03erfassernameField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y04erfasserportalrolle {
            get {
                return this.y04erfasserportalrolleField;
            }
            set {
                this.y04erfasserportalrolleField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y05erfassergkz {
            get {
                return this.y05erfassergkzField;
            }
            set {
                this.y05erfassergkzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y06erfasserbereichskz {
            get {
                return this.y06erfasserbereichskzField;
            }
            set {
                this.y06erfasserbereichskzField = value;
            }
        }

        /// <summary>
        /// Order=6 places this member after all members that have no Order, because the serializer
        /// writes those first. It is therefore written last even though its name sorts before the y
        /// members in ordinal order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string m14z04erfassermail {
            get {
                return this.m14z04erfassermailField;
            }
            set {
                this.m14z04erfassermailField = value;
            }
        }
    }
    
    /// <summary>
    /// Only nutzunganlage is required. Every other member is optional, and the value-typed ones are
    /// nullable, so an absent element reads as null rather than as a default such as 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Energie", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public class Energie : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Together with q06baujahranlageField, this is one of only two reference-typed fields in
        /// Energie, so both start out null on a new instance.
        /// </summary>
        private ArrayOfenergienutzung nutzunganlageField;
        
        /// <summary>
        /// System.Nullable&lt;T&gt; accepts only value types, so each q type used with it is a
        /// value type. Null here means the element was absent, or marked nil, in the XML.
        /// </summary>
        private System.Nullable<q02energiebereitstellung> q02energiebereitstellungField;
        
        private System.Nullable<q03energiebereitstellungsystem> q03artenergiebsystemField;
        
        private System.Nullable<q04energiebereitstellungsystemdetail> q04artenergiebssystemdetailField;
        
        private System.Nullable<q05beschickungkessel> q05beschickungkesselField;
        
        /// <summary>
        /// This value is kept as a string instead of a number, so any text is accepted on reading
        /// and no range or format check applies to it.
        /// </summary>
        private string q06baujahranlageField;
        
        private System.Nullable<q07baujahrkategorieanlage> q07baujahrkategorieanlageField;
        
        /// <summary>
        /// A nullable int allows the full int range and keeps null distinct from 0, so an explicit
        /// 0 survives a round trip as 0.
        /// </summary>
        private System.Nullable<int> q08brennstoffwaermeleistungField;
        
        private System.Nullable<int> q09nennwaermeleistungField;
        
        private System.Nullable<q10gebaeudeintegrationphotovoltaik> q10gebaeudeintegrphotovolField;
        
        private System.Nullable<int> q11kollektorflaecheField;
        
        private System.Nullable<q12energiebereitstellungbetriebsart> q12betriebsartField;
        
        private System.Nullable<q13artbrennstoffenergietraeger> q13artbrennstoffenergietrField;
        
        private System.Nullable<q14artwermespeicher> q14artwaermespeicherField;
        
        private System.Nullable<int> q15nennvolumenwaermespeicherField;
        
        private System.Nullable<q16artwaermesystemheiz> q16artwaermesystemheizField;
        
        private System.Nullable<q17systemtemperaturen> q17systemtemperaturenField;
        
        private System.Nullable<q18artkuehlsystem> q18artkuehlsystemField;
        
        private System.Nullable<q19artkuehlsystemdetail> q19artkuehlsystemdetailField;
        
        private System.Nullable<q20artkaeltemaschine> q20artkaeltemaschineField;
        
        private System.Nullable<q21artkaeltemittel> q21artkaeltemittelField;
        
        private System.Nullable<q22artkaeltemaschinedetail> q22artkaeltemaschinedetailField;
        
        /// <summary>
        /// This field is separate from q09nennwaermeleistungField despite the similar name. Each
        /// maps to its own element, and setting one leaves the other unchanged.
        /// </summary>
        private System.Nullable<int> q23nennwaermeleistungField;
        
        private System.Nullable<q24artbefeuchtung> q24artbefeuchtungField;

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// The member is required and never emitted when null, so setting nutzunganlage is a
        /// precondition for serializing any Energie; otherwise writing throws a
        /// SerializationException. Because n sorts before q in ordinal order, it is the first data
        /// member written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public ArrayOfenergienutzung nutzunganlage {
            get {
                return this.nutzunganlageField;
            }
            set {
                this.nutzunganlageField = value;
            }
        }

        /// <summary>
        /// This member uses the default DataMember settings. It is optional on read, and it is
        /// still written when null, as an element marked xsi:nil, because EmitDefaultValue stays
        /// true. The same holds for every other q member below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q02energiebereitstellung> q02energiebereitstellung {
            get {
                return this.q02energiebereitstellungField;
            }
            set {
                this.q02energiebereitstellungField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q03energiebereitstellungsystem> q03artenergiebsystem {
            get {
                return this.q03artenergiebsystemField;
            }
            set {
                this.q03artenergiebsystemField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q04energiebereitstellungsystemdetail> q04artenergiebssystemdetail {
            get {
                return this.q04artenergiebssystemdetailField;
            }
            set {
                this.q04artenergiebssystemdetailField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q05beschickungkessel> q05beschickungkessel {
            get {
                return this.q05beschickungkesselField;
            }
            set {
                this.q05beschickungkesselField = value;
            }
        }

        /// <summary>
        /// This string follows the same nil rule as the nullable members, so a null value still
        /// produces an element, unlike the null strings of Erfasser, which are left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string q06baujahranlage {
            get {
                return this.q06baujahranlageField;
            }
            set {
                this.q06baujahranlageField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q07baujahrkategorieanlage> q07baujahrkategorieanlage {
            get {
                return this.q07baujahrkategorieanlageField;
            }
            set {
                this.q07baujahrkategorieanlageField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> q08brennstoffwaermeleistung {
            get {
                return this.q08brennstoffwaermeleistungField;
            }
            set {
                this.q08brennstoffwaermeleistungField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> q09nennwaermeleistung {
            get {
                return this.q09nennwaermeleistungField;
            }
            set {
                this.q09nennwaermeleistungField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q10gebaeudeintegrationphotovoltaik> q10gebaeudeintegrphotovol {
            get {
                return this.q10gebaeudeintegrphotovolField;
            }
            set {
                this.q10gebaeudeintegrphotovolField = value;
            }
        }

        /// <summary>
        /// This nullable int writes 0 as 0 and null as a nil element, so a reader can tell a
        /// measured zero from an unset value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> q11kollektorflaeche {
            get {
                return this.q11kollektorflaecheField;
            }
            set {
                this.q11kollektorflaecheField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q12energiebereitstellungbetriebsart> q12betriebsart {
            get {
                return this.q12betriebsartField;
            }
            set {
                this.q12betriebsartField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q13artbrennstoffenergietraeger> q13artbrennstoffenergietr {
            get {
                return this.q13artbrennstoffenergietrField;
            }
            set {
                this.q13artbrennstoffenergietrField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q14artwermespeicher> q14artwaermespeicher {
            get {
                return this.q14artwaermespeicherField;
            }
            set {
                this.q14artwaermespeicherField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> q15nennvolumenwaermespeicher {
            get {
                return this.q15nennvolumenwaermespeicherField;
            }
            set {
                this.q15nennvolumenwaermespeicherField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q16artwaermesystemheiz> q16artwaermesystemheiz {
            get {
                return this.q16artwaermesystemheizField;
            }
            set {
                this.q16artwaermesystemheizField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q17systemtemperaturen> q17systemtemperaturen {
            get {
                return this.q17systemtemperaturenField;
            }
            set {
                this.q17systemtemperaturenField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q18artkuehlsystem> q18artkuehlsystem {
            get {
                return this.q18artkuehlsystemField;
            }
            set {
                this.q18artkuehlsystemField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q19artkuehlsystemdetail> q19artkuehlsystemdetail {
            get {
                return this.q19artkuehlsystemdetailField;
            }
            set {
                this.q19artkuehlsystemdetailField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q20artkaeltemaschine> q20artkaeltemaschine {
            get {
                return this.q20artkaeltemaschineField;
            }
            set {
                this.q20artkaeltemaschineField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q21artkaeltemittel> q21artkaeltemittel {
            get {
                return this.q21artkaeltemittelField;
            }
            set {
                this.q21artkaeltemittelField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q22artkaeltemaschinedetail> q22artkaeltemaschinedetail {
            get {
                return this.q22artkaeltemaschinedetailField;
            }
            set {
                this.q22artkaeltemaschinedetailField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> q23nennwaermeleistung {
            get {
                return this.q23nennwaermeleistungField;
            }
            set {
                this.q23nennwaermeleistungField = value;
            }
        }

        /// <summary>
        /// This is the last Energie member in ordinal name order, so it is written after
        /// q23nennwaermeleistung and is the final data member of the element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<q24artbefeuchtung> q24artbefeuchtung {
            get {
                return this.q24artbefeuchtungField;
            }
            set {
                this.q24artbefeuchtungField = value;
            }
        }
    }
    
    /// <summary>
    /// The class mixes three kinds of members: required decimals and longs that must appear in
    /// every document, optional non-nullable decimals that read as 0 when absent, and nullable
    /// members where absence reads as null. The wire order is ordinal by name, which for these
    /// names follows the e, f and m prefixes and their zero-padded numbers, matching the
    /// declaration order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Kennzahlen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public class Kennzahlen : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Unknown child elements of an incoming Kennzahlen are kept here and written back on the
        /// next serialization of the same instance.
        /// </summary>
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Of the fields from e01 to e18, all are required except e03hwbrksField. A document
        /// missing any of the others cannot be read into a Kennzahlen.
        /// </summary>
        private decimal e01hwbsksField;
        
        /// <summary>
        /// A long holds only whole numbers, so an incoming value with a fraction fails to parse for
        /// this member.
        /// </summary>
        private long e02hwbskzField;
        
        /// <summary>
        /// This decimal is optional yet non-nullable. When its element is missing, the field stays
        /// 0, so a reader cannot tell an absent value from a real 0.
        /// </summary>
        private decimal e03hwbrksField;
        
        private decimal e05wwwbsksField;
        
        private long e06wwwbskzField;
        
        private decimal e13hebsksField;
        
        private long e14hebskzField;
        
        private decimal e17eebsksField;
        
        private long e18eebskzField;
        
        /// <summary>
        /// From here on, nearly every field is nullable. m13kbsternanforderung1Field is the one
        /// later field declared as a plain decimal.
        /// </summary>
        private System.Nullable<decimal> e19eebanforderung1Field;
        
        /// <summary>
        /// ErfuelltJaNein must be a value type for Nullable to accept it, and null here means no
        /// value was supplied.
        /// </summary>
        private System.Nullable<ErfuelltJaNein> e20eebanforderung2Field;
        
        private System.Nullable<decimal> e21pebsksField;
        
        private System.Nullable<long> e22pebskzField;
        
        private System.Nullable<decimal> e23pebernsksField;
        
        private System.Nullable<long> e24pebernskzField;
        
        private System.Nullable<decimal> e25pebnernsksField;
        
        private System.Nullable<long> e26pebnernskzField;
        
        private System.Nullable<decimal> e27co2sksField;
        
        private System.Nullable<long> e28co2skzField;
        
        private System.Nullable<decimal> e29fgeesksField;
        
        private System.Nullable<decimal> e30fgeerksField;
        
        private System.Nullable<decimal> e31hwbrefsksField;
        
        private System.Nullable<long> e32hwbrefskzField;
        
        private System.Nullable<decimal> e33hwbrefrksField;
        
        private System.Nullable<decimal> e34hwbrefanforderung1Field;
        
        private System.Nullable<ErfuelltJaNein> e35hwbrefanforderung2Field;
        
        private System.Nullable<decimal> e36eawzhField;
        
        private System.Nullable<decimal> e37pvesksField;
        
        private System.Nullable<long> e38pveskzField;
        
        private System.Nullable<ErfuelltJaNein> e39ernantanforderung2Field;
        
        private System.Nullable<ErfuelltJaNein> e40fgeeanforderung2Field;
        
        private System.Nullable<decimal> e41eebrksField;
        
        private System.Nullable<decimal> e42fgeeanforderung1Field;
        
        private System.Nullable<decimal> f03hhsbsksField;
        
        /// <summary>
        /// Unlike the other fields whose names end in skz, this one is a nullable decimal, so it
        /// accepts fractional values on read where those long fields would fail.
        /// </summary>
        private System.Nullable<decimal> f04hhsbskzField;
        
        private System.Nullable<decimal> m11kbsternrksField;
        
        /// <summary>
        /// This is a plain decimal among nullable neighbours, so its default is 0, and it has no
        /// null state to mark it as unset.
        /// </summary>
        private decimal m13kbsternanforderung1Field;
        
        private System.Nullable<ErfuelltJaNein> m14kbsternanforderung2Field;
        
        private System.Nullable<decimal> m15kbsksField;
        
        private System.Nullable<long> m16kbskzField;
        
        private System.Nullable<decimal> m21befebsksField;
        
        private System.Nullable<long> m22befebskzField;
        
        private System.Nullable<decimal> m27kebsksField;
        
        private System.Nullable<long> m28kebskzField;
        
        private System.Nullable<decimal> m31belebsksField;
        
        private System.Nullable<long> m32belebskzField;
        
        private System.Nullable<decimal> m33bsbsksField;
        
        private System.Nullable<long> m34bsbskzField;
        
        private System.Nullable<decimal> m35eawzkField;

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// IsRequired=true makes deserialization throw when the element is absent. Because
        /// EmitDefaultValue keeps its default, a 0 is written as 0, so serializing never fails for
        /// this member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e01hwbsks {
            get {
                return this.e01hwbsksField;
            }
            set {
                this.e01hwbsksField = value;
            }
        }

        /// <summary>
        /// An XML value such as 12.5 fails to read for this long member, while the decimal
        /// e01hwbsks beside it accepts the same text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e02hwbskz {
            get {
                return this.e02hwbskzField;
            }
            set {
                this.e02hwbskzField = value;
            }
        }

        /// <summary>
        /// This member has no IsRequired, so reading a document without it succeeds and leaves 0.
        /// Writing still always emits it, because EmitDefaultValue stays true, even when the 0 came
        /// from absence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e03hwbrks {
            get {
                return this.e03hwbrksField;
            }
            set {
                this.e03hwbrksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e05wwwbsks {
            get {
                return this.e05wwwbsksField;
            }
            set {
                this.e05wwwbsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e06wwwbskz {
            get {
                return this.e06wwwbskzField;
            }
            set {
                this.e06wwwbskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e13hebsks {
            get {
                return this.e13hebsksField;
            }
            set {
                this.e13hebsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e14hebskz {
            get {
                return this.e14hebskzField;
            }
            set {
                this.e14hebskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e17eebsks {
            get {
                return this.e17eebsksField;
            }
            set {
                this.e17eebsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e18eebskz {
            get {
                return this.e18eebskzField;
            }
            set {
                this.e18eebskzField = value;
            }
        }

        /// <summary>
        /// Null means absent. With EmitDefaultValue left true, null is still written as an xsi:nil
        /// element, so this element name appears in every serialized Kennzahlen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e19eebanforderung1 {
            get {
                return this.e19eebanforderung1Field;
            }
            set {
                this.e19eebanforderung1Field = value;
            }
        }

        /// <summary>
        /// Nullable so that an unset value differs from any real ErfuelltJaNein value. A null is
        /// written as a nil element, not left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> e20eebanforderung2 {
            get {
                return this.e20eebanforderung2Field;
            }
            set {
                this.e20eebanforderung2Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e21pebsks {
            get {
                return this.e21pebsksField;
            }
            set {
                this.e21pebsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e22pebskz {
            get {
                return this.e22pebskzField;
            }
            set {
                this.e22pebskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e23pebernsks {
            get {
                return this.e23pebernsksField;
            }
            set {
                this.e23pebernsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e24pebernskz {
            get {
                return this.e24pebernskzField;
            }
            set {
                this.e24pebernskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e25pebnernsks {
            get {
                return this.e25pebnernsksField;
            }
            set {
                this.e25pebnernsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e26pebnernskz {
            get {
                return this.e26pebnernskzField;
            }
            set {
                this.e26pebnernskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e27co2sks {
            get {
                return this.e27co2sksField;
            }
            set {
                this.e27co2sksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e28co2skz {
            get {
                return this.e28co2skzField;
            }
            set {
                this.e28co2skzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e29fgeesks {
            get {
                return this.e29fgeesksField;
            }
            set {
                this.e29fgeesksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e30fgeerks {
            get {
                return this.e30fgeerksField;
            }
            set {
                this.e30fgeerksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e31hwbrefsks {
            get {
                return this.e31hwbrefsksField;
            }
            set {
                this.e31hwbrefsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e32hwbrefskz {
            get {
                return this.e32hwbrefskzField;
            }
            set {
                this.e32hwbrefskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e33hwbrefrks {
            get {
                return this.e33hwbrefrksField;
            }
            set {
                this.e33hwbrefrksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e34hwbrefanforderung1 {
            get {
                return this.e34hwbrefanforderung1Field;
            }
            set {
                this.e34hwbrefanforderung1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> e35hwbrefanforderung2 {
            get {
                return this.e35hwbrefanforderung2Field;
            }
            set {
                this.e35hwbrefanforderung2Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e36eawzh {
            get {
                return this.e36eawzhField;
            }
            set {
                this.e36eawzhField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e37pvesks {
            get {
                return this.e37pvesksField;
            }
            set {
                this.e37pvesksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e38pveskz {
            get {
                return this.e38pveskzField;
            }
            set {
                this.e38pveskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> e39ernantanforderung2 {
            get {
                return this.e39ernantanforderung2Field;
            }
            set {
                this.e39ernantanforderung2Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> e40fgeeanforderung2 {
            get {
                return this.e40fgeeanforderung2Field;
            }
            set {
                this.e40fgeeanforderung2Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e41eebrks {
            get {
                return this.e41eebrksField;
            }
            set {
                this.e41eebrksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e42fgeeanforderung1 {
            get {
                return this.e42fgeeanforderung1Field;
            }
            set {
                this.e42fgeeanforderung1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> f03hhsbsks {
            get {
                return this.f03hhsbsksField;
            }
            set {
                this.f03hhsbsksField = value;
            }
        }

        /// <summary>
        /// This decimal accepts and keeps fractional values, which the long members named with skz,
        /// such as e02hwbskz, reject.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> f04hhsbskz {
            get {
                return this.f04hhsbskzField;
            }
            set {
                this.f04hhsbskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m11kbsternrks {
            get {
                return this.m11kbsternrksField;
            }
            set {
                this.m11kbsternrksField = value;
            }
        }

        /// <summary>
        /// The same situation as e03hwbrks applies here: the member is optional on read but
        /// non-nullable, so absence reads as 0, and it is always written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m13kbsternanforderung1 {
            get {
                return this.m13kbsternanforderung1Field;
            }
            set {
                this.m13kbsternanforderung1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> m14kbsternanforderung2 {
            get {
                return this.m14kbsternanforderung2Field;
            }
            set {
                this.m14kbsternanforderung2Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m15kbsks {
            get {
                return this.m15kbsksField;
            }
            set {
                this.m15kbsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m16kbskz {
            get {
                return this.m16kbskzField;
            }
            set {
                this.m16kbskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m21befebsks {
            get {
                return this.m21befebsksField;
            }
            set {
                this.m21befebsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m22befebskz {
            get {
                return this.m22befebskzField;
            }
            set {
                this.m22befebskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m27kebsks {
            get {
                return this.m27kebsksField;
            }
            set {
                this.m27kebsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m28kebskz {
            get {
                return this.m28kebskzField;
            }
            set {
                this.m28kebskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m31belebsks {
            get {
                return this.m31belebsksField;
            }
            set {
                this.m31belebsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m32belebskz {
            get {
                return this.m32belebskzField;
            }
            set {
                this.m32belebskzField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m33bsbsks {
            get {
                return this.m33bsbsksField;
            }
            set {
                this.m33bsbsksField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m34bsbskz {
            get {
                return this.m34bsbskzField;
            }
            set {
                this.m34bsbskzField = value;
            }
        }

        /// <summary>
        /// This is the last member in both declaration and ordinal name order, so it is the final
        /// data member written for Kennzahlen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m35eawzk {
            get {
                return this.m35eawzkField;
            }
            set {
                this.m35eawzkField = value;
            }
        }
    }
}

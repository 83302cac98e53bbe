/*
 * Defines a data-contract type that does no computing of its own: each public property wraps one
 * private field, and DataContractSerializer reads and writes the properties under a fixed contract
 * name and XML namespace. Callers fill the properties and pass the object to the serializer, or
 * receive an instance the serializer has built from XML. Setters store values as given, with no
 * range, format or null checks. The data-member attributes alone decide which elements must be
 * present, which may be left out when they hold a default, and the order in which elements appear.
 * The extension-data slot carries unrecognised elements through a read-then-write round trip.
 */
namespace www.syverex.gv.at.SendEnergieausweis._2023.V07 {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The step-through attribute makes the debugger step over these one-line accessors. The
    /// contract attribute fixes the wire name and namespace, so renaming the C# class or its
    /// namespace leaves the XML unchanged, while editing either attribute value breaks exchange
    /// with any peer that expects the current names.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gebaeude", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class Gebaeude : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing store for ExtensionData; it stays null for instances built in code unless a
        /// caller sets it, and the serializer fills it during deserialization when the input holds
        /// unknown elements.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// During deserialization DataContractSerializer creates the instance without running
        /// constructors or field initializers, so every field starts at its type's default and
        /// keeps that default when its element is absent and not required.
        /// </summary>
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

        /// <summary>
        /// Being a short, this field only accepts values from -32768 to 32767; a larger number in
        /// incoming XML makes deserialization fail instead of wrapping around.
        /// </summary>
        private short a12geschossanzahlField;

        private a13kellergeschoss a13kellergeschossField;

        private a14dachgeschoss a14dachgeschossField;

        private string a15gebaeudeteilField;

        private a16umsetzungsstand a16umsetzungsstandField;

        private a17erhaltung a17erhaltungField;

        private string a18strassennameField;

        private string a19hausnummerField;

        private string a20stiegeField;

        private string a21tuerField;

        private string a22plzField;

        private string a23ortField;

        private string a24gemField;

        private decimal c01bruttogrundflaecheField;

        private decimal c02bezugsgrundflaecheField;

        private decimal c03bruttovolumenField;

        private decimal c04gebaeudehuellflaecheField;

        private decimal c05charakteristischelaengeField;

        private decimal c06kompaktheitField;

        private decimal c07mittlereruwertField;

        private c08bauweise c08bauweiseField;

        /// <summary>
        /// The Nullable wrapper shows that c09sommertauglichkeit is a value type; null here means
        /// that no value was set or that the element carried nil, which is distinct from that
        /// type's default value.
        /// </summary>
        private System.Nullable<c09sommertauglichkeit> c09sommertauglichkeitField;

        private System.Nullable<decimal> c10lekwertField;

        private System.Nullable<decimal> c11teilbruttogrundflaecheField;

        private System.Nullable<decimal> c12teilbezugsgrundflaecheField;

        private System.Nullable<decimal> c13teilbruttovolumenField;

        /// <summary>
        /// The setter stores the array reference itself and makes no copy, so later changes a
        /// caller makes to that same array show up in this object and in anything serialized from
        /// it.
        /// </summary>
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
        
        /// <summary>
        /// The serializer uses these accessors; replacing or clearing the value before serializing
        /// changes which unknown elements are written back.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// IsRequired makes deserialization throw SerializationException when the element is
        /// missing. Because EmitDefaultValue is left at true, the member is always written, even
        /// when it holds its type's default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public a01gebaeudeart a01gebaeudeart {
            get {
                return this.a01gebaeudeartField;
            }
            set {
                this.a01gebaeudeartField = value;
            }
        }
        
        /// <summary>
        /// Combining IsRequired with EmitDefaultValue=false means a null string cannot be
        /// serialized: the serializer throws SerializationException instead of omitting a required
        /// element. Every string marked this way must therefore be set before serializing.
        /// </summary>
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
        
        /// <summary>
        /// Unlike the neighbouring required strings, this one keeps EmitDefaultValue at true, so a
        /// null value is written as an element marked nil instead of causing an exception. Input
        /// must still contain the element, though that element may be nil.
        /// </summary>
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
        
        /// <summary>
        /// Optional and skipped when null: a null value produces no element, and a missing element
        /// on input leaves the property null without error.
        /// </summary>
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
        
        /// <summary>
        /// A required value type without EmitDefaultValue=false, so 0 is written out as 0; input
        /// that lacks the element fails instead of defaulting to zero.
        /// </summary>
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
        public a17erhaltung a17erhaltung {
            get {
                return this.a17erhaltungField;
            }
            set {
                this.a17erhaltungField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a18strassenname {
            get {
                return this.a18strassennameField;
            }
            set {
                this.a18strassennameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a19hausnummer {
            get {
                return this.a19hausnummerField;
            }
            set {
                this.a19hausnummerField = value;
            }
        }
        
        /// <summary>
        /// A plain DataMember: the element is not required on input, and a null value is written as
        /// an element with xsi:nil set instead of being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string a20stiege {
            get {
                return this.a20stiegeField;
            }
            set {
                this.a20stiegeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string a21tuer {
            get {
                return this.a21tuerField;
            }
            set {
                this.a21tuerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a22plz {
            get {
                return this.a22plzField;
            }
            set {
                this.a22plzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a23ort {
            get {
                return this.a23ortField;
            }
            set {
                this.a23ortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string a24gem {
            get {
                return this.a24gemField;
            }
            set {
                this.a24gemField = value;
            }
        }
        
        /// <summary>
        /// The decimals c01 to c07 are required and always emitted. Decimal keeps the exact digits
        /// from the XML with no binary rounding, and nothing here stops negative or zero values.
        /// </summary>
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
        
        /// <summary>
        /// Nullable members without EmitDefaultValue=false are written as a nil element when null.
        /// When the element is missing on input they stay null, so after reading, null can mean
        /// either absent or nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public c09sommertauglichkeit? c09sommertauglichkeit {
            get {
                return this.c09sommertauglichkeitField;
            }
            set {
                this.c09sommertauglichkeitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c10lekwert {
            get {
                return this.c10lekwertField;
            }
            set {
                this.c10lekwertField = value;
            }
        }
        
        /// <summary>
        /// c11 to c13 follow the same null rules as c10. Nothing here relates their values to the
        /// required c01 to c03 or checks them against each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c11teilbruttogrundflaeche {
            get {
                return this.c11teilbruttogrundflaecheField;
            }
            set {
                this.c11teilbruttogrundflaecheField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c12teilbezugsgrundflaeche {
            get {
                return this.c12teilbezugsgrundflaecheField;
            }
            set {
                this.c12teilbezugsgrundflaecheField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? c13teilbruttovolumen {
            get {
                return this.c13teilbruttovolumenField;
            }
            set {
                this.c13teilbruttovolumenField = value;
            }
        }
        
        /// <summary>
        /// Explicit Order values start here. The serializer first writes every member without an
        /// Order, sorted ordinally by name, which for the a and c prefixes puts the 37 of them in
        /// numeric sequence. It then writes the members from Order 37 upward. Renaming any
        /// unordered property can therefore move its element and break the expected sequence. A
        /// null array is written as a nil element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public Belueftung[] belueftung {
            get {
                return this.belueftungField;
            }
            set {
                this.belueftungField = value;
            }
        }
        
        /// <summary>
        /// Required and placed after belueftung by its Order, so input that lacks this element
        /// throws even when the array before it is present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=38)]
        public k01artbelueftung k01artbelueftung {
            get {
                return this.k01artbelueftungField;
            }
            set {
                this.k01artbelueftungField = value;
            }
        }
        
        /// <summary>
        /// w01 to w15 are optional value types. When the element is absent on input the field keeps
        /// 0, and on output 0 is still written, so after a round trip a reader cannot tell a
        /// supplied zero from a missing element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public decimal w01muwertopakoben {
            get {
                return this.w01muwertopakobenField;
            }
            set {
                this.w01muwertopakobenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public decimal w02flaecheopakoben {
            get {
                return this.w02flaecheopakobenField;
            }
            set {
                this.w02flaecheopakobenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public decimal w03muwertopakhor {
            get {
                return this.w03muwertopakhorField;
            }
            set {
                this.w03muwertopakhorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public decimal w04flaecheopakhor {
            get {
                return this.w04flaecheopakhorField;
            }
            set {
                this.w04flaecheopakhorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public decimal w05muwertopakunten {
            get {
                return this.w05muwertopakuntenField;
            }
            set {
                this.w05muwertopakuntenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public decimal w06flaecheopakunten {
            get {
                return this.w06flaecheopakuntenField;
            }
            set {
                this.w06flaecheopakuntenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public decimal w07muwerttranspoben {
            get {
                return this.w07muwerttranspobenField;
            }
            set {
                this.w07muwerttranspobenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public decimal w08flaechetranspoben {
            get {
                return this.w08flaechetranspobenField;
            }
            set {
                this.w08flaechetranspobenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public decimal w09muwerttransphor {
            get {
                return this.w09muwerttransphorField;
            }
            set {
                this.w09muwerttransphorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public decimal w10flaechetransphor {
            get {
                return this.w10flaechetransphorField;
            }
            set {
                this.w10flaechetransphorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public decimal w11muwerttranspunten {
            get {
                return this.w11muwerttranspuntenField;
            }
            set {
                this.w11muwerttranspuntenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public decimal w12flaechetranspunten {
            get {
                return this.w12flaechetranspuntenField;
            }
            set {
                this.w12flaechetranspuntenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public decimal w13mgwerttranspoben {
            get {
                return this.w13mgwerttranspobenField;
            }
            set {
                this.w13mgwerttranspobenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public decimal w14mgwerttransphor {
            get {
                return this.w14mgwerttransphorField;
            }
            set {
                this.w14mgwerttransphorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=53)]
        public decimal w15mgwerttranspunten {
            get {
                return this.w15mgwerttranspuntenField;
            }
            set {
                this.w15mgwerttranspuntenField = value;
            }
        }
        
        /// <summary>
        /// From here the w members are required again: reading fails without them, and writing
        /// always emits them, including a value of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=54)]
        public decimal w19mgtottranspoben {
            get {
                return this.w19mgtottranspobenField;
            }
            set {
                this.w19mgtottranspobenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=55)]
        public decimal w20mgtottransphor {
            get {
                return this.w20mgtottransphorField;
            }
            set {
                this.w20mgtottransphorField = value;
            }
        }
        
        /// <summary>
        /// Last member by Order (56), so its element closes the serialized contract. A new member
        /// needs a higher Order to land after it without reshuffling the existing elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=56)]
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

namespace www.syverex.gv.at.SendEnergieausweis._2014.V01 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Kennzahlen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class Kennzahlen : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal e01hwbsksField;
        
        private long e02hwbskzField;
        
        private decimal e03hwbrksField;
        
        private long e04hwbrkzField;
        
        private decimal e05wwwbsksField;
        
        private long e06wwwbskzField;
        
        private decimal e07htebrhsksField;
        
        private long e08htebrhskzField;
        
        private decimal e09htebwwsksField;
        
        private long e10htebwwskzField;
        
        private decimal e11htebsksField;
        
        private long e12htebskzField;
        
        private decimal e13hebsksField;
        
        private long e14hebskzField;
        
        private decimal e15hebanforderung1Field;
        
        private ErfuelltJaNein? e16hebanforderung2Field;
        
        private decimal e17eebsksField;
        
        private long e18eebskzField;
        
        private decimal e19eebanforderung1Field;
        
        private ErfuelltJaNein? e20eebanforderung2Field;
        
        private decimal e21pebsksField;
        
        private long e22pebskzField;
        
        private decimal e23pebernsksField;
        
        private long e24pebernskzField;
        
        private decimal e25pebnernsksField;
        
        private long e26pebnernskzField;
        
        private decimal e27co2sksField;
        
        private long e28co2skzField;
        
        private decimal e29fgeesksField;
        
        private decimal e30fgeerksField;
        
        private decimal f01hwbanford1Field;
        
        private ErfuelltJaNein? f02hwbanford2Field;
        
        private decimal f03hhsbsksField;
        
        private long f04hhsbskzField;
        
        private decimal m01hwbsternsksField;
        
        private long m02hwbsternskzField;
        
        private decimal m03hwbsternrksField;
        
        private long m04hwbsternrkzField;
        
        private decimal m05hwbsternanforderung1Field;
        
        private ErfuelltJaNein? m06hwbsternanforderung2Field;
        
        private decimal m07nerlthsksField;
        
        private long m08nerlthskzField;
        
        private decimal m09kbsternsksField;
        
        private long m10kbsternskzField;
        
        private decimal m11kbsternrksField;
        
        private long m12kbsternrkzField;
        
        private decimal m13kbsternanforderung1Field;
        
        private ErfuelltJaNein? m14kbsternanforderung2Field;
        
        private decimal m15kbsksField;
        
        private long m16kbskzField;
        
        private decimal m17nerltksksField;
        
        private long m18nerltkskzField;
        
        private decimal m19nerltdsksField;
        
        private long m20nerltdskzField;
        
        private decimal m21befebsksField;
        
        private long m22befebskzField;
        
        private decimal m23nesksField;
        
        private long m24neskzField;
        
        private decimal m25ktebsksField;
        
        private long m26ktebskzField;
        
        private decimal m27kebsksField;
        
        private long m28kebskzField;
        
        private decimal m29rltebsksField;
        
        private long m30rltebskzField;
        
        private decimal m31belebsksField;
        
        private long m32belebskzField;
        
        private decimal m33bsbsksField;
        
        private long m34bsbskzField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e01hwbsks {
            get {
                return this.e01hwbsksField;
            }
            set {
                this.e01hwbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e02hwbskz {
            get {
                return this.e02hwbskzField;
            }
            set {
                this.e02hwbskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e03hwbrks {
            get {
                return this.e03hwbrksField;
            }
            set {
                this.e03hwbrksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long e04hwbrkz {
            get {
                return this.e04hwbrkzField;
            }
            set {
                this.e04hwbrkzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e05wwwbsks {
            get {
                return this.e05wwwbsksField;
            }
            set {
                this.e05wwwbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e06wwwbskz {
            get {
                return this.e06wwwbskzField;
            }
            set {
                this.e06wwwbskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e07htebrhsks {
            get {
                return this.e07htebrhsksField;
            }
            set {
                this.e07htebrhsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e08htebrhskz {
            get {
                return this.e08htebrhskzField;
            }
            set {
                this.e08htebrhskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e09htebwwsks {
            get {
                return this.e09htebwwsksField;
            }
            set {
                this.e09htebwwsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e10htebwwskz {
            get {
                return this.e10htebwwskzField;
            }
            set {
                this.e10htebwwskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e11htebsks {
            get {
                return this.e11htebsksField;
            }
            set {
                this.e11htebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e12htebskz {
            get {
                return this.e12htebskzField;
            }
            set {
                this.e12htebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e13hebsks {
            get {
                return this.e13hebsksField;
            }
            set {
                this.e13hebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e14hebskz {
            get {
                return this.e14hebskzField;
            }
            set {
                this.e14hebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e15hebanforderung1 {
            get {
                return this.e15hebanforderung1Field;
            }
            set {
                this.e15hebanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? e16hebanforderung2 {
            get {
                return this.e16hebanforderung2Field;
            }
            set {
                this.e16hebanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e17eebsks {
            get {
                return this.e17eebsksField;
            }
            set {
                this.e17eebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e18eebskz {
            get {
                return this.e18eebskzField;
            }
            set {
                this.e18eebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e19eebanforderung1 {
            get {
                return this.e19eebanforderung1Field;
            }
            set {
                this.e19eebanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? e20eebanforderung2 {
            get {
                return this.e20eebanforderung2Field;
            }
            set {
                this.e20eebanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e21pebsks {
            get {
                return this.e21pebsksField;
            }
            set {
                this.e21pebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long e22pebskz {
            get {
                return this.e22pebskzField;
            }
            set {
                this.e22pebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e23pebernsks {
            get {
                return this.e23pebernsksField;
            }
            set {
                this.e23pebernsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long e24pebernskz {
            get {
                return this.e24pebernskzField;
            }
            set {
                this.e24pebernskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e25pebnernsks {
            get {
                return this.e25pebnernsksField;
            }
            set {
                this.e25pebnernsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long e26pebnernskz {
            get {
                return this.e26pebnernskzField;
            }
            set {
                this.e26pebnernskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e27co2sks {
            get {
                return this.e27co2sksField;
            }
            set {
                this.e27co2sksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long e28co2skz {
            get {
                return this.e28co2skzField;
            }
            set {
                this.e28co2skzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e29fgeesks {
            get {
                return this.e29fgeesksField;
            }
            set {
                this.e29fgeesksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal e30fgeerks {
            get {
                return this.e30fgeerksField;
            }
            set {
                this.e30fgeerksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal f01hwbanford1 {
            get {
                return this.f01hwbanford1Field;
            }
            set {
                this.f01hwbanford1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? f02hwbanford2 {
            get {
                return this.f02hwbanford2Field;
            }
            set {
                this.f02hwbanford2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal f03hhsbsks {
            get {
                return this.f03hhsbsksField;
            }
            set {
                this.f03hhsbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long f04hhsbskz {
            get {
                return this.f04hhsbskzField;
            }
            set {
                this.f04hhsbskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m01hwbsternsks {
            get {
                return this.m01hwbsternsksField;
            }
            set {
                this.m01hwbsternsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m02hwbsternskz {
            get {
                return this.m02hwbsternskzField;
            }
            set {
                this.m02hwbsternskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m03hwbsternrks {
            get {
                return this.m03hwbsternrksField;
            }
            set {
                this.m03hwbsternrksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m04hwbsternrkz {
            get {
                return this.m04hwbsternrkzField;
            }
            set {
                this.m04hwbsternrkzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m05hwbsternanforderung1 {
            get {
                return this.m05hwbsternanforderung1Field;
            }
            set {
                this.m05hwbsternanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? m06hwbsternanforderung2 {
            get {
                return this.m06hwbsternanforderung2Field;
            }
            set {
                this.m06hwbsternanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m07nerlthsks {
            get {
                return this.m07nerlthsksField;
            }
            set {
                this.m07nerlthsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m08nerlthskz {
            get {
                return this.m08nerlthskzField;
            }
            set {
                this.m08nerlthskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m09kbsternsks {
            get {
                return this.m09kbsternsksField;
            }
            set {
                this.m09kbsternsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m10kbsternskz {
            get {
                return this.m10kbsternskzField;
            }
            set {
                this.m10kbsternskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m11kbsternrks {
            get {
                return this.m11kbsternrksField;
            }
            set {
                this.m11kbsternrksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m12kbsternrkz {
            get {
                return this.m12kbsternrkzField;
            }
            set {
                this.m12kbsternrkzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m13kbsternanforderung1 {
            get {
                return this.m13kbsternanforderung1Field;
            }
            set {
                this.m13kbsternanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? m14kbsternanforderung2 {
            get {
                return this.m14kbsternanforderung2Field;
            }
            set {
                this.m14kbsternanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m15kbsks {
            get {
                return this.m15kbsksField;
            }
            set {
                this.m15kbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m16kbskz {
            get {
                return this.m16kbskzField;
            }
            set {
                this.m16kbskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m17nerltksks {
            get {
                return this.m17nerltksksField;
            }
            set {
                this.m17nerltksksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m18nerltkskz {
            get {
                return this.m18nerltkskzField;
            }
            set {
                this.m18nerltkskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m19nerltdsks {
            get {
                return this.m19nerltdsksField;
            }
            set {
                this.m19nerltdsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m20nerltdskz {
            get {
                return this.m20nerltdskzField;
            }
            set {
                this.m20nerltdskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m21befebsks {
            get {
                return this.m21befebsksField;
            }
            set {
                this.m21befebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m22befebskz {
            get {
                return this.m22befebskzField;
            }
            set {
                this.m22befebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m23nesks {
            get {
                return this.m23nesksField;
            }
            set {
                this.m23nesksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m24neskz {
            get {
                return this.m24neskzField;
            }
            set {
                this.m24neskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m25ktebsks {
            get {
                return this.m25ktebsksField;
            }
            set {
                this.m25ktebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m26ktebskz {
            get {
                return this.m26ktebskzField;
            }
            set {
                this.m26ktebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m27kebsks {
            get {
                return this.m27kebsksField;
            }
            set {
                this.m27kebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m28kebskz {
            get {
                return this.m28kebskzField;
            }
            set {
                this.m28kebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m29rltebsks {
            get {
                return this.m29rltebsksField;
            }
            set {
                this.m29rltebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m30rltebskz {
            get {
                return this.m30rltebskzField;
            }
            set {
                this.m30rltebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m31belebsks {
            get {
                return this.m31belebsksField;
            }
            set {
                this.m31belebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m32belebskz {
            get {
                return this.m32belebskzField;
            }
            set {
                this.m32belebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal m33bsbsks {
            get {
                return this.m33bsbsksField;
            }
            set {
                this.m33bsbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m34bsbskz {
            get {
                return this.m34bsbskzField;
            }
            set {
                this.m34bsbskzField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Klima", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class Klima : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string d01klimaregionField;
        
        private short d02seehoeheField;
        
        private short d03heizgradtageField;
        
        private short d04heiztageField;
        
        private decimal d05normaussentemperaturField;
        
        private short d06sollinnentemperaturField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string d01klimaregion {
            get {
                return this.d01klimaregionField;
            }
            set {
                this.d01klimaregionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short d02seehoehe {
            get {
                return this.d02seehoeheField;
            }
            set {
                this.d02seehoeheField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short d03heizgradtage {
            get {
                return this.d03heizgradtageField;
            }
            set {
                this.d03heizgradtageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short d04heiztage {
            get {
                return this.d04heiztageField;
            }
            set {
                this.d04heiztageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal d05normaussentemperatur {
            get {
                return this.d05normaussentemperaturField;
            }
            set {
                this.d05normaussentemperaturField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short d06sollinnentemperatur {
            get {
                return this.d06sollinnentemperaturField;
            }
            set {
                this.d06sollinnentemperaturField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Erfasser", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class Erfasser : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string y01erfassergvgidField;
        
        private string y02erfasseruseridField;
        
        private string y03erfassernameField;
        
        private string y04erfasserportalrolleField;
        
        private string y05erfassergkzField;
        
        private string y06erfasserbereichskzField;
        
        private string m14z04erfassermailField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y01erfassergvgid {
            get {
                return this.y01erfassergvgidField;
            }
            set {
                this.y01erfassergvgidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y02erfasseruserid {
            get {
                return this.y02erfasseruseridField;
            }
            set {
                this.y02erfasseruseridField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y03erfassername {
            get {
                return this.y03erfassernameField;
            }
            set {
                this.y03erfassernameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y04erfasserportalrolle {
            get {
                return this.y04erfasserportalrolleField;
            }
            set {
                this.y04erfasserportalrolleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y05erfassergkz {
            get {
                return this.y05erfassergkzField;
            }
            set {
                this.y05erfassergkzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string y06erfasserbereichskz {
            get {
                return this.y06erfasserbereichskzField;
            }
            set {
                this.y06erfasserbereichskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string m14z04erfassermail {
            get {
                return this.m14z04erfassermailField;
            }
            set {
                this.m14z04erfassermailField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Energie", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public class Energie : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ArrayOfenergienutzung nutzunganlageField;
        
        private q02energiebereitstellung? q02energiebereitstellungField;
        
        private q03energiebereitstellungsystem? q03artenergiebsystemField;
        
        private q04energiebereitstellungsystemdetail? q04artenergiebssystemdetailField;
        
        private q05beschickungkessel? q05beschickungkesselField;
        
        private string q06baujahranlageField;
        
        private q07baujahrkategorieanlage? q07baujahrkategorieanlageField;
        
        private int? q08brennstoffwaermeleistungField;
        
        private int? q09nennwaermeleistungField;
        
        private q10gebaeudeintegrationphotovoltaik? q10gebaeudeintegrphotovolField;
        
        private int? q11kollektorflaecheField;
        
        private q12energiebereitstellungbetriebsart? q12betriebsartField;
        
        private q13artbrennstoffenergietraeger? q13artbrennstoffenergietrField;
        
        private q14artwermespeicher? q14artwaermespeicherField;
        
        private int? q15nennvolumenwaermespeicherField;
        
        private q16artwaermesystemheiz? q16artwaermesystemheizField;
        
        private q17systemtemperaturen? q17systemtemperaturenField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public ArrayOfenergienutzung nutzunganlage {
            get {
                return this.nutzunganlageField;
            }
            set {
                this.nutzunganlageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q02energiebereitstellung? q02energiebereitstellung {
            get {
                return this.q02energiebereitstellungField;
            }
            set {
                this.q02energiebereitstellungField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q03energiebereitstellungsystem? q03artenergiebsystem {
            get {
                return this.q03artenergiebsystemField;
            }
            set {
                this.q03artenergiebsystemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q04energiebereitstellungsystemdetail? q04artenergiebssystemdetail {
            get {
                return this.q04artenergiebssystemdetailField;
            }
            set {
                this.q04artenergiebssystemdetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q05beschickungkessel? q05beschickungkessel {
            get {
                return this.q05beschickungkesselField;
            }
            set {
                this.q05beschickungkesselField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string q06baujahranlage {
            get {
                return this.q06baujahranlageField;
            }
            set {
                this.q06baujahranlageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q07baujahrkategorieanlage? q07baujahrkategorieanlage {
            get {
                return this.q07baujahrkategorieanlageField;
            }
            set {
                this.q07baujahrkategorieanlageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? q08brennstoffwaermeleistung {
            get {
                return this.q08brennstoffwaermeleistungField;
            }
            set {
                this.q08brennstoffwaermeleistungField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? q09nennwaermeleistung {
            get {
                return this.q09nennwaermeleistungField;
            }
            set {
                this.q09nennwaermeleistungField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q10gebaeudeintegrationphotovoltaik? q10gebaeudeintegrphotovol {
            get {
                return this.q10gebaeudeintegrphotovolField;
            }
            set {
                this.q10gebaeudeintegrphotovolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? q11kollektorflaeche {
            get {
                return this.q11kollektorflaecheField;
            }
            set {
                this.q11kollektorflaecheField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q12energiebereitstellungbetriebsart? q12betriebsart {
            get {
                return this.q12betriebsartField;
            }
            set {
                this.q12betriebsartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q13artbrennstoffenergietraeger? q13artbrennstoffenergietr {
            get {
                return this.q13artbrennstoffenergietrField;
            }
            set {
                this.q13artbrennstoffenergietrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q14artwermespeicher? q14artwaermespeicher {
            get {
                return this.q14artwaermespeicherField;
            }
            set {
                this.q14artwaermespeicherField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? q15nennvolumenwaermespeicher {
            get {
                return this.q15nennvolumenwaermespeicherField;
            }
            set {
                this.q15nennvolumenwaermespeicherField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q16artwaermesystemheiz? q16artwaermesystemheiz {
            get {
                return this.q16artwaermesystemheizField;
            }
            set {
                this.q16artwaermesystemheizField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public q17systemtemperaturen? q17systemtemperaturen {
            get {
                return this.q17systemtemperaturenField;
            }
            set {
                this.q17systemtemperaturenField = value;
            }
        }
    }
}

namespace www.syverex.gv.at.SendEnergieausweis._2015.V04 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Kennzahlen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public class Kennzahlen : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal e01hwbsksField;
        
        private long e02hwbskzField;
        
        private decimal e03hwbrksField;
        
        private decimal e05wwwbsksField;
        
        private long e06wwwbskzField;
        
        private decimal e13hebsksField;
        
        private long e14hebskzField;
        
        private decimal e17eebsksField;
        
        private long e18eebskzField;
        
        private decimal? e19eebanforderung1Field;
        
        private ErfuelltJaNeinKA e20eebanforderung2Field;
        
        private decimal? e21pebsksField;
        
        private long? e22pebskzField;
        
        private decimal? e23pebernsksField;
        
        private long? e24pebernskzField;
        
        private decimal? e25pebnernsksField;
        
        private long? e26pebnernskzField;
        
        private decimal? e27co2sksField;
        
        private long? e28co2skzField;
        
        private decimal? e29fgeesksField;
        
        private decimal? e30fgeerksField;
        
        private decimal? e31hwbrefsksField;
        
        private long? e32hwbrefskzField;
        
        private decimal? e33hwbrefrksField;
        
        private decimal? e34hwbrefanforderung1Field;
        
        private ErfuelltJaNein? e35hwbrefanforderung2Field;
        
        private decimal? e36eawzhField;
        
        private decimal? e37pvesksField;
        
        private long? e38pveskzField;
        
        private ErfuelltJaNein? e39ernantanforderung2Field;
        
        private ErfuelltJaNeinKA e40fgeeanforderung2Field;
        
        private decimal? e41eebrksField;
        
        private decimal? e42fgeeanforderung1Field;
        
        private decimal? f03hhsbsksField;
        
        private decimal? f04hhsbskzField;
        
        private decimal? m11kbsternrksField;
        
        private decimal m13kbsternanforderung1Field;
        
        private ErfuelltJaNein? m14kbsternanforderung2Field;
        
        private decimal? m15kbsksField;
        
        private long? m16kbskzField;
        
        private decimal? m21befebsksField;
        
        private long? m22befebskzField;
        
        private decimal? m27kebsksField;
        
        private long? m28kebskzField;
        
        private decimal? m31belebsksField;
        
        private long? m32belebskzField;
        
        private decimal? m33bsbsksField;
        
        private long? m34bsbskzField;
        
        private decimal? m35eawzkField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal e01hwbsks {
            get {
                return this.e01hwbsksField;
            }
            set {
                this.e01hwbsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long e02hwbskz {
            get {
                return this.e02hwbskzField;
            }
            set {
                this.e02hwbskzField = value;
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e19eebanforderung1 {
            get {
                return this.e19eebanforderung1Field;
            }
            set {
                this.e19eebanforderung1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e20eebanforderung2 {
            get {
                return this.e20eebanforderung2Field;
            }
            set {
                this.e20eebanforderung2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e21pebsks {
            get {
                return this.e21pebsksField;
            }
            set {
                this.e21pebsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? e22pebskz {
            get {
                return this.e22pebskzField;
            }
            set {
                this.e22pebskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e23pebernsks {
            get {
                return this.e23pebernsksField;
            }
            set {
                this.e23pebernsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? e24pebernskz {
            get {
                return this.e24pebernskzField;
            }
            set {
                this.e24pebernskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e25pebnernsks {
            get {
                return this.e25pebnernsksField;
            }
            set {
                this.e25pebnernsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? e26pebnernskz {
            get {
                return this.e26pebnernskzField;
            }
            set {
                this.e26pebnernskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e27co2sks {
            get {
                return this.e27co2sksField;
            }
            set {
                this.e27co2sksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? e28co2skz {
            get {
                return this.e28co2skzField;
            }
            set {
                this.e28co2skzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e29fgeesks {
            get {
                return this.e29fgeesksField;
            }
            set {
                this.e29fgeesksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e30fgeerks {
            get {
                return this.e30fgeerksField;
            }
            set {
                this.e30fgeerksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e31hwbrefsks {
            get {
                return this.e31hwbrefsksField;
            }
            set {
                this.e31hwbrefsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? e32hwbrefskz {
            get {
                return this.e32hwbrefskzField;
            }
            set {
                this.e32hwbrefskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e33hwbrefrks {
            get {
                return this.e33hwbrefrksField;
            }
            set {
                this.e33hwbrefrksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e34hwbrefanforderung1 {
            get {
                return this.e34hwbrefanforderung1Field;
            }
            set {
                this.e34hwbrefanforderung1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? e35hwbrefanforderung2 {
            get {
                return this.e35hwbrefanforderung2Field;
            }
            set {
                this.e35hwbrefanforderung2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e36eawzh {
            get {
                return this.e36eawzhField;
            }
            set {
                this.e36eawzhField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e37pvesks {
            get {
                return this.e37pvesksField;
            }
            set {
                this.e37pvesksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? e38pveskz {
            get {
                return this.e38pveskzField;
            }
            set {
                this.e38pveskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ErfuelltJaNein? e39ernantanforderung2 {
            get {
                return this.e39ernantanforderung2Field;
            }
            set {
                this.e39ernantanforderung2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e40fgeeanforderung2 {
            get {
                return this.e40fgeeanforderung2Field;
            }
            set {
                this.e40fgeeanforderung2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e41eebrks {
            get {
                return this.e41eebrksField;
            }
            set {
                this.e41eebrksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? e42fgeeanforderung1 {
            get {
                return this.e42fgeeanforderung1Field;
            }
            set {
                this.e42fgeeanforderung1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? f03hhsbsks {
            get {
                return this.f03hhsbsksField;
            }
            set {
                this.f03hhsbsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? f04hhsbskz {
            get {
                return this.f04hhsbskzField;
            }
            set {
                this.f04hhsbskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m11kbsternrks {
            get {
                return this.m11kbsternrksField;
            }
            set {
                this.m11kbsternrksField = value;
            }
        }
        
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
        public ErfuelltJaNein? m14kbsternanforderung2 {
            get {
                return this.m14kbsternanforderung2Field;
            }
            set {
                this.m14kbsternanforderung2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m15kbsks {
            get {
                return this.m15kbsksField;
            }
            set {
                this.m15kbsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? m16kbskz {
            get {
                return this.m16kbskzField;
            }
            set {
                this.m16kbskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m21befebsks {
            get {
                return this.m21befebsksField;
            }
            set {
                this.m21befebsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? m22befebskz {
            get {
                return this.m22befebskzField;
            }
            set {
                this.m22befebskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m27kebsks {
            get {
                return this.m27kebsksField;
            }
            set {
                this.m27kebsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? m28kebskz {
            get {
                return this.m28kebskzField;
            }
            set {
                this.m28kebskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m31belebsks {
            get {
                return this.m31belebsksField;
            }
            set {
                this.m31belebsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? m32belebskz {
            get {
                return this.m32belebskzField;
            }
            set {
                this.m32belebskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m33bsbsks {
            get {
                return this.m33bsbsksField;
            }
            set {
                this.m33bsbsksField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? m34bsbskz {
            get {
                return this.m34bsbskzField;
            }
            set {
                this.m34bsbskzField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? m35eawzk {
            get {
                return this.m35eawzkField;
            }
            set {
                this.m35eawzkField = value;
            }
        }
    }
}

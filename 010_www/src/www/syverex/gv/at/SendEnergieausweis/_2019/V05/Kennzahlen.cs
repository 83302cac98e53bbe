namespace www.syverex.gv.at.SendEnergieausweis._2019.V05 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Kennzahlen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    public class Kennzahlen : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal e01hwbsksField;
        
        private long e02hwbskzField;
        
        private System.Nullable<decimal> e03hwbrksField;
        
        private decimal e05wwwbsksField;
        
        private long e06wwwbskzField;
        
        private decimal e13hebsksField;
        
        private long e14hebskzField;
        
        private decimal e17eebsksField;
        
        private long e18eebskzField;
        
        private System.Nullable<decimal> e19eebanforderung1Field;
        
        private ErfuelltJaNeinKA e20eebanforderung2Field;
        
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
        
        private ErfuelltJaNeinKA e40fgeeanforderung2Field;
        
        private System.Nullable<decimal> e41eebrksField;
        
        private System.Nullable<decimal> e42fgeeanforderung1Field;
        
        private System.Nullable<decimal> e43co2eqsksField;
        
        private System.Nullable<long> e44co2eqskzField;
        
        private System.Nullable<decimal> e45eawzwwField;
        
        private System.Nullable<decimal> e46eawzrhField;
        
        private System.Nullable<decimal> f03hhsbsksField;
        
        private System.Nullable<decimal> f04hhsbskzField;
        
        private System.Nullable<decimal> m11kbsternrksField;
        
        private System.Nullable<decimal> m13kbsternanforderung1Field;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<decimal> e03hwbrks {
            get {
                return this.e03hwbrksField;
            }
            set {
                this.e03hwbrksField = value;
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
        public System.Nullable<decimal> e19eebanforderung1 {
            get {
                return this.e19eebanforderung1Field;
            }
            set {
                this.e19eebanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e20eebanforderung2 {
            get {
                return this.e20eebanforderung2Field;
            }
            set {
                this.e20eebanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e21pebsks {
            get {
                return this.e21pebsksField;
            }
            set {
                this.e21pebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e22pebskz {
            get {
                return this.e22pebskzField;
            }
            set {
                this.e22pebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e23pebernsks {
            get {
                return this.e23pebernsksField;
            }
            set {
                this.e23pebernsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e24pebernskz {
            get {
                return this.e24pebernskzField;
            }
            set {
                this.e24pebernskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e25pebnernsks {
            get {
                return this.e25pebnernsksField;
            }
            set {
                this.e25pebnernsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e26pebnernskz {
            get {
                return this.e26pebnernskzField;
            }
            set {
                this.e26pebnernskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e27co2sks {
            get {
                return this.e27co2sksField;
            }
            set {
                this.e27co2sksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e28co2skz {
            get {
                return this.e28co2skzField;
            }
            set {
                this.e28co2skzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e29fgeesks {
            get {
                return this.e29fgeesksField;
            }
            set {
                this.e29fgeesksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e30fgeerks {
            get {
                return this.e30fgeerksField;
            }
            set {
                this.e30fgeerksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e31hwbrefsks {
            get {
                return this.e31hwbrefsksField;
            }
            set {
                this.e31hwbrefsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e32hwbrefskz {
            get {
                return this.e32hwbrefskzField;
            }
            set {
                this.e32hwbrefskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e33hwbrefrks {
            get {
                return this.e33hwbrefrksField;
            }
            set {
                this.e33hwbrefrksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e34hwbrefanforderung1 {
            get {
                return this.e34hwbrefanforderung1Field;
            }
            set {
                this.e34hwbrefanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> e35hwbrefanforderung2 {
            get {
                return this.e35hwbrefanforderung2Field;
            }
            set {
                this.e35hwbrefanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e36eawzh {
            get {
                return this.e36eawzhField;
            }
            set {
                this.e36eawzhField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e37pvesks {
            get {
                return this.e37pvesksField;
            }
            set {
                this.e37pvesksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e38pveskz {
            get {
                return this.e38pveskzField;
            }
            set {
                this.e38pveskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> e39ernantanforderung2 {
            get {
                return this.e39ernantanforderung2Field;
            }
            set {
                this.e39ernantanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e40fgeeanforderung2 {
            get {
                return this.e40fgeeanforderung2Field;
            }
            set {
                this.e40fgeeanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e41eebrks {
            get {
                return this.e41eebrksField;
            }
            set {
                this.e41eebrksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e42fgeeanforderung1 {
            get {
                return this.e42fgeeanforderung1Field;
            }
            set {
                this.e42fgeeanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e43co2eqsks {
            get {
                return this.e43co2eqsksField;
            }
            set {
                this.e43co2eqsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> e44co2eqskz {
            get {
                return this.e44co2eqskzField;
            }
            set {
                this.e44co2eqskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e45eawzww {
            get {
                return this.e45eawzwwField;
            }
            set {
                this.e45eawzwwField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> e46eawzrh {
            get {
                return this.e46eawzrhField;
            }
            set {
                this.e46eawzrhField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> f03hhsbsks {
            get {
                return this.f03hhsbsksField;
            }
            set {
                this.f03hhsbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> f04hhsbskz {
            get {
                return this.f04hhsbskzField;
            }
            set {
                this.f04hhsbskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m11kbsternrks {
            get {
                return this.m11kbsternrksField;
            }
            set {
                this.m11kbsternrksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m13kbsternanforderung1 {
            get {
                return this.m13kbsternanforderung1Field;
            }
            set {
                this.m13kbsternanforderung1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ErfuelltJaNein> m14kbsternanforderung2 {
            get {
                return this.m14kbsternanforderung2Field;
            }
            set {
                this.m14kbsternanforderung2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m15kbsks {
            get {
                return this.m15kbsksField;
            }
            set {
                this.m15kbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m16kbskz {
            get {
                return this.m16kbskzField;
            }
            set {
                this.m16kbskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m21befebsks {
            get {
                return this.m21befebsksField;
            }
            set {
                this.m21befebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m22befebskz {
            get {
                return this.m22befebskzField;
            }
            set {
                this.m22befebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m27kebsks {
            get {
                return this.m27kebsksField;
            }
            set {
                this.m27kebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m28kebskz {
            get {
                return this.m28kebskzField;
            }
            set {
                this.m28kebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m31belebsks {
            get {
                return this.m31belebsksField;
            }
            set {
                this.m31belebsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m32belebskz {
            get {
                return this.m32belebskzField;
            }
            set {
                this.m32belebskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> m33bsbsks {
            get {
                return this.m33bsbsksField;
            }
            set {
                this.m33bsbsksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> m34bsbskz {
            get {
                return this.m34bsbskzField;
            }
            set {
                this.m34bsbskzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

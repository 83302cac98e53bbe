namespace XMLStructure {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07", IsNullable=true)]
    public class Kennzahlen {
        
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
        
        private bool e19eebanforderung1FieldSpecified;
        
        private ErfuelltJaNeinKA e20eebanforderung2Field;
        
        private System.Nullable<decimal> e21pebsksField;
        
        private bool e21pebsksFieldSpecified;
        
        private System.Nullable<long> e22pebskzField;
        
        private bool e22pebskzFieldSpecified;
        
        private System.Nullable<decimal> e23pebernsksField;
        
        private bool e23pebernsksFieldSpecified;
        
        private System.Nullable<long> e24pebernskzField;
        
        private bool e24pebernskzFieldSpecified;
        
        private System.Nullable<decimal> e25pebnernsksField;
        
        private bool e25pebnernsksFieldSpecified;
        
        private System.Nullable<long> e26pebnernskzField;
        
        private bool e26pebnernskzFieldSpecified;
        
        private System.Nullable<decimal> e27co2sksField;
        
        private bool e27co2sksFieldSpecified;
        
        private System.Nullable<long> e28co2skzField;
        
        private bool e28co2skzFieldSpecified;
        
        private System.Nullable<decimal> e29fgeesksField;
        
        private bool e29fgeesksFieldSpecified;
        
        private System.Nullable<decimal> e30fgeerksField;
        
        private bool e30fgeerksFieldSpecified;
        
        private System.Nullable<decimal> e31hwbrefsksField;
        
        private bool e31hwbrefsksFieldSpecified;
        
        private System.Nullable<long> e32hwbrefskzField;
        
        private bool e32hwbrefskzFieldSpecified;
        
        private System.Nullable<decimal> e33hwbrefrksField;
        
        private bool e33hwbrefrksFieldSpecified;
        
        private System.Nullable<decimal> e34hwbrefanforderung1Field;
        
        private bool e34hwbrefanforderung1FieldSpecified;
        
        private System.Nullable<ErfuelltJaNein> e35hwbrefanforderung2Field;
        
        private bool e35hwbrefanforderung2FieldSpecified;
        
        private System.Nullable<decimal> e36eawzhField;
        
        private bool e36eawzhFieldSpecified;
        
        private System.Nullable<decimal> e37pvesksField;
        
        private bool e37pvesksFieldSpecified;
        
        private System.Nullable<long> e38pveskzField;
        
        private bool e38pveskzFieldSpecified;
        
        private System.Nullable<ErfuelltJaNein> e39ernantanforderung2Field;
        
        private bool e39ernantanforderung2FieldSpecified;
        
        private ErfuelltJaNeinKA e40fgeeanforderung2Field;
        
        private System.Nullable<decimal> e41eebrksField;
        
        private bool e41eebrksFieldSpecified;
        
        private System.Nullable<decimal> e42fgeeanforderung1Field;
        
        private bool e42fgeeanforderung1FieldSpecified;
        
        private System.Nullable<decimal> e43co2eqsksField;
        
        private bool e43co2eqsksFieldSpecified;
        
        private System.Nullable<long> e44co2eqskzField;
        
        private bool e44co2eqskzFieldSpecified;
        
        private System.Nullable<decimal> e45eawzwwField;
        
        private bool e45eawzwwFieldSpecified;
        
        private System.Nullable<decimal> e46eawzrhField;
        
        private bool e46eawzrhFieldSpecified;
        
        private decimal e47pebhebnernrksField;
        
        private string e48ern_ant_massnahmenField;
        
        private e49ern_ant_anforderung_3 e49ern_ant_anforderung_3Field;
        
        private System.Nullable<decimal> e50peb_heb_n_ern_np_rksField;
        
        private System.Nullable<long> e51peb_heb_n_ern_np_rkzField;
        
        private System.Nullable<decimal> f03hhsbsksField;
        
        private bool f03hhsbsksFieldSpecified;
        
        private System.Nullable<decimal> f04hhsbskzField;
        
        private bool f04hhsbskzFieldSpecified;
        
        private System.Nullable<decimal> m11kbsternrksField;
        
        private bool m11kbsternrksFieldSpecified;
        
        private System.Nullable<decimal> m13kbsternanforderung1Field;
        
        private bool m13kbsternanforderung1FieldSpecified;
        
        private System.Nullable<ErfuelltJaNein> m14kbsternanforderung2Field;
        
        private bool m14kbsternanforderung2FieldSpecified;
        
        private System.Nullable<decimal> m15kbsksField;
        
        private bool m15kbsksFieldSpecified;
        
        private System.Nullable<long> m16kbskzField;
        
        private bool m16kbskzFieldSpecified;
        
        private System.Nullable<decimal> m21befebsksField;
        
        private bool m21befebsksFieldSpecified;
        
        private System.Nullable<long> m22befebskzField;
        
        private bool m22befebskzFieldSpecified;
        
        private System.Nullable<decimal> m27kebsksField;
        
        private bool m27kebsksFieldSpecified;
        
        private System.Nullable<long> m28kebskzField;
        
        private bool m28kebskzFieldSpecified;
        
        private System.Nullable<decimal> m31belebsksField;
        
        private bool m31belebsksFieldSpecified;
        
        private System.Nullable<long> m32belebskzField;
        
        private bool m32belebskzFieldSpecified;
        
        private System.Nullable<decimal> m33bsbsksField;
        
        private bool m33bsbsksFieldSpecified;
        
        private System.Nullable<long> m34bsbskzField;
        
        private bool m34bsbskzFieldSpecified;
        
        private System.Nullable<decimal> m35eawzkField;
        
        private bool m35eawzkFieldSpecified;
        
        public decimal e01hwbsks {
            get {
                return this.e01hwbsksField;
            }
            set {
                this.e01hwbsksField = value;
            }
        }
        
        public long e02hwbskz {
            get {
                return this.e02hwbskzField;
            }
            set {
                this.e02hwbskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e03hwbrks {
            get {
                return this.e03hwbrksField;
            }
            set {
                this.e03hwbrksField = value;
            }
        }
        
        public decimal e05wwwbsks {
            get {
                return this.e05wwwbsksField;
            }
            set {
                this.e05wwwbsksField = value;
            }
        }
        
        public long e06wwwbskz {
            get {
                return this.e06wwwbskzField;
            }
            set {
                this.e06wwwbskzField = value;
            }
        }
        
        public decimal e13hebsks {
            get {
                return this.e13hebsksField;
            }
            set {
                this.e13hebsksField = value;
            }
        }
        
        public long e14hebskz {
            get {
                return this.e14hebskzField;
            }
            set {
                this.e14hebskzField = value;
            }
        }
        
        public decimal e17eebsks {
            get {
                return this.e17eebsksField;
            }
            set {
                this.e17eebsksField = value;
            }
        }
        
        public long e18eebskz {
            get {
                return this.e18eebskzField;
            }
            set {
                this.e18eebskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e19eebanforderung1 {
            get {
                return this.e19eebanforderung1Field;
            }
            set {
                this.e19eebanforderung1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e19eebanforderung1Specified {
            get {
                return this.e19eebanforderung1FieldSpecified;
            }
            set {
                this.e19eebanforderung1FieldSpecified = value;
            }
        }
        
        public ErfuelltJaNeinKA e20eebanforderung2 {
            get {
                return this.e20eebanforderung2Field;
            }
            set {
                this.e20eebanforderung2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e21pebsks {
            get {
                return this.e21pebsksField;
            }
            set {
                this.e21pebsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e21pebsksSpecified {
            get {
                return this.e21pebsksFieldSpecified;
            }
            set {
                this.e21pebsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e22pebskz {
            get {
                return this.e22pebskzField;
            }
            set {
                this.e22pebskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e22pebskzSpecified {
            get {
                return this.e22pebskzFieldSpecified;
            }
            set {
                this.e22pebskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e23pebernsks {
            get {
                return this.e23pebernsksField;
            }
            set {
                this.e23pebernsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e23pebernsksSpecified {
            get {
                return this.e23pebernsksFieldSpecified;
            }
            set {
                this.e23pebernsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e24pebernskz {
            get {
                return this.e24pebernskzField;
            }
            set {
                this.e24pebernskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e24pebernskzSpecified {
            get {
                return this.e24pebernskzFieldSpecified;
            }
            set {
                this.e24pebernskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e25pebnernsks {
            get {
                return this.e25pebnernsksField;
            }
            set {
                this.e25pebnernsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e25pebnernsksSpecified {
            get {
                return this.e25pebnernsksFieldSpecified;
            }
            set {
                this.e25pebnernsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e26pebnernskz {
            get {
                return this.e26pebnernskzField;
            }
            set {
                this.e26pebnernskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e26pebnernskzSpecified {
            get {
                return this.e26pebnernskzFieldSpecified;
            }
            set {
                this.e26pebnernskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e27co2sks {
            get {
                return this.e27co2sksField;
            }
            set {
                this.e27co2sksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e27co2sksSpecified {
            get {
                return this.e27co2sksFieldSpecified;
            }
            set {
                this.e27co2sksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e28co2skz {
            get {
                return this.e28co2skzField;
            }
            set {
                this.e28co2skzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e28co2skzSpecified {
            get {
                return this.e28co2skzFieldSpecified;
            }
            set {
                this.e28co2skzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e29fgeesks {
            get {
                return this.e29fgeesksField;
            }
            set {
                this.e29fgeesksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e29fgeesksSpecified {
            get {
                return this.e29fgeesksFieldSpecified;
            }
            set {
                this.e29fgeesksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e30fgeerks {
            get {
                return this.e30fgeerksField;
            }
            set {
                this.e30fgeerksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e30fgeerksSpecified {
            get {
                return this.e30fgeerksFieldSpecified;
            }
            set {
                this.e30fgeerksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e31hwbrefsks {
            get {
                return this.e31hwbrefsksField;
            }
            set {
                this.e31hwbrefsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e31hwbrefsksSpecified {
            get {
                return this.e31hwbrefsksFieldSpecified;
            }
            set {
                this.e31hwbrefsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e32hwbrefskz {
            get {
                return this.e32hwbrefskzField;
            }
            set {
                this.e32hwbrefskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e32hwbrefskzSpecified {
            get {
                return this.e32hwbrefskzFieldSpecified;
            }
            set {
                this.e32hwbrefskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e33hwbrefrks {
            get {
                return this.e33hwbrefrksField;
            }
            set {
                this.e33hwbrefrksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e33hwbrefrksSpecified {
            get {
                return this.e33hwbrefrksFieldSpecified;
            }
            set {
                this.e33hwbrefrksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e34hwbrefanforderung1 {
            get {
                return this.e34hwbrefanforderung1Field;
            }
            set {
                this.e34hwbrefanforderung1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e34hwbrefanforderung1Specified {
            get {
                return this.e34hwbrefanforderung1FieldSpecified;
            }
            set {
                this.e34hwbrefanforderung1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ErfuelltJaNein> e35hwbrefanforderung2 {
            get {
                return this.e35hwbrefanforderung2Field;
            }
            set {
                this.e35hwbrefanforderung2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e35hwbrefanforderung2Specified {
            get {
                return this.e35hwbrefanforderung2FieldSpecified;
            }
            set {
                this.e35hwbrefanforderung2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e36eawzh {
            get {
                return this.e36eawzhField;
            }
            set {
                this.e36eawzhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e36eawzhSpecified {
            get {
                return this.e36eawzhFieldSpecified;
            }
            set {
                this.e36eawzhFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e37pvesks {
            get {
                return this.e37pvesksField;
            }
            set {
                this.e37pvesksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e37pvesksSpecified {
            get {
                return this.e37pvesksFieldSpecified;
            }
            set {
                this.e37pvesksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e38pveskz {
            get {
                return this.e38pveskzField;
            }
            set {
                this.e38pveskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e38pveskzSpecified {
            get {
                return this.e38pveskzFieldSpecified;
            }
            set {
                this.e38pveskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ErfuelltJaNein> e39ernantanforderung2 {
            get {
                return this.e39ernantanforderung2Field;
            }
            set {
                this.e39ernantanforderung2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e39ernantanforderung2Specified {
            get {
                return this.e39ernantanforderung2FieldSpecified;
            }
            set {
                this.e39ernantanforderung2FieldSpecified = value;
            }
        }
        
        public ErfuelltJaNeinKA e40fgeeanforderung2 {
            get {
                return this.e40fgeeanforderung2Field;
            }
            set {
                this.e40fgeeanforderung2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e41eebrks {
            get {
                return this.e41eebrksField;
            }
            set {
                this.e41eebrksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e41eebrksSpecified {
            get {
                return this.e41eebrksFieldSpecified;
            }
            set {
                this.e41eebrksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e42fgeeanforderung1 {
            get {
                return this.e42fgeeanforderung1Field;
            }
            set {
                this.e42fgeeanforderung1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e42fgeeanforderung1Specified {
            get {
                return this.e42fgeeanforderung1FieldSpecified;
            }
            set {
                this.e42fgeeanforderung1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e43co2eqsks {
            get {
                return this.e43co2eqsksField;
            }
            set {
                this.e43co2eqsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e43co2eqsksSpecified {
            get {
                return this.e43co2eqsksFieldSpecified;
            }
            set {
                this.e43co2eqsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e44co2eqskz {
            get {
                return this.e44co2eqskzField;
            }
            set {
                this.e44co2eqskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e44co2eqskzSpecified {
            get {
                return this.e44co2eqskzFieldSpecified;
            }
            set {
                this.e44co2eqskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e45eawzww {
            get {
                return this.e45eawzwwField;
            }
            set {
                this.e45eawzwwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e45eawzwwSpecified {
            get {
                return this.e45eawzwwFieldSpecified;
            }
            set {
                this.e45eawzwwFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e46eawzrh {
            get {
                return this.e46eawzrhField;
            }
            set {
                this.e46eawzrhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool e46eawzrhSpecified {
            get {
                return this.e46eawzrhFieldSpecified;
            }
            set {
                this.e46eawzrhFieldSpecified = value;
            }
        }
        
        public decimal e47pebhebnernrks {
            get {
                return this.e47pebhebnernrksField;
            }
            set {
                this.e47pebhebnernrksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string e48ern_ant_massnahmen {
            get {
                return this.e48ern_ant_massnahmenField;
            }
            set {
                this.e48ern_ant_massnahmenField = value;
            }
        }
        
        public e49ern_ant_anforderung_3 e49ern_ant_anforderung_3 {
            get {
                return this.e49ern_ant_anforderung_3Field;
            }
            set {
                this.e49ern_ant_anforderung_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> e50peb_heb_n_ern_np_rks {
            get {
                return this.e50peb_heb_n_ern_np_rksField;
            }
            set {
                this.e50peb_heb_n_ern_np_rksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> e51peb_heb_n_ern_np_rkz {
            get {
                return this.e51peb_heb_n_ern_np_rkzField;
            }
            set {
                this.e51peb_heb_n_ern_np_rkzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> f03hhsbsks {
            get {
                return this.f03hhsbsksField;
            }
            set {
                this.f03hhsbsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool f03hhsbsksSpecified {
            get {
                return this.f03hhsbsksFieldSpecified;
            }
            set {
                this.f03hhsbsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> f04hhsbskz {
            get {
                return this.f04hhsbskzField;
            }
            set {
                this.f04hhsbskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool f04hhsbskzSpecified {
            get {
                return this.f04hhsbskzFieldSpecified;
            }
            set {
                this.f04hhsbskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m11kbsternrks {
            get {
                return this.m11kbsternrksField;
            }
            set {
                this.m11kbsternrksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m11kbsternrksSpecified {
            get {
                return this.m11kbsternrksFieldSpecified;
            }
            set {
                this.m11kbsternrksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m13kbsternanforderung1 {
            get {
                return this.m13kbsternanforderung1Field;
            }
            set {
                this.m13kbsternanforderung1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m13kbsternanforderung1Specified {
            get {
                return this.m13kbsternanforderung1FieldSpecified;
            }
            set {
                this.m13kbsternanforderung1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ErfuelltJaNein> m14kbsternanforderung2 {
            get {
                return this.m14kbsternanforderung2Field;
            }
            set {
                this.m14kbsternanforderung2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m14kbsternanforderung2Specified {
            get {
                return this.m14kbsternanforderung2FieldSpecified;
            }
            set {
                this.m14kbsternanforderung2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m15kbsks {
            get {
                return this.m15kbsksField;
            }
            set {
                this.m15kbsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m15kbsksSpecified {
            get {
                return this.m15kbsksFieldSpecified;
            }
            set {
                this.m15kbsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> m16kbskz {
            get {
                return this.m16kbskzField;
            }
            set {
                this.m16kbskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m16kbskzSpecified {
            get {
                return this.m16kbskzFieldSpecified;
            }
            set {
                this.m16kbskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m21befebsks {
            get {
                return this.m21befebsksField;
            }
            set {
                this.m21befebsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m21befebsksSpecified {
            get {
                return this.m21befebsksFieldSpecified;
            }
            set {
                this.m21befebsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> m22befebskz {
            get {
                return this.m22befebskzField;
            }
            set {
                this.m22befebskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m22befebskzSpecified {
            get {
                return this.m22befebskzFieldSpecified;
            }
            set {
                this.m22befebskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m27kebsks {
            get {
                return this.m27kebsksField;
            }
            set {
                this.m27kebsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m27kebsksSpecified {
            get {
                return this.m27kebsksFieldSpecified;
            }
            set {
                this.m27kebsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> m28kebskz {
            get {
                return this.m28kebskzField;
            }
            set {
                this.m28kebskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m28kebskzSpecified {
            get {
                return this.m28kebskzFieldSpecified;
            }
            set {
                this.m28kebskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m31belebsks {
            get {
                return this.m31belebsksField;
            }
            set {
                this.m31belebsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m31belebsksSpecified {
            get {
                return this.m31belebsksFieldSpecified;
            }
            set {
                this.m31belebsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> m32belebskz {
            get {
                return this.m32belebskzField;
            }
            set {
                this.m32belebskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m32belebskzSpecified {
            get {
                return this.m32belebskzFieldSpecified;
            }
            set {
                this.m32belebskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m33bsbsks {
            get {
                return this.m33bsbsksField;
            }
            set {
                this.m33bsbsksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m33bsbsksSpecified {
            get {
                return this.m33bsbsksFieldSpecified;
            }
            set {
                this.m33bsbsksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> m34bsbskz {
            get {
                return this.m34bsbskzField;
            }
            set {
                this.m34bsbskzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m34bsbskzSpecified {
            get {
                return this.m34bsbskzFieldSpecified;
            }
            set {
                this.m34bsbskzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> m35eawzk {
            get {
                return this.m35eawzkField;
            }
            set {
                this.m35eawzkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool m35eawzkSpecified {
            get {
                return this.m35eawzkFieldSpecified;
            }
            set {
                this.m35eawzkFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07", IsNullable=true)]
    public class Klima {
        
        private string d01klimaregionField;
        
        private short d02seehoeheField;
        
        private short d03heizgradtageField;
        
        private short d04heiztageField;
        
        private System.Nullable<decimal> d05normaussentemperaturField;
        
        private bool d05normaussentemperaturFieldSpecified;
        
        private System.Nullable<short> d06sollinnentemperaturField;
        
        private bool d06sollinnentemperaturFieldSpecified;
        
        public string d01klimaregion {
            get {
                return this.d01klimaregionField;
            }
            set {
                this.d01klimaregionField = value;
            }
        }
        
        public short d02seehoehe {
            get {
                return this.d02seehoeheField;
            }
            set {
                this.d02seehoeheField = value;
            }
        }
        
        public short d03heizgradtage {
            get {
                return this.d03heizgradtageField;
            }
            set {
                this.d03heizgradtageField = value;
            }
        }
        
        public short d04heiztage {
            get {
                return this.d04heiztageField;
            }
            set {
                this.d04heiztageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> d05normaussentemperatur {
            get {
                return this.d05normaussentemperaturField;
            }
            set {
                this.d05normaussentemperaturField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool d05normaussentemperaturSpecified {
            get {
                return this.d05normaussentemperaturFieldSpecified;
            }
            set {
                this.d05normaussentemperaturFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> d06sollinnentemperatur {
            get {
                return this.d06sollinnentemperaturField;
            }
            set {
                this.d06sollinnentemperaturField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool d06sollinnentemperaturSpecified {
            get {
                return this.d06sollinnentemperaturFieldSpecified;
            }
            set {
                this.d06sollinnentemperaturFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07", IsNullable=true)]
    public class Grundstuecke {
        
        private string g06gnrbauField;
        
        private string g07gnr1Field;
        
        private string g08gnr2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string g06gnrbau {
            get {
                return this.g06gnrbauField;
            }
            set {
                this.g06gnrbauField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string g07gnr1 {
            get {
                return this.g07gnr1Field;
            }
            set {
                this.g07gnr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string g08gnr2 {
            get {
                return this.g08gnr2Field;
            }
            set {
                this.g08gnr2Field = value;
            }
        }
    }
}

namespace www.syverex.gv.at.SendEnergieausweis._2023.V07
{
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Kennzahlen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class Kennzahlen : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private decimal e01hwbsksField;
        
        private long e02hwbskzField;
        
        private decimal? e03hwbrksField;
        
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
        
        private decimal? e43co2eqsksField;
        
        private long? e44co2eqskzField;
        
        private decimal? e45eawzwwField;
        
        private decimal? e46eawzrhField;
        
        private decimal e47pebhebnernrksField;
        
        private string e48ern_ant_massnahmenField;
        
        private e49ern_ant_anforderung_3 e49ern_ant_anforderung_3Field;
        
        private decimal? e50peb_heb_n_ern_np_rksField;
        
        private long? e51peb_heb_n_ern_np_rkzField;
        
        private decimal? f03hhsbsksField;
        
        private decimal? f04hhsbskzField;
        
        private decimal? m11kbsternrksField;
        
        private decimal? m13kbsternanforderung1Field;
        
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
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public decimal e01hwbsks
        {
            get
            {
                return this.e01hwbsksField;
            }
            set
            {
                this.e01hwbsksField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long e02hwbskz
        {
            get
            {
                return this.e02hwbskzField;
            }
            set
            {
                this.e02hwbskzField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public decimal? e03hwbrks
        {
            get
            {
                return this.e03hwbrksField;
            }
            set
            {
                this.e03hwbrksField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public decimal e05wwwbsks
        {
            get
            {
                return this.e05wwwbsksField;
            }
            set
            {
                this.e05wwwbsksField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long e06wwwbskz
        {
            get
            {
                return this.e06wwwbskzField;
            }
            set
            {
                this.e06wwwbskzField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public decimal e13hebsks
        {
            get
            {
                return this.e13hebsksField;
            }
            set
            {
                this.e13hebsksField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long e14hebskz
        {
            get
            {
                return this.e14hebskzField;
            }
            set
            {
                this.e14hebskzField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public decimal e17eebsks
        {
            get
            {
                return this.e17eebsksField;
            }
            set
            {
                this.e17eebsksField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long e18eebskz
        {
            get
            {
                return this.e18eebskzField;
            }
            set
            {
                this.e18eebskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e19eebanforderung1
        {
            get
            {
                return this.e19eebanforderung1Field;
            }
            set
            {
                this.e19eebanforderung1Field = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e20eebanforderung2
        {
            get
            {
                return this.e20eebanforderung2Field;
            }
            set
            {
                this.e20eebanforderung2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e21pebsks
        {
            get
            {
                return this.e21pebsksField;
            }
            set
            {
                this.e21pebsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? e22pebskz
        {
            get
            {
                return this.e22pebskzField;
            }
            set
            {
                this.e22pebskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e23pebernsks
        {
            get
            {
                return this.e23pebernsksField;
            }
            set
            {
                this.e23pebernsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? e24pebernskz
        {
            get
            {
                return this.e24pebernskzField;
            }
            set
            {
                this.e24pebernskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e25pebnernsks
        {
            get
            {
                return this.e25pebnernsksField;
            }
            set
            {
                this.e25pebnernsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? e26pebnernskz
        {
            get
            {
                return this.e26pebnernskzField;
            }
            set
            {
                this.e26pebnernskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e27co2sks
        {
            get
            {
                return this.e27co2sksField;
            }
            set
            {
                this.e27co2sksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? e28co2skz
        {
            get
            {
                return this.e28co2skzField;
            }
            set
            {
                this.e28co2skzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e29fgeesks
        {
            get
            {
                return this.e29fgeesksField;
            }
            set
            {
                this.e29fgeesksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e30fgeerks
        {
            get
            {
                return this.e30fgeerksField;
            }
            set
            {
                this.e30fgeerksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e31hwbrefsks
        {
            get
            {
                return this.e31hwbrefsksField;
            }
            set
            {
                this.e31hwbrefsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? e32hwbrefskz
        {
            get
            {
                return this.e32hwbrefskzField;
            }
            set
            {
                this.e32hwbrefskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e33hwbrefrks
        {
            get
            {
                return this.e33hwbrefrksField;
            }
            set
            {
                this.e33hwbrefrksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e34hwbrefanforderung1
        {
            get
            {
                return this.e34hwbrefanforderung1Field;
            }
            set
            {
                this.e34hwbrefanforderung1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public ErfuelltJaNein? e35hwbrefanforderung2
        {
            get
            {
                return this.e35hwbrefanforderung2Field;
            }
            set
            {
                this.e35hwbrefanforderung2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e36eawzh
        {
            get
            {
                return this.e36eawzhField;
            }
            set
            {
                this.e36eawzhField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e37pvesks
        {
            get
            {
                return this.e37pvesksField;
            }
            set
            {
                this.e37pvesksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? e38pveskz
        {
            get
            {
                return this.e38pveskzField;
            }
            set
            {
                this.e38pveskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ErfuelltJaNein? e39ernantanforderung2
        {
            get
            {
                return this.e39ernantanforderung2Field;
            }
            set
            {
                this.e39ernantanforderung2Field = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public ErfuelltJaNeinKA e40fgeeanforderung2
        {
            get
            {
                return this.e40fgeeanforderung2Field;
            }
            set
            {
                this.e40fgeeanforderung2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e41eebrks
        {
            get
            {
                return this.e41eebrksField;
            }
            set
            {
                this.e41eebrksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e42fgeeanforderung1
        {
            get
            {
                return this.e42fgeeanforderung1Field;
            }
            set
            {
                this.e42fgeeanforderung1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e43co2eqsks
        {
            get
            {
                return this.e43co2eqsksField;
            }
            set
            {
                this.e43co2eqsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? e44co2eqskz
        {
            get
            {
                return this.e44co2eqskzField;
            }
            set
            {
                this.e44co2eqskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e45eawzww
        {
            get
            {
                return this.e45eawzwwField;
            }
            set
            {
                this.e45eawzwwField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? e46eawzrh
        {
            get
            {
                return this.e46eawzrhField;
            }
            set
            {
                this.e46eawzrhField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public decimal e47pebhebnernrks
        {
            get
            {
                return this.e47pebhebnernrksField;
            }
            set
            {
                this.e47pebhebnernrksField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string e48ern_ant_massnahmen
        {
            get
            {
                return this.e48ern_ant_massnahmenField;
            }
            set
            {
                this.e48ern_ant_massnahmenField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public e49ern_ant_anforderung_3 e49ern_ant_anforderung_3
        {
            get
            {
                return this.e49ern_ant_anforderung_3Field;
            }
            set
            {
                this.e49ern_ant_anforderung_3Field = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public decimal? e50peb_heb_n_ern_np_rks
        {
            get
            {
                return this.e50peb_heb_n_ern_np_rksField;
            }
            set
            {
                this.e50peb_heb_n_ern_np_rksField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long? e51peb_heb_n_ern_np_rkz
        {
            get
            {
                return this.e51peb_heb_n_ern_np_rkzField;
            }
            set
            {
                this.e51peb_heb_n_ern_np_rkzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? f03hhsbsks
        {
            get
            {
                return this.f03hhsbsksField;
            }
            set
            {
                this.f03hhsbsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? f04hhsbskz
        {
            get
            {
                return this.f04hhsbskzField;
            }
            set
            {
                this.f04hhsbskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m11kbsternrks
        {
            get
            {
                return this.m11kbsternrksField;
            }
            set
            {
                this.m11kbsternrksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m13kbsternanforderung1
        {
            get
            {
                return this.m13kbsternanforderung1Field;
            }
            set
            {
                this.m13kbsternanforderung1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public ErfuelltJaNein? m14kbsternanforderung2
        {
            get
            {
                return this.m14kbsternanforderung2Field;
            }
            set
            {
                this.m14kbsternanforderung2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m15kbsks
        {
            get
            {
                return this.m15kbsksField;
            }
            set
            {
                this.m15kbsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? m16kbskz
        {
            get
            {
                return this.m16kbskzField;
            }
            set
            {
                this.m16kbskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m21befebsks
        {
            get
            {
                return this.m21befebsksField;
            }
            set
            {
                this.m21befebsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? m22befebskz
        {
            get
            {
                return this.m22befebskzField;
            }
            set
            {
                this.m22befebskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m27kebsks
        {
            get
            {
                return this.m27kebsksField;
            }
            set
            {
                this.m27kebsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? m28kebskz
        {
            get
            {
                return this.m28kebskzField;
            }
            set
            {
                this.m28kebskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m31belebsks
        {
            get
            {
                return this.m31belebsksField;
            }
            set
            {
                this.m31belebsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? m32belebskz
        {
            get
            {
                return this.m32belebskzField;
            }
            set
            {
                this.m32belebskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m33bsbsks
        {
            get
            {
                return this.m33bsbsksField;
            }
            set
            {
                this.m33bsbsksField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long? m34bsbskz
        {
            get
            {
                return this.m34bsbskzField;
            }
            set
            {
                this.m34bsbskzField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? m35eawzk
        {
            get
            {
                return this.m35eawzkField;
            }
            set
            {
                this.m35eawzkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Klima", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class Klima : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private string d01klimaregionField;
        
        private short d02seehoeheField;
        
        private short d03heizgradtageField;
        
        private short d04heiztageField;
        
        private decimal? d05normaussentemperaturField;
        
        private short? d06sollinnentemperaturField;
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string d01klimaregion
        {
            get
            {
                return this.d01klimaregionField;
            }
            set
            {
                this.d01klimaregionField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public short d02seehoehe
        {
            get
            {
                return this.d02seehoeheField;
            }
            set
            {
                this.d02seehoeheField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public short d03heizgradtage
        {
            get
            {
                return this.d03heizgradtageField;
            }
            set
            {
                this.d03heizgradtageField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public short d04heiztage
        {
            get
            {
                return this.d04heiztageField;
            }
            set
            {
                this.d04heiztageField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal? d05normaussentemperatur
        {
            get
            {
                return this.d05normaussentemperaturField;
            }
            set
            {
                this.d05normaussentemperaturField = value;
            }
        }
        
        [DataMemberAttribute()]
        public short? d06sollinnentemperatur
        {
            get
            {
                return this.d06sollinnentemperaturField;
            }
            set
            {
                this.d06sollinnentemperaturField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Erfasser", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class Erfasser : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private string y01erfassergvgidField;
        
        private string y02erfasseruseridField;
        
        private string y03erfassernameField;
        
        private string y04erfasserportalrolleField;
        
        private string y05erfassergkzField;
        
        private string y06erfasserbereichskzField;
        
        private string m14z04erfassermailField;
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string y01erfassergvgid
        {
            get
            {
                return this.y01erfassergvgidField;
            }
            set
            {
                this.y01erfassergvgidField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string y02erfasseruserid
        {
            get
            {
                return this.y02erfasseruseridField;
            }
            set
            {
                this.y02erfasseruseridField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string y03erfassername
        {
            get
            {
                return this.y03erfassernameField;
            }
            set
            {
                this.y03erfassernameField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string y04erfasserportalrolle
        {
            get
            {
                return this.y04erfasserportalrolleField;
            }
            set
            {
                this.y04erfasserportalrolleField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string y05erfassergkz
        {
            get
            {
                return this.y05erfassergkzField;
            }
            set
            {
                this.y05erfassergkzField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string y06erfasserbereichskz
        {
            get
            {
                return this.y06erfasserbereichskzField;
            }
            set
            {
                this.y06erfasserbereichskzField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string m14z04erfassermail
        {
            get
            {
                return this.m14z04erfassermailField;
            }
            set
            {
                this.m14z04erfassermailField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ErstellmethodeDetail", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class ErstellmethodeDetail : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private x10erstellungsmethodedetail x10erstellmethodedetailField;
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public x10erstellungsmethodedetail x10erstellmethodedetail
        {
            get
            {
                return this.x10erstellmethodedetailField;
            }
            set
            {
                this.x10erstellmethodedetailField = value;
            }
        }
    }
}

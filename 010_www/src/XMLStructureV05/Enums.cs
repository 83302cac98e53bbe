namespace XMLStructureV05 {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q14artwermespeicher {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05 = 4,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06 = 5,

        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07 = 6,

        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08 = 7,

        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09 = 8,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q16artwaermesystemheiz {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q17systemtemperaturen {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05 = 4,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06 = 5,

        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07 = 6,

        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08 = 7,

        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09 = 8,

        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10 = 9,

        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11 = 10,

        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12 = 11,

        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13 = 12,

        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14 = 13,

        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15 = 14,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q18artkuehlsystem {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05 = 4,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06 = 5,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q19artkuehlsystemdetail {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05 = 4,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06 = 5,

        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07 = 6,

        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08 = 7,

        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09 = 8,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q20artkaeltemaschine {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q21artkaeltemittel {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q22artkaeltemaschinedetail {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05 = 4,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06 = 5,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum q24artbefeuchtung {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum x05vorhabenkennung {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum x07rlbasis {
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum x08energieausweis_kategorie {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum x09erstellungsmethode {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum x10erstellungsmethodedetail {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 3,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05 = 4,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06 = 5,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.syverex.gv.at/SendEnergieausweis/2019/V05", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum x14eaart {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 1,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 2,
    }
}

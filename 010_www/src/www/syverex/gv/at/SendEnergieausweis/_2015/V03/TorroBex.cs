using System.ServiceModel;

namespace www.syverex.gv.at.SendEnergieausweis._2015.V03
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q14artwermespeicher", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q14artwermespeicher {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="07")]
        _07 = 7,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="08")]
        _08 = 8,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="09")]
        _09 = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q16artwaermesystemheiz", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q16artwaermesystemheiz {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q17systemtemperaturen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q17systemtemperaturen {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="07")]
        _07 = 7,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="08")]
        _08 = 8,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="09")]
        _09 = 9,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="10")]
        _10 = 10,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="11")]
        _11 = 11,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="12")]
        _12 = 12,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q18artkuehlsystem", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q18artkuehlsystem {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q19artkuehlsystemdetail", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q19artkuehlsystemdetail {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="07")]
        _07 = 7,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="08")]
        _08 = 8,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="09")]
        _09 = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q21artkaeltemittel", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q21artkaeltemittel {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q22artkaeltemaschinedetail", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q22artkaeltemaschinedetail {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="x05vorhabenkennung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum x05vorhabenkennung {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="x10erstellungsmethodedetail", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum x10erstellungsmethodedetail {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,
    }
}

namespace www.syverex.gv.at.SendEnergieausweis._2015.V04
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnergieausweisUmfang", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum EnergieausweisUmfang {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErfuelltJaNeinKA", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum ErfuelltJaNeinKA {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="a13kellergeschoss", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum a13kellergeschoss {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="c08bauweise", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum c08bauweise {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="c09sommertauglichkeit", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum c09sommertauglichkeit {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="energienutzung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum energienutzung {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="k01artbelueftung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum k01artbelueftung {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="k02raumluftanlage", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum k02raumluftanlage {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="m14z15erhwuerd", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum m14z15erhwuerd {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="m14z17wbf", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum m14z17wbf {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q03energiebereitstellungsystem", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q03energiebereitstellungsystem {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="07")]
        _07 = 7,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="08")]
        _08 = 8,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="09")]
        _09 = 9,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="10")]
        _10 = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q05beschickungkessel", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q05beschickungkessel {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q07baujahrkategorieanlage", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q07baujahrkategorieanlage {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q10gebaeudeintegrationphotovoltaik", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q10gebaeudeintegrationphotovoltaik {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q12energiebereitstellungbetriebsart", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
    public enum q12energiebereitstellungbetriebsart {

        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="07")]
        _07 = 7,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="08")]
        _08 = 8,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="09")]
        _09 = 9,
    }
}

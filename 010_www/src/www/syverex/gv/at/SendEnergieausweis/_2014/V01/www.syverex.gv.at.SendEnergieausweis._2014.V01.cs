namespace www.syverex.gv.at.SendEnergieausweis._2014.V01 {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="a13kellergeschoss")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum a13kellergeschoss : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="c08bauweise")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum c08bauweise : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="c09sommertauglichkeit")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum c09sommertauglichkeit : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="energienutzung")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum energienutzung : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
        
        /// <summary>
        /// 05
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
        
        /// <summary>
        /// 06
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="k01artbelueftung")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum k01artbelueftung : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="k02raumluftanlage")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum k02raumluftanlage : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="q03energiebereitstellungsystem")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum q03energiebereitstellungsystem : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
        
        /// <summary>
        /// 05
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
        
        /// <summary>
        /// 06
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,
        
        /// <summary>
        /// 07
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="07")]
        _07 = 7,
        
        /// <summary>
        /// 08
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="08")]
        _08 = 8,
        
        /// <summary>
        /// 09
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="09")]
        _09 = 9,
        
        /// <summary>
        /// 10
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="10")]
        _10 = 10,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="q05beschickungkessel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum q05beschickungkessel : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
        
        /// <summary>
        /// 05
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="q07baujahrkategorieanlage")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum q07baujahrkategorieanlage : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
        
        /// <summary>
        /// 05
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="q10gebaeudeintegrationphotovoltaik")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum q10gebaeudeintegrationphotovoltaik : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", Name="q12energiebereitstellungbetriebsart")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum q12energiebereitstellungbetriebsart : int {
        
        /// <summary>
        /// 01
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        /// <summary>
        /// 02
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        /// <summary>
        /// 03
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
        
        /// <summary>
        /// 04
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="04")]
        _04 = 4,
        
        /// <summary>
        /// 05
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="05")]
        _05 = 5,
        
        /// <summary>
        /// 06
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="06")]
        _06 = 6,
        
        /// <summary>
        /// 07
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="07")]
        _07 = 7,
        
        /// <summary>
        /// 08
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="08")]
        _08 = 8,
        
        /// <summary>
        /// 09
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="09")]
        _09 = 9,
    }
}

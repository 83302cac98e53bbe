namespace www.syverex.gv.at.SendEnergieausweis._2023.V07 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnergieausweisUmfang", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public enum EnergieausweisUmfang {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErfuelltJaNeinKA", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public enum ErfuelltJaNeinKA {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="a13kellergeschoss", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public enum a13kellergeschoss {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="a16umsetzungsstand", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public enum a16umsetzungsstand {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="c08bauweise", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public enum c08bauweise {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="c09sommertauglichkeit", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="k01artbelueftung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="k02raumluftanlage", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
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
}

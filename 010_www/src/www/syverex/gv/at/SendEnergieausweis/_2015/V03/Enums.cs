namespace www.syverex.gv.at.SendEnergieausweis._2015.V03 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnergieausweisUmfang", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum EnergieausweisUmfang : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="a13kellergeschoss", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum a13kellergeschoss : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="c08bauweise", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum c08bauweise : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="c09sommertauglichkeit", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum c09sommertauglichkeit : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="energienutzung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum energienutzung : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="k01artbelueftung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum k01artbelueftung : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="k02raumluftanlage", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum k02raumluftanlage : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="m14z15erhwuerd", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum m14z15erhwuerd : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="m14z17wbf", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum m14z17wbf : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q03energiebereitstellungsystem", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q03energiebereitstellungsystem : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="q05beschickungkessel", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q05beschickungkessel : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="q07baujahrkategorieanlage", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q07baujahrkategorieanlage : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="q10gebaeudeintegrationphotovoltaik", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q10gebaeudeintegrationphotovoltaik : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q12energiebereitstellungbetriebsart", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03")]
    public enum q12energiebereitstellungbetriebsart : int {
        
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

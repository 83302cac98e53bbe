namespace www.syverex.gv.at.SendEnergieausweis._2014.V01 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="q14artwermespeicher", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum q14artwermespeicher : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="q16artwaermesystemheiz", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum q16artwaermesystemheiz : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="q17systemtemperaturen", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum q17systemtemperaturen : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="x05vorhabenkennung", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum x05vorhabenkennung : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="x08energieausweis_kategorie", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum x08energieausweis_kategorie : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="01")]
        _01 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="02")]
        _02 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="03")]
        _03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="x10erstellungsmethodedetail", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01")]
    public enum x10erstellungsmethodedetail : int {
        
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

using System;
using System.Xml.Serialization;

namespace XMLStructureV04 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04", IsNullable=true)]
public class Klima {
    
    private string d01klimaregionField;
    
    private short d02seehoeheField;
    
    private short d03heizgradtageField;
    
    private short d04heiztageField;
    
    private decimal d05normaussentemperaturField;
    
    private short d06sollinnentemperaturField;
    
    /// <remarks/>
    public string d01klimaregion {
        get {
            return this.d01klimaregionField;
        }
        set {
            this.d01klimaregionField = value;
        }
    }
    
    /// <remarks/>
    public short d02seehoehe {
        get {
            return this.d02seehoeheField;
        }
        set {
            this.d02seehoeheField = value;
        }
    }
    
    /// <remarks/>
    public short d03heizgradtage {
        get {
            return this.d03heizgradtageField;
        }
        set {
            this.d03heizgradtageField = value;
        }
    }
    
    /// <remarks/>
    public short d04heiztage {
        get {
            return this.d04heiztageField;
        }
        set {
            this.d04heiztageField = value;
        }
    }
    
    /// <remarks/>
    public decimal d05normaussentemperatur {
        get {
            return this.d05normaussentemperaturField;
        }
        set {
            this.d05normaussentemperaturField = value;
        }
    }
    
    /// <remarks/>
    public short d06sollinnentemperatur {
        get {
            return this.d06sollinnentemperaturField;
        }
        set {
            this.d06sollinnentemperaturField = value;
        }
    }
}
}

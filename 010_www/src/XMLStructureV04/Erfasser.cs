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
public class Erfasser {
    
    private string y01erfassergvgidField;
    
    private string y02erfasseruseridField;
    
    private string y03erfassernameField;
    
    private string y04erfasserportalrolleField;
    
    private string y05erfassergkzField;
    
    private string y06erfasserbereichskzField;
    
    private string m14z04erfassermailField;
    
    /// <remarks/>
    public string y01erfassergvgid {
        get {
            return this.y01erfassergvgidField;
        }
        set {
            this.y01erfassergvgidField = value;
        }
    }
    
    /// <remarks/>
    public string y02erfasseruserid {
        get {
            return this.y02erfasseruseridField;
        }
        set {
            this.y02erfasseruseridField = value;
        }
    }
    
    /// <remarks/>
    public string y03erfassername {
        get {
            return this.y03erfassernameField;
        }
        set {
            this.y03erfassernameField = value;
        }
    }
    
    /// <remarks/>
    public string y04erfasserportalrolle {
        get {
            return this.y04erfasserportalrolleField;
        }
        set {
            this.y04erfasserportalrolleField = value;
        }
    }
    
    /// <remarks/>
    public string y05erfassergkz {
        get {
            return this.y05erfassergkzField;
        }
        set {
            this.y05erfassergkzField = value;
        }
    }
    
    /// <remarks/>
    public string y06erfasserbereichskz {
        get {
            return this.y06erfasserbereichskzField;
        }
        set {
            this.y06erfasserbereichskzField = value;
        }
    }
    
    /// <remarks/>
    public string m14z04erfassermail {
        get {
            return this.m14z04erfassermailField;
        }
        set {
            this.m14z04erfassermailField = value;
        }
    }
}
}

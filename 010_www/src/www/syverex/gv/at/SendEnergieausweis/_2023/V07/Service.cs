using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;

namespace www.syverex.gv.at.SendEnergieausweis._2023.V07 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Energieausweis", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class Energieausweis : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int adressid_syverexField;
        
        private string m14z04schreibweiseField;
        
        private string m14z05toptuernrField;
        
        private System.Nullable<bool> m14z06istopField;
        
        private System.Nullable<int> m14z07plzField;
        
        private string m14z08ortField;
        
        private string x01objnrField;
        
        private int x02ntzlnrField;
        
        private Zone zoneField;
        
        private x05vorhabenkennung x05vorhabenskennungField;
        
        private x07rlbasis x07rlbasisField;
        
        private x08energieausweis_kategorie x08eawkategorieField;
        
        private x09erstellungsmethode x09erstellungsmethodeField;
        
        private ErstellmethodeDetail[] x10erstellmethodedetailField;
        
        private x14eaart x14eaartField;
        
        private string b01erstellerField;
        
        private string b02erstellernummerField;
        
        private string b03organisationField;
        
        private System.Nullable<b04bereichskennung> b04BereichsKennungField;
        
        private string b05bereichsnummerField;
        
        private string b06geschaeftszahlField;
        
        private System.DateTime b07ausstellungsdatumField;
        
        private System.DateTime b08gueltigkeitsdatumField;
        
        private string m14b09erstellermailField;
        
        private string m14b10erstellertelefonField;
        
        private Gebaeude gebaeudeField;
        
        private Energie[] energieField;
        
        private Kennzahlen kennzahlenField;
        
        private Klima klimaField;
        
        private Grundstuecke[] weitere_grundstueckeField;
        
        private Erfasser erfasserField;
        
        private string m14z09aktzahlma37Field;
        
        private string m14z09aktzahlma25Field;
        
        private string m14z09aktzahlwfField;
        
        private string m14z10erstellerclientField;
        
        private string m14z11erstellerclientversionField;
        
        private byte[] m14z12bauphysikdatenField;
        
        private EnergieausweisUmfang m14z13ea_umfangField;
        
        private m14z14oib_detail m14z14oib_detailField;
        
        private m14z15erhwuerd m14z15erhwuerdField;
        
        private string m14z16erhwuerddetailField;
        
        private m14z17wbf m14z17wbfField;
        
        private EaDaten[] beilagenField;
        
        private string m14z19kommentarField;
        
        private System.Nullable<bool> m14z20teileaField;
        
        private System.Nullable<m14z22vorhabenskennungdetail> m14z22vorhabenskennungdetailField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int adressid_syverex {
            get {
                return this.adressid_syverexField;
            }
            set {
                this.adressid_syverexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z04schreibweise {
            get {
                return this.m14z04schreibweiseField;
            }
            set {
                this.m14z04schreibweiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z05toptuernr {
            get {
                return this.m14z05toptuernrField;
            }
            set {
                this.m14z05toptuernrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> m14z06istop {
            get {
                return this.m14z06istopField;
            }
            set {
                this.m14z06istopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> m14z07plz {
            get {
                return this.m14z07plzField;
            }
            set {
                this.m14z07plzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string m14z08ort {
            get {
                return this.m14z08ortField;
            }
            set {
                this.m14z08ortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string x01objnr {
            get {
                return this.x01objnrField;
            }
            set {
                this.x01objnrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int x02ntzlnr {
            get {
                return this.x02ntzlnrField;
            }
            set {
                this.x02ntzlnrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Zone zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9, IsRequired=true)]
        public x05vorhabenkennung x05vorhabenskennung {
            get {
                return this.x05vorhabenskennungField;
            }
            set {
                this.x05vorhabenskennungField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10, IsRequired=true)]
        public x07rlbasis x07rlbasis {
            get {
                return this.x07rlbasisField;
            }
            set {
                this.x07rlbasisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11, IsRequired=true)]
        public x08energieausweis_kategorie x08eawkategorie {
            get {
                return this.x08eawkategorieField;
            }
            set {
                this.x08eawkategorieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12, IsRequired=true)]
        public x09erstellungsmethode x09erstellungsmethode {
            get {
                return this.x09erstellungsmethodeField;
            }
            set {
                this.x09erstellungsmethodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ErstellmethodeDetail[] x10erstellmethodedetail {
            get {
                return this.x10erstellmethodedetailField;
            }
            set {
                this.x10erstellmethodedetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14, IsRequired=true)]
        public x14eaart x14eaart {
            get {
                return this.x14eaartField;
            }
            set {
                this.x14eaartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15, IsRequired=true, EmitDefaultValue=false)]
        public string b01ersteller {
            get {
                return this.b01erstellerField;
            }
            set {
                this.b01erstellerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16, EmitDefaultValue=false)]
        public string b02erstellernummer {
            get {
                return this.b02erstellernummerField;
            }
            set {
                this.b02erstellernummerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17, EmitDefaultValue=false)]
        public string b03organisation {
            get {
                return this.b03organisationField;
            }
            set {
                this.b03organisationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<b04bereichskennung> b04BereichsKennung {
            get {
                return this.b04BereichsKennungField;
            }
            set {
                this.b04BereichsKennungField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string b05bereichsnummer {
            get {
                return this.b05bereichsnummerField;
            }
            set {
                this.b05bereichsnummerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20, EmitDefaultValue=false)]
        public string b06geschaeftszahl {
            get {
                return this.b06geschaeftszahlField;
            }
            set {
                this.b06geschaeftszahlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21, IsRequired=true)]
        public System.DateTime b07ausstellungsdatum {
            get {
                return this.b07ausstellungsdatumField;
            }
            set {
                this.b07ausstellungsdatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22, IsRequired=true)]
        public System.DateTime b08gueltigkeitsdatum {
            get {
                return this.b08gueltigkeitsdatumField;
            }
            set {
                this.b08gueltigkeitsdatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23, EmitDefaultValue=false)]
        public string m14b09erstellermail {
            get {
                return this.m14b09erstellermailField;
            }
            set {
                this.m14b09erstellermailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24, EmitDefaultValue=false)]
        public string m14b10erstellertelefon {
            get {
                return this.m14b10erstellertelefonField;
            }
            set {
                this.m14b10erstellertelefonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25, IsRequired=true)]
        public Gebaeude gebaeude {
            get {
                return this.gebaeudeField;
            }
            set {
                this.gebaeudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26, IsRequired=true)]
        public Energie[] energie {
            get {
                return this.energieField;
            }
            set {
                this.energieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27, IsRequired=true)]
        public Kennzahlen kennzahlen {
            get {
                return this.kennzahlenField;
            }
            set {
                this.kennzahlenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28, IsRequired=true)]
        public Klima klima {
            get {
                return this.klimaField;
            }
            set {
                this.klimaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public Grundstuecke[] weitere_grundstuecke {
            get {
                return this.weitere_grundstueckeField;
            }
            set {
                this.weitere_grundstueckeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public Erfasser erfasser {
            get {
                return this.erfasserField;
            }
            set {
                this.erfasserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31, EmitDefaultValue=false)]
        public string m14z09aktzahlma37 {
            get {
                return this.m14z09aktzahlma37Field;
            }
            set {
                this.m14z09aktzahlma37Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32, EmitDefaultValue=false)]
        public string m14z09aktzahlma25 {
            get {
                return this.m14z09aktzahlma25Field;
            }
            set {
                this.m14z09aktzahlma25Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33, EmitDefaultValue=false)]
        public string m14z09aktzahlwf {
            get {
                return this.m14z09aktzahlwfField;
            }
            set {
                this.m14z09aktzahlwfField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34, IsRequired=true, EmitDefaultValue=false)]
        public string m14z10erstellerclient {
            get {
                return this.m14z10erstellerclientField;
            }
            set {
                this.m14z10erstellerclientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35, IsRequired=true, EmitDefaultValue=false)]
        public string m14z11erstellerclientversion {
            get {
                return this.m14z11erstellerclientversionField;
            }
            set {
                this.m14z11erstellerclientversionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public byte[] m14z12bauphysikdaten {
            get {
                return this.m14z12bauphysikdatenField;
            }
            set {
                this.m14z12bauphysikdatenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37, IsRequired=true)]
        public EnergieausweisUmfang m14z13ea_umfang {
            get {
                return this.m14z13ea_umfangField;
            }
            set {
                this.m14z13ea_umfangField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38, IsRequired=true)]
        public m14z14oib_detail m14z14oib_detail {
            get {
                return this.m14z14oib_detailField;
            }
            set {
                this.m14z14oib_detailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39, IsRequired=true)]
        public m14z15erhwuerd m14z15erhwuerd {
            get {
                return this.m14z15erhwuerdField;
            }
            set {
                this.m14z15erhwuerdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40, EmitDefaultValue=false)]
        public string m14z16erhwuerddetail {
            get {
                return this.m14z16erhwuerddetailField;
            }
            set {
                this.m14z16erhwuerddetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41, IsRequired=true)]
        public m14z17wbf m14z17wbf {
            get {
                return this.m14z17wbfField;
            }
            set {
                this.m14z17wbfField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public EaDaten[] beilagen {
            get {
                return this.beilagenField;
            }
            set {
                this.beilagenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43, EmitDefaultValue=false)]
        public string m14z19kommentar {
            get {
                return this.m14z19kommentarField;
            }
            set {
                this.m14z19kommentarField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public System.Nullable<bool> m14z20teilea {
            get {
                return this.m14z20teileaField;
            }
            set {
                this.m14z20teileaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public System.Nullable<m14z22vorhabenskennungdetail> m14z22vorhabenskennungdetail {
            get {
                return this.m14z22vorhabenskennungdetailField;
            }
            set {
                this.m14z22vorhabenskennungdetailField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Zone", Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07")]
    public class Zone : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string x03zonennummerField;
        
        private string z04zonenbeschreibungField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string x03zonennummer {
            get {
                return this.x03zonennummerField;
            }
            set {
                this.x03zonennummerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string z04zonenbeschreibung {
            get {
                return this.z04zonenbeschreibungField;
            }
            set {
                this.z04zonenbeschreibungField = value;
            }
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class ValvolinServiceClient : System.ServiceModel.ClientBase<IValvolinService>, IValvolinService
{
    public ValvolinServiceClient()
    {
    }
    
    public ValvolinServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public ValvolinServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public string GetVersion()
    {
        return base.Channel.GetVersion();
    }
    
    public System.Threading.Tasks.Task<string> GetVersionAsync()
    {
        return base.Channel.GetVersionAsync();
    }
    
    public www.syverex.gv.at.SendEnergieausweis._2014.V01.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2014.V01.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweis(ea);
    }
    
    public System.Threading.Tasks.Task<www.syverex.gv.at.SendEnergieausweis._2014.V01.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2014.V01.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweisAsync(ea);
    }
}
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class ValvolinServiceOIB2015V4Client : System.ServiceModel.ClientBase<IValvolinServiceOIB2015V4>, IValvolinServiceOIB2015V4
{
    public ValvolinServiceOIB2015V4Client()
    {
    }
    
    public ValvolinServiceOIB2015V4Client(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public ValvolinServiceOIB2015V4Client(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2015V4Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2015V4Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public string GetVersion()
    {
        return base.Channel.GetVersion();
    }
    
    public System.Threading.Tasks.Task<string> GetVersionAsync()
    {
        return base.Channel.GetVersionAsync();
    }
    
    public www.syverex.gv.at.SendEnergieausweis._2015.V04.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2015.V04.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweis(ea);
    }
    
    public System.Threading.Tasks.Task<www.syverex.gv.at.SendEnergieausweis._2015.V04.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2015.V04.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweisAsync(ea);
    }
}
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class ValvolinServiceOIB2019V5Client : System.ServiceModel.ClientBase<IValvolinServiceOIB2019V5>, IValvolinServiceOIB2019V5
{
    public ValvolinServiceOIB2019V5Client()
    {
    }
    
    public ValvolinServiceOIB2019V5Client(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public ValvolinServiceOIB2019V5Client(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2019V5Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2019V5Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public string GetVersion()
    {
        return base.Channel.GetVersion();
    }
    
    public System.Threading.Tasks.Task<string> GetVersionAsync()
    {
        return base.Channel.GetVersionAsync();
    }
    
    public www.syverex.gv.at.SendEnergieausweis._2019.V05.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2019.V05.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweis(ea);
    }
    
    public System.Threading.Tasks.Task<www.syverex.gv.at.SendEnergieausweis._2019.V05.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2019.V05.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweisAsync(ea);
    }
}
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class ValvolinServiceOIB2019V6Client : System.ServiceModel.ClientBase<IValvolinServiceOIB2019V6>, IValvolinServiceOIB2019V6
{
    public ValvolinServiceOIB2019V6Client()
    {
    }
    
    public ValvolinServiceOIB2019V6Client(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public ValvolinServiceOIB2019V6Client(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2019V6Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2019V6Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public string GetVersion()
    {
        return base.Channel.GetVersion();
    }
    
    public System.Threading.Tasks.Task<string> GetVersionAsync()
    {
        return base.Channel.GetVersionAsync();
    }
    
    public www.syverex.gv.at.SendEnergieausweis._2019.V06.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2019.V06.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweis(ea);
    }
    
    public System.Threading.Tasks.Task<www.syverex.gv.at.SendEnergieausweis._2019.V06.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2019.V06.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweisAsync(ea);
    }
}
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class ValvolinServiceOIB2023V7Client : System.ServiceModel.ClientBase<IValvolinServiceOIB2023V7>, IValvolinServiceOIB2023V7
{
    public ValvolinServiceOIB2023V7Client()
    {
    }
    
    public ValvolinServiceOIB2023V7Client(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public ValvolinServiceOIB2023V7Client(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2023V7Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2023V7Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public string GetVersion()
    {
        return base.Channel.GetVersion();
    }
    
    public System.Threading.Tasks.Task<string> GetVersionAsync()
    {
        return base.Channel.GetVersionAsync();
    }
    
    public www.syverex.gv.at.SendEnergieausweis._2023.V07.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2023.V07.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweis(ea);
    }
    
    public System.Threading.Tasks.Task<www.syverex.gv.at.SendEnergieausweis._2023.V07.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2023.V07.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweisAsync(ea);
    }
}

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class ValvolinServiceOIB2015V3Client : System.ServiceModel.ClientBase<IValvolinServiceOIB2015V3>, IValvolinServiceOIB2015V3
{
    public ValvolinServiceOIB2015V3Client()
    {
    }
    
    public ValvolinServiceOIB2015V3Client(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public ValvolinServiceOIB2015V3Client(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2015V3Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public ValvolinServiceOIB2015V3Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public string GetVersion()
    {
        return base.Channel.GetVersion();
    }
    
    public System.Threading.Tasks.Task<string> GetVersionAsync()
    {
        return base.Channel.GetVersionAsync();
    }
    
    public www.syverex.gv.at.SendEnergieausweis._2015.V03.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2015.V03.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweis(ea);
    }
    
    public System.Threading.Tasks.Task<www.syverex.gv.at.SendEnergieausweis._2015.V03.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2015.V03.Energieausweis ea)
    {
        return base.Channel.SendEnergieausweisAsync(ea);
    }
}

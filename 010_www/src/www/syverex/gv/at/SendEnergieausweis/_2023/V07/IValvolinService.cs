// The service contracts of the six service versions, as the clients in Service.cs use them (SOAP 1.1, document/
// literal wrapped). The ...Async twins are the Task-based form of the same operations.
using System.ServiceModel;
using System.Threading.Tasks;

/// <summary>
/// Contract of the 2014 V01 service version. Namespace sets the XML namespace of the operation
/// wrapper elements. ConfigurationName is the value that an endpoint's contract attribute in
/// configuration must carry to bind to this interface. These interfaces sit outside any C#
/// namespace.
/// </summary>
[ServiceContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2014/V01", ConfigurationName="IValvolinService")]
public interface IValvolinService
{
    /// <summary>
    /// Action is sent as the SOAPAction header of the request, and ReplyAction is expected on the
    /// reply. The service dispatches on Action, so each string must match the server's exactly.
    /// </summary>
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/GetVersionResponse")]
    string GetVersion();
    /// <summary>
    /// This method shares GetVersion's Action and ReplyAction. WCF folds a method and its
    /// Task-returning ...Async twin into one operation and refuses to load the contract when the
    /// two disagree, so any edit must be made to both.
    /// </summary>
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/GetVersionResponse")]
    Task<string> GetVersionAsync();
    /// <summary>
    /// In document/literal wrapped form, the parameter name ea becomes the element name inside the
    /// request wrapper, so renaming the parameter changes the message. The reply is unwrapped into
    /// the SendEAResponse of the same version.
    /// </summary>
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/SendEnergieausweisResponse")]
    www.syverex.gv.at.SendEnergieausweis._2014.V01.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2014.V01.Energieausweis ea);
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2014/V01/IValvolinService/SendEnergieausweisResponse")]
    Task<www.syverex.gv.at.SendEnergieausweis._2014.V01.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2014.V01.Energieausweis ea);
}

/// <summary>
/// From here on, the Action URIs embed each interface's own name, while the first contract's embed
/// IValvolinService. Each version has its own namespace, wrapper elements and data types, so a
/// client built for one cannot call another.
/// </summary>
[ServiceContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V03", ConfigurationName="IValvolinServiceOIB2015V3")]
public interface IValvolinServiceOIB2015V3
{
    /// <summary>
    /// GetVersion takes no parameters, so its request body is an empty wrapper element, and the
    /// reply wraps a single string.
    /// </summary>
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/GetVersionResponse")]
    string GetVersion();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/GetVersionResponse")]
    Task<string> GetVersionAsync();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/SendEnergieausweisResponse")]
    www.syverex.gv.at.SendEnergieausweis._2015.V03.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2015.V03.Energieausweis ea);
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V03/IValvolinServiceOIB2015V3/SendEnergieausweisResponse")]
    Task<www.syverex.gv.at.SendEnergieausweis._2015.V03.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2015.V03.Energieausweis ea);
}

[ServiceContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2015/V04", ConfigurationName="IValvolinServiceOIB2015V4")]
public interface IValvolinServiceOIB2015V4
{
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/GetVersionResponse")]
    string GetVersion();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/GetVersionResponse")]
    Task<string> GetVersionAsync();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/SendEnergieausweisResponse")]
    www.syverex.gv.at.SendEnergieausweis._2015.V04.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2015.V04.Energieausweis ea);
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2015/V04/IValvolinServiceOIB2015V4/SendEnergieausweisResponse")]
    Task<www.syverex.gv.at.SendEnergieausweis._2015.V04.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2015.V04.Energieausweis ea);
}

/// <summary>
/// This contract takes and returns the types declared under _2019/V05, including the Belueftung and
/// SendEAResponse classes of that version's Types.cs.
/// </summary>
[ServiceContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V05", ConfigurationName="IValvolinServiceOIB2019V5")]
public interface IValvolinServiceOIB2019V5
{
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/GetVersionResponse")]
    string GetVersion();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/GetVersionResponse")]
    Task<string> GetVersionAsync();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/SendEnergieausweisResponse")]
    www.syverex.gv.at.SendEnergieausweis._2019.V05.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2019.V05.Energieausweis ea);
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V05/IValvolinServiceOIB2019V5/SendEnergieausweisResponse")]
    Task<www.syverex.gv.at.SendEnergieausweis._2019.V05.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2019.V05.Energieausweis ea);
}

/// <summary>
/// This is the V06 variant, using the types of _2019/V06. Its Energieausweis and reply live in a
/// different XML namespace from the V05 ones, even where the members match.
/// </summary>
[ServiceContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2019/V06", ConfigurationName="IValvolinServiceOIB2019V6")]
public interface IValvolinServiceOIB2019V6
{
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/GetVersionResponse")]
    string GetVersion();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/GetVersionResponse")]
    Task<string> GetVersionAsync();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/SendEnergieausweisResponse")]
    www.syverex.gv.at.SendEnergieausweis._2019.V06.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2019.V06.Energieausweis ea);
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2019/V06/IValvolinServiceOIB2019V6/SendEnergieausweisResponse")]
    Task<www.syverex.gv.at.SendEnergieausweis._2019.V06.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2019.V06.Energieausweis ea);
}

/// <summary>
/// This contract uses the types of the _2023/V07 namespace. As in every contract here, the
/// synchronous and Task forms of each operation carry identical Action and ReplyAction strings.
/// </summary>
[ServiceContract(Namespace="http://www.syverex.gv.at/SendEnergieausweis/2023/V07", ConfigurationName="IValvolinServiceOIB2023V7")]
public interface IValvolinServiceOIB2023V7
{
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/GetVersionResponse")]
    string GetVersion();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/GetVersion", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/GetVersionResponse")]
    Task<string> GetVersionAsync();
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/SendEnergieausweisResponse")]
    www.syverex.gv.at.SendEnergieausweis._2023.V07.SendEAResponse SendEnergieausweis(www.syverex.gv.at.SendEnergieausweis._2023.V07.Energieausweis ea);
    [OperationContract(Action="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/SendEnergieausweis", ReplyAction="http://www.syverex.gv.at/SendEnergieausweis/2023/V07/IValvolinServiceOIB2023V7/SendEnergieausweisResponse")]
    Task<www.syverex.gv.at.SendEnergieausweis._2023.V07.SendEAResponse> SendEnergieausweisAsync(www.syverex.gv.at.SendEnergieausweis._2023.V07.Energieausweis ea);
}

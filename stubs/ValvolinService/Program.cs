// Stand-in for the energy-certificate registry service that the clients of 010_www call (SOAP 1.1, service versions
// 2014/V01 to 2023/V07), a server these machines cannot reach. A console program on HttpListener, bound to 127.0.0.1.
// GetVersion answers with the service version; SendEnergieausweis reads the certificate with 010_www's own contract
// types and answers with a registry id and description, or with a SOAP fault when a part the contract requires is
// missing. Each request is saved as <n>.xml in the "Received" folder.
// Usage: ValvolinService [port] [folder]   (defaults: the settings Port and Received in ValvolinService.exe.config)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Linq;

static class Program
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

    static void Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"];
        string received = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["Received"];
        Directory.CreateDirectory(received);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("listening on http://127.0.0.1:{0}/, requests saved in {1}", port, Path.GetFullPath(received));
        for (int n = 1; ; n++)
        {
            HttpListenerContext context = listener.GetContext();
            string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            File.WriteAllText(Path.Combine(received, n + ".xml"), request);
            XElement answer;
            try
            {
                answer = Answer(XElement.Parse(request).Element(Soap + "Body").Elements().First(), n);
            }
            catch (Exception e)
            {
                answer = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", e.Message));
                context.Response.StatusCode = 500;
            }
            Console.WriteLine("{0}: {1}", n, string.Join(" | ", answer.Descendants().Where(e => !e.HasElements).Select(e => e.Value)));
            byte[] bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName),
                new XElement(Soap + "Body", answer)).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    // The body element's namespace names the version (…/SendEnergieausweis/2023/V07), and so the contract types.
    static XElement Answer(XElement call, int n)
    {
        XNamespace ns = call.Name.Namespace;
        string version = string.Join("/", ns.NamespaceName.Split('/').Reverse().Take(2).Reverse());
        if (call.Name.LocalName == "GetVersion")
            return new XElement(ns + "GetVersionResponse", new XElement(ns + "GetVersionResult", version));
        if (call.Name.LocalName != "SendEnergieausweis")
            throw new InvalidOperationException("Unbekannte Operation " + call.Name);

        Type type = typeof(ValvolinServiceOIB2023V7Client).Assembly.GetType(
            "www.syverex.gv.at.SendEnergieausweis._" + version.Replace('/', '.') + ".Energieausweis", true);
        object ea = new DataContractSerializer(type, "ea", ns.NamespaceName).ReadObject(call.Element(ns + "ea").CreateReader());
        var missing = new List<string>();
        foreach (PropertyInfo property in type.GetProperties())
        {
            var member = property.GetCustomAttribute<DataMemberAttribute>();
            object value = property.GetValue(ea);
            if (member != null && member.IsRequired && (value == null || value as string == "" || (value as ICollection)?.Count == 0))
                missing.Add(property.Name);
        }
        if (missing.Count > 0)
            throw new InvalidOperationException("Energieausweis abgelehnt, es fehlt: " + string.Join(", ", missing));

        string objnr = (string)type.GetProperty("x01objnr").GetValue(ea);
        return new XElement(ns + "SendEnergieausweisResponse", new XElement(ns + "SendEnergieausweisResult",
            new XElement(ns + "Description", "Energieausweis " + objnr + " registriert (" + version + ")"),
            new XElement(ns + "ValvoLinID", "EA-" + version.Replace("/", "") + "-" + n.ToString("D6"))));
    }
}

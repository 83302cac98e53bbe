// Example for the library 010_www: a caller builds an energy certificate in the document model of each schema version,
// writes it as XML and reads it back, converts the 2023 certificate with ToSOAP to the service message, asks the
// registry service for its version, sends the certificate, and then an incomplete one, which the service refuses.
// The service's address comes from EnergieausweisExample.exe.config (the stand-in stubs/ValvolinService, see README.md).
// Usage: bash start.sh EnergieausweisExample [folder]
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using TorroBex.Helper;
using V07 = www.syverex.gv.at.SendEnergieausweis._2023.V07;

class Program
{
    /// <summary>
    /// Only the 2023 certificate goes on to the service, and what goes is the copy read back from
    /// its file, so ToSOAP and the sends see only what survived XmlSerializer.
    /// </summary>
    static void Main(string[] args)
    {
        // Directory.CreateDirectory leaves an existing folder as it is; files already in it are
        // overwritten by the StreamWriters.
        string folder = args.Length > 0 ? args[0] : ".";
        Directory.CreateDirectory(folder);
        // All five certificates share one date: issued today and valid for ten years through
        // AddYears(10).
        DateTime today = DateTime.Today;

        // The show delegate indexes energie[0], so a certificate without an energy entry would
        // throw there, after its file was written.
        XMLStructure.Energieausweis ea = RoundTrip(Certificate2023(today), folder, "2023_V07",
            e => e.gebaeude.a01gebaeudeart + ", HWB " + e.kennzahlen.e01hwbsks + ", " + e.energie[0].q13artbrennstoffenergietr);
        // The older versions carry only a handful of fields, and their read-back copies are
        // discarded: these calls exercise only the serializer of each schema type.
        RoundTrip(new XMLStructure06.Energieausweis
        {
            x01objnr = "W-2019-0611", x02ntzlnr = 1, b01ersteller = "DI Anna Berger", b07ausstellungsdatum = today, b08gueltigkeitsdatum = today.AddYears(10),
            gebaeude = new XMLStructure06.Gebaeude { a03bezobj = "Reihenhaus Föhrenweg 3", a12geschossanzahl = 2, c01bruttogrundflaeche = 164.2m },
            energie = new[] { new XMLStructure06.Energie { nutzunganlage = new[] { XMLStructure06.q01nutzunganlage.Item01 } } },
            klima = new XMLStructure06.Klima { d01klimaregion = "N", d02seehoehe = 248 },
        }, folder, "2019_V06", e => e.gebaeude.a03bezobj + ", Nutzung " + e.energie[0].nutzunganlage[0]);
        RoundTrip(new XMLStructureV05.Energieausweis
        {
            x01objnr = "W-2019-0502", x02ntzlnr = 2, b01ersteller = "DI Anna Berger", b07ausstellungsdatum = today, b08gueltigkeitsdatum = today.AddYears(10),
            gebaeude = new XMLStructureV05.Gebaeude { a03bezobj = "Bürohaus Ringstraße 12", a12geschossanzahl = 5, c01bruttogrundflaeche = 2310m },
            energie = new[] { new XMLStructureV05.Energie { nutzunganlage = new[] { XMLStructureV05.q01nutzunganlage.Item02 } } },
            klima = new XMLStructureV05.Klima { d01klimaregion = "SB", d02seehoehe = 171 },
        }, folder, "2019_V05", e => e.gebaeude.a03bezobj + ", Nutzung " + e.energie[0].nutzunganlage[0]);
        // V04 and V03 type nutzunganlage as energienutzung, where V05 and 06 use q01nutzunganlage.
        RoundTrip(new XMLStructureV04.Energieausweis
        {
            x01objnr = "W-2015-0417", x02ntzlnr = 1, b01ersteller = "Ing. Karl Moser", b07ausstellungsdatum = today, b08gueltigkeitsdatum = today.AddYears(10),
            gebaeude = new XMLStructureV04.Gebaeude { a03bezobj = "Einfamilienhaus Am Anger 7", a12geschossanzahl = 2, c01bruttogrundflaeche = 198.5m },
            energie = new[] { new XMLStructureV04.Energie { nutzunganlage = new[] { XMLStructureV04.energienutzung.Item03 } } },
            klima = new XMLStructureV04.Klima { d01klimaregion = "W", d02seehoehe = 512 },
        }, folder, "2015_V04", e => e.gebaeude.a03bezobj + ", Nutzung " + e.energie[0].nutzunganlage[0]);
        RoundTrip(new XMLStructureV03.Energieausweis
        {
            x01objnr = "W-2015-0309", x02ntzlnr = 1, b01ersteller = "Ing. Karl Moser", b07ausstellungsdatum = today, b08gueltigkeitsdatum = today.AddYears(10),
            gebaeude = new XMLStructureV03.Gebaeude { a03bezobj = "Wohnanlage Bachgasse 21", a12geschossanzahl = 4, c01bruttogrundflaeche = 1185m },
            energie = new[] { new XMLStructureV03.Energie { nutzunganlage = new[] { XMLStructureV03.energienutzung.Item01 } } },
            klima = new XMLStructureV03.Klima { d01klimaregion = "ZA", d02seehoehe = 690 },
        }, folder, "2015_V03", e => e.gebaeude.a03bezobj + ", Nutzung " + e.energie[0].nutzunganlage[0]);

        // Maps the 2023 document model onto the service's V07 types; no other version is
        // converted.
        V07.Energieausweis message = ToSOAP.Convert(ea);
        string messageFile = Path.Combine(folder, "SendEnergieausweis_2023_V07.xml");
        // The root element is named ea in the V07 namespace given here; Indent only makes the file
        // readable.
        using (XmlWriter writer = XmlWriter.Create(messageFile, new XmlWriterSettings { Indent = true }))
            new DataContractSerializer(typeof(V07.Energieausweis), "ea", "http://www.syverex.gv.at/SendEnergieausweis/2023/V07").WriteObject(writer, message);
        // Each pair shows a value of the document model next to its converted value: building
        // type, fuel and certificate kind.
        Console.WriteLine("ToSOAP: {0} -> {1}, {2} -> {3}, {4} -> {5}; service message {6}", ea.gebaeude.a01gebaeudeart, message.gebaeude.a01gebaeudeart,
            ea.energie[0].q13artbrennstoffenergietr, message.energie[0].q13artbrennstoffenergietr, ea.x14eaart, message.x14eaart, Path.GetFullPath(messageFile));

        // The clients take their endpoints from the configuration file; this one is kept for both
        // sends.
        var client = new ValvolinServiceOIB2023V7Client();
        // Method groups bound to six clients, five named for a schema version plus
        // ValvolinServiceClient; each call is its own request, made in array order.
        foreach (Func<string> getVersion in new Func<string>[] { new ValvolinServiceClient().GetVersion, new ValvolinServiceOIB2015V3Client().GetVersion,
            new ValvolinServiceOIB2015V4Client().GetVersion, new ValvolinServiceOIB2019V5Client().GetVersion, new ValvolinServiceOIB2019V6Client().GetVersion, client.GetVersion })
            Console.WriteLine("GetVersion: " + getVersion());
        V07.SendEAResponse answer = client.SendEnergieausweis(message);
        // Description and ValvoLinID are the parts of the service's answer that are printed for
        // the accepted certificate.
        Console.WriteLine("sent {0}: {1}, registry id {2}", ea.x01objnr, answer.Description, answer.ValvoLinID);

        // This removes the building from the read-back object itself, so ea keeps no building data
        // after this line.
        ea.gebaeude = null;
        try
        {
            // Only a FaultException is caught: any other failure ends the program. If the service
            // accepts this certificate, nothing is printed.
            client.SendEnergieausweis(ToSOAP.Convert(ea));
        }
        catch (FaultException e)
        {
            Console.WriteLine("sent {0} without building data: refused, {1}", ea.x01objnr, e.Message);
        }
    }

    /// <summary>
    /// Writes ea to Energieausweis_&lt;version&gt;.xml in folder, reads the file back with the same
    /// serializer and returns the read-back object. For example, "2023_V07" gives
    /// Energieausweis_2023_V07.xml. The caller's object is left unchanged.
    /// </summary>
    static T RoundTrip<T>(T ea, string folder, string version, Func<T, string> show)
    {
        string file = Path.Combine(folder, "Energieausweis_" + version + ".xml");
        // A new serializer on each call, for the concrete schema class T that the caller built.
        var serializer = new XmlSerializer(typeof(T));
        using (var writer = new StreamWriter(file))
            serializer.Serialize(writer, ea);
        using (var reader = new StreamReader(file))
            ea = (T)serializer.Deserialize(reader);
        // Path.GetFullPath resolves the path against the current directory, since folder may be
        // relative, like the default ".".
        Console.WriteLine("{0}: written and read back {1}: {2}", version, Path.GetFullPath(file), show(ea));
        return ea;
    }

    /// <summary>
    /// Builds the full 2023 certificate that is written, converted and then sent.
    /// </summary>
    static XMLStructure.Energieausweis Certificate2023(DateTime today)
    {
        // Fields ending in Specified go with optional value fields: XmlSerializer writes such a
        // field only when its flag is true. Dropping a flag would lose that field in the round
        // trip.
        return new XMLStructure.Energieausweis
        {
            x01objnr = "W-2023-0715", x02ntzlnr = 1, adressid_syverex = 4711, x05vorhabenskennung = XMLStructure.x05vorhabenkennung.Item02,
            x07rlbasis = XMLStructure.x07rlbasis.Item05, x08eawkategorie = XMLStructure.x08energieausweis_kategorie.Item01,
            x09erstellungsmethode = XMLStructure.x09erstellungsmethode.Item02, x14eaart = XMLStructure.x14eaart.Item02,
            b01ersteller = "DI Anna Berger", b02erstellernummer = "ZT-1187", b04BereichsKennung = XMLStructure.b04bereichskennung.XFN, b04BereichsKennungSpecified = true,
            b07ausstellungsdatum = today, b08gueltigkeitsdatum = today.AddYears(10), m14b09erstellermail = "berger@example.at",
            m14z10erstellerclient = "EnergieausweisExample", m14z11erstellerclientversion = "1.0",
            m14z13ea_umfang = XMLStructure.EnergieausweisUmfang.Item01, m14z15erhwuerd = XMLStructure.m14z15erhwuerd.Item02,
            m14z17wbf = XMLStructure.m14z17wbf.Item01,
            gebaeude = new XMLStructure.Gebaeude
            {
                a01gebaeudeart = XMLStructure.a01gebaeudeart.Item18, a02baudatjahr = "1968", a03bezobj = "Mehrfamilienhaus Lindengasse 4",
                a04nutzpf = "Wohngebäude mit 3 bis 9 Nutzungseinheiten", a05letzteveraenderung = "2021", a06kgnr = "01004", a08gnr1 = ".212",
                a12geschossanzahl = 4, a13kellergeschoss = XMLStructure.a13kellergeschoss.Item02, a14dachgeschoss = XMLStructure.a14dachgeschoss.Item01,
                a15gebaeudeteil = "gesamtes Gebäude", a16umsetzungsstand = XMLStructure.a16umsetzungsstand.Item03, a17erhaltung = XMLStructure.a17erhaltung.Item02,
                a18strassenname = "Lindengasse", a19hausnummer = "4", a22plz = "1070", a23ort = "Wien", a24gem = "Wien",
                c01bruttogrundflaeche = 1240.5m, c02bezugsgrundflaeche = 992.4m, c03bruttovolumen = 3970m, c04gebaeudehuellflaeche = 1655m,
                c05charakteristischelaenge = 2.4m, c06kompaktheit = 0.42m, c07mittlereruwert = 0.38m, c08bauweise = XMLStructure.c08bauweise.Item02,
                c09sommertauglichkeit = XMLStructure.c09sommertauglichkeit.Item01, c09sommertauglichkeitSpecified = true, k01artbelueftung = XMLStructure.k01artbelueftung.Item01,
                belueftung = new[] { new XMLStructure.Belueftung { k02raumluftanlage = XMLStructure.k02raumluftanlage.Item03, k02raumluftanlageSpecified = true } },
            },
            energie = new[]
            {
                new XMLStructure.Energie
                {
                    // Two uses for one energy entry; the 2023 show delegate prints only this
                    // entry's fuel.
                    nutzunganlage = new[] { XMLStructure.q01nutzunganlage.Item01, XMLStructure.q01nutzunganlage.Item02 },
                    q02energiebereitstellung = XMLStructure.q02energiebereitstellung.Item01, q02energiebereitstellungSpecified = true,
                    q03artenergiebsystem = XMLStructure.q03energiebereitstellungsystem.Item04, q03artenergiebsystemSpecified = true,
                    q04artenergiebssystemdetail = XMLStructure.q04energiebereitstellungsystemdetail.Item20, q04artenergiebssystemdetailSpecified = true, q06baujahranlage = "2021",
                    q07baujahrkategorieanlage = XMLStructure.q07baujahrkategorieanlage.Item09, q07baujahrkategorieanlageSpecified = true,
                    q09nennwaermeleistung = 48.5m, q09nennwaermeleistungSpecified = true,
                    q13artbrennstoffenergietr = XMLStructure.q13artbrennstoffenergietraeger.Item17, q13artbrennstoffenergietrSpecified = true,
                    q17systemtemperaturen = XMLStructure.q17systemtemperaturen.Item12, q17systemtemperaturenSpecified = true,
                    q26photovoltaik = 12.4m, q26photovoltaikSpecified = true,
                },
            },
            kennzahlen = new XMLStructure.Kennzahlen
            {
                e01hwbsks = 58.3m, e02hwbskz = 57860, e05wwwbsks = 12.8m, e06wwwbskz = 12700, e13hebsks = 71.2m, e14hebskz = 70660,
                e17eebsks = 95.4m, e18eebskz = 94680, e20eebanforderung2 = XMLStructure.ErfuelltJaNeinKA.Item01, e40fgeeanforderung2 = XMLStructure.ErfuelltJaNeinKA.Item03,
                e47pebhebnernrks = 41.7m, e49ern_ant_anforderung_3 = XMLStructure.e49ern_ant_anforderung_3.Item01,
            },
            klima = new XMLStructure.Klima { d01klimaregion = "N", d02seehoehe = 203, d03heizgradtage = 3447, d04heiztage = 210, d05normaussentemperatur = -12.3m, d05normaussentemperaturSpecified = true },
        };
    }
}

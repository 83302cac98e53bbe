// Example for the library 014_MiriZaEn18599Data: a caller fills a zone's general data with one supply
// area, saves it as ZoneGeneral.xml through XmlSerializer, reads it back and prints what it read.
// Usage: bash start.sh En18599Example [file.xml]
using System;
using System.IO;
using System.Xml.Serialization;
using MiriZa.En18599.Data;

class Program
{
    static void Main(string[] args)
    {
        string file = args.Length > 0 ? args[0] : "ZoneGeneral.xml";
        var zone = new AxZoneGeneral { Fenster = true, Uwb = 0.28, Lage = AxZoneLage.HalbFrei };
        var area = new Ax18599VersBereich { Name = "Süd", nG = 1 };
        area.Geometry.Add(new AxGeometryEntry { Name = "Fassade Süd", Length = 14.2, Width = 6.1, Mittlere_Hoehe = 3.05 });
        zone.VersBereiche.Add(area);

        var serializer = new XmlSerializer(typeof(AxZoneGeneral));
        using (var writer = new StreamWriter(file))
            serializer.Serialize(writer, zone);
        AxZoneGeneral back;
        using (var reader = new StreamReader(file))
            back = (AxZoneGeneral)serializer.Deserialize(reader);

        Console.WriteLine("written " + Path.GetFullPath(file));
        Console.WriteLine("Lage {0}, U {1}, Fenster {2}", back.Lage, back.Uwb, back.Fenster);
        foreach (Ax18599VersBereich b in back.VersBereiche)
            foreach (AxGeometryEntry g in b.Geometry)
                Console.WriteLine("{0}: {1} {2} x {3} m, mittlere Höhe {4} m", b.Name, g.Name, g.Length, g.Width, g.Mittlere_Hoehe);
    }
}

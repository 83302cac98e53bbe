using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MaterialLib.CatalogDownload
{
    /// <summary>
    /// A catalogue on the server: its zip file (named after the catalogue folder) and the date of
    /// its upload. The server lists them in &lt;server&gt;/&lt;language&gt;/catalogs.xml as
    /// &lt;Catalogs&gt;&lt;Catalog&gt;&lt;ZipFileName&gt;..&lt;/ZipFileName&gt;&lt;Date&gt;..&lt;/Date&gt;&lt;/Catalog&gt;...&lt;/Catalogs&gt;.
    /// </summary>
    [XmlType("Catalog")]
    public class CatalogEntry
    {
        public static readonly XmlSerializer ListSerializer = new XmlSerializer(typeof(List<CatalogEntry>), new XmlRootAttribute("Catalogs"));

        public string ZipFileName { get; set; }
        public DateTime Date { get; set; }
    }
}

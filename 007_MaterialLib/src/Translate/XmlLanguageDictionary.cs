using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace MaterialLib.Translate
{
    /// <summary>
    /// A dictionary read from a language file: one element a key, its texts in attributes named
    /// after the property, e.g. &lt;Value Id="NewCat" Text="Neuer Katalog" /&gt;.
    /// </summary>
    public class XmlLanguageDictionary : LanguageDictionary
    {
        private readonly Dictionary<string, XElement> values = new Dictionary<string, XElement>();

        public XmlLanguageDictionary(string path)
        {
            foreach (XElement value in XDocument.Load(path).Root.Elements("Value"))
            {
                values[(string)value.Attribute("Id")] = value;
            }
        }

        public override T Translate<T>(string key, string prop)
        {
            XElement value;
            if (!values.TryGetValue(key, out value) || value.Attribute(prop) == null)
            {
                return default(T);
            }
            return (T)Convert.ChangeType(value.Attribute(prop).Value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}

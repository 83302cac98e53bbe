/*
 * Checks the energy certificate document types. Fill builds a complete document of any version by
 * reflection, and each version is written and read back with XmlSerializer. ToSOAP.Convert is
 * checked to carry every leaf value into the V07 message type, to keep an absent plant-use list
 * absent, and to map unknown codes to a fixed code. Leaves reduces XML to sorted path=value lines,
 * so documents compare regardless of element order, namespaces or root name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using TorroBex.Helper;
using Xunit;
using V07 = www.syverex.gv.at.SendEnergieausweis._2023.V07;

namespace Program.Tests.Www
{
    public class DocumentModelTests
    {
        /// <summary>A complete document: each text holds its member's name, each number 7, each coded value its last
        /// code, each list one element, and every optional member is given.</summary>
        internal static object Fill(Type type, string name)
        {
            // Nullable members are filled as their underlying type.
            Type inner = Nullable.GetUnderlyingType(type) ?? type;
            if (inner == typeof(string)) return name;
            if (inner == typeof(bool)) return true;
            if (inner == typeof(DateTime)) return new DateTime(2024, 3, 1);
            if (inner == typeof(byte[])) return new byte[] { 1, 2, 3 };
            if (inner.IsEnum) { Array codes = Enum.GetValues(inner); return codes.GetValue(codes.Length - 1); }
            // Any other numeric type gets 7 converted to it, which is why number elements hold 7
            // in the XML.
            if (inner.IsPrimitive || inner == typeof(decimal)) return Convert.ChangeType(7, inner);
            if (inner.IsArray)
            {
                Array list = Array.CreateInstance(inner.GetElementType(), 1);
                list.SetValue(Fill(inner.GetElementType(), name), 0);
                return list;
            }
            // Needs a public parameterless constructor; each writable property is filled with its
            // own name passed on, so a string member holds that name, as x01objnr does.
            object value = Activator.CreateInstance(inner);
            foreach (PropertyInfo property in inner.GetProperties().Where(p => p.CanWrite))
                property.SetValue(value, Fill(property.PropertyType, property.Name));
            return value;
        }

        internal static XMLStructure.Energieausweis Certificate() => (XMLStructure.Energieausweis)Fill(typeof(XMLStructure.Energieausweis), "ea");

        static string Write(object document)
        {
            var writer = new StringWriter();
            new XmlSerializer(document.GetType()).Serialize(writer, document);
            return writer.ToString();
        }

        [Theory]
        [InlineData(typeof(XMLStructure.Energieausweis))]
        [InlineData(typeof(XMLStructure06.Energieausweis))]
        [InlineData(typeof(XMLStructureV05.Energieausweis))]
        [InlineData(typeof(XMLStructureV04.Energieausweis))]
        [InlineData(typeof(XMLStructureV03.Energieausweis))]
        public void CertificateRoundTripsAsXmlWithTheSchemaCodes(Type version)
        {
            string xml = Write(Fill(version, "ea"));
            object back = new XmlSerializer(version).Deserialize(new StringReader(xml));

            // Writing the read-back object must give the same text, so one read loses or changes
            // nothing.
            Assert.Equal(xml, Write(back));
            Assert.Contains("<x01objnr>x01objnr</x01objnr>", xml);
            Assert.Contains("<a12geschossanzahl>7</a12geschossanzahl>", xml);
            Assert.Matches("<x05vorhabenskennung>0[1-9]</x05vorhabenskennung>", xml);
            Assert.DoesNotContain(">Item", xml);
        }

        [Fact]
        public void ConvertCarriesEveryValueWithItsCode()
        {
            XMLStructure.Energieausweis ea = Certificate();
            V07.Energieausweis message = ToSOAP.Convert(ea);

            var writer = new StringWriter();
            using (var xml = System.Xml.XmlWriter.Create(writer))
                new DataContractSerializer(typeof(V07.Energieausweis)).WriteObject(xml, message);
            // The model's leaf paths and values must equal those of the converted message as
            // DataContractSerializer writes it.
            Assert.Equal(Leaves(Write(ea)), Leaves(writer.ToString()));
            Assert.Equal(V07.a01gebaeudeart._28, message.gebaeude.a01gebaeudeart);
            Assert.Equal(V07.b04bereichskennung.XZVR, message.b04BereichsKennung);
            Assert.Equal(7m, message.energie[0].q26photovoltaik);
        }

        [Fact]
        public void AnEnergySystemWithoutPlantUseIsConverted()
        {
            // the file as written, less its plant-use list: the reader leaves nutzunganlage null
            XDocument file = XDocument.Parse(Write(Certificate()));
            // Removes every nutzunganlage element at any depth before the model is read.
            file.Descendants().Where(e => e.Name.LocalName == "nutzunganlage").Remove();
            var ea = (XMLStructure.Energieausweis)new XmlSerializer(typeof(XMLStructure.Energieausweis)).Deserialize(new StringReader(file.ToString()));

            V07.Energieausweis message = ToSOAP.Convert(ea);

            Assert.Null(message.energie[0].nutzunganlage);
            Assert.Equal(7m, message.energie[0].q26photovoltaik);
        }

        /// <summary>
        /// Each leaf element becomes its path below the root joined with /, then = and its text;
        /// sorting makes element order irrelevant.
        /// </summary>
        static string[] Leaves(string xml) => XDocument.Parse(xml).Root.Descendants().Where(e => !e.HasElements)
            .Select(e => string.Join("/", e.AncestorsAndSelf().Reverse().Skip(1).Select(a => a.Name.LocalName)) + "=" + e.Value)
            .OrderBy(leaf => leaf).ToArray();

        [Fact]
        public void UnknownCodesFallBackToTheirFixedCode()
        {
            // Each model enum is cast from 99, a value the test treats as unknown, and Convert
            // must give the fixed V07 code shown.
            Assert.Equal(V07.a01gebaeudeart._15, ToSOAP.Convert((XMLStructure.a01gebaeudeart)99));
            Assert.Equal(V07.b04bereichskennung.XERSB, ToSOAP.Convert((XMLStructure.b04bereichskennung)99));
            Assert.Equal(V07.x07rlbasis._05, ToSOAP.Convert((XMLStructure.x07rlbasis)99));
            Assert.Equal(V07.x05vorhabenkennung._01, ToSOAP.Convert((XMLStructure.x05vorhabenkennung)99));
            Assert.Equal(V07.x08energieausweis_kategorie._01, ToSOAP.Convert((XMLStructure.x08energieausweis_kategorie)99));
            Assert.Equal(V07.x09erstellungsmethode._01, ToSOAP.Convert((XMLStructure.x09erstellungsmethode)99));
            Assert.Equal(V07.EnergieausweisUmfang._01, ToSOAP.Convert((XMLStructure.EnergieausweisUmfang)99));
            Assert.Equal(V07.a13kellergeschoss._01, ToSOAP.Convert((XMLStructure.a13kellergeschoss)99));
            Assert.Equal(V07.a14dachgeschoss._01, ToSOAP.Convert((XMLStructure.a14dachgeschoss)99));
            Assert.Equal(V07.c08bauweise._01, ToSOAP.Convert((XMLStructure.c08bauweise)99));
            Assert.Equal(V07.c09sommertauglichkeit._01, ToSOAP.Convert((XMLStructure.c09sommertauglichkeit)99));
            Assert.Equal(V07.k01artbelueftung._01, ToSOAP.Convert((XMLStructure.k01artbelueftung)99));
            Assert.Equal(V07.ErfuelltJaNein._01, ToSOAP.Convert((XMLStructure.ErfuelltJaNein)99));
            Assert.Equal(V07.ErfuelltJaNeinKA._01, ToSOAP.Convert((XMLStructure.ErfuelltJaNeinKA)99));
        }
    }
}

/*
 * Checks the EN 18599 zone data classes. RoundTrip serializes a value with XmlSerializer into a
 * string and reads it back, so tests can check both the element names in the XML and the restored
 * values. The other tests subscribe to PropertyChanged to check when setters and the supply area's
 * geometry list report a change.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using MiriZa.En18599.Data;
using Xunit;

namespace Program.Tests.MiriZaEn18599Data
{
    public class ZoneDataTests
    {
        /// <summary>
        /// Returns the deserialized copy and hands out the XML text, so callers can check element
        /// names as well as values.
        /// </summary>
        static T RoundTrip<T>(T value, out string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            xml = writer.ToString();
            return (T)serializer.Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ZoneGeneralWithSupplyAreasRoundTripsAsXml()
        {
            var zone = new AxZoneGeneral { UseBuildingGeometry = true, Lage = AxZoneLage.Geschutzt, Uwb = 0.15, CWirk_Nr = 3 };
            var area = new Ax18599VersBereich { Name = "Nord", nG = 2 };
            area.Geometry.Add(new AxGeometryEntry { Name = "Wand", Length = 12.5, Width = 3, Color = 255, nG = 1, Mittlere_Hoehe = 2.75 });
            zone.VersBereiche.Add(area);

            AxZoneGeneral back = RoundTrip(zone, out string xml);

            // Element names differ from the property names (csName for Name, dLength, dUwb), so
            // these asserts pin the XML layout.
            Assert.Contains("<csName>Wand</csName>", xml);
            Assert.Contains("<dLength>12.5</dLength>", xml);
            Assert.Contains("<dUwb>0.15</dUwb>", xml);
            Assert.True(back.UseBuildingGeometry);
            Assert.Equal(AxZoneLage.Geschutzt, back.Lage);
            Assert.Equal(3, back.CWirk_Nr);
            AxGeometryEntry entry = Assert.Single(Assert.Single(back.VersBereiche).Geometry);
            Assert.Equal("Wand", entry.Name);
            Assert.Equal(12.5, entry.Length);
            Assert.Equal(2.75, entry.Mittlere_Hoehe);
            Assert.Equal(255, entry.Color);
        }

        [Fact]
        public void UsageProfileRoundTripsAsXml()
        {
            var profile = new Ax18599NutzungsProfil { Number = "17", Name = "Büro", StartTime = 7, EndTime = 18, Teta_i_h_soll = 21, Feuchte = "mitToleranz" };
            Ax18599NutzungsProfil back = RoundTrip(profile, out _);
            Assert.Equal("17", back.Number);
            Assert.Equal("Büro", back.Name);
            Assert.Equal(18, back.EndTime);
            Assert.Equal(21, back.Teta_i_h_soll);
            Assert.Equal("mitToleranz", back.Feuchte);
        }

        [Fact]
        public void SettersDropValuesWithinToleranceAndNotifyRealChanges()
        {
            // Length is set in the initializer before the handler subscribes, so that first value
            // records no event.
            var entry = new AxGeometryEntry { Length = 5 };
            var changed = new List<string>();
            entry.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // A step of 4e-7 lies within the setter's tolerance, so Length stays 5 and nothing is
            // reported; setting Color to 0 must report nothing either.
            entry.Length = 5.0000004;
            entry.Color = 0;
            Assert.Equal(5, entry.Length);
            Assert.Empty(changed);

            // A step of 0.001 exceeds the tolerance and is kept. Each real change is reported
            // once, in the order it was set.
            entry.Length = 5.001;
            entry.Name = "A";
            Assert.Equal(5.001, entry.Length);
            Assert.Equal(new[] { "Length", "Name" }, changed);
        }

        [Fact]
        public void SupplyAreaReportsListChangesAsGeometry()
        {
            var area = new Ax18599VersBereich();
            var changed = new List<string>();
            area.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // Adding and removing must each raise one PropertyChanged named "Geometry" on the
            // owning area.
            area.Geometry.Add(new AxGeometryEntry());
            area.Geometry.RemoveAt(0);
            Assert.Equal(new[] { "Geometry", "Geometry" }, changed);
        }
    }
}

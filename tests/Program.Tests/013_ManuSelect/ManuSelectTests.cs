/*
 * Tests the manufacturer selection wizard by starting it through its entry point. Arguments builds
 * a temporary data folder with a Climate.xml of two states and a projects folder holding
 * "Bestand", and returns the comma-separated argument. Run passes that argument to Programs.Drive,
 * which runs the test's act on the wizard and records and closes every message box. The helpers
 * reach private fields by name to read the page index, press Forward, click a logo tile and fill
 * text boxes, and Exchange splits exchange.txt into lines. Two tests need no window: one checks
 * ComboBoxEx's item list, the other ExchangeModel.ToExchange.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Country;
using ManuSelect;
using ManuSelect.Model;
using Xunit;
using Wizard = ManuSelect.Form1;

namespace Program.Tests.ManuSelect
{
	/// <summary>
	/// Starts the wizard through its entry point, as the host does, and drives it from Application.Idle; message boxes are
	/// closed and their texts kept.
	/// </summary>
	[Collection("Windows Forms")]
	public class ManuSelectTests
	{
		/// <summary>K_DATA\kr\d\ with Climate.xml (two states), and a project folder that holds the project "Bestand".</summary>
		static string Arguments(out string dir)
		{
			string kdata = Programs.TempFolder();
			// The trailing separator matters because later paths are built by plain concatenation,
			// as in dir + "Climate.xml".
			dir = Path.Combine(kdata, "kr", "d") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			ClimateCountry bayern = new ClimateCountry { Name = "Bayern", ID = 1, ImageHandle = "Bayern" };
			// München carries the climate values -16, 8.5 and 519 that appear in the exchange
			// file. Its HasReferenceID 14 matches Freising's ReferenceID, so Freising is shown as
			// the reference place.
			bayern.AddCity(new ClimateCity { Name = "München", PLZ = 80331, HasReferenceID = 14, ak = -16, am = 8.5f, height = 519, klireg = 2 });
			bayern.AddCity(new ClimateCity { Name = "Freising", PLZ = 85354, ReferenceID = 14, HasReferenceID = 14 });
			ClimateCountry sachsen = new ClimateCountry { Name = "Sachsen", ID = 12, ImageHandle = "Sachsen" };
			// The code is stored as the number 1814; the wizard must show it padded to five digits
			// as "01814".
			sachsen.AddCity(new ClimateCity { Name = "Bad Schandau", PLZ = 1814, klireg = 3, windzone = 1 });
			using (StreamWriter sw = new StreamWriter(dir + "Climate.xml"))
				new XmlSerializer(typeof(ClimateReaderTextFile)).Serialize(sw, new ClimateReaderTextFile { Countries = new List<ClimateCountry> { sachsen, bayern } });
			string projects = Programs.TempFolder();
			Directory.CreateDirectory(Path.Combine(projects, "Bestand"));
			// The last field is the projects folder that the project name is checked against,
			// which is why "Bestand" counts as taken.
			return dir + "," + dir + ",d,false,false,false,false,0," + projects;
		}

		static List<string> Run(string arg, Action<Form> act)
		{
			List<string> messages = new List<string>();
			// Every window other than the wizard comes here. The text is read from the message
			// box's private msgbox_text field, then the box is closed so the wizard's call can
			// return.
			Programs.Drive("ManuSelect", typeof(Wizard), arg, act, box =>
			{
				messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				box.Close();
			});
			return messages;
		}

		static T Get<T>(object owner, string name)
		{
			// Looks up the field on the owner's runtime type only, so a private field declared on
			// a base class is not found.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		static int Page(Form wizard) { return Get<int>(wizard, "m_CurPageIndex"); }

		static void Forward(Form wizard) { Get<Button>(wizard, "btnForward").PerformClick(); }

		/// <summary>Clicks the logo tile of the manufacturer on page 0.</summary>
		static Manu Click(Form wizard, ManuType type)
		{
			// Takes the first tile of the requested type among the manufacturer page's child
			// controls.
			Manu tile = Get<Control>(wizard, "m_ManuPage").Controls.OfType<Manu>().First(m => m.Type == type);
			// OnClick is protected, so it is invoked by reflection to raise Click as a mouse click
			// would.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { EventArgs.Empty });
			return tile;
		}

		static void Fill(object page, string box, string text) { Get<Control>(page, box).Text = text; }

		static string[] Exchange(string dir)
		{
			// Dropping carriage returns and trailing newlines makes the lines compare equal for
			// either line ending and leaves no empty last entry.
			return File.ReadAllText(dir + "exchange.txt").Replace("\r", "").TrimEnd('\n').Split('\n');
		}

		[Fact]
		public void ForwardNeedsAManufacturerFromTheLogoRing()
		{
			string dir;
			int before = -1, after = -1, frontIndex = -1;
			// Forward with no manufacturer chosen must show one message and stay on page 0.
			// Clicking Thermopor must bring its tile to index 0, and the next Forward then reaches
			// page 1.
			List<string> messages = Run(Arguments(out dir), f =>
			{
				Forward(f);
				before = Page(f);
				frontIndex = Click(f, ManuType.Thermopor).Index;
				Forward(f);
				after = Page(f);
			});
			Assert.Equal(new[] { "Bitte zuerst einen Hersteller wählen!" }, messages);
			Assert.Equal(0, before);
			Assert.Equal(0, frontIndex);
			Assert.Equal(1, after);
		}

		[Fact]
		public void PostcodeAndPlaceComeFromTheClimateData()
		{
			string dir;
			string placeOfCode = null, codeOfPlace = null, refOrt = null;
			List<string> sachsen = null;
			// Entering 80331 selects München. Choosing the last state must list only Bad Schandau
			// and fill in its padded code, and the two Forwards then write the exchange file.
			Run(Arguments(out dir), f =>
			{
				Click(f, ManuType.Unipor);
				Forward(f);
				object page = Get<object>(f, "m_ZipPage");
				ComboBox cities = Get<ComboBox>(page, "cbCity");
				Fill(page, "txtPLZ", "80331");
				placeOfCode = ((ClimateCity)cities.SelectedItem).Name;
				refOrt = Get<Label>(page, "lblRefOrt").Text;
				ComboBox states = Get<ComboBox>(page, "cbState");
				states.SelectedIndex = states.Items.Count - 1;
				sachsen = cities.Items.Cast<ClimateCity>().Select(c => c.Name).ToList();
				codeOfPlace = Get<TextBox>(page, "txtPLZ").Text;
				Forward(f);
				Forward(f);
			});
			// States in name order after "Alle": the last is Sachsen, whose one place is chosen with its code.
			Assert.Equal("München", placeOfCode);
			Assert.Equal("Freising", refOrt);
			Assert.Equal(new[] { "Bad Schandau" }, sachsen);
			Assert.Equal("01814", codeOfPlace);
			Assert.Equal(new[] { "", "01814", "Bad_Schandau" }, Exchange(dir).Skip(2).Take(3));
		}

		[Fact]
		public void TheStateComboCountsRemovesAndListsItsOwnItems()
		{
			// The combo is tested without a form: its own Items must count, remove, enumerate and
			// clear. The final cast reads Items through the ComboBox type, checking that Clear
			// also empties what the base control sees.
			using (var states = new ComboxExtended.ComboBoxEx())
			{
				foreach (string name in new[] { "Alle", "Bayern", "Sachsen" })
					states.Items.Add(new ComboxExtended.ComboBoxItem(name));
				Assert.Equal(3, states.Items.Count);
				states.Items.RemoveAt(0);
				List<string> names = new List<string>();
				foreach (ComboxExtended.ComboBoxItem item in states.Items)
					names.Add(item.ToString());
				Assert.Equal(new[] { "Bayern", "Sachsen" }, names);
				states.Items.Clear();
				Assert.Equal(0, ((ComboBox)states).Items.Count);
			}
		}

		[Fact]
		public void CreateWritesTheExchangeFile()
		{
			string dir;
			Run(Arguments(out dir), f =>
			{
				Click(f, ManuType.Poroton);
				Forward(f);
				Fill(Get<object>(f, "m_ZipPage"), "txtPLZ", "80331");
				Forward(f);
				object page = Get<object>(f, "m_AddressPage");
				Fill(page, "txtObjectName", "Einfamilienhaus");
				Fill(page, "txtObjectCity", "München");
				Fill(page, "txtBauherrName", "Anna Schmidt");
				Fill(page, "txtBauherrMail", "anna@example.org");
				Fill(f, "txtProjectName", "Haus Schmidt");
				Forward(f);
			});
			// Eighteen lines in the order checked by ExchangeLinesFollowCountrysLayout. Each
			// address line has twelve semicolon-separated fields: the name comes first, the city
			// eighth and the mail last.
			Assert.Equal(new[] { "Haus Schmidt", "Poroton", "Freising", "80331", "München", "-16", "8.5", "519", "0", "0", "0", "", "1", "14", "2", "0",
				"Einfamilienhaus;;;;;;;München;;;;", "Anna Schmidt;;;;;;;;;;;anna@example.org" }, Exchange(dir));
		}

		[Fact]
		public void ClosingWithoutCreateRemovesTheExchangeFile()
		{
			string dir;
			string arg = Arguments(out dir);
			// A leftover exchange.txt from an earlier run must be deleted when the wizard is
			// closed without creating anything.
			File.WriteAllText(dir + "exchange.txt", "aborted");
			Run(arg, f => { });
			Assert.False(File.Exists(dir + "exchange.txt"));
		}

		[Theory]
		[InlineData("", "Bitte einen Namen für das Projekt eingeben!")]
		[InlineData("Bestand", "Ein Projekt mit diesem Namen existiert bereits!")]
		public void CreateRefusesAnEmptyOrTakenProjectName(string name, string message)
		{
			string dir;
			bool open = false;
			// Ott is chosen and two Forwards reach the last page. An empty name, or the name of an
			// existing folder, must bring exactly one message, leave the wizard open and write no
			// file.
			List<string> messages = Run(Arguments(out dir), f =>
			{
				Click(f, ManuType.Ott);
				Forward(f);
				Forward(f);
				Fill(f, "txtProjectName", name);
				Forward(f);
				// This check runs after the message box has been closed, inside the act, while the
				// wizard should still be shown.
				open = Application.OpenForms.Cast<Form>().Contains(f) && f.Visible;
			});
			Assert.Equal(new[] { message }, messages);
			Assert.True(open);
			Assert.False(File.Exists(dir + "exchange.txt"));
		}

		[Fact]
		public void ExchangeLinesFollowCountrysLayout()
		{
			// The model is built without a window. PLZ 8645 must come out as "08645" and "Bad
			// Elster" as "Bad_Elster", and an empty UserData gives an address line of only eleven
			// semicolons.
			ExchangeModel model = new ExchangeModel
			{
				ProjName = "P",
				Manu = "Ott",
				RefOrt = "Chemnitz",
				City = new ClimateCity { Name = "Bad Elster", PLZ = 8645, ak = -16, am = 7.5f, height = 480, longitude = 12.2, latitude = 50.3, Bezeichnung = "x", CountryID = 12, HasReferenceID = 9, klireg = 3, windzone = 1 },
				ObjectData = new ExchangeModelAddress { Name = "Haus", Mail = "m" },
				UserData = new ExchangeModelAddress()
			};
			Assert.Equal(new[] { "P", "Ott", "Chemnitz", "08645", "Bad_Elster", "-16", "7.5", "480", "12.2", "50.3", "0", "x", "12", "9", "3", "1",
				"Haus;;;;;;;;;;;m", ";;;;;;;;;;;" }, model.ToExchange().Replace("\r", "").TrimEnd('\n').Split('\n'));
		}
	}
}

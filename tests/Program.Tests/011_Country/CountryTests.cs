/*
 * Runs the Country picker (Form1) through Programs.Drive, as its host would, on a temporary data
 * folder made by DataFolder, then checks what the picker wrote to exchange.txt. Each test first
 * writes Climate.xml with its states and cities and the POROTON postcode tables. It passes the
 * argument "dataDir,dataDir,country" (some tests add flags) and, in the act callback, sets the
 * filter, selects tree nodes and grid rows and presses buttons through reflection on Form1's
 * fields. The optional dialog callback answers the question forms and message boxes the picker
 * opens. The assertions cover the exchange lines, the sales region label, filtering, sorting, the
 * saved window position and the "aborted" and "failure" outputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Country;
using Xunit;

namespace Program.Tests.Country
{
	/// <summary>
	/// Starts the picker through its entry point, as the host does, and drives the window from
	/// Application.Idle: dialogs and message boxes are answered by <c>dialog</c> (closed by default).
	/// </summary>
	[Collection("Windows Forms")]
	public class CountryTests
	{
		/// <summary>
		/// NormFlag is true exactly when refId is nonzero; the Germany data shows the link: Dresden
		/// has HasReferenceID 9 and Chemnitz has ReferenceID 9, and the picker shows Chemnitz as
		/// Dresden's reference place.
		/// </summary>
		static ClimateCity City(string name, int plz, int refId, int hasRef, int klireg = 2, int wind = 0, string bez = null, int klz = 0)
		{
			return new ClimateCity { Name = name, PLZ = plz, X = 100, Y = 100, ReferenceID = refId, HasReferenceID = hasRef, klireg = klireg, windzone = wind, Bezeichnung = bez, klz = klz, NormFlag = refId != 0 };
		}

		static ClimateCountry State(string name, int id, params ClimateCity[] cities)
		{
			// ImageHandle is set to the state's name.
			ClimateCountry state = new ClimateCountry { Name = name, ID = id, ImageHandle = name };
			foreach (ClimateCity city in cities)
				state.AddCity(city);
			return state;
		}

		/// <summary>
		/// Hannover and Göttingen point to Braunschweig (5), and Dresden points to Chemnitz (9);
		/// Dresden also has region 3 and wind zone 1, which come back in its exchange lines.
		/// </summary>
		static readonly ClimateCountry[] Germany = {
			State("Niedersachsen", 8, City("Hannover", 30159, 0, 5), City("Braunschweig", 38100, 5, 5), City("Göttingen", 37073, 0, 5)),
			State("Sachsen", 12, City("Dresden", 1067, 0, 9, 3, 1), City("Chemnitz", 9111, 9, 9, 3)) };

		/// <summary>K_DATA\kr\&lt;country&gt;\ with Climate.xml (flags: none), and K_DATA\POROTON with the sales regions.</summary>
		static string DataFolder(string country, params ClimateCountry[] countries)
		{
			// Returns the country folder with a trailing separator, so callers add file names such
			// as exchange.txt by plain string concatenation.
			string kdata = Programs.TempFolder();
			string dir = Path.Combine(kdata, "kr", country) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			using (StreamWriter sw = new StreamWriter(dir + "Climate.xml"))
				new XmlSerializer(typeof(ClimateReaderTextFile)).Serialize(sw, new ClimateReaderTextFile { Countries = countries.ToList() });
			Directory.CreateDirectory(Path.Combine(kdata, "POROTON"));
			// The "#" line is a header; each other line is postcode|region. The later assertions
			// show that codes are matched against these starts, and that plz_add.txt overrides the
			// match for 38100.
			File.WriteAllText(Path.Combine(kdata, "POROTON", "plz.txt"), "# PLZ|Gebiet\n80000|SM\n30000|SM\n0|WB\n");
			File.WriteAllText(Path.Combine(kdata, "POROTON", "plz_add.txt"), "38100|WB\n");
			return dir;
		}

		static void Run(string arg, Action<Form> act, Action<Form> dialog = null)
		{
			// The Type and the argument string are all that change between tests; dialog stays
			// null when a test expects no question.
			Programs.Drive("Country", typeof(Form1), arg, act, dialog);
		}

		static T Get<T>(Form form, string name)
		{
			// Looks the field up on Form1 whether it is public or not; a wrong name makes GetField
			// return null, and the call then throws NullReferenceException.
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
		}

		static void Filter(Form form, string text) { Get<TextBox>(form, "tbPLZ").Text = text; }

		static List<string> Rows(Form form, int column = 0)
		{
			// Reads one column of every visible row as text; column 0 holds the city name in the
			// German and Austrian grids, and the Turkish test reads column 14.
			return Get<DataGridView>(form, "dgCities").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
		}

		static void Pick(Form form, string name, int column = 0)
		{
			DataGridView dg = Get<DataGridView>(form, "dgCities");
			// Setting CurrentCell makes that row the selection; First throws if no visible row
			// holds the name, so a filter must leave the row in the grid.
			dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == name).Cells[column];
		}

		static void Node(Form form, string text)
		{
			TreeView tv = Get<TreeView>(form, "tvList");
			// Searches only the top-level nodes and their direct children, which is as deep as the
			// state and Bölge nodes lie.
			tv.SelectedNode = tv.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
		}

		static void Press(Form form, string button) { Get<Button>(form, button).PerformClick(); }

		static string[] Exchange(string dir)
		{
			// The picker writes UTF-16, so the file is read with Encoding.Unicode; CRs are dropped
			// and trailing newlines trimmed, so Split returns one entry per written line and no
			// empty last one.
			return File.ReadAllText(dir + "exchange.txt", Encoding.Unicode).Replace("\r", "").TrimEnd('\n').Split('\n');
		}

		[Fact]
		public void GermanyWritesTheChosenCityWithItsReferenceStation()
		{
			string dir = DataFolder("d", Germany);
			string refOrt = null;
			Run(dir + "," + dir + ",d", f =>
			{
				Filter(f, "dres");
				Pick(f, "Dresden");
				refOrt = Get<TextBox>(f, "tbRefOrt").Text;
				Press(f, "bOK");
			});
			string[] lines = Exchange(dir);
			Assert.Equal("Chemnitz", refOrt);
			Assert.Equal(15, lines.Length);
			Assert.Equal(new[] { "Chemnitz", "01067", "Dresden" }, lines.Take(3));
			Assert.Equal(new[] { "12", "9", "3", "1", "-1" }, lines.Skip(10));
		}

		[Fact]
		public void CancelWritesAborted()
		{
			string dir = DataFolder("d", Germany);
			Run(dir + "," + dir + ",d", f => Press(f, "bAbbrechen"));
			// Cancel leaves exchange.txt with one line only.
			Assert.Equal(new[] { "aborted" }, Exchange(dir));
		}

		[Fact]
		public void AustriaShowsTheCitiesOfTheChosenState()
		{
			string dir = DataFolder("a", State("Tirol", 7, City("Innsbruck", 6020, 0, 0)), State("Wien", 1, City("Wien", 1010, 0, 0)));
			List<string> tirol = null;
			Run(dir + "," + dir + ",a", f =>
			{
				Node(f, "Tirol");
				tirol = Rows(f);
				Pick(f, "Innsbruck");
				Press(f, "bOK");
			});
			Assert.Equal(new[] { "Innsbruck" }, tirol);
			// Innsbruck has no reference station, so the first line is empty; 6020 is padded to
			// "06020".
			Assert.Equal(new[] { "", "06020", "Innsbruck" }, Exchange(dir).Take(3));
		}

		[Fact]
		public void TurkeyFiltersByBoelgeAndLeavesOutRegionAndWindZone()
		{
			// The tree groups the Turkish cities by klz into "n. Bölge" nodes, so Erzurum and Kars
			// (klz 4) are in the fourth node and İzmir is not.
			string dir = DataFolder("tur", State("Türkiye", 0, City("Erzurum", 25, 0, 0, bez: "Erzurum", klz: 4),
				City("İzmir", 35, 0, 0, bez: "İzmir", klz: 1), City("Kars", 36, 0, 0, bez: "Kars", klz: 4)));
			List<string> boelge4 = null;
			Run(dir + "," + dir + ",tur", f =>
			{
				Node(f, "4. Bölge");
				boelge4 = Rows(f, 14);
				Pick(f, "Kars", 14);
				Press(f, "bOK");
			});
			string[] lines = Exchange(dir);
			Assert.Equal(new[] { "Erzurum", "Kars" }, boelge4);
			Assert.Equal(13, lines.Length);
			Assert.Equal(new[] { "", "36", "Kars" }, lines.Take(3));
			Assert.Equal(new[] { "4", "Kars", "0", "0", "-1" }, lines.Skip(8));
		}

		[Fact]
		public void GallalinNewProjectWritesTheConfirmedSalesRegion()
		{
			string dir = DataFolder("d", Germany);
			string question = null;
			// The extra flags "false,true" turn on the Gallalin behaviour; OK then opens a
			// GallalinQuestion, which the callback confirms, and the last exchange line becomes
			// "1".
			Run(dir + "," + dir + ",d,false,true", f =>
			{
				Pick(f, "Hannover");
				Press(f, "bOK");
			}, q => { question = q.GetType().Name; q.DialogResult = DialogResult.OK; });
			Assert.Equal("GallalinQuestion", question);
			Assert.Equal("Hannover", Exchange(dir)[2]);
			Assert.Equal("1", Exchange(dir).Last());
		}

		[Fact]
		public void GallalinQuestionAbortedKeepsThePickerOpen()
		{
			string dir = DataFolder("d", Germany);
			bool open = false;
			Run(dir + "," + dir + ",d,false,true", f =>
			{
				Pick(f, "Hannover");
				Press(f, "bOK");
				// Checked inside the act, after OK, while the message loop still runs: an aborted
				// question must leave Form1 among the open forms.
				open = Application.OpenForms.Cast<Form>().Contains(f);
			}, q => q.DialogResult = DialogResult.Abort);
			Assert.True(open);
			// No file at all: the picker writes nothing until a question is confirmed.
			Assert.False(File.Exists(dir + "exchange.txt"));
		}

		[Fact]
		public void GallalinSalesRegionFollowsThePostcodeTables()
		{
			string dir = DataFolder("d", Germany);
			var regions = new Dictionary<string, string>();
			Run(dir + "," + dir + ",d,false,true", f =>
			{
				foreach (string city in new[] { "Hannover", "Braunschweig", "Dresden" })
				{
					// Each city is filtered first so its row is visible for Pick; the label is
					// read right after the selection changes.
					Filter(f, city);
					Pick(f, city);
					regions[city] = Get<Label>(f, "lSMWB").Text;
				}
				Press(f, "bAbbrechen");
			});
			// 30159 lies above the range 30000|SM; 38100 is overridden by plz_add.txt; 1067 falls to 0|WB.
			Assert.Equal("Dranedor", regions["Hannover"]);
			Assert.Equal("Pelritor", regions["Braunschweig"]);
			Assert.Equal("Pelritor", regions["Dresden"]);
		}

		[Fact]
		public void GallalinExistingProjectRefusesAnotherSalesRegion()
		{
			string dir = DataFolder("d", Germany);
			// An existing exchange.txt marks a project already placed at Hannover (Dranedor);
			// picking Dresden (Pelritor) is refused with a message box, which the callback closes,
			// and the file must stay byte for byte the same.
			File.WriteAllText(dir + "exchange.txt", "30159\nHannover\n");
			string refused = null;
			Run(dir + "," + dir + ",d,false,true", f =>
			{
				Filter(f, "Dresden");
				Pick(f, "Dresden");
				Press(f, "bOK");
			}, m => { refused = m.GetType().Name; m.Close(); });
			Assert.NotNull(refused);
			Assert.Equal("30159\nHannover\n", File.ReadAllText(dir + "exchange.txt"));
		}

		[Fact]
		public void PresetPostcodeListsAndPicksItsPlace()
		{
			string dir = DataFolder("d", Germany);
			File.WriteAllText(dir + "exchange.txt", "Hannover\n38100\n");
			List<string> rows = null;
			Run(dir + "," + dir + ",d", f => { rows = Rows(f); Press(f, "bOK"); });
			// The preset's postcode 38100 filters the grid to Braunschweig alone, and OK writes
			// that place back.
			Assert.Equal(new[] { "Braunschweig" }, rows);
			Assert.Equal("Braunschweig", Exchange(dir)[2]);
		}

		[Fact]
		public void GallalinPostcodeOfBothRegionsShowsBothAndAsksWhich()
		{
			string dir = DataFolder("d", Germany);
			// plz_hart.txt lies next to plz.txt; its entry 3707X takes in Göttingen's 37073, so
			// the label lists both regions and Hart, and OK asks the HartQuestion.
			File.WriteAllText(Path.Combine(dir, "..", "..", "POROTON", "plz_hart.txt"), "# both\n3707X\n");
			string label = null, question = null;
			Run(dir + "," + dir + ",d,false,true", f =>
			{
				Filter(f, "37073");
				Pick(f, "Göttingen");
				label = Get<Label>(f, "lSMWB").Text;
				Press(f, "bOK");
			}, q => { question = q.GetType().Name; q.DialogResult = DialogResult.OK; });
			Assert.Equal(" Pelritor - Dranedor - Hart", label);
			Assert.Equal("HartQuestion", question);
		}

		[Fact]
		public void GallalinExistingProjectKeepsItsSalesType()
		{
			string dir = DataFolder("d", Germany);
			File.WriteAllText(dir + "exchange.txt", "37073\nGöttingen\n");
			// The further flags "false,false,0" keep the existing project's sales type, so the
			// last line stays "0" instead of the "1" a new project writes.
			Run(dir + "," + dir + ",d,false,true,false,false,0", f =>
			{
				Pick(f, "Göttingen");
				Press(f, "bOK");
			});
			Assert.Equal("0", Exchange(dir).Last());
		}

		[Fact]
		public void PostcodeFilterMatchesDigitsAnywhereAndNameFilterIgnoresCase()
		{
			string dir = DataFolder("d", Germany);
			List<string> byCode = null, byName = null;
			Run(dir + "," + dir + ",d", f =>
			{
				Filter(f, "010");
				byCode = Rows(f);
				// Letters switch the filter to the place name, matched without regard to case.
				Filter(f, "NOVER");
				byName = Rows(f);
				Press(f, "bAbbrechen");
			});
			// "010" is the number 10: it finds 38100 and 01067, not a code that starts with 010 only.
			Assert.Equal(new[] { "Braunschweig", "Dresden" }, byCode.OrderBy(n => n));
			Assert.Equal(new[] { "Hannover" }, byName);
		}

		[Fact]
		public void GridSortsByTheChosenColumn()
		{
			string dir = DataFolder("d", Germany);
			List<string> byName = null, byCodeDown = null;
			Run(dir + "," + dir + ",d", f =>
			{
				DataGridView dg = Get<DataGridView>(f, "dgCities");
				byName = Rows(f);
				// Columns[1] holds the postcode; descending gives 38100, 37073, 30159, 9111, 1067.
				dg.Sort(dg.Columns[1], ListSortDirection.Descending);
				byCodeDown = Rows(f);
				Press(f, "bAbbrechen");
			});
			// With no sort chosen the rows come in name order.
			Assert.Equal(new[] { "Braunschweig", "Chemnitz", "Dresden", "Göttingen", "Hannover" }, byName);
			Assert.Equal(new[] { "Braunschweig", "Göttingen", "Hannover", "Chemnitz", "Dresden" }, byCodeDown);
		}

		[Fact]
		public void WindowPlacementIsRestoredAndSaved()
		{
			string dir = DataFolder("d", Germany);
			// Left and Top are read from CountrySettings.xml in the country folder when the window
			// opens, and written there again on OK.
			File.WriteAllText(dir + "CountrySettings.xml", "<CountrySettings><Left>150</Left><Top>120</Top></CountrySettings>");
			int left = 0, top = 0;
			Run(dir + "," + dir + ",d", f =>
			{
				left = f.Left;
				top = f.Top;
				f.Left = 170;
				Pick(f, "Hannover");
				Press(f, "bOK");
			});
			Assert.Equal(150, left);
			Assert.Equal(120, top);
			CountrySettings saved;
			using (StreamReader sr = new StreamReader(dir + "CountrySettings.xml"))
				saved = (CountrySettings)new XmlSerializer(typeof(CountrySettings)).Deserialize(sr);
			Assert.Equal(170, saved.Left);
			Assert.Equal(120, saved.Top);
		}

		[Fact]
		public void MissingClimateDataWritesFailure()
		{
			// A country folder without Climate.xml.
			string dir = Path.Combine(Programs.TempFolder(), "kr", "d") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Run(dir + "," + dir + ",d", f => { });
			// Trim allows for a line break after the word.
			Assert.Equal("failure", File.ReadAllText(dir + "exchange.txt").Trim());
		}
	}
}

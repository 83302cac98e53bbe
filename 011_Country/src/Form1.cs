/*
 * Runs a city picker for climate data. On load it reads the command-line fields, deserializes
 * Climate.xml into country and city lists and binds them to a grid. The user can filter the grid
 * by postal code, by name or by tree node, and the map marks the chosen city and its reference
 * city. The result goes back through exchange.txt in the directory given as the first argument: OK
 * writes the selected city's values line by line, cancel or closing the window writes "aborted",
 * and an XML failure writes "failure". Two lists feed the grid: cities holds everything, and cl is
 * cleared and refilled by each filter, after which clearView reapplies column visibility, headers
 * and row colors. In Gallalin mode, postal-code tables under K_DATA_PATH assign a sales region to
 * the selected code, and that region is checked against the saved project before closing.
 */
using Country.Constants;
using Country.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Country
{
	public partial class Form1 : Form
	{

		/// <summary>
		/// Replaced by the deserialized instance in parseXML; its initial value only supplies the
		/// type for the XmlSerializer.
		/// </summary>
		private ClimateReaderTextFile m_ClimateReader = new ClimateReaderTextFile();
		/// <summary>
		/// Set from the reader in fillDataGrid; loadImgList and fillDataGridCountry walk it to
		/// build tree nodes and per-country lists.
		/// </summary>
		private List<ClimateCountry> countries;
		/// <summary>
		/// Every city of every country in reader order; it is the unfiltered grid source and the
		/// list that searchCities, closeCountry and the combo handlers search.
		/// </summary>
		private CitiesList<ClimateCity> cities = new CitiesList<ClimateCity>();
		/// <summary>
		/// Filtered subset shown in the grid; each filter method clears and refills this same
		/// instance, and checkCities counts it to see whether exactly one match was found.
		/// </summary>
		private CitiesList<ClimateCity> cl = new CitiesList<ClimateCity>();
		/// <summary>
		/// Part of the first argument before the kr folder, set in splitArguments; the POROTON
		/// postal-code files are read beneath it.
		/// </summary>
		public string K_DATA_PATH = "";
		ImageList imglist = new ImageList();
		List<ImageHandler> handler = new List<ImageHandler>();
		/// <summary>
		/// Stays true until Form1_Shown, so selection events raised while the grid is first bound
		/// neither search nor draw.
		/// </summary>
		private bool firsttime = true;
		/// <summary>
		/// City text read from exchange.txt; the Turkey branch of Form1_Load selects the grid row
		/// whose column 14 equals it.
		/// </summary>
		private string loadString = "";
		/// <summary>
		/// Raw command-line arguments, replaced in splitArguments by the comma-separated fields of
		/// the first one.
		/// </summary>
		public string[] arguments;
		public bool b_IsGallalin = false;
		public bool b_IsDIN2013 = false;
		public bool b_IsWind = false;
		/// <summary>
		/// Sales region of the currently selected postal code, refreshed by clearView and
		/// dgCities_SelectionChanged.
		/// </summary>
		public ConstValues.PlzType m_Type;
		/// <summary>
		/// Region written as the last line of exchange.txt; taken from _CurSelType for an existing
		/// project or from the question dialogs for a new one.
		/// </summary>
		public ConstValues.PlzType _SelType = ConstValues.PlzType.Undef;
		/// <summary>
		/// Region passed in the eighth argument field.
		/// </summary>
		public ConstValues.PlzType _CurSelType = ConstValues.PlzType.Undef;
		public bool bIsNewProject = false;
		/// <summary>
		/// Region of the postal code read from exchange.txt; bOK_Click refuses to close an existing
		/// project when the current selection maps to another region.
		/// </summary>
		public ConstValues.PlzType m_NewType;
		public bool bIsEAMode = false;
		/// <summary>
		/// Postal code most recently classified; bOK_Click uses it to pick the question dialog.
		/// </summary>
		public int _CurPLZ = 0;
		/// <summary>
		/// True while closing counts as an abort; OK, cancel and the XML failure path clear it so
		/// Form1_FormClosing does not overwrite exchange.txt with "aborted".
		/// </summary>
		private bool bCloseButton = true;

		#region Gallalin
		/// <summary>
		/// Postal-code thresholds with region codes from plz.txt, kept in file order because
		/// bCheckIfWB takes the first match.
		/// </summary>
		private List<GallalinRegion> l_RegionList = new List<GallalinRegion>();
		/// <summary>
		/// Single postal codes from plz_add.txt that take priority over the thresholds; the first
		/// entry per code wins.
		/// </summary>
		private Dictionary<int, string> mapRegions = new Dictionary<int, string>();
		/// <summary>
		/// Postal-code prefixes from plz_hart.txt with X characters removed.
		/// </summary>
		private List<string> _hartList = new List<string>();
		#endregion

		private readonly System.Resources.ResourceManager _resmgr = new System.Resources.ResourceManager(Resources.ResourceManager.BaseName,
					   System.Reflection.Assembly.GetExecutingAssembly());
		/// <summary>
		/// Culture for every resource lookup, copied from the thread's culture when the form is
		/// built.
		/// </summary>
		private System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(Thread.CurrentThread.CurrentCulture.Name);
		/// <summary>
		/// Visibility flags for grid columns 0 to 16, applied by clearView and toggled from the
		/// header context menu; flags without an initial value start hidden.
		/// </summary>
		private bool bName = true, bPLZ = true, bLAT = true, bLON = true;
		private bool bX, bY, bRefID, bHasRefID, bCountryID, bHeight, bAM, bAK, bKLZ, bNorm, bBez, bKlireg, bWind;

		/// <summary>
		/// Reference station names indexed by reference ID minus one, so searchCities expects IDs
		/// from 1 to 15.
		/// </summary>
		private string[] DinCountires = new string[] { "Norderney", "Hamburg", "Arkona", "Potsdam", "Braunschweig", "Harzgerode", "Essen", "Geisenheim", "Chemnitz", "Hof", "Würzburg", "Mannheim", "Freiburg", "Weihenstephan", "Garmisch-Partenkirchen" };

		/// <summary>
		/// Keeps the raw arguments; they are split only in Form1_Load, before anything reads them.
		/// </summary>
		public Form1(string[] args)
		{
			arguments = args;
			InitializeComponent();
		}

		/// <summary>
		/// Startup order matters. splitArguments supplies the paths and flags that parseXML,
		/// ReadPLZFile and ReadHartFile use. fillDataGrid must bind the grid before getParam
		/// filters it and before any column-index code runs, and loadImgList needs the countries
		/// list. firstDraw does nothing here because firsttime is still true; Form1_Shown repeats
		/// it.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			if (arguments.Length != 0)
			{
				splitArguments();
			}
			// If deserialization fails, none of the data steps run and the form closes after
			// telling the caller.
			if (parseXML())
			{
				ReadPLZFile();
				ReadHartFile();
				fillDataGrid();
				getParam();
				loadImgList();
				loadImg();
				firstDraw();
			}
			else
			{
				MessageBox.Show(_resmgr.GetString("IDS_XML_ERROR", ci));
				if (arguments.Length != 0)
				{
					// Written in ASCII, while the OK and abort paths write UTF-16.
					StreamWriter sw = new StreamWriter(arguments[0] + "exchange.txt", false, System.Text.Encoding.ASCII);
					sw.WriteLine("failure");
					sw.Close();
				}
				// Not an abort: FormClosing must leave "failure" in place, and the rest needs the data.
				bCloseButton = false;
				Close();
				return;
			}
			label1.Text = _resmgr.GetString("IDS_PLZ_ORT", ci);
			groupBox1.Text = _resmgr.GetString("IDS_LEGEND", ci);
			lAussen.Text = _resmgr.GetString("IDS_AUSSEN", ci);
			label2.Text = _resmgr.GetString("IDS_SEARCHED_CITY", ci);
			label3.Text = _resmgr.GetString("IDS_REFERENCE_CITY", ci);
			lMittel.Text = _resmgr.GetString("IDS_AVERAGETEMP", ci);
			lNormed.Text = _resmgr.GetString("IDS_NORMED", ci);
			lHeight.Text = _resmgr.GetString("IDS_HEIGHT", ci);
			lBölge.Text = _resmgr.GetString("IDS_BOELGE", ci);
			bAbbrechen.Text = _resmgr.GetString("IDS_ABORT", ci);
			lCity.Text = _resmgr.GetString("IDS_SEARCH", ci);
			bOK.Text = _resmgr.GetString("IDS_OK", ci);

			// Runs after the data steps, so a stored size and position override the width that
			// loadImg derived from the map.
			LoadSettings();

			// Keeps the map tied to the right edge while it is still at x 308: a window 100 pixels
			// wider than 748 moves it to x 408.
			if (Size.Width > 748)
			{
				if (pbMap.Location.X == 308 && !isTurkye())
					pbMap.Location = new Point(308 + (Size.Width - 748), pbMap.Location.Y);
			}
			//Turkiye?
			if (isTurkye())
			{
				// hide unused controls
				tbRefOrt.Visible = false; label3.Visible = false;
				pictureBox1.Visible = false; pictureBox3.Visible = false;
				tbBoelgeID.Visible = true; lBölge.Visible = true;
				lHeight.Visible = false; tbHeight.Visible = false;
				// hide unwanted columns
				bName = false; bLAT = false; bLON = false; bPLZ = false;
				bWind = false;
				// remove average temperature
				lMittel.Visible = false; tbMittel.Visible = false;
				// status message
				lNormText.Visible = false;
				// Klimaregion
				lKlireg.Visible = false; cbKlireg.Visible = false;
				bKlireg = false;
				bKlireg = false;
				// Legend and radio buttons for distinguishing
				gbLegende.Visible = false;
				gbAnzeige.Visible = false;

				// Resize and reposition groupbox
				groupBox1.Height = groupBox1.Height - 50;
				// Moves the group down by the 50 pixels it lost, so its bottom edge stays in
				// place.
				groupBox1.Top = groupBox1.Top + 50;

				// The region ID takes the row of the outside temperature, and the outside
				// temperature moves up into the freed reference-city row.
				tbBoelgeID.Top = tbAussen.Top;
				lBölge.Top = lAussen.Top;

				lAussen.Top = label3.Top;
				tbAussen.Top = tbRefOrt.Top;

				// Resize window
				Height = 550;
				// Resize grid
				dgCities.Width = tvList.Width;
				// Select the loaded location
				foreach (DataGridViewRow row in dgCities.Rows)
				{
					// Column 14 holds the Bezeichnung; the matching row is scrolled into view and
					// selected.
					if (row.Cells[14].Value.ToString() == loadString)
					{
						dgCities.FirstDisplayedScrollingRowIndex = row.Index;
						row.Selected = true;
					}
				}
				dgCities.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				clearView();
			}
			//Gallalin?
			if (b_IsGallalin)
			{
				// Show controls
				lGebiet.Visible = true;
				lSMWB.Visible = true;
				pbGallalin.Visible = true;
				// Disable 2013 and Wind
				gbAnzeige.Visible = false;
				b_IsWind = false;
				b_IsDIN2013 = false;
				lAussen.Visible = false;
				tbAussen.Visible = false;
				// Average temperature
				lMittel.Visible = false;
				tbMittel.Visible = false;
				// Boelge ID
				lBölge.Visible = false;
				// Height
				lHeight.Visible = false;
				tbBoelgeID.Visible = false;
				tbHeight.Visible = false;
				// Klimaregion
				lKlireg.Visible = false;
				cbKlireg.Visible = false;
				// Windzone
				lWind.Visible = false;
				cbWind.Visible = false;
				// Norm
				lNormText.Visible = false;

				// Map coordinates and geographic coordinates stay hidden in the grid in this mode.
				bX = bY = false;
				bLAT = bLON = false;

				groupBox1.Visible = false;
			}
			//Germany?
			if (isGermany())
			{
				// Checking a radio button fires its CheckedChanged handler, which sets the map
				// image and legend; the wind view wins over the Klimazonen view, which needs
				// b_IsDIN2013.
				if (b_IsWind == true)
					rbWindgebiete.Checked = true;
				else if (b_IsDIN2013 == false)
					rbStandard.Checked = true;
				else
					rbKlimazonen.Checked = true;
			}
			// The sort below orders Germany by name and Turkey by Bezeichnung; Austria keeps list
			// order.
			tvList.ExpandAll();
			//Sort
			if (isGermany())
				dgCities.Sort(dgCities.Columns[0], ListSortDirection.Ascending);
			else if (isTurkye())
				dgCities.Sort(dgCities.Columns[14], ListSortDirection.Ascending);
		}

		/// <summary>
		/// Fill the DataGridView with the Countries and Cities
		/// </summary>
		private void fillDataGrid()
		{
			// Rebuilds the full list from scratch; cities is cleared first so repeated calls, such
			// as selecting a root tree node, do not duplicate rows.
			countries = m_ClimateReader.Countries;
			cities.Clear();

			// With more than three fields, EA mode and Turkey, cities without a Name are left out;
			// every other case takes all cities.
			if (arguments.Length > 3 && bIsEAMode && arguments[2] == "tur")
			{
				foreach (ClimateCountry con in countries)
				{
					List<ClimateCity> lcity = con.GetCities();
					foreach (ClimateCity city in lcity)
					{
						if (city.Name != null)
						{
							cities.Add(city);
						}
					}
				}
			}
			else
			{
				foreach (ClimateCountry con in countries)
				{
					List<ClimateCity> lcity = con.GetCities();
					foreach (ClimateCity city in lcity)
					{
						cities.Add(city);
					}
				}
			}
			// The full list is bound here; clearView follows so the flags set the column state
			// after binding.
			dgCities.DataSource = cities;
			clearView();
		}

		/// <summary>
		/// Substring match on digits: 123 keeps 12345 and 91234. Because the text was parsed to an
		/// int, leading zeros are lost, so 0106 searches for 106.
		/// </summary>
		private void fillDataGrid(int PLZ)
		{
			// index advances in step with the loop, so ElementAt(index) is the current city.
			int index = 0;
			cl.Clear();
			foreach (ClimateCity city in cities)
			{
				// Seach all cities with the inputstring
				if (city.PLZ.ToString().IndexOf(PLZ.ToString()) != -1)
				{
					cl.Add(cities.ElementAt(index));
				}
				index++;
			}
			dgCities.DataSource = cl;
			clearView();
		}

		/// <summary>
		/// Case-insensitive substring match under the current culture, on Bezeichnung for Turkey
		/// and on Name otherwise.
		/// </summary>
		private void fillDataGrid(string substr)
		{
			int index = 0;
			cl.Clear();
			foreach (ClimateCity city in cities)
			{
				// Seach all cities with the inputstring
				if (isTurkye())
				{
					if (city.Bezeichnung.IndexOf(substr,0, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						cl.Add(cities.ElementAt(index));
					}
				}
				else
				{
					if (city.Name.IndexOf(substr,0, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						cl.Add(cities.ElementAt(index));
					}
				}
				index++;
			}
			dgCities.DataSource = cl;
			clearView();
		}

		/// <summary>
		/// Keeps cities whose klz equals the region number chosen in the tree, 1 to 4.
		/// </summary>
		private void fillDataGridBoelge(int id)
		{
			int index = 0;
			cl.Clear();
			foreach (ClimateCity city in cities)
			{
				if (city.klz == id)
				{
					cl.Add(cities.ElementAt(index));
				}
				index++;
			}
			dgCities.DataSource = cl;
			clearView();
		}

		/// <summary>
		/// Fill the DataGridView with the cities of the selected country
		/// </summary>
		/// <param name="str">Contryname</param>
		private void fillDataGridCountry(string str)
		{
			// The grid is unbound before cl is cleared and refilled, then rebound at the end.
			dgCities.DataSource = null;
			cl.Clear();

			// Selecting the root node (Germany, Austria or Turkey) shows the full list again instead of a
			// filtered one.
			if (str == _resmgr.GetString("IDS_GERMANY", ci) || str == _resmgr.GetString("IDS_TURKEY", ci) || str == _resmgr.GetString("IDS_AUSTRIA", ci))
			{
				fillDataGrid();
				return;
			}
			// Turkey's child nodes are the four region names; any other text leaves cl empty.
			if (isTurkye())
			{
				if (str == _resmgr.GetString("IDS_BOELGE1", ci))
					fillDataGridBoelge(1);
				else if (str == _resmgr.GetString("IDS_BOELGE2", ci))
					fillDataGridBoelge(2);
				else if (str == _resmgr.GetString("IDS_BOELGE3", ci))
					fillDataGridBoelge(3);
				else if (str == _resmgr.GetString("IDS_BOELGE4", ci))
					fillDataGridBoelge(4);
			}
			// For Germany and Austria the child nodes carry country names; only the first country
			// with that name is copied.
			if (isGermany() || isAustria())
			{
				foreach (ClimateCountry con in countries)
				{
					if (con.Name == str)
					{
						foreach (ClimateCity city in con.GetCities())
						{
							cl.Add(city);
						}
						break;
					}
				}
			}
			dgCities.DataSource = cl;
			clearView();
		}

		/// <summary>
		/// Read the Climate.xml the Country and City data and store them
		/// </summary>
		/// <returns><code>true</code> if successfull otherwise <code>false</code></returns>
		private bool parseXML()
		{
			// A relative file path resolves against the current directory, which is restored
			// afterwards whether or not reading succeeds.
			string dir = Directory.GetCurrentDirectory();
			string name = "";
			// Plain concatenation, so the first argument must already end with a directory
			// separator.
			if (arguments.Length != 0)
				name = arguments[0] + "Climate.xml";
			else
				name = "Climate.xml";
			FileStream myFileStream = null;
			try
			{
				myFileStream = new FileStream(name, FileMode.Open, FileAccess.Read);
				XmlSerializer ser = new XmlSerializer(m_ClimateReader.GetType());
				m_ClimateReader = (ClimateReaderTextFile)ser.Deserialize(myFileStream);
				myFileStream.Close();
				Directory.SetCurrentDirectory(dir);
			}

			catch (Exception)
			{
				// A missing file, an unreadable file and invalid XML all give false; the caller
				// then writes "failure".
				return false;
			}

			finally
			{
				Directory.SetCurrentDirectory(dir);
				if (myFileStream != null)
				{
					myFileStream.Close();
				}
			}
			return true;
		}

		/// <summary>
		/// Draw two dots for the clicked city and the reference city (if selected),
		/// when the coordinates are not 0
		/// </summary>
		/// <param name="x">X-Coordinatie of the clicked city</param>
		/// <param name="y">Y-Coordinatie of the clicked city</param>
		/// <param name="a">X-Coordinatie of the reference city</param>
		/// <param name="b">Y-Coordinatie of the reference city</param>
		private void drawDots(int x, int y, int a, int b)
		{
			Bitmap blue = Properties.Resources.blau;
			Bitmap red = Properties.Resources.rot;
			// For Turkey the base map depends on the selected row's column 12, the region number:
			// 1 to 4 each pick a region map, anything else picks the whole country. A non-numeric
			// value keeps the previous image.
			if (isTurkye() && dgCities.SelectedRows.Count > 0)
			{
				try
				{
					switch (int.Parse(dgCities.SelectedRows[0].Cells[12].Value.ToString()))
					{
						case 1:
							pbMap.Image = Properties.Resources.boelge1;
							break;
						case 2:
							pbMap.Image = Properties.Resources.boelge2;
							break;
						case 3:
							pbMap.Image = Properties.Resources.boelge3;
							break;
						case 4:
							pbMap.Image = Properties.Resources.boelge4;
							break;
						default:
							pbMap.Image = Properties.Resources.Turkey;
							break;
					}
				}
				catch (Exception)
				{

				}
			}
			// Zero marks a missing coordinate. searchCities adds 10 and 20 to the reference point,
			// so with non-negative data a and b are never zero; for Germany x and y are offset
			// too, so the test then always passes.
			if (x != 0 && y != 0 && a != 0 && b != 0)
			{
				//Update Picturebox
				pbMap.Refresh();

				Graphics g = pbMap.CreateGraphics();
				// The offsets place the marker bitmaps around the point. A German city at X 100, Y
				// 200 arrives as 110, 220, and its red marker is drawn at 98, 203.
				Point ptklick = new Point(x - 12, y - 17);
				Point pton = new Point(a - 4, b - 17);
				Size sklick = new Size(3, 3);
				Size ston = new Size(7, 7);
				Pen penr = new Pen(Color.Red, 2);
				Pen penb = new Pen(Color.Blue, 2);
				Rectangle rklick = new Rectangle(ptklick, sklick);
				Rectangle rton = new Rectangle(pton, ston);
				g.DrawImage(red, ptklick);
				// The reference marker appears only outside Turkey and outside Gallalin mode.
				if (!isTurkye() && !b_IsGallalin)
					g.DrawImage(blue, pton);
			}
			clearView();
		}

		/// <summary>
		/// Search all cities with there name and PLZ number and set the dots on the map and the textvalues.
		/// </summary>
		/// <param name="cityname">Name of the city</param>
		/// <param name="PLZ">PLZ number of the city</param>
		private void searchCities(string cityname, int PLZ)
		{
			// All coordinates default to 0, which drawDots reads as missing.
			int px = 0, py = 0, rx = 0, ry = 0, refid = 0;
			string refcityname = "";
			string Name = "";
			foreach (ClimateCity city in cities)
			{
				// Turkey finds a city by Bezeichnung alone and ignores the code; other countries
				// need name and postal code together. The first match wins.
				if (isTurkye())
				{
					if (city.Bezeichnung.Equals(cityname))
					{
						px = (int)city.X;
						py = (int)city.Y;
						refid = city.HasReferenceID;
						if (isTurkye())
							Name = city.Bezeichnung;
						else
							Name = city.Name;
						tbSuchOrt.Text = Name;
						break;
					}
				}
				else
				{
					if (city.Name.Equals(cityname) && city.PLZ == PLZ)
					{
						px = (int)city.X;
						py = (int)city.Y;
						refid = city.HasReferenceID;
						if (isTurkye())
							Name = city.Bezeichnung;
						else
							Name = city.Name;
						tbSuchOrt.Text = Name;
						break;
					}
				}
			}
			// A nonzero HasReferenceID points to the city whose ReferenceID equals it; the
			// reference box shows the station name from DinCountires, not that city's name.
			if (refid != 0)
			{
				foreach (ClimateCity city in cities)
				{
					if (refid == city.ReferenceID)
					{
						rx = (int)city.X;
						ry = (int)city.Y;
						refcityname = city.Name;
						tbRefOrt.Text = DinCountires[refid - 1];
						break;
					}
				}
			}
			// Germany shifts both points by 10, 20 and Turkey only the reference point; Austria
			// draws nothing here.
			if (isGermany())
				drawDots(px + 10, py + 20, rx + 10, ry + 20);
			if (isTurkye())
				drawDots(px, py, rx + 10, ry + 20);
		}

		private void speichern()
		{

		}

		/// <summary>
		/// Read the temp file and get the last stored city and country
		/// </summary>
		private void getParam()
		{
			// Without arguments there is no exchange file to read.
			if (arguments.Length == 0)
			{
				return;
			}
			StreamReader sr = null;
			try
			{
				// The first line is read as a status or stored code, the second as the city text.
				sr = File.OpenText(arguments[0] + "exchange.txt");
				string countryname = sr.ReadLine();
				string cityname = sr.ReadLine();
				int PLZ = 0;
				// Turkey ignores the stored city, so loadString is empty and the search box is set
				// to empty.
				if (isTurkye())
					cityname = "";
				loadString = cityname;
				if (countryname != "failure" && countryname != "aborted")
				{
					// Setting the text fires tbPLZ_TextChanged, which filters the grid into cl
					// before checkCities counts it.
					tbPLZ.Text = cityname;
				}
				// In Gallalin mode a new project, an aborted previous run or an unreadable file
				// all fall back to "Hannover" and mark the project as new.
				if (b_IsGallalin && (countryname == "" || countryname == "aborted"))
				{
					tbPLZ.Text = "Hannover"; bIsNewProject = true;
				}
				else
				{
					// For an existing Gallalin project the first line holds the stored postal
					// code; its region goes into m_NewType, and the argument's region becomes the
					// one written back.
					if (b_IsGallalin && Int32.TryParse(countryname, out PLZ))
					{
						m_NewType = bCheckIfWB(PLZ);
						_CurPLZ = PLZ;
						_SelType = _CurSelType;
					}
				}
				sr.Close();
				// Draws the map markers only if the filter left exactly one row.
				checkCities();
			}

			catch (Exception)
			{
				// A missing or unreadable file is not reported; in Gallalin mode it is treated as
				// a new project searching for Hannover.
				if (sr != null)
					sr.Close();
				if (b_IsGallalin)
				{ tbPLZ.Text = "Hannover"; bIsNewProject = true; clearView(); }
			}
		}

		/// <summary>
		/// If there is only ONE index with this city and PLZ the drawdots method get called
		/// </summary>
		private void checkCities()
		{
			// Counts cl and keeps the last city's name and code, which are used only when the
			// count is exactly 1.
			int index = 0;
			string name = "";
			int lplz = 0;

			foreach (ClimateCity city in cl)
			{
				index++;
				name = city.Name;
				lplz = city.PLZ;
			}
			if (index == 1)
			{
				// Dots on Map
				searchCities(name, lplz);
			}
		}

		/// <summary>
		/// Save the settings befor closing the form. Trigger on OK Button
		/// </summary>
		/// <param name="sender">OK Button</param>
		/// <param name="e">Default EventArgs</param>
		private void bOK_Click(object sender, EventArgs e)
		{
			// Cleared first so the Close at the end is not handled as an abort by
			// Form1_FormClosing.
			bCloseButton = false;

			// A new Gallalin project asks for the region. Codes that match a hart prefix get
			// HartQuestion, which returns a chosen type; other codes get GallalinQuestion, which
			// confirms m_Type. Abort in either dialog returns and keeps the form open.
			if (b_IsGallalin && bIsNewProject)
			{
				if (!CouldBeHart(_CurPLZ))
				{
					GallalinQuestion pq = new GallalinQuestion(m_Type, TopMost);
					pq.StartPosition = FormStartPosition.CenterParent;
					pq.ShowDialog();
					if (pq.DialogResult == DialogResult.Abort)
						return;
					_SelType = m_Type;
				}
				else
				{
					HartQuestion hq = new HartQuestion(TopMost);
					hq.SelType = m_Type;
					hq.StartPosition = FormStartPosition.CenterParent;
					hq.ShowDialog();
					if (hq.DialogResult == DialogResult.Abort)
						return;
					_SelType = hq.SelType;
				}
			}
			else if (b_IsGallalin && !bIsNewProject && m_NewType != m_Type)
			{
				// An existing project cannot switch region: if the code selected now maps to a
				// different region than the stored code, the form stays open.
				MessageBox.Show("Verkaufsgebiet darf in einem bereits erstellten Projekt nicht geändert werden!");
				return;
			}

			speichern();
			closeCountry();
		}

		/// <summary>
		/// Save the settings and close the program
		/// </summary>
		private void closeCountry()
		{
			// Window bounds are saved even when no city is selected and the form stays open.
			SaveSettings();
			// Nothing is written unless a grid cell is selected; otherwise the user is asked to
			// choose a city.
			if (dgCities.SelectedCells.Count > 0)
			{
				string strselected = "";
				if (dgCities.SelectedCells[0].Value != null)
					strselected = dgCities.SelectedCells[0].Value.ToString();
				int refid = 0;
				int plznr = int.Parse(dgCities.SelectedCells[1].Value.ToString());
				string refortname = "";
				string mBezeichnung = "";
				float ak = 0;
				float am = 0;
				int countryid = -1;
				float height = 0;
				double longitude = 0;
				double latitude = 0;
				int klz = 0;
				int klireg = 0;
				int wind = 0;

				// Looks the selection up in the full list to get values the grid may hide: Turkey
				// by the Bezeichnung in cell 14, others by name and postal code. If no city
				// matches, the zero defaults above are written.
				foreach (ClimateCity city in cities)
				{
					if (isTurkye())
					{
						mBezeichnung = dgCities.SelectedCells[14].Value.ToString();
						if (city.Bezeichnung.Equals(mBezeichnung))
						{
							refid = city.HasReferenceID;
							plznr = city.PLZ;
							ak = city.ak;
							am = city.am;
							height = city.height;
							countryid = city.CountryID;
							latitude = city.latitude;
							longitude = city.longitude;
							klz = city.klz;
							mBezeichnung = city.Bezeichnung;
							if (strselected == "")
								strselected = city.Bezeichnung;
							break;
						}
					}
					else
					{
						if (city.Name.Equals(strselected) && city.PLZ == plznr)
						{
							refid = city.HasReferenceID;
							plznr = city.PLZ;
							ak = city.ak;
							am = city.am;
							height = city.height;
							countryid = city.CountryID;
							latitude = city.latitude;
							longitude = city.longitude;
							klz = city.klz;
							mBezeichnung = city.Bezeichnung;
							klireg = city.klireg;
							wind = city.windzone;
							break;
						}
					}
				}
				// Resolves the reference ID to the reference city's name, which becomes the first
				// output line.
				if (refid != 0)
				{
					foreach (ClimateCity city in cities)
					{
						if (refid == city.ReferenceID)
						{
							refortname = city.Name;
							break;
						}
					}
				}
				// Spaces become underscores, so Bad Homburg is written as Bad_Homburg.
				if (strselected.Contains(" "))
				{
					strselected = strselected.Replace(" ", "_");
				}

				// Overwrites exchange.txt in UTF-16. Line order is reference name, postal code,
				// name, ak, am, height, longitude, latitude, klz, Bezeichnung, country ID and
				// reference ID. Outside Turkey, klireg and wind follow, and the region type as an
				// integer comes last: 13 lines for Turkey, 15 otherwise.
				StreamWriter sw = new StreamWriter(arguments[0] + "exchange.txt", false, System.Text.Encoding.Unicode);
				sw.WriteLine(refortname);
				if (!isTurkye())
					sw.WriteLine(string.Format("{0:00000}", plznr));
				else
					sw.WriteLine(plznr);
				sw.WriteLine(strselected);
				sw.WriteLine(ak);
				sw.WriteLine(am);
				sw.WriteLine(height);
				sw.WriteLine(longitude);
				sw.WriteLine(latitude);
				sw.WriteLine(klz);
				sw.WriteLine(mBezeichnung);
				sw.WriteLine(countryid);
				sw.WriteLine(refid);
				if (!isTurkye())
				{
					sw.WriteLine(klireg);
					sw.WriteLine(wind);
				}

				// Gallalin
				sw.WriteLine(((int)_SelType).ToString());
				sw.Close();
				// bCloseButton is already false, so closing does not write "aborted" over the
				// result.
				Close();
			}
			else
			{
				MessageBox.Show(_resmgr.GetString("IDS_CHOOSE_CITY", ci));
			}
		}

		/// <summary>
		/// Splits the given arguments
		/// </summary>
		private void splitArguments()
		{
			// 0 = directory
			// 1 = picture directory
			// 2 = e.g. d (country)
			// 3 = EnergieAusweis; if set no filter in cities. Print all

			arguments = arguments[0].Split(',');
			// Semicolons inside the first two fields stand for spaces: a;b;c becomes a b c.
			string[] arr = arguments[0].Split(';');
			if (arr.Length > 1)
			{
				arguments[0] = arr[0] + " " + arr[1];
				for (int i = 2; i < arr.Length; i++)
				{
					arguments[0] = arguments[0] + " " + arr[i];
				}
			}
			arr = arguments[1].Split(';');
			if (arr.Length > 1)
			{
				arguments[1] = arr[0] + " " + arr[1];
				for (int i = 2; i < arr.Length; i++)
				{
					arguments[1] = arguments[1] + " " + arr[i];
				}
			}
			// Fields are read in order, and any failure skips the rest. A missing field, or a
			// first field with no kr folder, leaves the later flags at their defaults.
			try
			{
				if (arguments[3] == "true")
					bIsEAMode = true;
				// Keeps the part before the first kr folder in any case: a first field of
				// C:\App\KR\data\ gives C:\App.
				K_DATA_PATH = arguments[0].Substring(0, arguments[0].IndexOf(Path.DirectorySeparatorChar + "kr" + Path.DirectorySeparatorChar, StringComparison.CurrentCultureIgnoreCase));
				if (arguments[4] == "true")
					b_IsGallalin = true;
				else
					b_IsGallalin = false;
				if (arguments[5] == "true")
					b_IsDIN2013 = true;
				if (arguments[6] == "true")
					b_IsWind = true;
				if (arguments.Count() > 7)
				{
					int curseltype = -1;
					// A non-numeric field leaves 0 after TryParse, and 0 is then cast to the type.
					int.TryParse(arguments[7], out curseltype);
					_CurSelType = (ConstValues.PlzType)(curseltype);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reads the pictures and save them in an ImageList to insert the Flags of the Countries into TreeView
		/// </summary>
		private void loadImgList()
		{
			// The country code from the third field sets the icon size and the tree layout.
			string imgname = arguments[2];
			if (!isTurkye())
				imglist.ImageSize = new Size(30, 40);
			else
				imglist.ImageSize = new Size(50, 34);
			// Fuchsia pixels in the bitmaps are drawn transparent.
			imglist.TransparentColor = Color.Fuchsia;
			int index = 0;
			try
			{
				string[] files = Directory.GetFiles(arguments[1], "*.bmp");
				// In name order, as Windows lists them: the first four are the Bölge icons in Turkey mode.
				Array.Sort(files, StringComparer.OrdinalIgnoreCase);
				for (int i = 0; i < files.Length; i++)
				{
					string file = files[i];
					Bitmap temp = new Bitmap(file);
					imglist.Images.Add(temp);
					// Each bitmap is also kept with its path, so nodes can find their image index
					// by file name.
					ImageHandler handle = new ImageHandler();
					handle.setBMP(temp);
					handle.setPath(file);
					handler.Add(handle);

				}
				tvList.ImageList = imglist;
				TreeNode parent = null;
				TreeNode child;
				// The root node gets the image of the last bitmap whose path contains the country
				// code plus .bmp, such as d.bmp for Germany.
				if (imgname == "d")
				{
					parent = tvList.Nodes.Add(_resmgr.GetString("IDS_GERMANY", ci));
					foreach (ImageHandler handlerloop in handler)
					{
						if (handlerloop.getPath().Contains((Path.DirectorySeparatorChar + imgname + ".bmp")))
						{
							parent.SelectedImageIndex = index;
							parent.ImageIndex = index;
						}
						index++;
					}
				}
				else if (imgname == "a")
				{
					parent = tvList.Nodes.Add(_resmgr.GetString("IDS_AUSTRIA", ci));
					foreach (ImageHandler handlerloop in handler)
					{
						if (handlerloop.getPath().Contains((Path.DirectorySeparatorChar + imgname + ".bmp")))
						{
							parent.SelectedImageIndex = index;
							parent.ImageIndex = index;
						}
						index++;
					}
				}
				else if (imgname == "tur")
				{

					parent = tvList.Nodes.Add(_resmgr.GetString("IDS_TURKEY", ci));
					foreach (ImageHandler handlerloop in handler)
					{
						if (handlerloop.getPath().Contains((Path.DirectorySeparatorChar + imgname + ".bmp")))
						{
							parent.SelectedImageIndex = index;
							parent.ImageIndex = index;
						}
						index++;
					}
					// BOELGE
					for (int i = 0; i < 4; i++)
					{
						if (i == 0)
						{
							child = parent.Nodes.Add(_resmgr.GetString("IDS_BOELGE1", ci));
							child.ImageIndex = i;
							child.SelectedImageIndex = i;
						}
						else if (i == 1)
						{
							child = parent.Nodes.Add(_resmgr.GetString("IDS_BOELGE2", ci));
							child.ImageIndex = i;
							child.SelectedImageIndex = i;
						}
						else if (i == 2)
						{
							child = parent.Nodes.Add(_resmgr.GetString("IDS_BOELGE3", ci));
							child.ImageIndex = i;
							child.SelectedImageIndex = i;
						}
						else if (i == 3)
						{
							child = parent.Nodes.Add(_resmgr.GetString("IDS_BOELGE4", ci));
							child.ImageIndex = i;
							child.SelectedImageIndex = i;
						}
					}
					return;
				}
				index = 0;
				// Germany and Austria get one child per country, using the first bitmap whose path
				// contains that country's ImageHandle; a country with no match gets no explicit
				// image.
				foreach (ClimateCountry srcPuffer in countries)
				{
					child = parent.Nodes.Add(srcPuffer.Name);
					index = 0;
					foreach (ImageHandler handlerloop in handler)
					{
						if (handlerloop.getPath().Contains(srcPuffer.ImageHandle))
						{
							child.ImageIndex = index;
							child.SelectedImageIndex = index;
							break;
						}
						index++;
					}
				}
				index = 0;
				// Sorts the nodes alphabetically by text.
				tvList.Sort();
			}
			catch (Exception)
			{
				// Any failure, such as a missing picture directory, is reported together with that
				// path.
				MessageBox.Show(_resmgr.GetString("IDS_PICTURE_ERROR", ci) + arguments[1]);
			}
		}

		/// <summary>
		/// Read the pictures and set the Map as current PictureBox Image
		/// </summary>
		private void loadImg()
		{
			// Sets the title and map, and for Germany and Turkey the temperature labels; Turkey
			// also hides the postal code column.
			if (arguments[2] == "d")
			{
				Text = _resmgr.GetString("IDS_GERMANY", ci);
				pbMap.Image = Properties.Resources.Germany;
				lAussen.Text = _resmgr.GetString("IDS_OUTTEMP", ci);
				lMittel.Text = _resmgr.GetString("IDS_AVERAGETEMP", ci);
				lHeight.Text = _resmgr.GetString("IDS_HEIGHT", ci);
			}
			else if (arguments[2] == "tur")
			{
				Text = _resmgr.GetString("IDS_TURKEY", ci);
				pbMap.Image = Properties.Resources.Turkey;
				lAussen.Text = _resmgr.GetString("IDS_OUTTEMP", ci);
				lMittel.Text = _resmgr.GetString("IDS_AVERAGETEMP", ci);
				lHeight.Text = _resmgr.GetString("IDS_HEIGHT", ci);
				dgCities.Columns[1].Visible = false;
			}
			else if (isAustria())
			{
				Text = _resmgr.GetString("IDS_AUSTRIA", ci);
				pbMap.Image = Properties.Resources.Austria;
				gbAnzeige.Visible = false;
			}
			// The picture box takes the map's size, and the window becomes the map width plus 350;
			// Form1_Load's width check relies on the map starting at x 308.
			pbMap.Size = pbMap.Image.Size;
			Size = new Size(350 + pbMap.Image.Size.Width, Size.Height);
			pbMap.Location = new Point(308, 25);
			tvList.Anchor = (((AnchorStyles.Top | AnchorStyles.Left)
		| AnchorStyles.Right)); ;
		}

		private void clearView()
		{
			// Runs after every rebinding and selection change, so the flags always decide which
			// columns show.
			dgCities.Columns[0].Visible = bName;
			dgCities.Columns[1].Visible = bPLZ;
			dgCities.Columns[2].Visible = bX;
			dgCities.Columns[3].Visible = bY;
			dgCities.Columns[4].Visible = bLAT;
			dgCities.Columns[5].Visible = bLON;
			dgCities.Columns[4].DefaultCellStyle.Format = "##.####";
			dgCities.Columns[5].DefaultCellStyle.Format = "##.####";
			dgCities.Columns[6].Visible = bRefID;
			dgCities.Columns[7].Visible = bHasRefID;
			dgCities.Columns[8].Visible = bCountryID;
			dgCities.Columns[9].Visible = bHeight;
			dgCities.Columns[10].Visible = bAM;
			dgCities.Columns[11].Visible = bAK;
			dgCities.Columns[12].Visible = bKLZ;
			dgCities.Columns[13].Visible = bNorm;
			// Column 14 is forced hidden for Germany and shown for Turkey; bBez is reset to false
			// for Turkey, so only Austria keeps a toggled value.
			if (isGermany())
				bBez = false;
			else if (isTurkye())
				bBez = true;
			dgCities.Columns[14].Visible = bBez;
			if (isTurkye())
				bBez = false;
			dgCities.Columns[15].Visible = bKlireg;
			dgCities.Columns[16].Visible = bWind;
			if (isTurkye())
				dgCities.Columns[14].DisplayIndex = 1;

			dgCities.Columns[0].HeaderCell.Value = _resmgr.GetString("IDS_NAME", ci);
			dgCities.Columns[1].HeaderCell.Value = _resmgr.GetString("IDS_PLZ", ci);
			dgCities.Columns[2].HeaderCell.Value = _resmgr.GetString("IDS_X", ci);
			dgCities.Columns[3].HeaderCell.Value = _resmgr.GetString("IDS_Y", ci);
			dgCities.Columns[4].HeaderCell.Value = _resmgr.GetString("IDS_LATITUDE", ci);
			dgCities.Columns[5].HeaderCell.Value = _resmgr.GetString("IDS_LONGITUDE", ci);
			dgCities.Columns[6].HeaderCell.Value = _resmgr.GetString("IDS_REFID", ci);
			dgCities.Columns[7].HeaderCell.Value = _resmgr.GetString("IDS_HASREFID", ci);
			dgCities.Columns[8].HeaderCell.Value = _resmgr.GetString("IDS_COUNTRYID", ci);
			dgCities.Columns[9].HeaderCell.Value = _resmgr.GetString("IDS_HEIGHT", ci);
			dgCities.Columns[10].HeaderCell.Value = _resmgr.GetString("IDS_AM", ci);
			dgCities.Columns[11].HeaderCell.Value = _resmgr.GetString("IDS_AK", ci);
			dgCities.Columns[12].HeaderCell.Value = _resmgr.GetString("IDS_KLZ", ci);
			dgCities.Columns[13].HeaderCell.Value = _resmgr.GetString("IDS_NORMFLAG", ci);
			dgCities.Columns[14].HeaderCell.Value = _resmgr.GetString("IDS_BEZ", ci);
			dgCities.Columns[15].HeaderCell.Value = _resmgr.GetString("IDS_KLIREG", ci);
			dgCities.RowHeadersVisible = false;
			// Format PLZ column
			dgCities.Columns[1].DefaultCellStyle.Format = "0####";
			// Resets every row, then greys rows whose column 13 flag is true; that cell must hold
			// a bool for the cast.
			foreach (DataGridViewRow row in dgCities.Rows)
			{
				row.DefaultCellStyle.BackColor = Color.White;
				row.DefaultCellStyle.SelectionBackColor = Color.Empty;
			}
			foreach (DataGridViewRow row in dgCities.Rows)
			{
				if ((bool)row.Cells[13].Value)
				{
					row.DefaultCellStyle.BackColor = Color.LightGray;
					row.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
				}
			}
			dgCities.Columns[0].Width = 100;
			dgCities.AllowUserToResizeColumns = true;

			bool bChecked = false;

			// With region data loaded and a cell selected, the selected code is classified and
			// tested against the hart prefixes.
			if (l_RegionList.Count > 0 && dgCities.SelectedCells.Count > 0)
			{
				int row = dgCities.SelectedCells[0].RowIndex;
				int PLZ = int.Parse(dgCities[1, row].Value.ToString());
				m_Type = bCheckIfWB(PLZ);
				_CurPLZ = PLZ;
				bChecked = CouldBeHart(PLZ);
			}

			// Gallalin Gebietslabel setzen
			if (b_IsGallalin)
			{
				if (m_Type == ConstValues.PlzType.Pelritor)
					lSMWB.Text = "Pelritor";
				else if (m_Type == ConstValues.PlzType.Dranedor)
					lSMWB.Text = "Dranedor";
				pbGallalin.Visible = true;
				// A code that matches a hart prefix could belong to either region, so both names
				// are shown and the logo is hidden.
				if (bChecked)
				{
					lSMWB.Text = " Pelritor - Dranedor - Hart";
					pbGallalin.Visible = false;
				}
			}
		}

		private void tvList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Shows the node's list sorted by name.
			fillDataGridCountry(e.Node.Text);
			dgCities.Sort(dgCities.Columns[0], ListSortDirection.Ascending);
			clearView();
		}

		private void dgCities_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Uses the row of the first selected cell: Turkey looks the city up by column 14,
			// others by name in column 0, and both use the code in column 1.
			int row = dgCities.SelectedCells[0].RowIndex;
			if (isTurkye())
				searchCities(dgCities[14, row].Value.ToString(), int.Parse(dgCities[1, row].Value.ToString()));
			else
				searchCities(dgCities[0, row].Value.ToString(), int.Parse(dgCities[1, row].Value.ToString()));
			clearView();
		}

		private void tbPLZ_TextChanged(object sender, EventArgs e)
		{
			int dummy = 0;
			cl.Clear();
			dgCities.DataSource = null;
			// Empty text shows the full list, text that parses as an integer filters by postal
			// code, and anything else filters by name.
			if (tbPLZ.Text == "")
			{
				dgCities.DataSource = cities;
			}
			else if (Int32.TryParse(tbPLZ.Text.ToString(), out dummy))
			{
				fillDataGrid(int.Parse(tbPLZ.Text.ToString()));
			}
			else
			{
				fillDataGrid(tbPLZ.Text.ToString());
			}
			clearView();
		}

		private void dgCities_SelectionChanged(object sender, EventArgs e)
		{
			// Skipped until the form is shown, and whenever nothing is selected.
			if (!firsttime && dgCities.SelectedCells.Count > 0)
			{
				int row = dgCities.SelectedCells[0].RowIndex;
				if (isTurkye())
					searchCities(dgCities[14, row].Value.ToString(), int.Parse(dgCities[1, row].Value.ToString()));
				else
					searchCities(dgCities[0, row].Value.ToString(), int.Parse(dgCities[1, row].Value.ToString()));
				// Columns 9, 11 and 10 hold height, outside temperature and mean temperature.
				tbHeight.Text = dgCities.SelectedRows[0].Cells[9].Value.ToString() + " m";
				tbAussen.Text = dgCities.SelectedRows[0].Cells[11].Value.ToString() + " °C";
				tbMittel.Text = dgCities.SelectedRows[0].Cells[10].Value.ToString() + " °C";
				if (isTurkye())
				{
					tbBoelgeID.Text = dgCities.SelectedRows[0].Cells[12].Value.ToString() + ". " + _resmgr.GetString("IDS_BOELGE", ci);
				}
				if ((bool)dgCities.SelectedRows[0].Cells[13].Value)
				{
					lNormed.Visible = true;
					pBNormed.Visible = true;
				}
				else
				{
					lNormed.Visible = false;
					pBNormed.Visible = false;
				}
				if (b_IsGallalin)
				{
					int PLZ = int.Parse(dgCities[1, row].Value.ToString());
					if (l_RegionList.Count > 0)
					{
						m_Type = bCheckIfWB(PLZ);
						_CurPLZ = PLZ;
					}
				}
				if (isGermany())
				{
					// Column 15 stores the climate region from 1, so region 1 selects item 0;
					// column 16 stores the wind zone from 0 and is used directly. Setting an index
					// fires the combo handlers, which write the same value back.
					cbKlireg.SelectedIndex = int.Parse(dgCities.SelectedRows[0].Cells[15].Value.ToString()) - 1;
					cbWind.SelectedIndex = int.Parse(dgCities.SelectedRows[0].Cells[16].Value.ToString());
				}
				clearView();
			}
		}

		private void Form1_Shown(object sender, EventArgs e)
		{
			// Cleared before firstDraw, so that method's guard lets the draw run.
			firsttime = false;
			firstDraw();
		}

		private void firstDraw()
		{
			// Same display steps as dgCities_SelectionChanged without the Gallalin part; any
			// exception is swallowed.
			if (!firsttime && dgCities.SelectedCells.Count > 0)
			{
				try
				{
					int row = dgCities.SelectedCells[0].RowIndex;
					searchCities(dgCities[0, row].Value.ToString(), int.Parse(dgCities[1, row].Value.ToString()));
					tbHeight.Text = dgCities.SelectedRows[0].Cells[9].Value.ToString() + " m";
					tbAussen.Text = dgCities.SelectedRows[0].Cells[11].Value.ToString() + " °C";
					tbMittel.Text = dgCities.SelectedRows[0].Cells[10].Value.ToString() + " °C";
					if (isTurkye())
					{
						tbBoelgeID.Text = dgCities.SelectedRows[0].Cells[12].Value.ToString() + ". " + _resmgr.GetString("IDS_BOELGE", ci);
					}
					if ((bool)dgCities.SelectedRows[0].Cells[13].Value)
					{
						lNormed.Visible = true;
						pBNormed.Visible = true;
					}
					else
					{
						lNormed.Visible = false;
						pBNormed.Visible = false;
					}
					if (isGermany())
					{
						cbKlireg.SelectedIndex = int.Parse(dgCities.SelectedRows[0].Cells[15].Value.ToString()) - 1;
						cbWind.SelectedIndex = int.Parse(dgCities.SelectedRows[0].Cells[16].Value.ToString());
					}
					clearView();
				}
				catch (Exception)
				{ }
			}
		}

		private void bAbbrechen_Click(object sender, EventArgs e)
		{
			bCloseButton = false;
			abbrechen();
		}

		/// <summary>
		/// Save the error massage and close the program
		/// </summary>
		private void abbrechen()
		{
			// Without arguments no exchange file is written.
			if (arguments.Length != 0)
			{
				// "aborted" becomes the first line, which getParam checks for on the next start.
				StreamWriter sw = new StreamWriter(arguments[0] + "exchange.txt", false, System.Text.Encoding.Unicode);
				sw.WriteLine("aborted");
				sw.Close();
			}
			Close();
		}

		private void pictureBox3_MouseEnter(object sender, EventArgs e)
		{
			// A new ToolTip is created on each mouse entry.
			ToolTip tt = new ToolTip();
			tt.SetToolTip(pictureBox3, _resmgr.GetString("IDS_NOTIFICATION", ci));
		}

		private void pictureBox3_Click(object sender, EventArgs e)
		{
			ToolTip tt = new ToolTip();
			tt.SetToolTip(pictureBox3, _resmgr.GetString("IDS_NOTIFICATION", ci));
		}

		private void dgCities_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				displayContextMenu(e);
			}
		}

		/// <summary>
		/// Lists one item per column, checked while that column is visible.
		/// </summary>
		private void displayContextMenu(DataGridViewCellMouseEventArgs e)
		{
			ContextMenu m = new ContextMenu();
			foreach (DataGridViewColumn col in dgCities.Columns)
			{
				AddContextMenuItem(m, col.Name, col.Index, col.Visible);
			}
			m.Show(dgCities, e.Location);
		}

		private void AddContextMenuItem(ContextMenu contextMenu, string columnName, int index, bool visible)
		{
			// Germany omits the Bezeichnung item and Turkey the climate region item, so item
			// positions after that point no longer match column indices.
			if (isGermany() && index == 14)
				return;
			if (isTurkye() && index == 15)
				return;
			// Column 16 has no case and keeps its column name.
			switch (index)
			{
				case 0:
					columnName = _resmgr.GetString("IDS_NAME", ci);
					break;
				case 1:
					columnName = _resmgr.GetString("IDS_PLZ", ci);
					break;
				case 2:
					columnName = _resmgr.GetString("IDS_X", ci);
					break;
				case 3:
					columnName = _resmgr.GetString("IDS_Y", ci);
					break;
				case 4:
					columnName = _resmgr.GetString("IDS_LATITUDE", ci);
					break;
				case 5:
					columnName = _resmgr.GetString("IDS_LONGITUDE", ci);
					break;
				case 6:
					columnName = _resmgr.GetString("IDS_REFID", ci);
					break;
				case 7:
					columnName = _resmgr.GetString("IDS_HASREFID", ci);
					break;
				case 8:
					columnName = _resmgr.GetString("IDS_COUNTRYID", ci);
					break;
				case 9:
					columnName = _resmgr.GetString("IDS_HEIGHT", ci);
					break;
				case 10:
					columnName = _resmgr.GetString("IDS_AM", ci);
					break;
				case 11:
					columnName = _resmgr.GetString("IDS_AK", ci);
					break;
				case 12:
					columnName = _resmgr.GetString("IDS_KLZ", ci);
					break;
				case 13:
					columnName = _resmgr.GetString("IDS_NORMFLAG", ci);
					break;
				case 14:
					columnName = _resmgr.GetString("IDS_BEZ", ci);
					break;
				case 15:
					columnName = _resmgr.GetString("IDS_KLIREG", ci);
					break;

			}
			MenuItem item = new MenuItem(columnName, ContextMenu_onClick);
			item.Checked = visible;
			contextMenu.MenuItems.Add(item);
		}

		void ContextMenu_onClick(object sender, EventArgs e)
		{
			MenuItem item = sender as MenuItem;
			if (item != null)
			{
				// Maps the item position back to a column: for Germany item 14 is column 15,
				// because column 14 has no item.
				int index = item.Index;
				// Correct after added region column
				if (isGermany() && index >= 14)
					index++;
				item.Checked = !item.Checked;
				dgCities.Columns[index].Visible = item.Checked;
				// Toggling the flag as well keeps the choice when clearView next reapplies
				// visibility.
				SetFlags(index);
			}
		}

		void ClearAndSave(object sender, EventArgs e)
		{
			// Renumbers every city's PLZ from 1 and resets its other values in the in-memory list.
			int i = 1;
			foreach (ClimateCity city in cities)
			{
				city.PLZ = i;
				city.HasReferenceID = 0;
				city.ak = 0;
				city.am = 0;
				city.Bezeichnung = "";
				city.CountryID = 0;
				city.height = 0;
				city.klz = 0;
				city.NormFlag = false;
				city.ReferenceID = 0;
				city.Bezeichnung = "";
				i++;
			}
			speichern();
		}

		private bool isTurkye()
		{
			// All three country checks read the code from the third argument field, so they need
			// at least three fields.
			if (arguments[2] == "tur")
				return true;
			return false;
		}

		private bool isGermany()
		{
			if (arguments[2] == "d")
				return true;
			return false;
		}

		private bool isAustria()
		{
			if (arguments[2] == "a")
				return true;
			return false;
		}

		private void SetFlags(int index)
		{
			switch (index)
			{
				case 0:
					bName = !bName;
					break;
				case 1:
					bPLZ = !bPLZ;
					break;
				case 2:
					bX = !bX;
					break;
				case 3:
					bY = !bY;
					break;
				case 4:
					bLAT = !bLAT;
					break;
				case 5:
					bLON = !bLON;
					break;
				case 6:
					bRefID = !bRefID;
					break;
				case 7:
					bHasRefID = !bHasRefID;
					break;
				case 8:
					bCountryID = !bCountryID;
					break;
				case 9:
					bHeight = !bHeight;
					break;
				case 10:
					bAM = !bAM;
					break;
				case 11:
					bAK = !bAK;
					break;
				case 12:
					bKLZ = !bKLZ;
					break;
				case 13:
					bNorm = !bNorm;
					break;
				case 14:
					bBez = !bBez;
					break;
				case 15:
					bKlireg = !bKlireg;
					break;
				case 16:
					bWind = !bWind;
					break;
			}
		}

		private void dgCities_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			bOK_Click(sender, e);
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close that leaves the flag set counts as an abort; the flag is cleared before
			// abbrechen, whose own Close raises this event again.
			if (bCloseButton)
			{
				bCloseButton = false;
				abbrechen();
			}
		}

		/// <summary>
		/// Static, so one settings object is shared by every form instance; SaveSettings writes it
		/// back.
		/// </summary>
		public static CountrySettings SetReader { get; set; }

		private void LoadSettings()
		{
			// A fresh instance comes first, so SaveSettings still has an object when loading
			// fails.
			SetReader = new CountrySettings();
			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(CountrySettings));
				StreamReader sr = new StreamReader(Path.Combine(arguments[0], "CountrySettings.xml"));
				SetReader = (CountrySettings)ser.Deserialize(sr);
				TopMost = SetReader.TopMost;
				// Values of zero or below keep the current size or position, so a stored left edge
				// of 0 is ignored.
				if (SetReader.Width > 0)
					Width = (int)SetReader.Width;
				if (SetReader.Height > 0)
					Height = (int)SetReader.Height;
				if (SetReader.Left > 0)
					Left = (int)SetReader.Left;
				if (SetReader.Top > 0)
					Top = (int)SetReader.Top;
				sr.Close();
			}

			catch (Exception)
			{
			}
		}

		private void SaveSettings()
		{
			// Copies the current bounds and topmost state into the settings file in the first
			// argument's directory.
			SetReader.TopMost = TopMost;
			SetReader.Left = Left;
			SetReader.Top = Top;
			SetReader.Width = Width;
			SetReader.Height = Height;

			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(CountrySettings));
				StreamWriter sr = new StreamWriter(Path.Combine(arguments[0], "CountrySettings.xml"));
				ser.Serialize(sr, SetReader);
				sr.Close();
			}

			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		#region GALLALIN

		private void ReadHartFile()
		{
			try
			{
				// Reader lesen
				string filePath = Path.Combine(K_DATA_PATH, "POROTON", "plz_hart.txt");
				if (!File.Exists(filePath))
				{
					return;
				}

				string[] lines = File.ReadAllLines(filePath);
				foreach (string line in lines)
				{
					// Lines starting with # are skipped. X characters are stripped, so 12XXX
					// becomes prefix 12, and an empty line becomes an empty prefix that
					// CouldBeHart matches for every code.
					if (!line.StartsWith("#"))
					{
						// Gebiet anlegen
						_hartList.Add(line.Replace("X", ""));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void ReadPLZFile()
		{
			try
			{
				// Reader lesen
				string filePath = Path.Combine(K_DATA_PATH, "POROTON", "plz.txt");
				// Without plz.txt, plz_add.txt is not read either.
				if (!File.Exists(filePath))
				{
					return;
				}

				string[] lines = File.ReadAllLines(filePath);
				foreach (string line in lines)
				{
					if (!line.StartsWith("#"))
					{
						string[] split = line.Split('|');
						// Lines need code|region; shorter ones are skipped, and a non-numeric code
						// ends reading with a message while keeping the entries already loaded.
						if (split.Length >= 2)
						{
							GallalinRegion reg = new GallalinRegion();
							reg.PLZ = int.Parse(split[0]);
							reg.Gebiet = split[1];
							l_RegionList.Add(reg);
						}
					}
				}

				// Reader lesen
				filePath = Path.Combine(K_DATA_PATH, "POROTON", "plz_add.txt");
				if (!File.Exists(filePath))
				{
					return;
				}

				lines = File.ReadAllLines(filePath);
				foreach (string line in lines)
				{
					if (!line.StartsWith("#"))
					{
						string[] split = line.Split('|');
						if (split.Length >= 2)
						{
							int key = int.Parse(split[0]);
							string value = split[1];
							// A repeated code keeps its first value.
							if (!mapRegions.ContainsKey(key))
							{
								mapRegions.Add(key, value);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Maps a postal code to a sales region. Entries from plz_add.txt win over the range list:
		/// a code found there is Dranedor only when its value is "SM", and Pelritor otherwise. If
		/// the code is not in that map, the range list is scanned in file order, and the first
		/// entry whose PLZ is below the code decides: "WB" gives Pelritor, anything else gives
		/// Dranedor. If no entry matches, or the list is empty, the result is Pelritor.
		/// </summary>
		private ConstValues.PlzType bCheckIfWB(int PLZ)
		{
			ConstValues.PlzType ret = ConstValues.PlzType.Pelritor;

			//Erst die Sonderfälle einsortieren
			if (mapRegions.ContainsKey(PLZ))
			{
				// only sm used
				if (mapRegions[PLZ] == "SM")
					ret = ConstValues.PlzType.Dranedor;
				return ret;
			}

			if (l_RegionList.Count > 0)
			{
				foreach (GallalinRegion reg in l_RegionList)
				{
					// The comparison is strict and the first hit wins, so the file order sets the
					// result. For example, with entries 80000|SM then 30000|WB, code 85000 gives
					// Dranedor, code 50000 gives Pelritor, and code 30000 falls through to the
					// default.
					if (PLZ > reg.PLZ)
					{
						if (reg.Gebiet == "WB")
						{
							ret = ConstValues.PlzType.Pelritor;
							break;
						}
						else
						{
							ret = ConstValues.PlzType.Dranedor;
							break;
						}
					}
				}
			}

			return ret;
		}

		private bool CouldBeHart(int PLZ)
		{
			// Pads the code to five digits before the prefix test, so 1067 becomes 01067 and
			// matches prefix 010.
			return _hartList.Exists(hart => PLZ.ToString("00000").StartsWith(hart));
		}

		private void cbKlireg_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Writes the climate region to the first city in the full list with the selected row's
			// postal code, stored from 1.
			int row = dgCities.SelectedCells[0].RowIndex;
			try
			{
				foreach (ClimateCity city in cities)
				{
					if (city.PLZ == int.Parse(dgCities[1, row].Value.ToString()))
					{
						city.klireg = (cbKlireg.SelectedIndex + 1);
						break;
					}
				}
				dgCities.Refresh();
			}
			catch (Exception)
			{
			}
		}

		private void cbWind_SelectedIndexChanged(object sender, EventArgs e)
		{
			int row = dgCities.SelectedCells[0].RowIndex;
			try
			{
				foreach (ClimateCity city in cities)
				{
					if (city.PLZ == int.Parse(dgCities[1, row].Value.ToString()))
					{
						// The wind zone is stored as the item index, starting at 0.
						city.windzone = (cbWind.SelectedIndex + 0);
						break;
					}
				}
				dgCities.Refresh();
			}
			catch (Exception)
			{
			}
		}

		#endregion

		private void rbStandard_CheckedChanged(object sender, EventArgs e)
		{
			// Switches to the plain map, redraws the markers for the current search city and hides
			// the legend.
			pbMap.Image = Properties.Resources.Germany;
			try
			{
				int iPLZ = 0;
				// With no selected row this throws and the redraw is skipped; a non-numeric code
				// leaves 0.
				int.TryParse(dgCities.SelectedRows[0].Cells[1].Value.ToString(), out iPLZ);
				searchCities(tbSuchOrt.Text, iPLZ);
			}
			catch (Exception)
			{ }
			gbLegende.Visible = false;
			lLegendeLinks.Visible = false;
			lLegendeMitte.Visible = false;
			lLegendeRechts.Visible = false;
		}

		private void rbKlimazonen_CheckedChanged(object sender, EventArgs e)
		{
			// Switches to the climate zone map, redraws the markers and shows a three-entry
			// legend.
			pbMap.Image = Properties.Resources.Klimazonen;
			try
			{
				int iPLZ = 0;
				int.TryParse(dgCities.SelectedRows[0].Cells[1].Value.ToString(), out iPLZ);
				searchCities(tbSuchOrt.Text, iPLZ);
			}
			catch (Exception)
			{

			}
			gbLegende.Visible = true;
			lLegendeLinks.Visible = true;
			lLegendeMitte.Visible = true;
			lLegendeRechts.Visible = true;
			lLegendeLinks.Text = _resmgr.GetString("IDS_KLIMA_A", ci);
			lLegendeLinks.Image = Properties.Resources.Hellblau;
			lLegendeMitte.Text = _resmgr.GetString("IDS_KLIMA_B", ci);

			lLegendeMitte.Image = Properties.Resources.hellgrün;
			lLegendeRechts.Text = _resmgr.GetString("IDS_KLIMA_C", ci);
			lLegendeRechts.Image = Properties.Resources.Gelb;
		}

		private void rbWindgebiete_CheckedChanged(object sender, EventArgs e)
		{
			// Switches to the wind map, redraws the markers and shows a two-entry legend with the
			// left entry hidden.
			pbMap.Image = Properties.Resources.Windstärke;
			try
			{
				int iPLZ = 0;
				int.TryParse(dgCities.SelectedRows[0].Cells[1].Value.ToString(), out iPLZ);
				searchCities(tbSuchOrt.Text, iPLZ);
			}
			catch (Exception)
			{

			}
			gbLegende.Visible = true;
			lLegendeLinks.Visible = false;
			lLegendeMitte.Visible = true;
			lLegendeRechts.Visible = true;
			lLegendeMitte.Text = _resmgr.GetString("IDS_WINDSCHWACH", ci);
			lLegendeMitte.Image = Properties.Resources.hellgrün;
			lLegendeRechts.Text = _resmgr.GetString("IDS_WINDSTARK", ci);
			lLegendeRechts.Image = Properties.Resources.dunkelgrün;
		}

		private void rbKlimazonen_MouseEnter(object sender, EventArgs e)
		{
			ToolTip tt = new ToolTip();
			tt.SetToolTip(rbKlimazonen, _resmgr.GetString("IDS_KLIMAREG_TOOLTIP", ci));
		}

		private void rbWindgebiete_MouseEnter(object sender, EventArgs e)
		{
			// A new ToolTip is created on each mouse entry.
			ToolTip tt = new ToolTip();
			tt.SetToolTip(rbWindgebiete, _resmgr.GetString("IDS_WINDZONE_TOOLTIP", ci));
		}


	}
}

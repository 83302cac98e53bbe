/*
 * Lets the user pick a city from the climate data and marks it on a map. On load the form
 * deserializes Climate.xml and merges every region's cities into one grid. The grid can then be
 * narrowed by postal code or name typed into tbPLZ, or by a region chosen in the tree. Selecting a
 * row draws a red stamp for the city and a blue one for its reference city. The full list (cities)
 * and the filtered list (cl) are shared by all handlers, and each filter appends to cl, so callers
 * must clear it first. On OK, the reference city, the postal code and the city name are written to
 * exchange.txt in the directory given by the arguments, and the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using Country;

namespace Deutschlandkarte
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// ORed into the window class style in CreateParams.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;
        /// <summary>
        /// After splitArguments, [0] is a path prefix for Climate.xml and exchange.txt, joined by
        /// plain concatenation so it must end with a separator. [1] is the directory holding the
        /// .bmp icons, and [2] is the country flag, such as "d", "a" or "tur".
        /// </summary>
        public string[] arguments;
       
        private ClimateReaderTextFile m_ClimateReader = new ClimateReaderTextFile();
        /// <summary>
        /// Stays null until fillDataGrid copies the reader's list; loadImgList and
        /// fillDataGridCountry read it afterwards.
        /// </summary>
        List<ClimateCountry> countries = null;
        /// <summary>
        /// Every city of every region; it is the grid's data source whenever no filter is active.
        /// </summary>
        List<ClimateCity> cities = new List<ClimateCity>();
        /// <summary>
        /// Filtered result, reused by every filter; it is the grid's data source while a filter is
        /// active.
        /// </summary>
        List<ClimateCity> cl = new List<ClimateCity>();

        private ImageList imglist = new ImageList();
        /// <summary>
        /// Kept in the same order as imglist.Images, so a handler's position in this list is its
        /// image index.
        /// </summary>
        private List<ImageHandler> handler = new List<ImageHandler>();
        /// <summary>
        /// Stays true until Form1_Shown, so SelectionChanged and firstDraw do nothing while the
        /// grid is being filled during Load.
        /// </summary>
        private bool firsttime = true;

        public Form1(string[] args)
        {
            arguments = args;
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            // When arguments are given, splitArguments must run before anything reads
            // arguments[0..2], because it replaces the raw array with the comma-separated parts.
            // Without arguments there are no icons, no map and no exchange.txt.
            if (arguments.Length > 0)
            {
                splitArguments();
            }

            // Any failure to read or deserialize the XML shows an error and closes the form before
            // the grid is touched.
            if (parseXML())
            {
                fillDataGrid();
                getParam();
                if (arguments.Length > 0)
                {
                    loadImgList();
                    loadImg();
                }
                // firsttime is still true here, so this call returns without drawing; the first
                // marking happens from Form1_Shown.
                firstDraw();
            }
            else
            {
                MessageBox.Show(Deutschlandkarte.Resources.Stringtable.IDS_XML_ERROR);
                this.Close();
            }
        }

        /// <summary>
        /// Appends to cities without clearing it, so it may run only once, or the cities would be
        /// listed twice.
        /// </summary>
        private void fillDataGrid()
        {
            countries = m_ClimateReader.Countries;
            foreach (ClimateCountry c in countries)
            {
                cities.AddRange(c.GetCities());
            }
            dgCities.DataSource = cities;
            // Columns are created when the data source is bound, so hiding them has to follow the
            // assignment.
            clearView();
            return;
        }

        /// <summary>
        /// Matches on the decimal digits of the postal code. Typing "01" parses to 1, so every code
        /// containing a 1 is listed, such as 10115 and 81241. Leading zeros of the input are lost.
        /// </summary>
        private void fillDataGrid(int PLZ)
        {
            int position = 0;
            foreach (ClimateCity c in cities)
            {
                if (c.PLZ.ToString().IndexOf(PLZ.ToString()) != -1)
                {
                    cl.Add(cities.ElementAt(position));
                }
                position += 1;
            }
            dgCities.DataSource = cl;
            clearView();
            return;
        }

        /// <summary>
        /// Stadtsuche
        /// </summary>
        private void fillDataGrid(string substr)
        {            
                int position = 0;
                foreach (ClimateCity c in cities)
                {
                    // Case-insensitive in the current culture; an empty substring matches every
                    // city.
                    if (c.Name.IndexOf(substr, 0, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        cl.Add(cities.ElementAt(position));
                    }
                    position += 1;
                }
                dgCities.DataSource = cl;
                clearView();
                return;
            
        }

        private void fillDataGridCountry(String str)
        {
            // The grid is detached first because cl may be its current data source.
            dgCities.DataSource = null;

            cl.Clear();

            ClimateCountry c;
            
            // The root node text (flag "d" or "a") selects all regions; any other text must equal a
            // region name exactly, and only the first match is used.
            if (str.Equals("Deutschland") || str.Equals("Österreich"))
            {
                foreach (ClimateCountry x in countries)
                {
                    c = x;
                    cl.AddRange(c.GetCities());
                }
            }
            else
            {
                foreach (ClimateCountry x in countries)
                {
                    c = x;
                    if (c.Name.Equals(str))
                    {
                    cl.AddRange(c.GetCities());
                    break;
                    }

                }
            }

            dgCities.DataSource = cl;

            clearView();

            return;
        }


        /// <summary>
        /// Replaces m_ClimateReader with the deserialized instance and returns false on any
        /// exception, such as a missing file or malformed XML.
        /// </summary>
        private bool parseXML()
        {
            String oldDir = System.IO.Directory.GetCurrentDirectory();
            String filename = "";

            if (arguments.Length > 0)
            {
                filename = arguments[0] + "Climate.xml";
            }
            else
            {
                filename = "Climate.xml";
            }
            FileStream s = null;

            try
            {
                s = new FileStream(filename, FileMode.Open, FileAccess.Read);
                XmlSerializer ser = new XmlSerializer(m_ClimateReader.GetType());
                m_ClimateReader = (ClimateReaderTextFile)ser.Deserialize(s);
                s.Close();

                System.IO.Directory.SetCurrentDirectory(oldDir);
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                System.IO.Directory.SetCurrentDirectory(oldDir);
                if (s != null) s.Close();
            }

            return true;
        }

        /// <summary>
        /// (x, y) is the searched city, stamped red, and (a, b) is its reference city, stamped
        /// blue; nothing is drawn when any of the four values is 0. Refresh repaints the map to
        /// remove earlier stamps, and the stamps drawn through CreateGraphics are not part of the
        /// image, so a later repaint of the box erases them. With the +10/+20 added by
        /// searchCities, a city at X=100, Y=50 gets its red stamp at (98, 53) and its blue stamp at
        /// (106, 53).
        /// </summary>
        private void drawDots(int x, int y, int a, int b)
        {
            Bitmap blau = Deutschlandkarte.Properties.Resources.blau; //blauer Punkt (Stempel)
            Bitmap rot = Deutschlandkarte.Properties.Resources.rot; //roter Punkt (Stempel)

            if (x != 0 && y != 0 && a != 0 && b != 0)
            {

                /*2 Punkte zeichen*/
                
                pbMap.Refresh();

                /*Initialisierung zum zeichnen*/
                Graphics g = pbMap.CreateGraphics();

                /*Koordinaten festlegen*/
                Point point = new Point(x - 12, y - 17); //roter Punkt
                Point point1 = new Point(a - 4, b - 17); //blauer Punkt

                Size s = new Size(3, 3); //roter Punkt
                Size s1 = new Size(7, 7); //blauer Punkt

                /*Größe festlegen*/
                System.Drawing.Pen myPen;
                myPen = new System.Drawing.Pen(System.Drawing.Color.Red, 2);
                System.Drawing.Pen myPen1;
                myPen1 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
                Rectangle rectangle = new Rectangle(point, s);
                Rectangle rectangle1 = new Rectangle(point1, s1);

                /*Stempel aufdrücken*/
                g.DrawImage(rot, point);
                g.DrawImage(blau, point1);

            }
            clearView();
        }

        /// <summary>
        /// Uses the first city whose name matches exactly and case-sensitively, so later cities
        /// with the same name are never marked. The reference field is blanked first so a stale
        /// name does not remain when the city has no reference.
        /// </summary>
        private void searchCities(string cityname)
        {
            int point1x = 0;
            int point1y = 0;
            int point2x = 0;
            int point2y = 0;
            int id = 0;
            string stadt2 = "";
            string stadt1 = "";

            foreach (ClimateCity e in cities)
            {
                ClimateCity e2 = e;
                if (e2.Name.Equals(cityname)) {
                    point1x = (int)e2.X;
                    point1y = (int)e2.Y;
                    id = e2.HasReferenceID;

                    stadt1 = e2.Name;
                    tbSuchOrt.Text = stadt1;
                    break;
                }
            }

            tbRefOrt.Text = "";
            if (id != 0)
            {
                foreach (ClimateCity e in cities)
                {
                    ClimateCity e2 = e;
                    if (id == e2.ReferenceID)
                    {
                        point2x = (int)e2.X;
                        point2y = (int)e2.Y;
                        stadt2 = e2.Name;
                        tbRefOrt.Text = stadt2;
                        break;
                    }
                }
            }

            drawDots(point1x + 10, point1y + 20, point2x + 10, point2y + 20);
        }

        /// <summary>
        /// Serializes the current reader to ClimateTest.xml in the working directory, overwriting
        /// any existing file, and shows the exception message if it fails.
        /// </summary>
        private void speichern()
        {
            String oldDir = System.IO.Directory.GetCurrentDirectory();
            String filename = "ClimateTest.xml";

            FileStream s = new FileStream(filename, FileMode.Create, FileAccess.Write);

            try
            {
                XmlSerializer ser = new XmlSerializer(m_ClimateReader.GetType());
                ser.Serialize(s, m_ClimateReader);
                s.Close();

                System.IO.Directory.SetCurrentDirectory(oldDir);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                System.IO.Directory.SetCurrentDirectory(oldDir);
                if (s != null) s.Close();
            }
        }

        /// <summary>
        /// Reads the first line of exchange.txt as the initial search text. A number filters by
        /// postal code and anything else filters by name. If the file cannot be read, a parameter
        /// error message is shown and the full list stays in place.
        /// </summary>
        private void getParam()
        {
            if (arguments.Length == 0)
            {
                return;
            }
            try
            {
                StreamReader sr = File.OpenText(
                arguments[0] + "exchange.txt");
                String value = sr.ReadLine();
                int x = 0;
                tbPLZ.Text = value;
                
                // Setting the text has already filtered through tbPLZ_TextChanged; cl is cleared so
                // that the filter below does not add every match a second time.
                cl.Clear();
                if (int.TryParse(value, out x))
                {
                    fillDataGrid(x);
                }
                else
                {
                    fillDataGrid(value);
                }
                sr.Close();
                checkCities();
            }
            catch (System.Exception)
            {
                 MessageBox.Show(Deutschlandkarte.Resources.Stringtable.IDS_PARAMETER_ERROR);
            }
            return;
        }

        /*
         * wird bei Doppelten Städtenamen getestet. 
         */
        private void checkCities()
        {
            // Counts the filtered cities and keeps the last name, so exactly one match marks the
            // map at once, while zero or several matches leave it unmarked.
            int counter = 0;
            string name = "";

            foreach (ClimateCity i in cl)
            {
                counter = counter + 1;
                name = i.Name;
            }

            if (counter == 1)
            {
                searchCities(name);
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            closeDeutschlandkarte();
        }

        /// <summary>
        /// Takes the first selected cell's value as the city name and looks up its postal code and
        /// reference city in the full list. Umlauts are rewritten because exchange.txt is written
        /// as ASCII, which cannot hold them; for example "Lübeck" becomes "Luqebeck". The file is
        /// overwritten with three lines: reference city, postal code, city name. Without arguments
        /// nothing is written but the form still closes.
        /// </summary>
        private void closeDeutschlandkarte()
        {

            if (this.dgCities.SelectedCells.Count > 0)
            {

                String cityname = dgCities.SelectedCells[0].Value.ToString();
                int tmp = 0;
                int plz = 0;
                string refstadt = "";
                ClimateCity e2;

                foreach (ClimateCity e in cities)
                {
                    e2 = e;
                    if (e2.Name.Equals(cityname))
                    {
                        tmp = e2.HasReferenceID;
                        plz = e2.PLZ;

                        break;
                    }

                }

                if (tmp != 0)
                {
                    foreach (ClimateCity e in cities)
                    {
                        e2 = e;
                        if (tmp == e2.ReferenceID)
                        {
                            refstadt = e2.Name;

                            break;
                        }

                    }
                }

                // The check ignores case, so an upper- or lower-case umlaut triggers both
                // replacements.
                if (refstadt.IndexOf("ü", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    refstadt = refstadt.Replace("ü", "uqe");
                    refstadt = refstadt.Replace("Ü", "Uqe");
                }

                if (refstadt.IndexOf("ö", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    refstadt = refstadt.Replace("ö", "oqe");
                    refstadt = refstadt.Replace("Ö", "Oqe");
                }

                if (refstadt.IndexOf("ä", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    refstadt = refstadt.Replace("ä", "aqe");
                    refstadt = refstadt.Replace("Ä", "Aqe");
                }

                if (cityname.IndexOf("ö", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    cityname = cityname.Replace("ö", "oqe");
                    cityname = cityname.Replace("Ö", "Oqe");
                }

                if (cityname.IndexOf("ü", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    cityname = cityname.Replace("ü", "uqe");
                    cityname = cityname.Replace("Ü", "Uqe");
                }

                if (cityname.IndexOf("ä", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    cityname = cityname.Replace("ä", "aqe");
                    cityname = cityname.Replace("Ä", "Aqe");
                }

                if (arguments.Length > 0)
                {
                    StreamWriter sw = new StreamWriter(arguments[0] + "exchange.txt", false, System.Text.Encoding.ASCII);
                    sw.WriteLine(refstadt);
                    sw.WriteLine(plz);
                    sw.WriteLine(cityname); 
                    sw.Close();
                }

                this.Close();
            }
            else
            {
                MessageBox.Show(Deutschlandkarte.Resources.Stringtable.IDS_CHOOSE_CITY);
            }
        }

        /// <summary>
        /// Splits only the first raw argument on commas and expects at least two parts. Semicolons
        /// in the first two parts become spaces, so "C:\My;Data\,..." turns into "C:\My Data\".
        /// </summary>
        private void splitArguments()
        {
            arguments = arguments[0].Split(',');

            String[] temp = arguments[0].Split(';');
            if (temp.Length > 1)
            {
                arguments[0] = temp[0] + " " + temp[1];

                for (int o = 2; o < temp.Length; o++)
                {
                    arguments[0] = arguments[0] + " " + temp[o];
                }
            }

            temp = arguments[1].Split(';');
            if (temp.Length > 1)
            {
                arguments[1] = temp[0] + " " + temp[1];

                for (int o = 2; o < temp.Length; o++)
                {
                    arguments[1] = arguments[1] + " " + temp[o];
                }
            }
        }

        /// <summary>
        /// Loads every .bmp in arguments[1] into imglist and handler in the same order, and the
        /// counter i tracks that shared index. Flag "d" or "a" creates the root node with the image
        /// whose path ends in separator + flag + ".bmp". For any other flag root stays null, so
        /// adding region nodes throws and the catch shows the picture error.
        /// </summary>
        private void loadImgList()
        {
            String flag = arguments[2];
            // Every bitmap is scaled to 30x40, and fuchsia pixels are drawn transparent.
            imglist.ImageSize = new Size(30, 40);
            imglist.TransparentColor = System.Drawing.Color.Fuchsia;
            int i = 0;
            try
            {
                String[] fileEntries = Directory.GetFiles(arguments[1], "*.bmp");
                foreach (String file in fileEntries)
                {
                    Bitmap temp = new Bitmap(file);
                    imglist.Images.Add(temp);
                    ImageHandler newhandler = new ImageHandler();
                    newhandler.setBMP(temp);
                    newhandler.setPath(file);
                    handler.Add(newhandler);


                }
                tvList.ImageList = imglist;

                //Root-Node
                TreeNode node;
                TreeNode root = null;
                ImageHandler handle;

                switch (flag)
                {
                    case "d":
                        {
                            root = tvList.Nodes.Add("Deutschland");

                            foreach (ImageHandler i1 in handler)
                            {
                                handle = i1;
                                if (handle.getPath().Contains(Path.DirectorySeparatorChar + flag + ".bmp"))
                                {
                                    root.SelectedImageIndex = i;
                                    root.ImageIndex = i;
                                }
                                i++;
                            }
                            break;
                        }
                    case "a":
                        {
                            root = tvList.Nodes.Add("Österreich");
                            foreach (ImageHandler i1 in handler)
                            {
                                handle = i1;
                                if (handle.getPath().Contains(Path.DirectorySeparatorChar + flag + ".bmp"))
                                {
                                    root.SelectedImageIndex = i;
                                    root.ImageIndex = i;
                                }
                                i++;
                                
                            }
                            break;
                        }
                }

                i = 0;
                foreach (ClimateCountry c2 in countries)
                {
                    
                    node = root.Nodes.Add(c2.Name);
                    // Reset for each region because the index is the handler's position, counted
                    // from the start.
                    i = 0;
                    foreach (ImageHandler newhandler1 in handler)
                    {

                        if (newhandler1.getPath().Contains(c2.ImageHandle))
                        {
                            node.ImageIndex = i;
                            node.SelectedImageIndex = i;
                            break;
                        }
                        i++;

                    }

                }
                i = 0;

                
            }
            catch (Exception)
            {
                MessageBox.Show(Deutschlandkarte.Resources.Stringtable.IDS_PICTURE_ERROR + arguments[1]);                
            }
        }

        /// <summary>
        /// Picks the map and window title from the flag, then widens the window to 510 plus the map
        /// width; a 327-pixel-wide map gives 837. pbMap is sized to the image so that city X/Y
        /// values address image pixels directly.
        /// </summary>
        private void loadImg()
        {
            if (arguments[2] == "d")
            {
                this.Text = Deutschlandkarte.Resources.Stringtable.IDS_GERMANY;
                pbMap.Image = Deutschlandkarte.Properties.Resources.Germany;
            }
            else if (arguments[2] == "tur")
            {
                this.Text = Deutschlandkarte.Resources.Stringtable.IDS_TURKEY;
                pbMap.Image = Deutschlandkarte.Properties.Resources.Turkey;

            }
            Size = new Size(510 + pbMap.Image.Size.Width, Size.Height);
            pbMap.Size = pbMap.Image.Size;
        }

        /// <summary>
        /// Relies on the columns being generated in ClimateCity's property order: Name and PLZ stay
        /// visible, and the seven columns from X to CountryID are hidden. The format pads the
        /// postal code to five digits, so 1067 shows as 01067.
        /// </summary>
        private void clearView()
        {
            dgCities.Columns[2].Visible = false;
            dgCities.Columns[3].Visible = false;
            dgCities.Columns[4].Visible = false;
            dgCities.Columns[5].Visible = false;
            dgCities.Columns[6].Visible = false;
            dgCities.Columns[7].Visible = false;
            dgCities.Columns[8].Visible = false;
            dgCities.RowHeadersVisible = false;
            dgCities.Columns[1].DefaultCellStyle.Format = "0####";
        }

        private void tvList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node's text lists every region; a region node's text lists only that
            // region.
            fillDataGridCountry(e.Node.Text);
            clearView();
        }

        // Prevents the form closing via the Close button in the upper-right corner.
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
                return cp;
            }
        }

        private void dgCities_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Column 0 holds the name that searchCities looks up.
            int i5 = dgCities.SelectedCells[0].RowIndex;
            searchCities(dgCities[0, i5].Value.ToString());
            clearView();

        }

        private void tbPLZ_TextChanged(object sender, EventArgs e)
        {
            int x;
            cl.Clear();
            dgCities.DataSource = null;

            // Empty input restores the full list instead of filtering.
            if (tbPLZ.Text.Equals(""))
            {
                dgCities.DataSource = cities;
                clearView();
                return;
            }

            if (Int32.TryParse(tbPLZ.Text.ToString(), out x))
            {
                fillDataGrid(Int32.Parse(tbPLZ.Text.ToString()));
            }
            else
            {
                fillDataGrid(tbPLZ.Text.ToString());
            }
            clearView();
        }

        private void dgCities_SelectionChanged(object sender, EventArgs e)
        {
            // Binding a new data source also raises SelectionChanged, and this flag ignores the
            // calls that come while Load fills the grid.
            if (!firsttime)
            {
                if (this.dgCities.SelectedCells.Count > 0)
                {

                    int i5 = dgCities.SelectedCells[0].RowIndex;
                    searchCities(dgCities[0, i5].Value.ToString());
                    clearView();

                }
            }

        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so clearing the flag here lets firstDraw mark the row that
            // is selected when the form first appears.
            firsttime = false;
            firstDraw();
        }

        private void firstDraw()
        {
            if (!firsttime)
            {
                if (this.dgCities.SelectedCells.Count > 0)
                {

                    int i5 = dgCities.SelectedCells[0].RowIndex;
                    searchCities(dgCities[0, i5].Value.ToString());
                    clearView();

                }
            }
        }
     }
}

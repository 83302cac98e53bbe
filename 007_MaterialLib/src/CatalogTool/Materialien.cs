/*
 * Loads a material catalog tree from disk on demand and supplies the fixed list of
 * building-material kinds. CatalogReader turns each subdirectory of FilePath into a Catalog. Each
 * Catalog turns the files in its directory into SubCatalogs, which it may reorder by a .prop file.
 * Each SubCatalog parses its file's lines into Material objects. Nothing below a level is read
 * until that level's Catalogs, SubCatalogs or Materials getter is first used, and the result is
 * then cached. Only a SubCatalog's first line is read eagerly, at construction, to get Grafik.
 * Baustoffart builds localized names and pictures loaded from files under DATAPATH.
 */
using MaterialLib.Helper;
using MaterialLib.Translate.Localization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;

namespace MaterialLib.CatalogTool
{
    /// <summary>
    /// A building-material kind with display name, picture and id. The same class serves as list
    /// item and, through EnumBaustoffe, as the source of the list; that property uses no instance
    /// state.
    /// </summary>
    public class Baustoffart
    {
        /// <summary>
        /// Prefixed directly to each resource file name, so together they must form an absolute
        /// path or URI; otherwise new Uri throws UriFormatException.
        /// </summary>
        public static string DATAPATH = "";
        public string Name { get; set; }
        public BitmapSource bild { get; set; }
        public int id { get; set; }

        /// <summary>
        /// Builds a fresh list of 12 entries, with new bitmaps, on every read, so callers should
        /// keep the result rather than re-read it. The order is fixed.
        /// </summary>
        public List<Baustoffart> EnumBaustoffe
        {
            get
            {
                var baustoffe = new List<Baustoffart>();

                // The loop index only selects the switch case. Ids equal the index for positions 0
                // to 7 only; from position 8 on, each case sets its own id.
                for (int i = 0; i < 12; i++)
                {
                    // A new BitmapImage is created on every pass. UriSource must be set between
                    // BeginInit and EndInit, or WPF will not load the image.
                    var bildBitmap = new BitmapImage { };
                    var baustoff = new Baustoffart();
                    switch (i)
                    {
                        case 0:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Standard", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.standard);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 1:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Putze", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.putz);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 2:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Beton", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.beton);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 3:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Bauplatten", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.bauplatt);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 4:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Mauerwerk", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.mauerwerk);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 5:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Dammstoffe", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.daemmsto);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 6:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Holzwerkstoffe", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.holz);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 7:
                            baustoff.id = i;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Belage", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.abdichtu);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 8:
                            // From here on, id and list position differ: position 11 carries id 8
                            // while position 8 carries id 29. Code that holds an id must search by
                            // id (as NewGroup does with FindIndex) and must not index the list
                            // with it.
                            baustoff.id = 29;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Estrich_Zement", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.estr_zement);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 9:
                            baustoff.id = 30;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Estrich_Asphalt", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.estr_asphalt);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        case 10:
                            baustoff.id = 10;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Luft", "Text");
                            bildBitmap.BeginInit();
                            // The air kind reuses the insulation picture, so the two entries
                            // differ only in name and id.
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.daemmsto);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;

                        // Only i == 11 reaches this case, because the loop stops before 12.
                        default:
                            baustoff.id = 8;
                            baustoff.Name = TranslateHelper.Get("Baustoff_Sonstige", "Text");
                            bildBitmap.BeginInit();
                            bildBitmap.UriSource = new Uri(Baustoffart.DATAPATH + MaterialLibRes.sonstige);
                            bildBitmap.EndInit();
                            baustoff.bild = bildBitmap;
                            break;
                    }
                    baustoffe.Add(baustoff);
                }
                return baustoffe;
            }
        }
    }
    /// <summary>
    /// One material file. The constructor reads just the header line; the materials are parsed on
    /// the first read of Materials.
    /// </summary>
    public class SubCatalog
    {
        public string Name { get; set; }
        public string FullPath { get; set; }
        public int Grafik { get; set; }
        /// <summary>
        /// True once Materials has been read or assigned; assigning null makes it false again.
        /// </summary>
        public bool ReadValid { get { return m_Materials != null; } }
        public Catalog ParentRef { get; set; }

        //-----
        public SubCatalog(string name, string fullpath, Catalog parentref)
        {
            Name = name;
            FullPath = fullpath;
            ParentRef = parentref;

            // Throws if the file cannot be opened, so building a Catalog's subcatalog list fails
            // on the first unreadable file.
            StreamReader sr = new StreamReader(fullpath);
            string firstline = sr.ReadLine();
            sr.Close();

            if (string.IsNullOrEmpty(firstline))
                return;

            // For example, a first line "G|3" splits into 2 fields, giving Grafik = 3. A line with
            // only one field, or with 5 or more fields, leaves Grafik at 0.
            string[] parts = firstline.Split('|');
            if (parts != null)
            {
                if (parts.Length > 1 && parts.Length < 5)
                {
                    Grafik = firstline.Split('|')[1].ToInt();
                }
            }
        }

        private List<Material> m_Materials;

        /// <summary>
        /// The list is created before ReadMaterials runs, because ReadMaterials adds to the backing
        /// field directly. Setting null forces a fresh read of the file on the next get.
        /// </summary>
        public List<Material> Materials
        {
            get
            {
                if (m_Materials == null)
                {
                    m_Materials = new List<Material>();
                    ReadMaterials();
                }

                return m_Materials;
            }
            set { m_Materials = value; }
        }

        /// <summary>
        /// Produces the file's lines: a "G|n" header in the form the constructor parses, then one
        /// line per material. It walks the backing field, so Materials must have been read or
        /// assigned before it is called.
        /// </summary>
        public List<string> getMaterialStrings()
        {
            List<string> res = new List<string>();

            res.Add(String.Format("G|{0}", Grafik));

            foreach (Material mat in m_Materials)
            {
                res.Add(mat.GetWriteString());
            }

            return res;
        }

        private void ReadMaterials()
        {
            LogHelper.Info("ReadMaterials");
            List<string> lines = new List<string>();
            // Every line, the header included, goes to FillFromString. Only lines it accepts and
            // whose Bezeichnung is non-null are kept. ParentRef must be non-null here, because
            // each material copies the catalog's name.
            FileHelper.ReadFileInArray(FullPath, ref lines);

            foreach (string line in lines)
            {
                Material mat = new Material();

                mat.SubCatalogName = this.Name;
                mat.CatalogName = ParentRef.Name;

                LogHelper.Info("Reading line " + line);
                if (mat.FillFromString(line))
                {
                    if (mat.Bezeichnung != null)
                    {
                        LogHelper.Info("Adding material " + mat.Bezeichnung);
                        m_Materials.Add(mat);
                    }
                }
            }
        }

        /// <summary>
        /// Reading Materials here triggers the lazy load. A null or empty number returns null
        /// without loading. Otherwise the first material whose Nummer matches exactly is returned.
        /// </summary>
        public Material GetMaterialByNumber(string num)
        {
            if (string.IsNullOrEmpty(num))
                return null;

            foreach (Material mat in Materials)
            {
                if (mat.Nummer == num)
                    return mat;
            }
            return null;
        }
    }

    /// <summary>
    /// One catalog directory; its subcatalogs are built on the first read of SubCatalogs.
    /// </summary>
    public class Catalog
    {
        public string Name { get; set; }
        public string FullPath { get; set; }
        /// <summary>
        /// True once SubCatalogs has been read.
        /// </summary>
        public bool ReadValid { get { return m_SubCatalogs != null; } }

        //-----
        public Catalog(string name, string fullpath)
        {
            Name = name;
            FullPath = fullpath;
        }

        private List<SubCatalog> m_SubCatalogs;

        public List<SubCatalog> SubCatalogs
        {
            get
            {
                if (m_SubCatalogs == null)
                {
                    m_SubCatalogs = new List<SubCatalog>();
                    ReadSubCatalogs();
                }
                return m_SubCatalogs;
            }
        }

        /// <summary>
        /// Every file whose extension is not exactly ".prop" becomes a SubCatalog, opening each
        /// file at once. A .prop file lists subcatalog file names, one per line, in the wanted
        /// order. If several .prop files exist, the last one enumerated wins.
        /// </summary>
        private void ReadSubCatalogs()
        {
            var entries = Directory.GetFiles(FullPath);

            List<string> sorts = new List<string>();
            foreach (var entry in entries)
            {
                if (Path.GetExtension(entry).CompareTo(".prop") != 0)
                {
                    // Directory.GetFiles returns paths that already contain FullPath. When
                    // FullPath is rooted, entry is rooted too, and Path.Combine returns entry
                    // unchanged.
                    var subcatalog = new SubCatalog(Path.GetFileName(entry), Path.Combine(FullPath, entry), this);
                    m_SubCatalogs.Add(subcatalog);
                }
                else
                {
                    sorts = File.ReadAllLines(entry).ToList();
                }
            }

            // For example, files A, B and C with .prop lines "C" and "A" give the order C, A, B.
            // Unknown names are skipped. A repeated name matches only once, because each match is
            // removed from m_SubCatalogs.
            if (sorts.Count > 0)
            {
                List<SubCatalog> sortedCatalogs = new List<SubCatalog>();
                for (int i = 0; i < sorts.Count; i++)
                {
                    int index = m_SubCatalogs.FindIndex(sc => sc.Name == sorts[i]);
                    if (index >= 0)
                    {
                        sortedCatalogs.Add(m_SubCatalogs[index]);
                        m_SubCatalogs.RemoveAt(index);
                    }
                }
                // Subcatalogs not named in the .prop file keep their enumeration order and follow
                // the listed ones.
                for (int i = 0; i < m_SubCatalogs.Count; i++)
                {
                    sortedCatalogs.Add(m_SubCatalogs[i]);
                }
                m_SubCatalogs.Clear();
                m_SubCatalogs = new List<SubCatalog>(sortedCatalogs);
            }
        }

        /// <summary>
        /// Walks subcatalogs in order, loading each one's materials, until a material's Nummer
        /// matches. Returns that subcatalog's name, or an empty string when the number is null,
        /// empty or not found.
        /// </summary>
        public string GetSubCatalogToNumber(string num)
        {
            if (string.IsNullOrEmpty(num))
                return string.Empty;

            foreach (SubCatalog subcat in SubCatalogs)
            {
                foreach (var mat in subcat.Materials)
                {
                    if (mat.Nummer == num)
                        return subcat.Name;
                }
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Root of the catalog tree. FilePath must be set before Catalogs is first read.
    /// </summary>
    public class CatalogReader : System.ComponentModel.INotifyPropertyChanged
    {
        public string FilePath { get; set; }
        public bool isGallalin { get; set; }
        private List<Catalog> m_Catalogs;

        /// <summary>
        /// Starts with an empty delegate, so the event can be raised without a null check.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };

        public List<Catalog> Catalogs
        {
            get
            {
                if (m_Catalogs == null)
                {
                    m_Catalogs = new List<Catalog>();
                    ReadCatalogs();
                }
                return m_Catalogs;
            }
        }

        /// <summary>
        /// Runs inside the first Catalogs get. Adding through the Catalogs getter does not recurse,
        /// because m_Catalogs is already non-null. A folder is named without its last dot-suffix,
        /// so "Holz.v2" becomes "Holz".
        /// </summary>
        private void ReadCatalogs()
        {
            var entries = Directory.GetDirectories(FilePath);

            foreach (string entry in entries)
            {
                var catalog = new Catalog(Path.GetFileNameWithoutExtension(entry), entry);
                Catalogs.Add(catalog);
            }
            // Raised once, after all catalogs are added, so bound views see the complete list.
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Catalogs"));
        }
    }
}

/*
 * Holds one building-material catalog entry for a WPF editor and turns it into a pipe-delimited
 * text line and back. FillFromString reads up to 28 positional fields into the properties and
 * builds the list of thickness variants from semicolon-separated sub-lists. GetWriteString writes
 * the same positions back, taking the per-variant columns from that list rather than from the
 * scalar properties. Setters raise PropertyChanged for their own name and for the display
 * properties derived from them. The isNew flag is cleared by either method and decides which of
 * the two Visibility properties is Visible. The static DATAPATH is shared by every instance for
 * icon lookup.
 */
using MaterialLib.Translate.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;

namespace MaterialLib.CatalogTool
{
    public class Material : INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so one value serves every Material; GrafikSource passes it to the icon lookup,
        /// and the copy constructor overwrites it.
        /// </summary>
        public static String DATAPATH = "";

        private String m_csNummer;
        private String m_csBezeichnung;
        private double m_Dichte;
        private double m_Lambda;
        private double m_DampfDiff;
        private double m_WaermeKap;
        /// <summary>
        /// Numeric material-type code; GrafikKennungText maps it to a localized label and
        /// GrafikSource to an icon, and GuessGrafikkennung can derive a new one from a name.
        /// </summary>
        private int m_GrafikKennung;
        private double m_AKThermal;
        private double m_AKSolar;
        private double m_AKVisible;
        /// <summary>
        /// Surface index; OF turns 0 to 5 into localized texts and falls back to the text for 0 on
        /// any other value.
        /// </summary>
        private int m_nOF;
        private double m_DynS;
        private double m_PEI;
        private double m_GWP;
        private double m_AP;
        private double m_Dicke;
        private double m_UValue_Fix;
        private double m_RValue_Fix;
        private double m_D_m;
        private int m_Oeboxstatus;
        private String m_OeboxNummer;
        private int m_nRwFormel;
        private double m_dDichte_w;
        /// <summary>
        /// Thickness variants, filled by FillFromString and serialized by GetWriteString; each
        /// variant carries its own Dichte, Lambda, Dicke, Dichte_w and Mörtel.
        /// </summary>
        private List<Materialstärke> m_MatStr = new List<Materialstärke>();
        private String m_sZulassung;
        /// <summary>
        /// Starts at 3, the same default that FillFromString uses for the Mörtel column when a line
        /// has no field 25.
        /// </summary>
        private int m_Mörtel = 3;
        private double m_dDampfdiff_d;
        private String m_RefNr_Baubook;
        private bool editMode = false;
        /// <summary>
        /// Each instance builds a Baustoffart and takes its EnumBaustoffe list; the copy
        /// constructor replaces this reference with the source's list.
        /// </summary>
        private List<Baustoffart> m_baustoffe = new Baustoffart().EnumBaustoffe;

        /// <summary>
        /// True until GetWriteString or FillFromString runs; VisibleEditBox and VisibleReadBox read
        /// it directly.
        /// </summary>
        bool isNew = true;

        /// <summary>
        /// Leaves every numeric field at 0, the strings at null, isNew at true and the variant list
        /// empty.
        /// </summary>
        public Material()
        {
        }

        /// <summary>
        /// The copy shares m_baustoffe with the source and gets its own copy of the thickness
        /// variants. It also writes the static DATAPATH, which affects every instance. IsNew,
        /// EditMode and Background keep their defaults instead of being copied.
        /// </summary>
        public Material(Material mat)
        {
            m_csNummer = mat.Nummer;
            m_csBezeichnung = mat.Bezeichnung;
            m_Dichte = mat.Dichte;
            m_Lambda = mat.Lambda;
            m_DampfDiff = mat.DampfDiffusion;
            m_WaermeKap = mat.WaermeKapazitaet;
            m_GrafikKennung = mat.GrafikKennung;
            m_AKThermal = mat.AKThermal;
            m_AKSolar = mat.AKSolar;
            m_AKVisible = mat.AKVisible;
            m_nOF = mat.OFIndex;
            m_DynS = mat.DynS;
            m_PEI = mat.PEI;
            m_GWP = mat.GWP;
            m_AP = mat.AP;
            m_Dicke = mat.Dicke;
            m_UValue_Fix = mat.UValue_fix;
            m_RValue_Fix = mat.RValue_fix;
            m_D_m = mat.D_m;
            m_Oeboxstatus = mat.Oeboxstatus;
            m_OeboxNummer = mat.Oeboxnummer;
            DATAPATH = mat.K_DATAPATH;
            m_baustoffe = mat.baustoffe;
            m_nRwFormel = mat.RwFormel;
            m_dDichte_w = mat.Dichte_w;
            m_MatStr = mat.MaterialStärkeList.ConvertAll(v => v.Copy());
            m_sZulassung = mat.Zulassung;
            m_Mörtel = mat.Mörtel;
            SubCatalogName = mat.SubCatalogName;
            CatalogName = mat.CatalogName;
            m_RefNr_Baubook = mat.RefNr_Baubook;
            m_dDampfdiff_d = mat.DampfDiff_d;
        }

        #region Properties

        /// <summary>
        /// Stores the flag and raises EditMode on every set, including when the value does not
        /// change.
        /// </summary>
        public Boolean EditMode
        {
            get { return editMode; }
            set
            {
                editMode = value;
                OnPropertyChanged("EditMode");
            }
        }

        /// <summary>
        /// Raises only IsNew, so bindings on VisibleEditBox and VisibleReadBox are not told about
        /// this change; GetWriteString raises those two names itself.
        /// </summary>
        public Boolean IsNew
        {
            get { return isNew; }
            set
            {
                isNew = value;
                OnPropertyChanged("IsNew");
            }
        }

        /// <summary>
        /// Exactly one of VisibleEditBox and VisibleReadBox is Visible at a time, chosen by isNew;
        /// Hidden keeps the hidden element's layout space in WPF.
        /// </summary>
        public System.Windows.Visibility VisibleEditBox
        {
            get
            {
                if (isNew)
                    return System.Windows.Visibility.Visible;
                else
                    return System.Windows.Visibility.Hidden;
            }
        }

        public System.Windows.Visibility VisibleReadBox
        {
            get
            {
                if (!isNew)
                    return System.Windows.Visibility.Visible;
                else
                    return System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Plain auto-properties with no change notification; ToString and the copy constructor use
        /// them.
        /// </summary>
        public String SubCatalogName { get; set; }
        public String CatalogName { get; set; }
        /// <summary>
        /// Formats a fixed U value or R value with a localized format string, or returns "..." when
        /// neither is positive.
        /// </summary>
        public String UDisplayText
        {
            get
            {
                if (UValue_fix <= 0 && RValue_fix <= 0)
                {
                    return "...";
                }

                // A positive U value wins over R: with UValue_fix 0.3 and RValue_fix 2.0 the
                // "Ufix" format is used with 0.3, and the 2.0 is not shown.
                if (UValue_fix > 0)
                {
                    return String.Format(Translate.LanguageDictionary.Current.Translate<String>("Ufix", "Text"), UValue_fix);
                }
                else
                {
                    return String.Format(Translate.LanguageDictionary.Current.Translate<String>("Rfix", "Text"), RValue_fix);
                }
            }
        }

        /// <summary>
        /// Calls FromIconID with the current code and the shared DATAPATH on every read; this class
        /// keeps no cached image.
        /// </summary>
        public BitmapSource GrafikSource
        {
            get
            {
                return Translate.InteropTools.FromIconID(m_GrafikKennung, DATAPATH);
            }
        }

        /// <summary>
        /// Reflects the same rule as UDisplayText: "none" is checked when both fixed values are
        /// zero or negative.
        /// </summary>
        public Boolean rbKeinesChecked
        {
            get
            {
                if (UValue_fix <= 0 && RValue_fix <= 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// rbUChecked and rbRChecked test their values separately, so with both U and R positive
        /// both return true.
        /// </summary>
        public Boolean rbUChecked
        {
            get
            {
                if (UValue_fix > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public Boolean rbRChecked
        {
            get
            {
                if (RValue_fix > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Like most setters here, assigns and notifies only when the value differs, so setting the
        /// same value raises no event.
        /// </summary>
        public String Nummer
        {
            get { return m_csNummer; }
            set
            {
                if (m_csNummer != value)
                {
                    m_csNummer = value;
                    OnPropertyChanged("Nummer");
                }
            }
        }

        /// <summary>
        /// Defaults to the transparent brush; the copy constructor does not copy it.
        /// </summary>
        System.Windows.Media.Brush _Background = System.Windows.Media.Brushes.Transparent;
        public System.Windows.Media.Brush Background
        {
            get
            {
                return _Background;
            }
            set
            {
                // Compares brush references, so a different brush object with the same colour
                // still counts as a change.
                if (value != _Background)
                {
                    _Background = value;
                    OnPropertyChanged("Background");
                }
            }
        }

        public String Bezeichnung
        {
            get { return m_csBezeichnung; }
            set 
            {
                if (m_csBezeichnung != value)
                {
                    m_csBezeichnung = value;
                    OnPropertyChanged("Bezeichnung");
                }
            }
        }

        public double Dichte
        {
            get { return m_Dichte; }
            set
            {
                if (m_Dichte != value)
                {
                    m_Dichte = value;
                    OnPropertyChanged("Dichte");
                }
            }
        }

        /// <summary>
        /// Besides its own name it raises UDisplayText, so bindings on that text are re-read as
        /// well.
        /// </summary>
        public double Lambda
        {
            get { return m_Lambda; }
            set
            {
                if (m_Lambda != value)
                {
                    m_Lambda = value;
                    OnPropertyChanged("Lambda");
                    OnPropertyChanged("UDisplayText");
                }
            }
        }

        public double DampfDiffusion
        {
            get { return m_DampfDiff; }
            set
            {
                if (m_DampfDiff != value)
                {
                    m_DampfDiff = value;
                    OnPropertyChanged("DampfDiffusion");
                }
            }
        }

        public double DampfDiff_d
        {
            get { return m_dDampfdiff_d; }
            set
            {
                if (m_dDampfdiff_d != value)
                {
                    m_dDampfdiff_d = value;
                    OnPropertyChanged("DampfDiff_d");
                }
            }
        }

        public String RefNr_Baubook
        {
            get { return m_RefNr_Baubook; }
            set
            {
                if (m_RefNr_Baubook != value)
                {
                    m_RefNr_Baubook = value;
                    OnPropertyChanged("RefNr_Baubook");
                }
            }
        }

        public double WaermeKapazitaet
        {
            get { return m_WaermeKap; }
            set
            {
                if (m_WaermeKap != value)
                {
                    m_WaermeKap = value;
                    OnPropertyChanged("WaermeKapazitaet");
                }
            }
        }

        /// <summary>
        /// Write-only selector for a preset heat capacity: each index 0 to 5 loads a number from
        /// TranslateHelper's "Value" entries and converts it with ConvertHelper.
        /// </summary>
        public int WaermeKapazitaet_Template
        {
            // Always reads as 0, so a bound selector shows the first entry whatever template was
            // chosen last.
            get { return 0; }
            set
            {
                // Writes m_WaermeKap directly, skipping the WaermeKapazitaet setter and its
                // equality check.
                switch (value)
                {
                    case 0: //Holz
                        m_WaermeKap = Helper.ConvertHelper.ToDouble(TranslateHelper.Get("Holz_C", "Value"));
                        break;
                    case 1: //Beton
                        m_WaermeKap = Helper.ConvertHelper.ToDouble(TranslateHelper.Get("Beton_C", "Value"));
                        break;
                    case 2: //Dämmstoffe
                        m_WaermeKap = Helper.ConvertHelper.ToDouble(TranslateHelper.Get("Dammung_C", "Value"));
                        break;
                    case 3: //Mauerwerk
                        m_WaermeKap = Helper.ConvertHelper.ToDouble(TranslateHelper.Get("Ziegel_C", "Value"));
                        break;
                    case 4: //Luft
                        m_WaermeKap = Helper.ConvertHelper.ToDouble(TranslateHelper.Get("Luft_C", "Value"));
                        break;
                    case 5: //Putze
                        m_WaermeKap = Helper.ConvertHelper.ToDouble(TranslateHelper.Get("Putze_C", "Value"));
                        break;
                    // Indices outside 0 to 5 leave the heat capacity as it was.
                    default:
                        break;
                }
                // Both notifications are raised for every set, including the default case where
                // nothing changed.
                OnPropertyChanged("WaermeKapazitaet");
                OnPropertyChanged("WaermeKapazitaet_Template");
            }
        }

        /// <summary>
        /// Raises GrafikKennungText and GrafikSource as well, because both are computed from this
        /// code.
        /// </summary>
        public int GrafikKennung
        {
            get { return m_GrafikKennung; }
            set
            {
                if (m_GrafikKennung != value)
                {
                    m_GrafikKennung = value;
                    OnPropertyChanged("GrafikKennung");
                    OnPropertyChanged("GrafikKennungText");
                    OnPropertyChanged("GrafikSource");
                }
            }
        }

        /// <summary>
        /// Maps codes 0 to 10, 29 and 30 to localized labels; every other code shows the label for
        /// 0.
        /// </summary>
        public String GrafikKennungText
        {
            get
            {
                switch (m_GrafikKennung)
                {
                    case 0:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Standard", "Text");
                    case 1:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Putze", "Text");
                    case 2:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Beton", "Text");
                    case 3:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Bauplatten", "Text");
                    case 4:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Mauerwerk", "Text");
                    case 5:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Dammstoffe", "Text");
                    case 6:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Holzwerkstoffe", "Text");
                    case 7:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Belage", "Text");
                    case 8:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Sonstige", "Text");
                    case 9:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Biege", "Text");
                    case 10:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Luft", "Text");
                    case 29:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Estrich_Zement", "Text");
                    case 30:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Estrich_Asphalt", "Text");
                    // Codes 11 to 28 and any other unlisted value end up here.
                    default:
                        return Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Standard", "Text");
                }
            }
            // Turns a label back into a code by testing whether the text ends with each localized
            // label for codes 0 to 10; codes 29 and 30 are not tested.
            set
            {
                // All checks run in turn, so if the text ends with more than one label the last
                // match sets the code; if none matches, the code stays as it was.
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Standard", "Text")))
                {
                    m_GrafikKennung = 0;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Putze", "Text")))
                {
                    m_GrafikKennung = 1;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Beton", "Text")))
                {
                    m_GrafikKennung = 2;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Bauplatten", "Text")))
                {
                    m_GrafikKennung = 3;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Mauerwerk", "Text")))
                {
                    m_GrafikKennung = 4;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Dammstoffe", "Text")))
                {
                    m_GrafikKennung = 5;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Holzwerkstoffe", "Text")))
                {
                    m_GrafikKennung = 6;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Belage", "Text")))
                {
                    m_GrafikKennung = 7;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Sonstige", "Text")))
                {
                    m_GrafikKennung = 8;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Biege", "Text")))
                {
                    m_GrafikKennung = 9;
                }
                if (value.EndsWith(Translate.LanguageDictionary.Current.Translate<String>("Baustoff_Luft", "Text")))
                {
                    m_GrafikKennung = 10;
                }
                // Raised every time, even when no label matched and the code did not change.
                OnPropertyChanged("GrafikKennungText");
                OnPropertyChanged("GrafikKennung");
                OnPropertyChanged("GrafikSource");
            }
        }

        public double AKThermal
        {
            get { return m_AKThermal; }
            set
            {
                if (m_AKThermal != value)
                {
                    m_AKThermal = value;
                    OnPropertyChanged("AKThermal");
                }
            }
        }

        public double AKSolar
        {
            get { return m_AKSolar; }
            set
            {
                if (m_AKSolar != value)
                {
                    m_AKSolar = value;
                    OnPropertyChanged("AKSolar");
                }
            }
        }

        public double AKVisible
        {
            get { return m_AKVisible; }
            set
            {
                if (m_AKVisible != value)
                {
                    m_AKVisible = value;
                    OnPropertyChanged("AKVisible");
                }
            }
        }

        /// <summary>
        /// Shows the surface index as localized text; FillFromString sets this first from field 10
        /// and then sets OFIndex from field 11.
        /// </summary>
        public String OF
        {
            get
            {
                switch (m_nOF)
                {
                    case 0:
                        return Translate.LanguageDictionary.Current.Translate<String>("Rauh", "Content");
                    case 1:
                        return Translate.LanguageDictionary.Current.Translate<String>("Sehrrauh", "Content");
                    case 2:
                        return Translate.LanguageDictionary.Current.Translate<String>("Mittelrauh", "Content");
                    case 3:
                        return Translate.LanguageDictionary.Current.Translate<String>("Glatt", "Content");
                    case 4:
                        return Translate.LanguageDictionary.Current.Translate<String>("Sehrglatt", "Content");
                    case 5:
                        return Translate.LanguageDictionary.Current.Translate<String>("Mittelglatt", "Content");
                    default:
                        return Translate.LanguageDictionary.Current.Translate<String>("Rauh", "Content");
                }
            }
            // Like GrafikKennungText, sets the index from the last localized suffix the text ends
            // with and leaves it unchanged when none matches; it compares with TranslateHelper.Get
            // texts while the getter uses LanguageDictionary.
            set
            {
                if (value.EndsWith(TranslateHelper.Get("Rauh", "Content")))
                {
                    m_nOF = 0;
                }
                if (value.EndsWith(TranslateHelper.Get("Sehrrauh", "Content")))
                {
                    m_nOF = 1;
                }
                if (value.EndsWith(TranslateHelper.Get("Mittelrauh", "Content")))
                {
                    m_nOF = 2;
                }
                if (value.EndsWith(TranslateHelper.Get("Glatt", "Content")))
                {
                    m_nOF = 3;
                }
                if (value.EndsWith(TranslateHelper.Get("Sehrglatt", "Content")))
                {
                    m_nOF = 4;
                }
                if (value.EndsWith(TranslateHelper.Get("Mittelglatt", "Content")))
                {
                    m_nOF = 5;
                }
                // Raised even when the index did not change.
                OnPropertyChanged("OF");
                OnPropertyChanged("OFIndex");
            }
        }

        /// <summary>
        /// Numeric view of the same m_nOF field; setting it raises OF too, so the text binding
        /// refreshes.
        /// </summary>
        public int OFIndex
        {
            get { return m_nOF; }
            set
            {
                if (m_nOF != value)
                {
                    m_nOF = value;
                    OnPropertyChanged("OFIndex");
                    OnPropertyChanged("OF");
                }
            }
        }

        public double DynS
        {
            get { return m_DynS; }
            set
            {
                if (m_DynS != value)
                {
                    m_DynS = value;
                    OnPropertyChanged("DynS");
                }
            }
        }

        /// <summary>
        /// Returns "..." for zero or negative DynS, otherwise fills the localized "Dyn_s" format
        /// with the value.
        /// </summary>
        public String DynSDisplayText
        {
            get
            {
                if (DynS <= 0)
                {
                    return "...";
                }
                else
                {
                    return String.Format(MaterialLib.Translate.LanguageDictionary.Current.Translate<String>("Dyn_s", "Text"), DynS);
                }
            }
        }

        public double PEI
        {
            get { return m_PEI; }
            set
            {
                if (m_PEI != value)
                {
                    m_PEI = value;
                    OnPropertyChanged("PEI");
                }
            }
        }

        public double GWP
        {
            get { return m_GWP; }
            set
            {
                if (m_GWP != value)
                {
                    m_GWP = value;
                    OnPropertyChanged("GWP");
                }
            }
        }

        public double AP
        {
            get { return m_AP; }
            set
            {
                if (m_AP != value)
                {
                    m_AP = value;
                    OnPropertyChanged("AP");
                }
            }
        }

        public double Dicke
        {
            get { return m_Dicke; }
            set
            {
                if (m_Dicke != value)
                {
                    m_Dicke = value;
                    OnPropertyChanged("Dicke");
                }
            }
        }

        /// <summary>
        /// Also raises UDisplayText, which reads this value.
        /// </summary>
        public double UValue_fix
        {
            get { return m_UValue_Fix; }
            set
            {
                if (m_UValue_Fix != value)
                {
                    m_UValue_Fix = value;
                    OnPropertyChanged("UValue_fix");
                    OnPropertyChanged("UDisplayText");
                }
            }
        }

        public double RValue_fix
        {
            get { return m_RValue_Fix; }
            set
            {
                if (m_RValue_Fix != value)
                {
                    m_RValue_Fix = value;
                    OnPropertyChanged("RValue_fix");
                    OnPropertyChanged("UDisplayText");
                }
            }
        }

        public double D_m
        {
            get { return m_D_m; }
            set
            {
                if (m_D_m != value)
                {
                    m_D_m = value;
                    OnPropertyChanged("D_m");
                    OnPropertyChanged("UDisplayText");
                }
            }
        }

        /// <summary>
        /// Scalar mortar group, filled from the first entry of field 25; GetWriteString writes the
        /// per-variant Mörtel values instead.
        /// </summary>
        public int Mörtel
        {
            get { return m_Mörtel; }
            set
            {
                if (m_Mörtel != value)
                {
                    m_Mörtel = value;
                    OnPropertyChanged("Mörtel");
                }
            }
        }

        #endregion

        #region Funktionen
        /// <summary>
        /// Builds the line that FillFromString reads: 28 fields, each followed by '|', so splitting
        /// it again gives 29 parts and the empty last part falls to the default case.
        /// </summary>
        public String GetWriteString()
        {
            // Writing counts as saving: the entry leaves the new state, and both Visibility
            // properties are announced because the IsNew setter is not used here.
            if (isNew)
            {
                isNew = false;
                OnPropertyChanged("VisibleEditBox");
                OnPropertyChanged("VisibleReadBox");
            }

            // The five per-variant columns start empty; with no variants in m_MatStr they are
            // written as empty fields.
            String sLambda = "";
            String sDichte = "";
            String sDicke = "";
            String sDichte_w = "";
            String sMoertel = "";
            // Joins each variant column with ';' in list order, for example Dichte 1800 and 2000
            // become "1800;2000", so position i in every column belongs to the same variant.
            foreach (Materialstärke ms in m_MatStr)
            {
                if (sLambda == "")
                {
                    sLambda = ms.Lambda.ToString();
                }
                else
                {
                    sLambda = sLambda + ";" + ms.Lambda.ToString();
                }

                if (sDichte == "")
                {
                    sDichte = ms.Dichte.ToString();
                }
                else
                {
                    sDichte = sDichte + ";" + ms.Dichte.ToString();
                }

                if (sDicke == "")
                {
                    sDicke = ms.Dicke.ToString();
                }
                else
                {
                    sDicke = sDicke + ";" + ms.Dicke.ToString();
                }

                if (sDichte_w == "")
                {
                    sDichte_w = ms.Dichte_w.ToString();
                }
                else
                {
                    sDichte_w = sDichte_w + ";" + ms.Dichte_w.ToString();
                }

                if (sMoertel == "")
                {
                    sMoertel = ms.Mörtel.ToString();
                }
                else
                {
                    sMoertel = sMoertel + ";" + ms.Mörtel.ToString();
                }
            }
            // Positions match the case numbers in FillFromString; numbers go through ToString and
            // String.Format with the current culture, and OF is written as text at 10 next to
            // OFIndex at 11.
            return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}|{16}|{17}|{18}|{19}|{20}|{21}|{22}|{23}|{24}|{25}|{26}|{27}|",
                    Nummer,
                    Bezeichnung,
                    sDichte,
                    sLambda,
                    DampfDiffusion,
                    WaermeKapazitaet,
                    GrafikKennung,
                    AKThermal,
                    AKSolar,
                    AKVisible,
                    OF,
                    OFIndex,
                    DynS,
                    PEI,
                    GWP,
                    AP,
                    sDicke,
                    UValue_fix,
                    RValue_fix,
                    D_m,
                    m_Oeboxstatus,
                    m_OeboxNummer,
                    m_nRwFormel,
                    sDichte_w,
                    m_sZulassung,
                    sMoertel,
                    m_dDampfdiff_d,
                    m_RefNr_Baubook
                );
        }

        /// <summary>
        /// Suggests a material-type code from a material name, starting from the current code
        /// nKennung; keyword tests run in a fixed order and the first hit returns, otherwise
        /// nKennung comes back unchanged.
        /// </summary>
        public int GuessGrafikkennung(String csName, int nKennung)
        {

            // Lowercases the name so the keyword tests ignore case; a null name throws here.
            csName = csName.ToLower();

            // Names containing "block" keep their code and skip every later rule, including the
            // concrete rule below.
            if (csName.Contains("block"))
            {
                return nKennung;
            }
            else if (csName.Contains("putz"))
            {
                // "putz" is tested before "mauerwerk", so a name with both gets 1.
                return 1;
            }
            else if (csName.Contains("mauerwerk"))
            {
                return 4;
            }
            else if (nKennung < 5 && nKennung != 28) //Nicht Blöcke, PutzeGrafikKennung
            {
                // Insulation keywords give 5 and void or air keywords give 10; "hohlraumfüllung"
                // is tested before "hohlraum", so "Hohlraumfüllung" with code 0 gives 5, not 10.
                if (csName.Contains("hohlraumfüllung"))
                {
                    return 5;
                }
                else if (csName.Contains("mineralwolle"))
                {
                    return 5;
                }
                else if (csName.Contains("dämmung"))
                {
                    return 5;
                }
                else if (csName.Contains("eps"))
                {
                    return 5;
                }
                else if (csName.Contains("expandiert"))
                {
                    return 5;
                }
                else if (csName.Contains("hohlraum"))
                {
                    return 10;
                }
                else if (csName.Contains("luft"))
                {
                    return 10;
                }
            }

            // Board and timber keywords only apply to codes 0 to 2; "platte" is tested first, so
            // "Holzfaserplatte" with code 0 gives 3, not 6.
            if (nKennung < 3) //Nur Standard und Beton
            {
                if (csName.Contains("platte"))
                {
                    return 3;
                }
                else if (csName.Contains("holz"))
                {
                    return 6;
                }
                else if (csName.Contains("fichte"))
                {
                    return 6;
                }
                else if (csName.Contains("kiefer"))
                {
                    return 6;
                }
                else if (csName.Contains("tanne"))
                {
                    return 6;
                }
            }

            // Screed rules apply up to code 30 except 7; "Zementestrich" with code 0 passes the
            // earlier blocks without a match and gives 29, "Asphaltestrich" gives 30.
            if (nKennung <= 30 && nKennung != 7) //Nicht Estriche, Belege
            {
                if (csName.Contains("asphalt"))
                {
                    return 30;
                }
                else if (csName.Contains("trocken-estrich")) //Vor Estrich!
                {
                    return 30;
                }
                else if (csName.Contains("estrich"))
                {
                    return 29;
                }
            }

            // Concrete is guessed last and only from codes 0 and 1, so "Betonplatte" with code 0
            // already returned 3 at the board rule.
            if (nKennung < 2) //Standard
            {
                //Beton erkennen, aber wo nicht das Wort Block enthalten ist
                if (csName.Contains("beton") && !csName.Contains("block"))
                {
                    return 2;
                }
            }

            // Reached when no rule matched, for example "Ziegel" with code 4.
            return nKennung;
        }

        /// <summary>
        /// Fills this entry from one line written by GetWriteString; it returns false for lines of
        /// 7 or fewer '|'-separated parts and true otherwise, even when later fields are missing.
        /// </summary>
        public Boolean FillFromString(String csLine)
        {
            String[] sWerte = csLine.Split('|');
            // An empty line splits into one part and is skipped here with a log entry.
            if (sWerte == null || sWerte.GetLength(0) <= 7)
            {
                Helper.LogHelper.Info(string.Format("Skipping: {0}", sWerte?.GetLength(0)));
                return false;
            }
            int nWert;
            int nCount = sWerte.GetLength(0);
            // The number of variants is the longest of the five semicolon columns; the arrays keep
            // their one-element defaults when the line ends before their field.
            int nMaterialstärken = 1;
            String[] sDichte = { "" };
            String[] sLambda = { "" };
            String[] sDicke = { "" };
            String[] sDichte_w = { "" };
            // The mortar column defaults to "3", matching the m_Mörtel initial value, when the
            // line has no field 25.
            String[] sMoertel = { "3" };
            // Fields are applied in index order through the public setters where one exists, so
            // bindings receive notifications during loading; parts beyond index 27 are ignored.
            for (nWert = 0; nWert < nCount; nWert++)
            {
                switch (nWert)
                {
                    case 0: //Nummer
                        Nummer = sWerte[nWert];
                        break;
                    case 1: //Bezeichnung
                        Bezeichnung = sWerte[nWert];
                        break;
                    case 2: //Dichte
                        sDichte = sWerte[nWert].Split(';');
                        if (sDichte.Length > nMaterialstärken)
                        {
                            nMaterialstärken = sDichte.Length;
                        }
                        // Only the first entry is replaced by "0" when empty; it also feeds the
                        // scalar Dichte, and the same rule applies to Lambda, Dicke, Dichte_w and
                        // Mörtel.
                        if (sDichte[0] == "")
                        {
                            sDichte[0] = "0";
                        }
                        Dichte = Helper.ConvertHelper.ToDouble(sDichte[0]);
                        break;
                    case 3: //Lambda
                        sLambda = sWerte[nWert].Split(';');
                        if (sLambda.Length > nMaterialstärken)
                        {
                            nMaterialstärken = sLambda.Length;
                        }
                        if (sLambda[0] == "")
                        {
                            sLambda[0] = "0";
                        }
                        Lambda = Helper.ConvertHelper.ToDouble(sLambda[0]);
                        break;
                    case 4: //Dampfdiffusion
                        DampfDiffusion = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 5: //Wärmekapazität
                        WaermeKapazitaet = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 6: //GrafikKennung
                        GrafikKennung = Helper.ConvertHelper.ToInt(sWerte[nWert]);
                        break;
                    case 7: //AKThermal
                        AKThermal = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 8: //AKSolar
                        AKSolar = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 9: //AKVisible
                        AKVisible = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    // Sets the index from the text first; field 11 is applied after this and
                    // overwrites it with the stored number.
                    case 10: //OF
                        OF = sWerte[nWert];
                        break;
                    // Being processed after field 10, the stored index decides the final surface
                    // value whenever both fields are present.
                    case 11: //OFIndex
                        OFIndex = Helper.ConvertHelper.ToInt(sWerte[nWert]);
                        break;
                    case 12: //DynS
                        DynS = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 13: //PEI
                        PEI = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 14: //GWP
                        GWP = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 15: //AP
                        AP = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 16: //Dicke
                        sDicke = sWerte[nWert].Split(';');
                        if (sDicke.Length > nMaterialstärken)
                        {
                            nMaterialstärken = sDicke.Length;
                        }
                        if (sDicke[0] == "")
                        {
                            sDicke[0] = "0";
                        }
                        Dicke = Helper.ConvertHelper.ToDouble(sDicke[0]);
                        break;
                    case 17: //UValue_fix
                        UValue_fix = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 18: //RValue_fix
                        RValue_fix = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 19: //D_m
                        D_m = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    // Fields 20 to 27 are written straight to the fields, so no notifications are
                    // raised for them.
                    case 20: //Oeboxstatus
                        m_Oeboxstatus = Helper.ConvertHelper.ToInt(sWerte[nWert]);
                        break;
                    case 21: //Oeboxnummer
                        m_OeboxNummer = sWerte[nWert];
                        break;
                    case 22: //RW
                        m_nRwFormel = Helper.ConvertHelper.ToInt(sWerte[nWert]);
                        break;
                    case 23: //Rohdichte
                        sDichte_w = sWerte[nWert].Split(';');
                        if (sDichte_w.Length > nMaterialstärken)
                        {
                            nMaterialstärken = sDichte_w.Length;
                        }
                        if (sDichte_w[0] == "")
                        {
                            sDichte_w[0] = "0";
                        }
                        m_dDichte_w = Helper.ConvertHelper.ToDouble(sDichte_w[0]);
                        break;
                    case 24: //Zulassung
                        m_sZulassung = sWerte[nWert];
                        break;
                    case 25: //Mörtelgruppe
                        sMoertel = sWerte[nWert].Split(';');
                        if (sMoertel.Length > nMaterialstärken)
                        {
                            nMaterialstärken = sMoertel.Length;
                        }
                        if (sMoertel[0] == "")
                        {
                            sMoertel[0] = "0";
                        }
                        m_Mörtel = Helper.ConvertHelper.ToInt(sMoertel[0]);
                        break;
                    case 26: //Wasserdampfdiffusion
                        m_dDampfdiff_d = Helper.ConvertHelper.ToDouble(sWerte[nWert]);
                        break;
                    case 27: //Referenznummer Baubook
                        m_RefNr_Baubook = sWerte[nWert];
                        break;
                    default:
                        break;
                }
            }
            // Builds one variant per position; a column shorter than the longest one repeats its
            // last entry. Example: Dichte "1800;2000", Lambda "0.5", Dicke "0.2" give variants
            // (1800, 0.5, 0.2) and (2000, 0.5, 0.2).
            for (int i = 0; i < nMaterialstärken; i++)
            {
                Materialstärke tMaterialstärke = new Materialstärke();
                // Only index 0 of each column was replaced by "0" when empty; empty later entries
                // go to ConvertHelper as they are.
                if (sDichte.Length > i)
                {
                    tMaterialstärke.Dichte = Helper.ConvertHelper.ToDouble(sDichte[i]);
                }
                else
                {
                    tMaterialstärke.Dichte = Helper.ConvertHelper.ToDouble(sDichte[sDichte.Length - 1]);
                }
                if (sDichte_w.Length > i)
                {
                    tMaterialstärke.Dichte_w = Helper.ConvertHelper.ToDouble(sDichte_w[i]);
                }
                else
                {
                    tMaterialstärke.Dichte_w = Helper.ConvertHelper.ToDouble(sDichte_w[sDichte_w.Length - 1]);
                }
                if (sLambda.Length > i)
                {
                    tMaterialstärke.Lambda = Helper.ConvertHelper.ToDouble(sLambda[i]);
                }
                else
                {
                    tMaterialstärke.Lambda = Helper.ConvertHelper.ToDouble(sLambda[sLambda.Length - 1]);
                }
                if (sDicke.Length > i)
                {
                    tMaterialstärke.Dicke = Helper.ConvertHelper.ToDouble(sDicke[i]);
                }
                else
                {
                    tMaterialstärke.Dicke = Helper.ConvertHelper.ToDouble(sDicke[sDicke.Length - 1]);
                }
                if (sMoertel.Length > i)
                {
                    tMaterialstärke.Mörtel = Helper.ConvertHelper.ToInt(sMoertel[i]);
                }
                else
                {
                    tMaterialstärke.Mörtel = Helper.ConvertHelper.ToInt(sMoertel[sMoertel.Length - 1]);
                }
                // Appends to the existing list without clearing it, so loading twice into one
                // object keeps the earlier variants as well.
                m_MatStr.Add(tMaterialstärke);
            }
            // Clears the flag without raising VisibleEditBox or VisibleReadBox, unlike
            // GetWriteString.
            isNew = false;
            return true;
        }
        #endregion


        #region Access methods
        /// <summary>
        /// Returns the list reference itself; the copy constructor shares it between the copy and
        /// the source.
        /// </summary>
        public List<Baustoffart> baustoffe
        {
            get { return m_baustoffe; }
        }

        /// <summary>
        /// Ordinals run from 0 for BS_STANDARD to 31 for BS_MAX; BS_ESTRICH_ZEMENT is 29 and
        /// BS_ESTRICH_ASPHALT is 30, the numbers GrafikKennungText and GuessGrafikkennung use for
        /// the screed codes.
        /// </summary>
        public enum AXBaustoffe
        {
            BS_STANDARD,
            BS_PUTZE,
            BS_BETON,
            BS_BAUPLATTE,
            BS_MAUERWERK,
            BS_DAEMMSTOFFE,
            BS_HOLZ,
            BS_BELAEGE,
            BS_SONSTIGES,
            BS_BSCHALE,
            BS_LUFT,
            BS_KONSTRLEICHTBETON,
            BS_DAEMSTOFF_WEICH,
            BS_DAEMSTOFF_DRUCKFEST,
            BS_MAUERWERK_NATURSTEIN,
            BS_KIES,
            BS_SCHLACKE,
            BS_SAND,
            BS_GEWACHSENES_ERDREICH,
            BS_BETON_FERTIG,
            BS_BETON_BEWEHRT,
            BS_BETON_UNBEWEHRT,
            BS_HOLZ_SCHNITTFLAECHE,
            BS_SPERR_FEUCHTIG,
            BS_FOLIE,
            BS_TRENN_KUNSTFOLIE,
            BS_SPACHTELMASSE,
            BS_GLAS,
            BS_SCHUTTDAEMSTOFF,
            BS_ESTRICH_ZEMENT,
            BS_ESTRICH_ASPHALT,
            BS_MAX,
        }

        /// <summary>
        /// Oeboxstatus, Oeboxnummer, RwFormel and Zulassung set their fields with no change
        /// notification.
        /// </summary>
        public int Oeboxstatus
        {
            get { return m_Oeboxstatus; }
            set { m_Oeboxstatus = value; }
        }

        public String Oeboxnummer
        {
            get { return m_OeboxNummer; }
            set { m_OeboxNummer = value; }
        }

        /// <summary>
        /// Read-only instance view of the static DATAPATH, used by the copy constructor to carry
        /// the path over.
        /// </summary>
        public String K_DATAPATH
        {
            get { return DATAPATH; }
        }

        public int RwFormel
        {
            get { return m_nRwFormel; }
            set { m_nRwFormel = value; }
        }

        /// <summary>
        /// Holds the first Dichte_w entry read by FillFromString; GetWriteString writes the
        /// per-variant values and not this one.
        /// </summary>
        public double Dichte_w
        {
            get { return m_dDichte_w; }
            set
            {
                if (m_dDichte_w != value)
                {
                    m_dDichte_w = value;
                    OnPropertyChanged("Dichte_w");
                }
            }
        }

        /// <summary>
        /// The getter returns the live list, so callers can change the variants that GetWriteString
        /// serializes; the setter replaces the reference without notification.
        /// </summary>
        public List<Materialstärke> MaterialStärkeList
        {
            get { return m_MatStr; }
            set { m_MatStr = value; }
        }

        public String Zulassung
        {
            get { return m_sZulassung; }
            set { m_sZulassung = value; }
        }

        /// <summary>
        /// Joins Nummer, CatalogName, SubCatalogName and the heat capacity with single spaces; null
        /// strings show as empty.
        /// </summary>
        public String ToString()
        {
            return Nummer + " " + CatalogName + " " + SubCatalogName + " " + WaermeKapazitaet.ToString();
        }
        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event with the given name if anything is subscribed; names are string
        /// literals, so renaming a property needs the matching literals changed too.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}

/*
 * Runs the material-catalogue window. The constructor reads a parameters file that gives the
 * catalogue folder, the data paths, the item to preselect and the server addresses. On load, a
 * CatalogReader kept in m_r supplies the tree of catalogues and groups, and selecting a group
 * binds its materials to the grid for copying, pasting, deleting and editing. Save writes the read
 * groups back to their files. Choosing a material writes its catalogue, group and number to
 * matlibex.txt, while cancelling or closing writes "abort" there and ends the process. Static
 * paths, SetReader and the search control carry state between the handlers, so the parameters file
 * must be read before InitializeComponent and FillTree must fill m_r before any menu acts on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Input;
using System.Diagnostics;
using MaterialLib.CatalogDownload;
using MaterialLib.Helper;
using MaterialLib.Properties;
using MaterialLib.Translate.Localization;
using System.Windows.Media.Imaging;
using System.Linq;
using System.Net;
using System.Windows.Media;
using MaterialLib.CatalogTool;
using MaterialLib.Controls;
using MaterialLib.Dialog;
using System.IO.Compression;
using System.Threading.Tasks;
using MaterialLib.Translate;
using MaterialLib.CatalogUpload;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace MaterialLib
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class Materialkatalog : Window
	{
		#region Members

		/// <summary>
		/// Root folder with one subfolder per catalogue. It comes from the first entry of the
		/// parameters file, and every catalogue path and group-file path is built on it, including
		/// the folder scan in UpdateTaskAsync.
		/// </summary>
		public static string KatalogPfad = "";
		/// <summary>
		/// Material names, compared with Bezeichnung, whose rows get a red background when their
		/// group is shown. Filled from the parameters entry at index 7, split on ';'.
		/// </summary>
		public List<string> HighliteMats { get; set; } = new List<string>();
		/// <summary>
		/// Base address for catalogue listings and downloads. It is taken only when its parameters
		/// entry starts with "http"; otherwise it keeps its empty start value.
		/// </summary>
		public static string HttpServerPath = "";
		/// <summary>
		/// Taken from the parameters entry at index 9 only when that entry starts with "ftp".
		/// </summary>
		public static string FtpServerPath = "";

		public string csNummer = "";
		public string csKatalog = "";
		/// <summary>
		/// Folder argument cut from the process command line. parameters.txt is looked for in it
		/// first, and matlibex.txt is written into it.
		/// </summary>
		private string csCommandLineArg = "";

		/// <summary>
		/// Stays true until the grid first has rows after a tree selection. MaterialToSelect is
		/// then searched once and the flag is cleared, even when that search throws.
		/// </summary>
		public static bool firstSelect = true;
		/// <summary>
		/// Set once a result (selection or "abort") has been written, so that Window_Closing does
		/// not write "abort" a second time when the window closes afterwards.
		/// </summary>
		private static bool bSavedorCanceled = false;
		/// <summary>
		/// Set when closing started from the window itself, so that CloseMatKat does not call Close
		/// again from inside the Closing handler.
		/// </summary>
		private static bool bXButton = false;
		/// <summary>
		/// True only when the parameters entry at index 10 is exactly "superuser". InitContextMenu
		/// then adds the upload item to the tree menu.
		/// </summary>
		private bool devMode;
		private CatalogTool.Permissions _mode;

		private ContextMenu m_TreeMenu;
		private ContextMenu m_DGTreeMenu;
		private string m_datapath = "";
		private static string m_datapath_local = "";
		Encoding encoding = Encoding.Unicode;
		FileHelper fh = new FileHelper();
		/// <summary>
		/// Reader created by FillTree. The Catalog, SubCatalog and Material objects bound to the
		/// tree and grid all come from it, and Save writes back from it, so replacing it drops the
		/// objects it held.
		/// </summary>
		CatalogReader m_r;
		private bool m_bShowAll;
		private bool m_isOENORM;
		/// <summary>
		/// Column groups offered in the view combo. LoadSettings replaces it from
		/// MaterialLib_cols.def when that file exists, InitViewCombo fills defaults only while it
		/// is empty, and SaveSettings writes it back.
		/// </summary>
		CatalogGroupCompilation m_cs = new CatalogGroupCompilation();
		/// <summary>
		/// Reference to the grid row chosen with Copy, not a snapshot, so edits made to that row
		/// later still show up in the next paste.
		/// </summary>
		Material Copy;
		/// <summary>
		/// Row used as the value source by PasteValClick. It is held by reference in the same way
		/// as Copy.
		/// </summary>
		Material CopyVal;

		/// <summary>
		/// Set by dgMain_BeginningEdit when it opens the thickness dialog instead of editing a
		/// cell. The double-click that started that edit then does not also choose the material.
		/// </summary>
		public static bool g_DoubleClickFlag = false;
		/// <summary>
		/// True from BeginningEdit until CellEditEnding. While it is set, Return commits the cell
		/// instead of selecting the material.
		/// </summary>
		private static bool g_bIsEditing = false;

		public static bool bHasRwWert = false;

		/// <summary>
		/// Group last shown in the grid. dgMain_BeginningEdit copies its name and its catalogue's
		/// name onto the material being edited.
		/// </summary>
		private static SubCatalog m_ActiveSubCatalog = null;

		/// <summary>
		/// Backing for K_DATA, filled from the parameters entry at index 3. The constructor
		/// replaces it with K_DATA_LOCAL when the folder does not exist.
		/// </summary>
		private static string K_DATA_PATH = "";
		private static string K_DATA_PATH_LOCAL = "";

		/// <summary>
		/// Set from the parameters file and later updated by tree selection. FillTree compares
		/// these case-insensitively to choose which group to select after each rebuild.
		/// </summary>
		public string SubCatalogToSelect { get; set; }
		public string CatalogToSelect { get; set; }
		public string MaterialToSelect { get; set; }
		/// <summary>
		/// Filled once in the constructor, after Baustoffart.DATAPATH has been set.
		/// </summary>
		public static List<CatalogTool.Baustoffart> baustoffe;
		/// <summary>
		/// Window and option settings. RestoreWinPos creates it (from favs.xml when readable) and
		/// SaveSettings writes it back. FillTree, btnAuswahl_Click and ShowMaterialStärkeDlg read
		/// flags from it, so RestoreWinPos must run before any of them.
		/// </summary>
		public static Dialog.SettingsReader SetReader { get; set; }

		public static string K_DATA
		{
			get { return K_DATA_PATH; }
			set { K_DATA_PATH = value; }
		}

		public static string K_DATA_LOCAL
		{
			get { return K_DATA_PATH_LOCAL; }
			set { K_DATA_PATH_LOCAL = value; }
		}

		public string DATAPATH
		{
			get { return m_datapath; }
			set { m_datapath = value; }
		}

		public string DATAPATH_LOCAL
		{
			get { return m_datapath_local; }
			set { m_datapath_local = value; }
		}

		public bool isOENORM
		{
			get { return m_isOENORM; }
			set { m_isOENORM = value; }
		}

		/// <summary>
		/// The setter keeps fh in step. The constructor sets FileEncoding to Unicode and then
		/// assigns code page 1252 to fh directly, so afterwards encoding is Unicode while fh uses
		/// 1252.
		/// </summary>
		public Encoding FileEncoding
		{
			get { return encoding; }
			set
			{
				encoding = value;
				fh.FileEncoding = value;
			}
		}

		/// <summary>
		/// Setting Mode, even to its current value, reapplies the column settings.
		/// tvMain_SelectedItemChanged and ShowSearch use "Mode = Mode" for exactly that. Any value
		/// other than write gives read-only columns.
		/// </summary>
		public CatalogTool.Permissions Mode
		{
			get { return _mode; }
			set
			{
				_mode = value;
				switch (value)
				{
					case CatalogTool.Permissions.read:
					default:
						SetDatagridReadColumns();
						break;

					case CatalogTool.Permissions.write:
						SetDatagridWriteColumns();
						break;
				}
			}
		}

		#endregion

		#region Constructor
		public Materialkatalog()
		{
			// Everything up to the first "exe" and then through the next space is cut off, leaving
			// the argument. Example: "C:\app\tool.exe" D:\work becomes exe" D:\work and then
			// D:\work. When "exe" is missing or sits at index 0, the whole command line is kept.
			csCommandLineArg = Environment.CommandLine;
			if (csCommandLineArg.IndexOf("exe") > 0)
			{
				csCommandLineArg = csCommandLineArg.Remove(0, csCommandLineArg.IndexOf("exe"));
				csCommandLineArg = csCommandLineArg.Remove(0, (csCommandLineArg.IndexOf(" ")) + 1);
			}

			SubCatalogToSelect = "";
			MaterialToSelect = "";
			CatalogToSelect = "";
			bool bProceed = true;

			// check to see if file exists
			try
			{
				// The parameters file in the argument folder wins. The copy in the temp folder is
				// used only when that file is missing.
				string csFileName = csCommandLineArg + "\\parameters.txt";
				string csFileNameTemp = Path.GetTempPath() + "parameters.txt";
				if (File.Exists(csFileName))
				{
					SplitArguments(csFileName);
				}
				else if (File.Exists(csFileNameTemp))
				{
					SplitArguments(csFileNameTemp);
				}
				else
				{
					// With no parameters file, CloseMatKat writes "abort" and calls
					// Environment.Exit, so the process ends here.
					CloseMatKat();
					bProceed = false;
				}

				if (bProceed)
				{
					// When the first data folder does not exist, the second path from the
					// parameters file takes its place. K_DATA below follows the same rule.
					if (Directory.Exists(DATAPATH) == false)
					{
						if (DATAPATH_LOCAL != null)
							DATAPATH = DATAPATH_LOCAL;
					}

					if (!System.IO.Directory.Exists(K_DATA))
					{
						if (K_DATA_LOCAL != null)
							K_DATA = K_DATA_LOCAL;
					}

					// Runs only after the paths are settled, because the button images below are
					// loaded from DATAPATH.
					InitializeComponent();

					suchControl.Container = borderSuche;
					suchControl.MyDG = dgMain;
					suchControl.OnShowSearch += ShowSearch;
					suchControl.OnSearchFinished += SearchFinished;
					btnSpeichern.IsEnabled = false;
					btnAuswahl.IsEnabled = false;
					// Sets encoding and fh to Unicode, then switches fh alone to code page 1252
					// below.
					FileEncoding = Encoding.Unicode;
					Mode = CatalogTool.Permissions.write;
					fh.FileEncoding = System.Text.Encoding.GetEncoding(1252);
					// The helper classes get their static DATAPATH before the Baustoffart list is
					// built from a new Baustoffart.
					Material.DATAPATH = DATAPATH;
					Materialsuche.DATAPATH = DATAPATH;
					Baustoffart.DATAPATH = DATAPATH;
					baustoffe = new Baustoffart().EnumBaustoffe;
					UTrittschall.m_Kdatapath = DATAPATH;
					// The URI is DATAPATH joined directly with the resource file name. This relies
					// on DATAPATH ending in a separator, which SplitArguments appends.
					btnNewCata.Content = new Image() { Source = new BitmapImage(new Uri(DATAPATH + MaterialLibRes.catalog_big)) };
					btnNewCata.ToolTip = TranslateHelper.Get("NewCat", "Text");
					btnNewGroup.Content = new Image() { Source = new BitmapImage(new Uri(DATAPATH + MaterialLibRes.plus_big)) };
					btnNewGroup.ToolTip = TranslateHelper.Get("NewGroup", "Text");
					btnDownload.Content = new Image() { Source = new BitmapImage(new Uri(DATAPATH + MaterialLibRes.download)) };
					btnDownload.ToolTip = TranslateHelper.Get("BtnDownload", "Text");
					Title = TranslateHelper.Get("MaterialKatWinTitle", "Text");
				}
			}
			catch (Exception csEx)
			{
				// Any failure during construction is only shown. The window is still created, with
				// whatever was set up before the failure.
				MessageBox.Show(csEx.Message);
			}
		}
		#endregion

		/// <summary>
		/// Checks for updates.
		/// </summary>
		/// <param name="twoLetterIsoLanguageCode">Two letter ISO language code.</param>
		private async void CheckForCatalogUpdates(string twoLetterIsoLanguageCode)
		{
			// Runs at most once per calendar day. The stored date moves to today only after
			// UpdateTaskAsync completes, so a run that throws is repeated on the next call.
			if (Settings.Default.DailyUpdateCheck.Date < DateTime.Today)
			{
				await UpdateTaskAsync(twoLetterIsoLanguageCode);
				Settings.Default.DailyUpdateCheck = DateTime.Today;
				Settings.Default.Save();
			}
		}

		private Task UpdateTaskAsync(string twoLetterIsoLanguageCode)
		{
			return Task.Run(() =>
			{
				// Listings live under a folder per language, for example
				// HttpServerPath/de/catalogs.xml.
				var path = HttpServerPath + "/" + twoLetterIsoLanguageCode;
				var catalogEntries = DownloadWindow.GetCatalogEntries(path + "/" + "catalogs.xml");
				if (catalogEntries.Count > 0)
				{
					foreach (var zippedCatalog in catalogEntries)
					{
						// A local catalogue folder matches a zip entry when its last path segment
						// equals the zip name with ".zip" removed and the listed date is newer
						// than the folder's last write time. Example: Beton.zip dated after
						// KatalogPfad\Beton was last written.
						foreach (var dir in Directory.GetDirectories(KatalogPfad))
						{
							int pos = dir.LastIndexOf('\\');
							if (zippedCatalog.ZipFileName.Replace(".zip", "") == dir.Substring(pos + 1) &&
								zippedCatalog.Date > Directory.GetLastWriteTime(dir))
							{
								// The user is asked separately for each outdated catalogue.
								// Answering No leaves that folder untouched.
								if (MessageBox.Show(
										string.Format(
											TranslateHelper.Get("UpdateQuestion", "Text"),
											zippedCatalog.ZipFileName),
										TranslateHelper.Get("AlreadyExistsTitle"),
										MessageBoxButton.YesNo,
										MessageBoxImage.Question) == MessageBoxResult.Yes)
								{
									// The zip is saved as a sibling of the catalogue folder, for
									// example KatalogPfad\Beton.zip next to KatalogPfad\Beton.
									var localFile = dir + ".zip";
									var remFile = path + "/" + zippedCatalog.ZipFileName;

									using (var client = new WebClient())
									{
										client.DownloadFile(remFile, localFile);
									}
									// The downloaded zip sits next to the catalog folder. It is
									// removed once it has replaced the folder.
									ReplaceCatalogFolder(localFile, dir);
									if (File.Exists(localFile))
									{
										File.Delete(localFile);
									}
								}
							}
						}
					}
				}
				else if (twoLetterIsoLanguageCode != "en")
				{
					// Used when the language listing has no entries. It scans again against the
					// "en" listing, and since "en" itself never falls back further, the chain
					// stops after one step.
					UpdateTaskAsync("en");
				}
			});
		}

		/// <summary>
		/// Unpacks every entry under destination and creates the folder if needed. An entry whose
		/// resolved path leaves that folder stops extraction with an IOException, and entries
		/// written before it remain on disk.
		/// </summary>
		internal static void ExtractCatalogArchive(string zipPath, string destination)
		{
			// The trailing separator makes the prefix test exact. Without it, a target
			// "C:\cat\Beton" would accept "C:\cat\Beton2\x" as inside.
			string baseDir = Path.GetFullPath(destination);
			if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
				baseDir += Path.DirectorySeparatorChar;
			Directory.CreateDirectory(baseDir);
			using (ZipArchive archive = ZipFile.OpenRead(zipPath))
			{
				foreach (ZipArchiveEntry entry in archive.Entries)
				{
					string target = Path.GetFullPath(Path.Combine(baseDir, entry.FullName));
					// Compared ignoring case, since Windows paths are not case-sensitive.
					if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
						throw new IOException("Zip entry lies outside the target folder: " + entry.FullName);
					// An empty Name marks a folder entry, one whose FullName ends in a slash; only
					// its directory is created.
					if (string.IsNullOrEmpty(entry.Name))
					{
						Directory.CreateDirectory(target);
						continue;
					}
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					// Overwrite is off, so a file that already exists, or the same entry name
					// twice, throws and aborts the extraction.
					entry.ExtractToFile(target, false);
				}
			}
		}

		/// <summary>
		/// This puts the catalogue of zipPath in place of the folder destination. It is unpacked
		/// beside that folder first, which is replaced only once that succeeded, so a broken archive
		/// leaves the old catalogue as it was.
		/// </summary>
		internal static void ReplaceCatalogFolder(string zipPath, string destination)
		{
			// Unpacks to "<folder>.new". On failure that folder is removed before the exception
			// goes on, so the next attempt starts from nothing.
			string unpacked = destination + ".new";
			try
			{
				ExtractCatalogArchive(zipPath, unpacked);
			}
			catch
			{
				if (Directory.Exists(unpacked))
					Directory.Delete(unpacked, true);
				throw;
			}
			// The old folder and all its files are deleted only after extraction succeeded; the
			// new one is then moved into its name.
			if (Directory.Exists(destination))
				Directory.Delete(destination, true);
			Directory.Move(unpacked, destination);
		}

		#region UserControl_Initialized
		private void UserControl_Initialized(object sender, EventArgs e)
		{
			// The dictionary file is read from DATAPATH, and the UI language is fixed to de-DE
			// here.
			LanguageDictionary.RegisterDictionary(System.Globalization.CultureInfo.GetCultureInfo("de-DE"), new XmlLanguageDictionary(DATAPATH + "\\MaterialLib_lang.xml"));
			//ändert die Sprache
			LanguageContext.Instance.Culture = System.Globalization.CultureInfo.GetCultureInfo("de-DE");
			// Creates SetReader, which FillTree reads during Loaded.
			RestoreWinPos();
		}
		#endregion

		#region UserControl_Loaded
		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{

			try
			{
				// Cleared first so that, if FillTree throws, the search control is not given a
				// stale catalogue list below.
				m_r = null;

				// Order matters: FillTree creates m_r before the menus act on it, and LoadSettings
				// may fill m_cs so that InitViewCombo uses the stored groups instead of the
				// defaults.
				SetIcon();
				FillTree();

				InitButtons();
				InitContextMenu();
				InitDataGridContextMenu();
				LoadSettings();
				InitViewCombo();
			}
			catch (Exception csEx)
			{
				MessageBox.Show(csEx.Message);
			}

			if (m_r != null)
			{
				suchControl.AllCatalogs = m_r.Catalogs;
			}
		}

		/// <summary>
		/// Uses materiallib.ico from the program folder, taking its first frame. When the file is
		/// missing, the window keeps its default icon.
		/// </summary>
		private void SetIcon()
		{
			string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "materiallib.ico");
			if (File.Exists(path))
			{
				var iconDecoder = new IconBitmapDecoder(new Uri(path, UriKind.Absolute), BitmapCreateOptions.None,
					BitmapCacheOption.Default);
				this.Icon = iconDecoder.Frames[0];
			}
		}
		#endregion

		#region tvMain_SelectedItemChanged
		/// <summary>
		/// Also called directly by DeleteClick with null arguments, which works because it reads
		/// only tvMain and never e. A group binds its materials to the grid; a catalogue only
		/// widens the search context.
		/// </summary>
		private void tvMain_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			if (tvMain.SelectedItem != null)
			{
				try
				{
					TreeViewItem tvi = (TreeViewItem)tvMain.SelectedItem;
					if (tvi.Tag is SubCatalog)
					{
						//Fixe für bug: Bei Materialstärke Filter Skontierung; gefilterte Ansicht wird trotz änderung des Katalog nicht
						//aufgehoben und die Materialien werden nicht angezeigt

						Mode = Mode;
						Materialsuche.LastTVItem = tvi;
						SubCatalog sc = tvi.Tag as SubCatalog;
						// Remembered so that dgMain_BeginningEdit can stamp this group's names
						// onto an edited material.
						m_ActiveSubCatalog = sc;
						// Only sets the red background and never clears it. The Material objects
						// live until the next FillTree, so the highlight stays for the session.
						sc.Materials.ForEach(m =>
						{
							if (HighliteMats.Contains(m.Bezeichnung))
							{
								m.Background = Brushes.Red;
							}
						});
						// Alternating row colours are switched off so the red rows stand out.
						// Nothing in this handler switches them back on.
						if (HighliteMats.Count > 0)
						{
							dgMain.AlternatingRowBackground = null;
						}
						dgMain.DataContext = sc.Materials;

						// Groups whose catalogue name contains one of the first two marker strings
						// make the grid read-only and show a warning. The next two markers show a
						// hint and icon but leave IsReadOnly as it was.
						if (sc.ParentRef.Name.Contains("OEBOX") || sc.ParentRef.Name.Contains("BAUBOOK"))
						{
							dgMain.IsReadOnly = true;
							loeboxHint.Content = TranslateHelper.Get("oeboxhint", "Content");
							loeboxHint.FontWeight = FontWeights.UltraBold;
							iWarning.Visibility = Visibility.Visible;
							if (File.Exists(DATAPATH + MaterialLibRes.warning))
							{
								// Fuchsia pixels become transparent before the GDI bitmap is
								// converted into a WPF image source.
								System.Drawing.Bitmap bm = new System.Drawing.Bitmap(DATAPATH + MaterialLibRes.warning);
								bm.MakeTransparent(System.Drawing.Color.Fuchsia);
								iWarning.Source = Imaging.CreateBitmapSourceFromHBitmap(
									bm.GetHbitmap(),
									IntPtr.Zero,
									Int32Rect.Empty,
									BitmapSizeOptions.FromWidthAndHeight(bm.Width, bm.Height));
							}
						}
						else if (sc.ParentRef.Name.Contains("POROTON") || sc.ParentRef.Name.Contains("Schlagmann"))
						{
							loeboxHint.Content = TranslateHelper.Get("schlagmannhint", "Content");
							loeboxHint.FontWeight = FontWeights.UltraBold;
							iWarning.Visibility = Visibility.Visible;
							if (File.Exists(DATAPATH + MaterialLibRes.warning))
							{
								System.Drawing.Bitmap bm = new System.Drawing.Bitmap(DATAPATH + MaterialLibRes.warning);
								bm.MakeTransparent(System.Drawing.Color.Fuchsia);
								iWarning.Source = Imaging.CreateBitmapSourceFromHBitmap(
									bm.GetHbitmap(),
									IntPtr.Zero,
									Int32Rect.Empty,
									BitmapSizeOptions.FromWidthAndHeight(bm.Width, bm.Height));
							}
						}
						else
						{
							// Any other group is editable again and has its hint cleared.
							dgMain.IsReadOnly = false;
							loeboxHint.Content = "";
							iWarning.Visibility = Visibility.Hidden;
						}

						//Setzt die derzeitige Liste
						suchControl.CurrentContext = sc.Materials;
						// The translated "Entries" text is a format string whose {0} receives the
						// material count.
						string sn = LanguageDictionary.Current.Translate<string>("Entries", "Text");
						lblAnzahl.Text = string.Format(sn, sc.Materials.Count);
						Catalog csC = null;

						// Stored so that a later FillTree reselects this group and its catalogue.
						SubCatalogToSelect = sc.Name;
						csC = sc.ParentRef;
						if (csC != null)
						{
							CatalogToSelect = csC.Name;
						}
					}
					else if (tvi.Tag is Catalog)
					{
						// For a catalogue only the search context changes, to all materials of its
						// groups; the grid keeps showing the previous group's rows.
						var c = (Catalog)tvi.Tag;
						//Set CurrentContext to all remaining materials from the selected catalog
						List<Material> allMaterialsFromCatalog = new List<Material>();
						foreach (SubCatalog s in c.SubCatalogs)
						{
							allMaterialsFromCatalog.AddRange(s.Materials);
						}
						suchControl.CurrentContext = allMaterialsFromCatalog;
					}
					//View der Suche aktualisieren
					suchControl.View = (System.Windows.Data.ListCollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dgMain.DataContext);
				}
				catch (Exception ex)
				{
					LogHelper.Error("tvMain_SelectedItemChanged", ex);
				}
			}

			//Optional Selects Item from Datagrid (at first time)
			if (dgMain.Items.Count > 0 && firstSelect)
			{
				try
				{
					// Every row is compared. If several rows have the same Nummer, the last one
					// stays selected.
					foreach (Material m in dgMain.Items)
					{
						if (m.Nummer == MaterialToSelect)
						{
							dgMain.SelectedItem = m;
							dgMain.ScrollIntoView(m);
						}
					}
					firstSelect = false;
				}
				catch (Exception)
				{
					firstSelect = false;
				}
			}
		}
		#endregion

		#region FillTree
		/// <summary>
		/// This rebuilds the whole tree from KatalogPfad with a new CatalogReader, selects the
		/// remembered group in it and gives the search its catalogues. Any unsaved edits held in the
		/// previous m_r are dropped.
		/// </summary>
		private void FillTree()
		{
			tvMain.Items.Clear();
			tvMain.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(tvMain_SelectedItemChanged);
			m_r = new CatalogReader();
			// Cleared so that a tree item from an earlier build is not reselected.
			toSelect = null;

			m_r.FilePath = KatalogPfad;
			// SetReader must already exist here; RestoreWinPos creates it.
			m_r.isGallalin = SetReader.IsPoroton;

			bool bFound = false;
			foreach (Catalog csCatIt in m_r.Catalogs)
			{
				TreeViewItem csTnew = CreateNewCatalogItem(csCatIt);
				tvMain.Items.Add(csTnew);

				// Once the wanted catalogue is found, bFound stays true for all later catalogues.
				// A matching group name is taken from the first catalogue, in order, that has it.
				if (csCatIt.Name.Equals(CatalogToSelect, StringComparison.CurrentCultureIgnoreCase))
				{
					bFound = true;
					// With no group name given, the group is found through the material number and
					// the catalogue is expanded.
					if (String.IsNullOrEmpty(SubCatalogToSelect))
					{
						SubCatalogToSelect = csCatIt.GetSubCatalogToNumber(MaterialToSelect);
						csTnew.IsExpanded = true;
					}
				}

				foreach (SubCatalog scIt in csCatIt.SubCatalogs)
				{
					TreeViewItem csT = CreateNewSubCatalogItem(scIt);
					csTnew.Items.Add(csT);

					if (bFound && toSelect == null && scIt.Name.Equals(SubCatalogToSelect, StringComparison.CurrentCultureIgnoreCase))
					{
						toSelect = csT;
					}
				}
			}
			suchControl.AllCatalogs = m_r.Catalogs;
			// Selecting the item raises SelectedItemChanged, which binds the grid to that group.
			if (toSelect != null)
			{
				toSelect.IsSelected = true;
				toSelect.IsExpanded = true;
			}
		}
		#endregion

		/// <summary>
		/// Group item chosen by FillTree for selection after a rebuild.
		/// </summary>
		TreeViewItem toSelect;
		#region delCata_Click
		/// <summary>
		/// Deletes the whole catalogue folder from disk at once, without waiting for Save, after
		/// one Yes/No question.
		/// </summary>
		private void delCata_Click(object sender, RoutedEventArgs e)
		{
			if (tvMain.SelectedItem == null)
				return;
			TreeViewItem tviSel = (TreeViewItem)tvMain.SelectedItem;
			if (tviSel.Tag is Catalog == true)
			{
				Catalog c = tviSel.Tag as Catalog;

				if (MessageBox.Show(TranslateHelper.Get("DelQuestion"), TranslateHelper.Get("Frage"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
				{
					return;
				}

				m_r.Catalogs.Remove(c);
				// Recursive delete: every group file in the folder goes with it.
				Directory.Delete(c.FullPath, true);

				tvMain.Items.Remove(tviSel);
			}
		}
		#endregion

		#region delGroup_Click
		/// <summary>
		/// Deletes the group file at once, then selects the first catalogue. That catalogue always
		/// exists here, because the deleted group had a parent in the tree.
		/// </summary>
		private void delGroup_Click(object sender, RoutedEventArgs e)
		{
			//return if 0 == selected
			if (tvMain.SelectedItem == null)
				return;
			//True cast to TreeViewItem 
			TreeViewItem tviSel = (TreeViewItem)tvMain.SelectedItem;
			//if this is a SubCatalog Tag
			if (tviSel.Tag is SubCatalog == false)
			{
				MessageBox.Show(TranslateHelper.Get("GroupMarkError"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
				return;
			}

			//if user responds no then exit
			if (MessageBox.Show(TranslateHelper.Get("DelQuestion"), TranslateHelper.Get("Frage"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
			{
				return;
			}

			SubCatalog sc = tviSel.Tag as SubCatalog;
			// ReSharper disable once PossibleNullReferenceException
			sc.ParentRef.SubCatalogs.Remove(sc);
			File.Delete(sc.FullPath);
			if (tviSel.Parent is TreeViewItem)
			{
				((TreeViewItem)tviSel.Parent).Items.Remove(tviSel);
			}
			((TreeViewItem)tvMain.Items[0]).IsSelected = true;
		}
		#endregion


		#region UpdateSubCatalogTreeItem
		/// <summary>
		/// Rebuilds the header with a new icon and name after a rename. The Tag keeps the same
		/// SubCatalog.
		/// </summary>
		private void UpdateSubCatalogTreeItem(TreeViewItem item, SubCatalog sc)
		{
			StackPanel myStackPanel = new StackPanel();
			myStackPanel.Orientation = Orientation.Horizontal;
			item.Header = myStackPanel;

			Image myImage = new Image();
			myImage.Source = GetSubCatalogImageUrl(sc);
			myImage.Margin = new Thickness(0, 0, 3, 0);
			TextBlock myTextBlock = new TextBlock() { Text = sc.Name };

			myStackPanel.Children.Add(myImage);
			myStackPanel.Children.Add(myTextBlock);
		}
		#endregion

		#region CreateNewSubCatalogItem
		/// <summary>
		/// The Tag carries the SubCatalog, which every tree handler casts back.
		/// </summary>
		private TreeViewItem CreateNewSubCatalogItem(SubCatalog sc)
		{
			TreeViewItem item = new TreeViewItem() { Tag = sc };

			StackPanel myStackPanel = new StackPanel();
			myStackPanel.Orientation = Orientation.Horizontal;
			item.Header = myStackPanel;

			Image myImage = new Image();
			myImage.Source = GetSubCatalogImageUrl(sc);
			myImage.Margin = new Thickness(0, 0, 3, 0);
			TextBlock myTextBlock = new TextBlock() { Text = sc.Name };

			myStackPanel.Children.Add(myImage);
			myStackPanel.Children.Add(myTextBlock);

			return item;
		}
		#endregion

		#region UpdateCatalogTreeItem
		/// <summary>
		/// The header is built as in CreateNewCatalogItem, but with the MaterialLibRes.catalog
		/// image instead of ico5.
		/// </summary>
		private void UpdateCatalogTreeItem(TreeViewItem item, Catalog c)
		{
			StackPanel myStackPanel = new StackPanel();
			myStackPanel.Orientation = Orientation.Horizontal;
			item.Header = myStackPanel;

			Image myImage = new Image();
			BitmapImage biBitImg = new BitmapImage();
			biBitImg.BeginInit();
			biBitImg.UriSource = new Uri(DATAPATH + MaterialLibRes.catalog);
			biBitImg.EndInit();
			myImage.Source = biBitImg;
			myImage.Margin = new Thickness(0, 0, 3, 0);
			TextBlock myTextBlock = new TextBlock() { Text = c.Name };
			myStackPanel.Children.Add(myImage);
			myStackPanel.Children.Add(myTextBlock);
		}
		#endregion

		#region InitContextMenu
		/// <summary>
		/// Each item's Tag string is matched in tvMain_MouseRightButtonDown to enable or disable
		/// it, so new items need a matching Tag there.
		/// </summary>
		private void InitContextMenu()
		{
			m_TreeMenu = new ContextMenu();
			MenuItem csNewCata = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("NewCat", "Text"), Tag = "newcat" };
			csNewCata.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.catalog, UriKind.Absolute))
			};
			csNewCata.Click += new RoutedEventHandler(newCata_Click);
			m_TreeMenu.Items.Add(csNewCata);

			MenuItem csDeleteCata = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("DelCat", "Text"), Tag = "delcat" };
			csDeleteCata.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.rem_icon, UriKind.Absolute))
			};
			csDeleteCata.Click += new RoutedEventHandler(delCata_Click);
			m_TreeMenu.Items.Add(csDeleteCata);

			MenuItem csRenameCataItem = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("RenCat", "Text"), Tag = "rencat" };
			csRenameCataItem.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.rename, UriKind.Absolute))
			};
			csRenameCataItem.Click += new RoutedEventHandler(renCata_Click);
			m_TreeMenu.Items.Add(csRenameCataItem);

			m_TreeMenu.Items.Add(new Separator());

			MenuItem csNewGroup = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("NewGroup", "Text"), Tag = "newgroup" };
			csNewGroup.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.plus, UriKind.Absolute))
			};
			csNewGroup.Click += new RoutedEventHandler(newGroup_Click);
			m_TreeMenu.Items.Add(csNewGroup);

			MenuItem csDeleteGroup = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("DelGroup", "Text"), Tag = "delgroup" };
			csDeleteGroup.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.rem_icon, UriKind.Absolute))
			};
			csDeleteGroup.Click += new RoutedEventHandler(delGroup_Click);
			m_TreeMenu.Items.Add(csDeleteGroup);

			MenuItem csRenameGroup = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("RenGroup", "Text"), Tag = "rengroup" };
			csRenameGroup.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.rename, UriKind.Absolute))
			};
			csRenameGroup.Click += new RoutedEventHandler(renGroup_Click);
			m_TreeMenu.Items.Add(csRenameGroup);

			// The upload item exists only in dev mode; it is enabled only when a catalogue is
			// selected.
			if (devMode)
			{
				m_TreeMenu.Items.Add(new Separator());
				MenuItem csUploadCata = new MenuItem() {Header = TranslateHelper.Get("Upload", "Content"), Tag = "upload"};
				csUploadCata.Icon = new Image()
				{
					Source =
						new BitmapImage(new Uri(DATAPATH + MaterialLibRes.upload, UriKind.Absolute))
				};
				csUploadCata.Click += UploadCata_Click;
				m_TreeMenu.Items.Add(csUploadCata);
			}
		}
		#endregion

		#region InitDataGridContextMenu
		/// <summary>
		/// Enabling is done in dgMain_MouseRightButtonDown: "paste" needs Copy, "paste_val" needs
		/// CopyVal and a selected row, and every other item needs a selected row.
		/// </summary>
		private void InitDataGridContextMenu()
		{
			m_DGTreeMenu = new ContextMenu();
			MenuItem csCopyMenu = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("Copy", "Header"), Tag = "copy" };
			csCopyMenu.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.copyico, UriKind.Absolute))
			};
			csCopyMenu.Click += new RoutedEventHandler(CopyClick);
			m_DGTreeMenu.Items.Add(csCopyMenu);

			MenuItem csPasteMenu = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("Paste", "Header"), Tag = "paste" };
			csPasteMenu.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.pasteico, UriKind.Absolute))
			};
			csPasteMenu.Click += new RoutedEventHandler(PasteClick);
			m_DGTreeMenu.Items.Add(csPasteMenu);

			MenuItem csDeleteMenu = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("Delete", "Header"), Tag = "delete" };
			csDeleteMenu.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.rem_icon, UriKind.Absolute))
			};
			csDeleteMenu.Click += new RoutedEventHandler(DeleteClick);
			m_DGTreeMenu.Items.Add(csDeleteMenu);

			m_DGTreeMenu.Items.Add(new Separator());

			MenuItem csCopyValMenu = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("Copy_Val", "Header"), Tag = "copy_val" };
			csCopyValMenu.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.copyico, UriKind.Absolute))
			};
			csCopyValMenu.Click += new RoutedEventHandler(CopyValClick);
			m_DGTreeMenu.Items.Add(csCopyValMenu);

			MenuItem csPasteValMenu = new MenuItem() { Header = LanguageDictionary.Current.Translate<string>("Paste_Val", "Header"), Tag = "paste_val" };
			csPasteValMenu.Icon = new Image()
			{
				Source =
					new BitmapImage(new Uri(DATAPATH + MaterialLibRes.pasteico, UriKind.Absolute))
			};
			csPasteValMenu.Click += new RoutedEventHandler(PasteValClick);
			m_DGTreeMenu.Items.Add(csPasteValMenu);

			// m_isOENORM comes from the parameters file, which is read in the constructor before
			// this runs.
			if (m_isOENORM)
			{
				//Oeconorm only
				m_DGTreeMenu.Items.Add(new Separator());
				MenuItem csMarkBaubook = new MenuItem()
				{
					Header = LanguageDictionary.Current.Translate<string>("Baubook_conn", "Text"),
					Tag = "baubook_conn"
				};
				csMarkBaubook.Icon = new Image()
				{
					Source =
						new BitmapImage(new Uri(DATAPATH + MaterialLibRes.pasteico, UriKind.Absolute))
				};
				csMarkBaubook.Click += new RoutedEventHandler(BaubookConnClick);
				m_DGTreeMenu.Items.Add(csMarkBaubook);
			}

			dgMain.ContextMenu = m_DGTreeMenu;
		}
		#endregion

		#region NewKatalogItem
		/// <summary>
		/// The Header is first set to the name, then replaced by an icon-and-text panel. The Tag
		/// keeps the Catalog.
		/// </summary>
		private TreeViewItem CreateNewCatalogItem(Catalog c)
		{
			TreeViewItem item = new TreeViewItem() { Header = c.Name, Tag = c };

			StackPanel myStackPanel = new StackPanel();
			myStackPanel.Orientation = Orientation.Horizontal;
			item.Header = myStackPanel;

			Image myImage = new Image();
			BitmapImage biBitImg = new BitmapImage();
			biBitImg.BeginInit();
			biBitImg.UriSource = new Uri(DATAPATH + MaterialLibRes.ico5);
			biBitImg.EndInit();
			myImage.Source = biBitImg;
			myImage.Margin = new Thickness(0, 0, 3, 0);
			TextBlock myTextBlock = new TextBlock() { Text = c.Name };
			myStackPanel.Children.Add(myImage);
			myStackPanel.Children.Add(myTextBlock);

			return item;
		}
		#endregion

		#region InitViewCombo
		/// <summary>
		/// Each CatalogCols.Index is used as a position in dgMain.Columns. Visibility follows the
		/// group's VisibleCol flag, not the flag of the single column.
		/// </summary>
		private void SetColumnsVisible()
		{
			foreach (CatalogColsGroup csCCol in m_cs.CS)
			{
				foreach (CatalogCols si in csCCol.Cols)
				{
					if (csCCol.VisibleCol == false)
					{
						dgMain.Columns[si.Index].Visibility = Visibility.Hidden;
					}
					else
					{
						dgMain.Columns[si.Index].Visibility = Visibility.Visible;
					}
				}
			}
		}

		/// <summary>
		/// Initializes ViewCombo </summary>
		private void InitViewCombo()
		{
			//the first grouping
			if (m_cs.CS.Count <= 0)
			{
				m_cs.CS.Clear();
				// Defaults are built only when no stored groups were loaded. They read fixed
				// column positions up to index 20, so the grid must define at least 21 columns.
				CatalogColsGroup csGroupCols = new CatalogColsGroup();
				csGroupCols = new CatalogColsGroup();
				csGroupCols.GroupName = TranslateHelper.Get("GS");

				csGroupCols.Cols.Add(new CatalogCols() { ColName = dgMain.Columns[13].Header.ToString(), Index = dgMain.Columns[12].DisplayIndex, VisibleCol = dgMain.Columns[12].Visibility == Visibility.Visible ? true : false });
				csGroupCols.Cols.Add(new CatalogCols() { ColName = dgMain.Columns[14].Header.ToString(), Index = dgMain.Columns[13].DisplayIndex, VisibleCol = dgMain.Columns[13].Visibility == Visibility.Visible ? true : false });
				csGroupCols.Cols.Add(new CatalogCols() { ColName = dgMain.Columns[15].Header.ToString(), Index = dgMain.Columns[14].DisplayIndex, VisibleCol = dgMain.Columns[14].Visibility == Visibility.Visible ? true : false });
				csGroupCols.Cols.Add(new CatalogCols() { ColName = dgMain.Columns[16].Header.ToString(), Index = dgMain.Columns[15].DisplayIndex, VisibleCol = dgMain.Columns[15].Visibility == Visibility.Visible ? true : false });
				csGroupCols.VisibleCol = true;
				m_cs.CS.Add(csGroupCols);
				csGroupCols = new CatalogColsGroup();
				csGroupCols.GroupName = TranslateHelper.Get("Oko");

				csGroupCols.Cols.Add(new CatalogCols() { ColName = dgMain.Columns[18].Header.ToString(), Index = dgMain.Columns[18].DisplayIndex, VisibleCol = dgMain.Columns[18].Visibility == Visibility.Visible ? true : false });
				csGroupCols.Cols.Add(new CatalogCols() { ColName = dgMain.Columns[19].Header.ToString(), Index = dgMain.Columns[19].DisplayIndex, VisibleCol = dgMain.Columns[19].Visibility == Visibility.Visible ? true : false });
				csGroupCols.Cols.Add(new CatalogCols() { ColName = dgMain.Columns[20].Header.ToString(), Index = dgMain.Columns[20].DisplayIndex, VisibleCol = dgMain.Columns[20].Visibility == Visibility.Visible ? true : false });
				csGroupCols.VisibleCol = true;
				m_cs.CS.Add(csGroupCols);
			}

			cmbView.ItemsSource = m_cs.CS;
			if (cmbView.Items.Count > 0)
			{
				cmbView.SelectedIndex = 0;
			}

			// Column visibility is applied when the drop-down closes, not when the selection
			// changes.
			cmbView.DropDownClosed += new EventHandler(cmbView_DropDownClosed);
		}
		#endregion

		#region cmbView_DropDownClosed
		void cmbView_DropDownClosed(object sender, EventArgs e)
		{
			SetColumnsVisible();
		}
		#endregion

		#region SetDatagridReadColumns

		/// <summary>
		/// Columns 0 and 1 are hidden in both read and write mode; only SetDatagridSearchColumns
		/// shows them.
		/// </summary>
		private void SetDatagridWriteColumns()
		{
			dgMain.Columns[0].Visibility = Visibility.Hidden;
			dgMain.Columns[1].Visibility = Visibility.Hidden;
			foreach (System.Windows.Controls.DataGridColumn c in dgMain.Columns)
			{
				c.IsReadOnly = false;
			}
		}

		private void SetDatagridReadColumns()
		{
			dgMain.Columns[0].Visibility = Visibility.Hidden;
			dgMain.Columns[1].Visibility = Visibility.Hidden;
			foreach (System.Windows.Controls.DataGridColumn c in dgMain.Columns)
			{
				c.IsReadOnly = true;
			}
		}

		private void SetDatagridSearchColumns()
		{
			dgMain.Columns[0].Visibility = Visibility.Visible;
			dgMain.Columns[1].Visibility = Visibility.Visible;
			foreach (System.Windows.Controls.DataGridColumn c in dgMain.Columns)
			{
				c.IsReadOnly = true;
			}
		}
		#endregion

		#region ShowSearch
		/// <summary>
		/// Called by the search control. Showing all results switches to read-only search columns
		/// and disables saving; otherwise the columns of the current Mode return.
		/// </summary>
		private void ShowSearch(bool ShowAll)
		{
			m_bShowAll = ShowAll;
			if (ShowAll)
			{
				SetDatagridSearchColumns();
				btnSpeichern.IsEnabled = false;
			}
			else
			{
				Mode = Mode;
				btnSpeichern.IsEnabled = true;
			}
		}
		#endregion

		#region SearchFinished
		private void SearchFinished()
		{
			// The grid has no new-row line (CanUserAddRows is off), so nothing is subtracted. An
			// empty grid reports no entries found.
			int nCorrectorCount = 0;
			// ReSharper disable once UseStringInterpolation
			var translatedString = LanguageDictionary.Current.Translate<string>("Entries", "Text");
			lblAnzahl.Text = string.Format(translatedString, dgMain.Items.Count - nCorrectorCount);

			if (dgMain.Items.Count <= nCorrectorCount)
			{
				lblAnzahl.Text = LanguageDictionary.Current.Translate<string>("NoEntriesFound", "Text");
			}
		}
		#endregion

		#region btnAbbrechen_Click
		/// <summary>
		/// Saves the column and window settings, then writes "abort" and ends the process.
		/// </summary>
		private void btnAbbrechen_Click(object sender, RoutedEventArgs e)
		{
			SaveSettings();
			CloseMatKat();
		}

		/// <summary>
		/// Writes "abort" to matlibex.txt in the argument folder and in the temp folder. Each write
		/// fails on its own without stopping the other, and then the process exits.
		/// </summary>
		private void CloseMatKat()
		{
			StreamWriter sw = null;
			try
			{
				sw = new StreamWriter(csCommandLineArg + "\\matlibex.txt", false, Encoding.Unicode);
				sw.WriteLine("abort");
				sw.Close();
			}
			catch (Exception)
			{
				if (sw != null) sw.Close();
			}
			try
			{
				string csFileNameTemp = Path.GetTempPath() + "matlibex.txt";
				sw = new StreamWriter(csFileNameTemp, false, Encoding.Unicode);
				sw.WriteLine("abort");
				sw.Close();
			}
			catch (Exception)
			{
				if (sw != null) sw.Close();
			}

			// Set before Close so that Window_Closing does not start another cancel.
			bSavedorCanceled = true;
			if (!bXButton)
				this.Close();
			Environment.Exit(0);
		}
		#endregion

		#region btnSpeichern_Click
		private void btnSpeichern_Click(object sender, RoutedEventArgs e)
		{
			Save();
		}
		#endregion

		#region btnAuswahl_Click
		private void btnAuswahl_Click(object sender, RoutedEventArgs e)
		{
			if (dgMain.SelectedItem == null)
			{
				MessageBox.Show(TranslateHelper.Get("ChooseSth", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			// A heat capacity of zero only asks. A lambda or density of zero below blocks the
			// selection outright.
			if (((Material)dgMain.SelectedItem).WaermeKapazitaet == 0)
			{
				if (MessageBox.Show(TranslateHelper.Get("Waermekap", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
				{
					return;
				}
			}

			if (((Material)dgMain.SelectedItem).Lambda == 0 || ((Material)dgMain.SelectedItem).Dichte == 0)
			{
				MessageBox.Show(TranslateHelper.Get("LambdaDichte", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			// Applies only when SetReader.IsPoroton is set. The type is compared with the
			// translated text, so it depends on the language file.
			if (((Material)dgMain.SelectedItem).GrafikKennungText ==
				LanguageDictionary.Current.Translate<string>(
					"Baustoff_Putze", "Text") && ((Material)dgMain.SelectedItem).Dichte_w == 0 &&
				SetReader.IsPoroton)
			{
				// Name substrings are tested in order and the first one wins. Example:
				// "Kalkgipsputz" contains "gips" and gets 1000. The value is written into the
				// first thickness entry, which must exist.
				string strBezeichnung = ((Material)dgMain.SelectedItem).Bezeichnung;
				if (strBezeichnung.IndexOf("gips", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					((Material)dgMain.SelectedItem).MaterialStärkeList[0].Dichte_w = 1000;
				}
				else if (strBezeichnung.IndexOf("kalk", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					((Material)dgMain.SelectedItem).MaterialStärkeList[0].Dichte_w = 1600;
				}
				else if (strBezeichnung.IndexOf("leicht", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					((Material)dgMain.SelectedItem).MaterialStärkeList[0].Dichte_w = 900;
				}
				else if (strBezeichnung.IndexOf("wärme", StringComparison.OrdinalIgnoreCase) >= 0 || strBezeichnung.IndexOf("dämm", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					((Material)dgMain.SelectedItem).MaterialStärkeList[0].Dichte_w = 250;
				}
				else
				{
					// If the user confirms, the thickness dialog follows, and cancelling it stops
					// the selection. Declining this first dialog continues to Save.
					SchalldämmmasDLG csDDlg = new SchalldämmmasDLG(DATAPATH);
					csDDlg.Owner = this;
					csDDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
					csDDlg.ShowDialog();
					if (csDDlg.DialogResult == true)
					{
						if (ShowMaterialStärkeDlg(dgMain.SelectedItem as Material) == false)
							return;
					}
				}
			}
			else if (((Material)dgMain.SelectedItem).GrafikKennungText ==
					 LanguageDictionary.Current.Translate<string>(
						 "Baustoff_Mauerwerk", "Text") &&
					 ((Material)dgMain.SelectedItem).Dichte_w == 0 && SetReader.IsPoroton)
			{
				SchalldämmmasDLG csDDlg = new SchalldämmmasDLG(DATAPATH);
				csDDlg.Owner = this;
				csDDlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
				csDDlg.ShowDialog();
				if (csDDlg.DialogResult == true)
				{
					if (ShowMaterialStärkeDlg(dgMain.SelectedItem as Material) == false)
						return;
				}
			}
			// Saves all edited groups before the result is handed back.
			Save();

			string csC, csSc;
			csC = ((Material)dgMain.SelectedItem).CatalogName;
			csSc = ((Material)dgMain.SelectedItem).SubCatalogName;
			MaterialToSelect = ((Material)dgMain.SelectedItem).Nummer;
			StreamWriter sw = null;
			try
			{
				// The result file has three lines: catalogue, group and material number, in
				// Unicode.
				sw = new StreamWriter(csCommandLineArg + "\\matlibex.txt", false, Encoding.Unicode);
				sw.WriteLine(csC);
				sw.WriteLine(csSc);
				sw.WriteLine(MaterialToSelect);
				sw.Close();
			} catch(Exception)
			{
				if (sw != null)
					sw.Close();
			}

			string csFileNameTemp = Path.GetTempPath() + "matlibex.txt";
			try
			{
				sw = new StreamWriter(csFileNameTemp, false, Encoding.Unicode);
				sw.WriteLine(csC);
				sw.WriteLine(csSc);
				sw.WriteLine(MaterialToSelect);
				sw.Close();
				// The window closes only after the temp copy was written; if that write fails, the
				// window stays open.
				bSavedorCanceled = true;
				this.Close();
			} catch(Exception)
			{
				if (sw != null)
					sw.Close();
			}
		}
		#endregion

		#region MouseDown_Event managed
		/// <summary>
		/// Enables the tree menu items from the type of the selected item, then opens the menu at
		/// the mouse position inside the tree.
		/// </summary>
		private void tvMain_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			bool bCata = false;
			bool bSubCata = false;
			if (tvMain.SelectedItem != null)
			{
				TreeViewItem tvi = tvMain.SelectedItem as TreeViewItem;
				if (tvi.Tag != null)
				{
					if (tvi.Tag is Catalog)
						bCata = true;
					if (tvi.Tag is SubCatalog)
						bSubCata = true;
				}
			}
			foreach (var item in m_TreeMenu.Items)
			{
				if (item is MenuItem)
				{
					MenuItem mi = item as MenuItem;
					if (mi.Tag.ToString() == "newcat")
					{
						mi.IsEnabled = true;
					}
					if (mi.Tag.ToString() == "delcat")
					{
						mi.IsEnabled = bCata;
					}
					if (mi.Tag.ToString() == "rencat")
					{
						mi.IsEnabled = bCata;
					}
					if (mi.Tag.ToString() == "newgroup")
					{
						mi.IsEnabled = bCata || bSubCata;
					}
					if (mi.Tag.ToString() == "delgroup")
					{
						mi.IsEnabled = bSubCata;
					}
					if (mi.Tag.ToString() == "rengroup")
					{
						mi.IsEnabled = bSubCata;
					}
					if (mi.Tag.ToString() == "icogroup")
					{
						mi.IsEnabled = bSubCata;
					}
					if (mi.Tag.ToString() == "upload")
					{
						mi.IsEnabled = bCata;
					}
				}
			}
			m_TreeMenu.PlacementRectangle = new Rect(e.GetPosition(this.tvMain), new Point(0, 0));
			m_TreeMenu.IsOpen = true;
		}

		/// <summary>
		/// Paste needs a Copy, value paste needs both CopyVal and a selected row, and all other
		/// items need a selected row.
		/// </summary>
		private void dgMain_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			bool bCopy = false;
			bool bCopyVal = false;
			bool bEnabled = true;
			if (dgMain.SelectedItem == null)
			{
				bEnabled = false;
			}
			if (Copy != null)
			{
				bCopy = true;
			}
			if (CopyVal != null)
			{
				bCopyVal = true;
			}
			foreach (var item in m_DGTreeMenu.Items)
			{
				if (item is MenuItem)
				{
					MenuItem mi = item as MenuItem;
					if (mi.Tag.ToString() == "paste")
					{
						mi.IsEnabled = bCopy;
					}
					else if (mi.Tag.ToString() == "paste_val")
					{
						mi.IsEnabled = bCopyVal && bEnabled;
					}
					else
					{
						mi.IsEnabled = bEnabled;
					}
				}
			}
			m_DGTreeMenu.PlacementRectangle = new Rect(e.GetPosition(this.tvMain), new Point(0, 0));
			m_DGTreeMenu.IsOpen = true;
		}
		#endregion

		#region Copy_CanExecute
		/// <summary>
		/// Copy is only offered while a grid row is selected.
		/// </summary>
		private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = (dgMain.SelectedItem != null);
		}
		#endregion

		#region Copy_Executed
		private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			Copy = dgMain.SelectedItem as Material;
		}
		#endregion

		#region Paste_CanExecute
		/// <summary>
		/// CanExecute starts as false, so it is only set when something has been copied.
		/// </summary>
		private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			if (Copy != null)
			{
				e.CanExecute = true;
			}
		}
		#endregion

		#region Paste_Executed
		private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if (Copy == null)
				return;
			PasteClick(sender, e);
		}
		#endregion

		#region renCata_Click
		/// <summary>
		/// Renames the catalogue folder first and updates the objects only when that succeeded.
		/// Groups not read yet have no materials to rename.
		/// </summary>
		private void renCata_Click(object sender, RoutedEventArgs e)
		{
			if (tvMain.SelectedItem == null)
				return;

			TreeViewItem tviSel = (TreeViewItem)tvMain.SelectedItem;
			if (!(tviSel.Tag is Catalog))
				return;

			Catalog c = tviSel.Tag as Catalog;
			var oldName = String.Empty;

			NewCatalog dlg = new NewCatalog(c.Name, true);
			// Configure the dialog box
			dlg.Title = TranslateHelper.Get("RenCat");
			dlg.Owner = this;
			dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			dlg.ShowDialog();
			if (dlg.DialogResult.HasValue)
				if (dlg.DialogResult.Value)
				{
					try
					{
						// A target name that already exists makes Move throw; the message is shown
						// and nothing in memory changes.
						Directory.Move(KatalogPfad + "\\" + c.Name, KatalogPfad + "\\" + dlg.NewKatName);
						c.Name = dlg.NewKatName;
						c.FullPath = KatalogPfad + "\\" + c.Name;
						// The groups and materials already read carry the new name too.
						foreach (SubCatalog sc in c.SubCatalogs)
						{
							sc.FullPath = c.FullPath + "\\" + sc.Name;
							// Only groups already read hold materials whose catalogue name needs
							// updating.
							if (sc.ReadValid)
								sc.Materials.ForEach(m => m.CatalogName = c.Name);
						}
						UpdateCatalogTreeItem(tviSel, c);
					}
					catch (Exception msg)
					{
						MessageBox.Show(msg.Message);
					}
				}
		}
		#endregion

		#region newCata_Click
		/// <summary>
		/// Creates an empty folder for the new catalogue, or reports that it exists. The tree is
		/// rebuilt in either case.
		/// </summary>
		private void newCata_Click(object sender, RoutedEventArgs e)
		{
			String csName = String.Empty;
			String csCataDir = String.Empty;
			NewCatalog dlg = new NewCatalog("", false);
			// Configure the dialog box
			dlg.Title = TranslateHelper.Get("NewCat");
			dlg.Owner = this;
			dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			dlg.ShowDialog();
			if (dlg.DialogResult.HasValue)
				if (dlg.DialogResult.Value)
				{
					try
					{
						if (Directory.Exists(KatalogPfad + "\\" + dlg.NewKatName) == false)
							Directory.CreateDirectory(KatalogPfad + "\\" + dlg.NewKatName);
						else
						{
							MessageBox.Show(string.Format(TranslateHelper.Get("DirExists", "Content"), (KatalogPfad + "\\" + dlg.NewKatName)),
								TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
						}
					}
					catch (Exception msg)
					{
						MessageBox.Show(msg.Message);
					}
					FillTree();
				}
		}
		#endregion

		/// <summary>
		/// Turns the group's Grafik number into an image through InteropTools, using files under
		/// DATAPATH.
		/// </summary>
		private BitmapSource GetSubCatalogImageUrl(SubCatalog sc)
		{
			return InteropTools.FromIconID(sc.Grafik, DATAPATH);
		}

		#region newGroup_Click
		/// <summary>
		/// A new group is created in the selected catalogue, or in the parent catalogue when a
		/// group is selected.
		/// </summary>
		private void newGroup_Click(object sender, RoutedEventArgs e)
		{
			if (tvMain.SelectedItem == null)
				return;

			TreeViewItem tviSel = (TreeViewItem)tvMain.SelectedItem;
			string SelectedName = string.Empty;

			if (tviSel.Tag is SubCatalog)
			{
				SelectedName = ((SubCatalog)tviSel.Tag).ParentRef.Name;
				//im Root
				Catalog csRootCata = ((SubCatalog)tviSel.Tag).ParentRef;
			}
			else if (tviSel.Tag is Material)
			{
				SelectedName = ((Catalog)tviSel.Tag).Name;
				//im Root
				Catalog csRootCata = (Catalog)tviSel.Tag;
			}
			else if (tviSel.Tag is Catalog)
			{
				SelectedName = ((Catalog)tviSel.Tag).Name;
			}
			else
			{
				MessageBox.Show(TranslateHelper.Get("CatGroupMarkError"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
				return;
			}
			String csName = String.Empty;
			NewGroup dlg = new NewGroup();
			// Configure the dialog box
			dlg.Title = TranslateHelper.Get("RenGroup");
			dlg.Owner = this;
			dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			dlg.ShowDialog();
			if (dlg.DialogResult.HasValue)
				if (dlg.DialogResult.Value)
				{

					// When the catalogue folder is missing, no file is written, but the tree is
					// still rebuilt.
					if (Directory.Exists(KatalogPfad + "\\" + SelectedName))
					{
						if (File.Exists(KatalogPfad + "\\" + SelectedName + "\\" + dlg.NewGroupName) == false)
						{
							// A new group is a file holding only a header line. Example: Typ 3
							// gives "G|3|\n".
							File.WriteAllText(KatalogPfad + "\\" + SelectedName + "\\" + dlg.NewGroupName, "G|" + dlg.Typ.ToString() + "|\n");
						}
						else
						{
							MessageBox.Show(string.Format(TranslateHelper.Get("DirExists", "Content"), (KatalogPfad + "\\" + SelectedName + "\\" + dlg.NewGroupName))
								, TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
						}
					}
					FillTree();
				}
		}
		#endregion

		#region renameGroup_Click
		/// <summary>
		/// Renames the group file and updates the group and its read materials in memory; the icon
		/// type can be changed in the same dialog.
		/// </summary>
		private void renGroup_Click(object sender, RoutedEventArgs e)
		{
			if (tvMain.SelectedItem == null)
				return;
			TreeViewItem tviSel = (TreeViewItem)tvMain.SelectedItem;
			if (!(tviSel.Tag is SubCatalog))
			{
				MessageBox.Show(TranslateHelper.Get("GroupMarkError"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
				return;
			}
			SubCatalog sc = tviSel.Tag as SubCatalog;
			string root = sc.ParentRef.Name;
			string oldName = sc.Name;
			int iconGroup = sc.Grafik;
			NewGroup dlg = new NewGroup();
			// Configure the dialog box

			dlg.Title = TranslateHelper.Get("RenGroup", "Text");
			dlg.lName.Content = TranslateHelper.Get("NewGrpName", "Content");

			dlg.NewGroupName = sc.Name;
			dlg.Typ = sc.Grafik;

			dlg.Owner = this;
			dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			dlg.ShowDialog();
			if (dlg.DialogResult.HasValue)
				if (dlg.DialogResult.Value)
				{
					// Both paths are built from KatalogPfad and the catalogue name, not from
					// sc.FullPath.
					string k = KatalogPfad + "\\" + root + "\\" + sc.Name;
					string ka = KatalogPfad + "\\" + root + "\\" + dlg.NewGroupName;

					//umbenennen
					try
					{
						// Fails when the target exists; the message is shown and the group keeps
						// its old name.
						File.Move(k, ka);
					}
					catch (Exception msg)
					{
						MessageBox.Show(msg.Message);
						return;
					}
					sc.Name = dlg.NewGroupName;
					sc.FullPath = ka;
					if (sc.ReadValid)
						sc.Materials.ForEach(m => m.SubCatalogName = sc.Name);
					sc.Grafik = dlg.Typ;

					//neue Grafik einlesen
					UpdateSubCatalogTreeItem(tviSel, sc);
				}
		}
		#endregion

		#region LoadSettings
		/// <summary>
		/// A missing file keeps the current groups. A read error propagates to UserControl_Loaded,
		/// which skips InitViewCombo.
		/// </summary>
		private void LoadSettings()
		{
			string csxmlName = DATAPATH + "\\MaterialLib_cols.def";

			//load sizes
			if (!File.Exists(csxmlName))
				return;
			XmlSerializer serializer = new XmlSerializer(typeof(CatalogGroupCompilation));
			StreamReader sr = new StreamReader(csxmlName);
			m_cs = (CatalogGroupCompilation)serializer.Deserialize(sr);
			sr.Close();
			SetColumnsVisible();
		}
		#endregion

		#region SaveSettings
		/// <summary>
		/// Writes the column groups, lets Materialsuche store its settings in SetReader, copies the
		/// window bounds into SetReader and writes it to favs.xml.
		/// </summary>
		private void SaveSettings()
		{
			string csxmlName = DATAPATH + "\\MaterialLib_cols.def";

			XmlSerializer serializer = new XmlSerializer(typeof(CatalogGroupCompilation));
			StreamWriter sw = new StreamWriter(csxmlName);
			try
			{
				serializer.Serialize(sw, m_cs);
				sw.Close();
			}
			catch (Exception ex)
			{
				if (sw != null)
					sw.Close();
				MessageBox.Show(ex.Message);
			}

			// Runs before the write below, so the search settings end up in the same favs.xml.
			Materialsuche.SaveSettings(SetReader);

			SetReader.Left = MainWindow.Left;
			SetReader.Top = MainWindow.Top;
			SetReader.Width = MainWindow.Width;
			SetReader.Height = MainWindow.Height;


			serializer = new XmlSerializer(typeof(Dialog.SettingsReader));
			sw = new StreamWriter(DATAPATH + "\\favs.xml");
			try
			{
				serializer.Serialize(sw, SetReader);
				sw.Close();
			}
			catch (Exception ex)
			{
				if (sw != null)
					sw.Close();
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region InitButtons
		/// <summary>
		/// The image is only loaded when its file exists. Fuchsia becomes transparent before
		/// conversion to a WPF image.
		/// </summary>
		private void InitButtons()
		{
			if (!File.Exists(DATAPATH + MaterialLibRes.dibt))
				return;

			System.Drawing.Bitmap bm = new System.Drawing.Bitmap(DATAPATH + MaterialLibRes.dibt);
			bm.MakeTransparent(System.Drawing.Color.Fuchsia);
			iDibt.Source = Imaging.CreateBitmapSourceFromHBitmap(
				bm.GetHbitmap(),
				IntPtr.Zero,
				Int32Rect.Empty,
				BitmapSizeOptions.FromWidthAndHeight(bm.Width, bm.Height));
		}
		#endregion

		#region Save
		/// <summary>
		/// Rewrites each read group file from memory, skipping catalogues whose name contains
		/// either read-only marker. Groups never opened are left on disk untouched.
		/// </summary>
		private void Save()
		{
			SaveSettings();
			this.Cursor = Cursors.Wait;

			foreach (Catalog csC in m_r.Catalogs.Where(c => c.ReadValid))
			{
				if (!csC.Name.Contains("OEBOX") && !csC.Name.Contains("BAUBOOK"))
				{
					foreach (SubCatalog csSC in csC.SubCatalogs.Where(sc => sc.ReadValid))
					{
						FileHelper.WriteArrayToFile(csSC.FullPath, csSC.getMaterialStrings());
					}
				}
			}

			this.Cursor = Cursors.Arrow;
		}
		#endregion

		private void btnOebox_Click(object sender, RoutedEventArgs e)
		{

		}

		#region dgMain_SelectionChanged
		/// <summary>
		/// Any selection change enables Save. The choose button is enabled only when the selected
		/// row is a Material.
		/// </summary>
		private void dgMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			btnSpeichern.IsEnabled = true;
			if (dgMain.SelectedItem == null)
			{
				btnAuswahl.IsEnabled = false;
				return;
			}

			if (dgMain.SelectedItem.GetType() != typeof(Material))
			{
				btnAuswahl.IsEnabled = false;
				return;
			}

			btnAuswahl.IsEnabled = true;

			try
			{
				Material m = (Material)dgMain.SelectedItem;
			}
			catch (Exception msg)
			{
				LogHelper.Error("dgMain_SelectionChanged", msg);
			}

		}
		#endregion



		#region SelectKatalog
		/// <summary>
		/// Selects the row whose Nummer equals MaterialToSelect; with duplicates the last match
		/// stays selected.
		/// </summary>
		private void SelectKatalog()
		{
			foreach (Material m in dgMain.Items)
			{
				if (m.Nummer == MaterialToSelect)
				{
					dgMain.SelectedItem = m;
					dgMain.ScrollIntoView(m);
				}
			}
		}
		#endregion

		#region DataGrid MouseDoubleClick
		private void dgMain_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Takes in the double-click that started an edit which dgMain_BeginningEdit redirected
			// to the thickness dialog, so it does not choose the material.
			if (g_DoubleClickFlag)
			{
				e.Handled = true;
				g_DoubleClickFlag = false;
				return;
			}

			var realOriginalSource_for_mouse_double_click = e.MouseDevice.DirectlyOver;
			// Chooses the material only when the element under the mouse has no logical parent and
			// exactly one Material row is selected.
			if (realOriginalSource_for_mouse_double_click != null &&
				realOriginalSource_for_mouse_double_click is FrameworkElement &&
				((FrameworkElement)realOriginalSource_for_mouse_double_click).Parent == null)
			{
				System.Windows.Controls.DataGrid dg = sender as System.Windows.Controls.DataGrid;
				if (dg != null && dg.SelectedItems != null && dg.SelectedItems.Count == 1 && dg.SelectedItem is Material)
				{
					btnAuswahl_Click(sender, e);
				}
			}
		}
		#endregion

		#region CopyClick & SelectionChange
		private void CopyClick(object sender, RoutedEventArgs e)
		{
			if (dgMain.SelectedItem != null)
			{
				Copy = dgMain.SelectedItem as Material;
			}
		}
		#endregion

		#region PasteClick & SelectionChange
		/// <summary>
		/// The target is the selected group. With a catalogue or nothing selected, it is found by
		/// the copied material's catalogue and group names.
		/// </summary>
		private void PasteClick(object sender, RoutedEventArgs e)
		{
			if (Copy != null)
			{
				SubCatalog sc = null;
				//aktueller Katalog
				TreeViewItem tviSel = tvMain.SelectedItem as TreeViewItem;
				bool bFound = false;
				if (tviSel == null || tviSel.Tag is Catalog)
				{
					foreach (Catalog c in m_r.Catalogs)
					{
						if (c.Name == Copy.CatalogName)
						{
							foreach (SubCatalog subC in c.SubCatalogs)
							{
								if (subC.Name == Copy.SubCatalogName)
								{
									sc = subC;
									bFound = true;
								}
								if (bFound)
								{
									break;
								}
							}
						}
						if (bFound)
						{
							break;
						}
					}
				}
				else if (tviSel.Tag is SubCatalog)
				{
					sc = tviSel.Tag as SubCatalog;
				}
				if (sc == null)
				{
					return;
				}
				// The copy gets "_1" appended and the target's names. Each later row with an equal
				// number appends another suffix. Example: "A1" into a group holding "A1_1" becomes
				// "A1_1_1".
				Material kopiertesMaterial = new Material(Copy);
				kopiertesMaterial.Nummer = kopiertesMaterial.Nummer + "_1";
				kopiertesMaterial.CatalogName = sc.ParentRef.Name;
				kopiertesMaterial.SubCatalogName = sc.Name;
				// Zero values get the defaults shown, so the pasted row is never left with a zero
				// heat capacity or solar value.
				if (kopiertesMaterial.WaermeKapazitaet == 0)
					kopiertesMaterial.WaermeKapazitaet = 1;

				if (kopiertesMaterial.AKSolar == 0)
				{
					kopiertesMaterial.AKSolar = 0.7;
					kopiertesMaterial.AKThermal = 0.9;
					kopiertesMaterial.AKVisible = 0.7;
				}
				foreach (Material m in sc.Materials)
				{
					if (kopiertesMaterial.Nummer == m.Nummer)
					{
						kopiertesMaterial.Nummer = kopiertesMaterial.Nummer + "_1";
					}

				}
				// Added in memory only; the group file changes on the next Save.
				sc.Materials.Add(kopiertesMaterial);
				dgMain.DataContext = sc.Materials;
				dgMain.Items.Refresh();
				dgMain.SelectedItem = kopiertesMaterial;
				dgMain.UpdateLayout();
				dgMain.ScrollIntoView(dgMain.SelectedItem);
			}
		}

		#endregion

		#region DeleteClick & SelectionChange
		/// <summary>
		/// Deletes the row in memory only, and only when the tree selection is a group. The handler
		/// call below rebinds the grid to that group's list.
		/// </summary>
		private void DeleteClick(object sender, RoutedEventArgs e)
		{
			try
			{
				Material deleteMaterial = (Material)dgMain.SelectedItem;
				TreeViewItem item = tvMain.SelectedItem as TreeViewItem;
				if (item == null || deleteMaterial == null)
				{
					return;
				}

				if (item.Tag is SubCatalog)
				{
					SubCatalog sc = item.Tag as SubCatalog;
					sc.Materials.Remove(deleteMaterial);
					dgMain.DataContext = sc;
					tvMain_SelectedItemChanged(sender, null);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Error("DeleteClick", ex);
			}
		}
		#endregion

		#region CopyValClick & SelectionChange
		private void CopyValClick(object sender, RoutedEventArgs e)
		{
			if (dgMain.SelectedItem != null)
			{
				CopyVal = dgMain.SelectedItem as Material;
			}
		}
		#endregion

		#region BaubookClick & SelectionChange
		/// <summary>
		/// Opens a picker on the same reader. On OK, the chosen entry's Nummer is stored in
		/// RefNr_Baubook of the selected row.
		/// </summary>
		private void BaubookConnClick(object sender, RoutedEventArgs e)
		{
			Material selectedMaterial = (Material)dgMain.SelectedItem;
			Baubook_Sel baubookSelection = new Baubook_Sel();
			baubookSelection.m_r = m_r;
			baubookSelection.SelectedBaubookNr = selectedMaterial.RefNr_Baubook;
			bool baubookSelected = baubookSelection.ShowDialog().Value;
			if (baubookSelected == true)
			{
				selectedMaterial.RefNr_Baubook = baubookSelection.SelectedMaterial.Nummer;
			}
		}
		#endregion

		#region PasteClick & SelectionChange
		/// <summary>
		/// All values of the copied material are taken over, but the target keeps its own name,
		/// number, catalogue and group. The replaced row moves to the end of the list.
		/// </summary>
		private void PasteValClick(object sender, RoutedEventArgs e)
		{
			if (CopyVal == null)
				return;
			SubCatalog csSubCataRef = null;
			//aktueller Katalog
			TreeViewItem csTreeItem = tvMain.SelectedItem as TreeViewItem;
			bool bFound = false;
			// Finds the target group exactly as PasteClick does.
			if (csTreeItem == null || csTreeItem.Tag is Catalog)
			{
				foreach (Catalog c in m_r.Catalogs)
				{
					if (c.Name == CopyVal.CatalogName)
					{
						foreach (SubCatalog subC in c.SubCatalogs)
						{
							if (subC.Name == CopyVal.SubCatalogName)
							{
								csSubCataRef = subC;
								bFound = true;
							}
							if (bFound)
							{
								break;
							}
						}
					}
					if (bFound)
					{
						break;
					}
				}
			}
			else if (csTreeItem.Tag is SubCatalog)
			{
				csSubCataRef = csTreeItem.Tag as SubCatalog;
			}


			if (dgMain.SelectedItem != null)
			{
				Material csM = dgMain.SelectedItem as Material;
				// Starts from a full copy of CopyVal, then restores the four identity fields of
				// the target row.
				Material csN = new Material(CopyVal);
				csN.Bezeichnung = csM.Bezeichnung;
				csN.Nummer = csM.Nummer;
				csN.CatalogName = csM.CatalogName;
				csN.SubCatalogName = csM.SubCatalogName;
				csSubCataRef.Materials.Remove(csM);
				csSubCataRef.Materials.Add(csN);
			}
			// The grid shows the list again with the new row at its end.
			dgMain.DataContext = csSubCataRef.Materials;
			dgMain.Items.Refresh();
		}
		#endregion

		#region ImportOebox
		/// <summary>
		/// Signature of the native import function, called with cdecl and returning bool.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate bool akImportOebox(string csHeader, string csInfoText, string csDeleteText, string csDeleteCaption);

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern IntPtr LoadLibrary(string dllToLoad);
		[DllImport("kernel32.dll")]
		public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);
		[DllImport("kernel32.dll")]
		public static extern bool FreeLibrary(IntPtr hModule);

		/// <summary>
		/// Loads the native library from the current working directory, reads the error code from
		/// that call, and wraps the exported function as a delegate.
		/// </summary>
		private void ImportOebox()
		{
			// SetLastError on the LoadLibrary import is what lets GetLastWin32Error report that
			// call's error.
			IntPtr result = LoadLibrary(Directory.GetCurrentDirectory() + "\\enbase.dll");
			int nError = System.Runtime.InteropServices.Marshal.GetLastWin32Error();

			IntPtr pFnImport = GetProcAddress(result, "NET_akImportOebox");
			akImportOebox importFunction = (akImportOebox)Marshal.GetDelegateForFunctionPointer(pFnImport, typeof(akImportOebox));
		}
		#endregion

		#region suchControl_Loaded
		/// <summary>
		/// For non-admin users, the formula buttons are hidden and sized to zero, and grid column
		/// 21 is hidden.
		/// </summary>
		private void suchControl_Loaded(object sender, RoutedEventArgs e)
		{
			suchControl.expSearch.IsExpanded = true;
			if (suchControl.Admin == false)
			{
				bAddFormel.Visibility = Visibility.Hidden;
				bAddFormel.Width = 0;
				bResetFormel.Visibility = Visibility.Hidden;
				bResetFormel.Width = 0;
				dgMain.Columns[21].Visibility = Visibility.Hidden;
			}
		}
		#endregion

		#region bAddFormel_Click
		/// <summary>
		/// Sets RwFormel to 12 on the selected row. With no row selected, the cast throws and the
		/// error is only logged.
		/// </summary>
		private void bAddFormel_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				((Material)dgMain.SelectedItem).RwFormel = 12;
			}
			catch (Exception ex)
			{
				LogHelper.Error("bAddFormel_Click", ex);
			}
		}
		#endregion

		#region bResetFomel_Click
		/// <summary>
		/// Sets RwFormel of the selected row back to 0; errors are logged as in bAddFormel_Click.
		/// </summary>
		private void bResetFormel_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				((Material)dgMain.SelectedItem).RwFormel = 0;
			}
			catch (Exception ex)
			{
				LogHelper.Error("bResetFormel_Click", ex);
			}
		}
		#endregion

		#region iDibt_MouseUp/Enter/Leave
		/// <summary>
		/// Shows the help text file named by MaterialLibRes.rtf_dibt from DATAPATH in a modal
		/// dialog.
		/// </summary>
		private void iDibt_MouseUp(object sender, MouseButtonEventArgs e)
		{
			RtfHelp dlgHelp = new RtfHelp(DATAPATH, MaterialLibRes.rtf_dibt);
			dlgHelp.Owner = this;
			dlgHelp.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			dlgHelp.ShowDialog();
		}

		private void iDibt_MouseEnter(object sender, MouseEventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void iDibt_MouseLeave(object sender, MouseEventArgs e)
		{
			this.Cursor = Cursors.Arrow;
		}
		#endregion

		#region Window_Closing
		/// <summary>
		/// Only a close that has not already saved or cancelled counts as a cancel. CloseMatKat
		/// exits the process from inside this handler.
		/// </summary>
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (bSavedorCanceled == false)
			{
				// Tells CloseMatKat not to call Close, since the window is already closing.
				bXButton = true;
				//Programm beenden
				SaveSettings();
				CloseMatKat();
			}
		}
		#endregion

		#region Window_KeyDown
		private void Window_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				// Escape cancels without SaveSettings, unlike the cancel button, so column and
				// window changes are not stored.
				CloseMatKat();
			}
			if (e.Key == Key.F1)
			{
				DisplayHelp();
			}
		}


		/// <summary>
		/// Opens the PDF under DATAPATH when it exists; DATAPATH already ends in a separator.
		/// </summary>
		private void DisplayHelp()
		{
			if (File.Exists(DATAPATH + "MaterialLib.pdf"))
			{
				Process proc = new Process();
				proc.StartInfo.FileName = DATAPATH + "MaterialLib.pdf";
				proc.Start();
			}
		}

		#endregion

		#region RestoreWinPos
		private void RestoreWinPos()
		{
			// The minimize button is hidden once the native window exists.
			SourceInitialized += (x, y) => this.HideMinimizeButton();

			// if all settings availible use it automatically
			SetReader = new Dialog.SettingsReader();
			// When favs.xml is missing or unreadable, the error is logged and SetReader keeps the
			// defaults created above.
			XmlSerializer deserializer = new XmlSerializer(typeof(Dialog.SettingsReader));
			StreamReader reader = null;
			try
			{
				reader = new StreamReader(DATAPATH + "\\favs.xml");
				SetReader = (Dialog.SettingsReader)deserializer.Deserialize(reader);
				reader.Close();
				// Only positive sizes are taken; a stored 0 keeps the size from XAML.
				if (SetReader.Width > 0)
				{
					MainWindow.Width = SetReader.Width;
				}

				if (SetReader.Height > 0)
				{
					MainWindow.Height = SetReader.Height;
				}
				// Left must be positive and lower than the virtual screen width. Top only needs to
				// be positive.
				if (SetReader.Left > 0 && SetReader.Left < SystemParameters.VirtualScreenWidth)
				{
					MainWindow.Left = SetReader.Left;
				}

				if (SetReader.Top > 0)
				{
					MainWindow.Top = SetReader.Top;
				}

				// Topmost is only switched on from settings, never off.
				if (SetReader.TopMost)
				{
					MainWindow.Topmost = SetReader.TopMost;
				}

				if (!SetReader.DisplayCombo)
				{
					cmbView.Visibility = Visibility.Hidden;
					cmbView.Width = 0;
					SpaltenStatic.Visibility = Visibility.Hidden;
				}
			}
			catch (System.Exception ex)
			{
				LogHelper.Error("RestoreWinPos", ex);
				if (reader != null)
					reader.Close();
			}
		}
		#endregion

		#region dgMain_PreviewKeyDown
		/// <summary>
		/// Return chooses the material unless a cell is being edited.
		/// </summary>
		private void dgMain_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if ((e.Key == Key.Return) && (g_bIsEditing == false))
			{
				btnAuswahl_Click(sender, e);
			}
		}
		#endregion

		/// <summary>
		/// Editing the density, lambda, thickness or second-density columns opens the thickness
		/// dialog instead of a cell editor. Each header is matched with Contains against its
		/// translated text.
		/// </summary>
		private void dgMain_BeginningEdit(object sender, System.Windows.Controls.DataGridBeginningEditEventArgs e)
		{
			g_bIsEditing = true;
			string nHeader = e.Column.Header.ToString();
			string nDichte = LanguageDictionary.Current.Translate<string>("Dichte", "Header");
			string nLamda = LanguageDictionary.Current.Translate<string>("Lambda", "Content");
			string nDicke = LanguageDictionary.Current.Translate<string>("Dicke", "Header");
			string nDichte_s = LanguageDictionary.Current.Translate<string>("Dichte_s", "Header");



			// If any of the four texts has no translation, every column edits normally.
			if (nDicke == null || nDichte == null || nLamda == null || nDichte_s == null)
			{
				return;
			}

			if (nHeader.Contains(nDichte) || nHeader.Contains(nLamda) || nHeader.Contains(nDicke) || nHeader.Contains(nDichte_s))
			{
				g_DoubleClickFlag = true;
				Material negativeMaterial = null;
				try
				{
					negativeMaterial = e.Row.Item as Material;
				}
				catch (Exception ex)
				{
					LogHelper.Error("dgMain_BeginningEdit", ex);
					return;
				}

				if (negativeMaterial == null)
				{
					return;
				}

				try
				{
					// Gives the material the active group's names, which ShowMaterialStärkeDlg
					// reads.
					if (m_ActiveSubCatalog != null)
					{
						negativeMaterial.SubCatalogName = m_ActiveSubCatalog.Name;
						negativeMaterial.CatalogName = m_ActiveSubCatalog.ParentRef.Name;
					}
				}
				catch (Exception ex)
				{
					LogHelper.Error("dgMain_BeginningEdit", ex);
				}

				// The dialog is shown only when both names are known, and the cell edit is
				// cancelled either way.
				if (negativeMaterial.SubCatalogName != null && negativeMaterial.CatalogName != null)
				{
					ShowMaterialStärkeDlg(negativeMaterial);
				}
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Replaces commas with dots before the value is committed, so "0,04" is stored as "0.04".
		/// A non-TextBox editor fails the cast and is only logged.
		/// </summary>
		private void dgMain_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
		{
			try
			{
				System.Windows.Controls.TextBox tb = (System.Windows.Controls.TextBox)e.EditingElement;
				string tempCode = tb.Text;
				tempCode = tempCode.Replace(",", ".");
				tb.Text = tempCode;
			}
			catch (Exception ex)
			{
				LogHelper.Error("dgMain_CellEditEnding", ex);
			}
			// Cleared even when the conversion failed, so Return chooses materials again.
			g_bIsEditing = false;
		}

		/// <summary>
		/// On OK, the chosen variant's values are copied onto the material and the variant is moved
		/// to position 0. Returns true only in that case. On cancel, the list stays as it was, since
		/// the dialog works on a copy.
		/// </summary>
		private bool ShowMaterialStärkeDlg(Material m)
		{
			List<Materialstärke> oldMaterialStärkeList = m.MaterialStärkeList;
			bool bIsReadonly = false;
			if (m.SubCatalogName != null)
			{
				if (m.SubCatalogName.Contains("OEBOX") || m.SubCatalogName.Contains("BAUBOOK"))
				{
					bIsReadonly = true;
				}
			}
			//aus der Konfig auslesen:
			bool bDisableSortOps = false;
			// For catalogues or groups with these markers and a non-admin user, the dialog is
			// read-only and sorting is disabled.
			if (m.SubCatalogName.Contains("POROTON") || m.CatalogName.Contains("Schlagmann"))
			{
				if (SetReader.Admin == false)
				{
					bDisableSortOps = bIsReadonly = true;
				}
			}
			bool bIsMauerwerk = false;
			if (m.GrafikKennungText == LanguageDictionary.Current.Translate<string>("Baustoff_Mauerwerk", "Text"))
			{
				bIsMauerwerk = true;
			}
			// The dialog receives the material's own list and an index to return in m_nIndex.
			MaterialLib.Dialog.MaterialStärkeDLG dlg = new Dialog.MaterialStärkeDLG(m.MaterialStärkeList, bIsReadonly, bIsMauerwerk, bDisableSortOps);
			dlg.Owner = this;
			dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			dlg.ShowDialog();

			if (dlg.DialogResult == true)
			{
				if (m.MaterialStärkeList.Count > 0)
				{
					Materialstärke userSelectedMaterialstär = null;
					try
					{
						// An index out of range is logged and leads to returning false, with the
						// material unchanged.
						userSelectedMaterialstär = m.MaterialStärkeList.ElementAt(dlg.m_nIndex);
					}
					catch (Exception ex)
					{
						LogHelper.Error("ShowMaterialStärkeDlg", ex);
					}

					if (userSelectedMaterialstär == null)
					{
						return false;
					}

					m.Lambda = userSelectedMaterialstär.Lambda;
					m.Dicke = userSelectedMaterialstär.Dicke;
					m.Dichte = userSelectedMaterialstär.Dichte;
					m.Dichte_w = userSelectedMaterialstär.Dichte_w;
					m.Mörtel = userSelectedMaterialstär.Mörtel;
					// Moves the chosen entry to the front. Example: choosing index 2 of [a, b, c]
					// gives [c, a, b].
					m.MaterialStärkeList.RemoveAt(dlg.m_nIndex);
					m.MaterialStärkeList.Insert(0, userSelectedMaterialstär);
					return true;
				}
			}
			else
			{
				m.MaterialStärkeList = oldMaterialStärkeList;
			}
			return false;
		}

		/// <summary>
		/// Assigns RwFormel codes by name to materials in groups whose names contain "Beton" or
		/// "Mauerwerk". Name tests run in order and the first match wins.
		/// </summary>
		private void bCHeck_Click(object sender, RoutedEventArgs e)
		{
			foreach (TreeViewItem tviItcata in tvMain.Items)
			{
				try
				{
					// A failure inside one catalogue is logged, and the loop goes on with the next
					// catalogue.
					Catalog c = (Catalog)tviItcata.Tag;
					foreach (SubCatalog csSubc in c.SubCatalogs)
					{
						if (csSubc.Name.IndexOf("Beton", StringComparison.OrdinalIgnoreCase) >= 0 || csSubc.Name.IndexOf("Mauerwerk", StringComparison.OrdinalIgnoreCase) >= 0)
						{
							foreach (Material m in csSubc.Materials)
							{
								if (m.SubCatalogName.IndexOf("Beton",
									StringComparison.OrdinalIgnoreCase) >= 0 ||
									m.SubCatalogName.IndexOf("Mauerwerk",
									StringComparison.OrdinalIgnoreCase) >= 0)
								{
									// Example: "Porenbetonstein" contains "beton", not "block",
									// but does contain "poren", so it gets 111.
									if (m.Bezeichnung.IndexOf("Beton", StringComparison.OrdinalIgnoreCase) >= 0)
									{
										if (m.Bezeichnung.IndexOf("block", StringComparison.OrdinalIgnoreCase) >= 0)
										{
											m.RwFormel = 102;
										}
										else if (m.Bezeichnung.IndexOf("poren", StringComparison.OrdinalIgnoreCase) >= 0)
										{
											m.RwFormel = 111;
										}
										else if (m.Bezeichnung.IndexOf("leicht", StringComparison.OrdinalIgnoreCase) >= 0)
										{
											m.RwFormel = 110;
										}
										else
										{
											m.RwFormel = 101;
										}
									}
									else if (m.Bezeichnung.IndexOf("kalksand", StringComparison.OrdinalIgnoreCase) >= 0)
									{
										// Checked only when the name has no "Beton"; a wall group
										// without either word in the name gets 104.
										m.RwFormel = 103;
									}
									else if (m.SubCatalogName.IndexOf("Mauerwerk", StringComparison.OrdinalIgnoreCase) >= 0)
									{
										m.RwFormel = 104;
									}
								}
							}
						}
					}
				}
				catch (System.Exception ex)
				{
					LogHelper.Error("bCHeck_Click", ex);
				}
			}
		}

		/// <summary>
		/// Each line index maps to one setting. Missing trailing lines keep their defaults, and
		/// lines past index 10 are ignored.
		/// </summary>
		private void SplitArguments(string sFilename)
		{
			// Read with the system default code page, not as Unicode.
			string[] platte = File.ReadAllLines(sFilename, Encoding.Default);
			for (int i = 0; i < platte.Length; i++)
			{
				switch (i)
				{
					case 0:
						KatalogPfad = platte[i];
						break;

					case 1:
						// Only the exact, case-sensitive text "true" turns this on.
						isOENORM = platte[i].Equals("true");
						break;

					case 2:
						{
							// "D:\data;C:\data" gives DATAPATH "D:\data\" and DATAPATH_LOCAL
							// "C:\data\". A single path sets only DATAPATH, and a separator is
							// always appended.
							string[] pathtoks = platte[i].Split(';');
							if (pathtoks.Count() >= 2)
							{
								DATAPATH = pathtoks[0] + "\\";
								DATAPATH_LOCAL = pathtoks[1] + "\\";
							}
							else
								DATAPATH = platte[i] + "\\";
							break;
						}

					case 3:
						{
							string[] pathtoks = platte[i].Split(';');
							if (pathtoks.Count() >= 2)
							{
								K_DATA = pathtoks[0] + "\\";
								K_DATA_LOCAL = pathtoks[1] + "\\";
							}
							else
								K_DATA = platte[i] + "\\";
							break;
						}

					case 4:
						CatalogToSelect = platte[i];
						break;

					case 5:
						MaterialToSelect = platte[i];
						break;

					case 6:
						SubCatalogToSelect = platte[i];
						break;

					case 7:
						// The text "<<empty>>" or an empty line means no highlighted materials.
						if (!string.IsNullOrEmpty(platte[i]) && platte[i] != "<<empty>>")
						{
							HighliteMats = platte[i].Split(';').ToList();
						}
						break;

					case 8:
						if (platte[i].StartsWith("http"))
						{
							HttpServerPath = platte[i];
						}
						break;

					case 9:
						if (platte[i].StartsWith("ftp"))
						{
							FtpServerPath = platte[i];
						}
						break;

					case 10:
						{
							devMode = platte[i].Equals("superuser");

							break;
						}
				}
			}
		}

		/// <summary>
		/// The tree is rebuilt after the download dialog so new catalogues appear.
		/// </summary>
		private void BtnDownloadCatalogsClick(object sender, RoutedEventArgs e)
		{
			DownloadWindow csWindow = new DownloadWindow();
			csWindow.ShowDialog();
			FillTree();
		}

		/// <summary>
		/// Saves all edits before anything else, even when no catalogue is selected. The upload
		/// window opens only for a selected catalogue.
		/// </summary>
		private void UploadCata_Click(object sender, RoutedEventArgs e)
		{
			Save();
			if (tvMain.SelectedItem == null) return;

			TreeViewItem tviSel = (TreeViewItem) tvMain.SelectedItem;
			if (!(tviSel.Tag is Catalog)) return;
			var window = new UploadWindow(tviSel.Tag as Catalog);
			window.ShowDialog();
		}
	}
}

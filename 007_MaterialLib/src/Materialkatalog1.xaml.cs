/*
 * Shows material catalogues as a two-level tree of catalogues and their groups, and lists the
 * materials of the selected group in an editable data grid. When the control loads, FillTree
 * builds the tree from a new CatalogReader pointed at KatalogPfad. Buttons, the tree context menu,
 * the saved column-group settings and the view combo are then set up, and the search control
 * receives all catalogues. Selecting a group binds its Materials list to the grid and the search
 * control and records the catalogue and group names in CatalogToSelect and SubCatalogToSelect.
 * Save writes each readable group back to its file. Choosing a material saves, stores its
 * catalogue, group and number in the three selection properties and closes MyParentWindow with
 * DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using MaterialLib.CatalogTool;
using MaterialLib.Helper;
using NetCommon.BRINERIO;
using AX3000Imports = NetCommon.BRINERIO.AX3000Imports;
using NetCommon.BRINERIO.AWin;
using NetDlg;
using NetDlg.Localization;

namespace MaterialLib
{
    /// <summary>
    /// Dialog zum Anzeigen und Auswählen der Materialien
    /// </summary>
	public partial class Materialkatalog1 : UserControl
    {
        #region Variables
        /// <summary>
        /// Backing field of Mode; it is only assigned through the Mode setter, which also reapplies
        /// the grid column layout.
        /// </summary>
        private Permissions _mode;
        
        /// <summary>
        /// The constructor sets this helper's encoding to code page 1252, while the encoding field
        /// below starts at 437, so the two differ until FileEncoding is assigned.
        /// </summary>
        private FileHelper fh = new FileHelper();

        /// <summary>
        /// Column groups offered in cmbView. LoadSettings replaces this with the deserialized file
        /// if one exists, InitViewCombo fills it with three default groups when it is still empty,
        /// and SaveSettings serializes it.
        /// </summary>
        private CatalogGroupCompilation m_cs = new CatalogGroupCompilation();
        /// <summary>
        /// Passed to CatalogReader.FilePath in FillTree, so it must be set before the control's
        /// Loaded event fires.
        /// </summary>
        private string katalogPfad = "";
        /// <summary>
        /// Menu for Tree
        /// </summary>
        private ContextMenu m_TreeMenu;

        /// <summary>
        /// Flag ob gesamter Katalog angezeigt wird
        /// </summary>
        private bool m_bShowAll;

        /// <summary>
        /// Catalog Reader
        /// </summary>
        private CatalogReader m_r;
        
        private System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(437);
        #endregion

        #region Properties

        /// <summary>
        /// Hosting window; the cancel and select buttons set its DialogResult and close it.
        /// </summary>
        public Window MyParentWindow { get; set; }
        
        /// <summary>
        /// Name des vorher ausgewählen Katalogs
        /// </summary>
        public string CatalogToSelect { get; set; }
        /// <summary>
        /// Name der vorher ausgewählen Untergruppe
        /// </summary>
        public string SubCatalogToSelect { get; set; }
        /// <summary>
        /// ID des vorher ausgewählen Materials
        /// </summary>
        public string MaterialToSelect { get; set; }

        
        /// <summary>
        /// Read each time FillTree runs: on load, after a catalogue or group is created, and after
        /// an import.
        /// </summary>
        public string KatalogPfad
        {
            get { return this.katalogPfad; }
            set { this.katalogPfad = value; }
        }

        /// <summary>
        /// The setter updates both the field and the FileHelper; the getter returns only the field,
        /// which stays 437 until set even though the helper starts at 1252.
        /// </summary>
        public System.Text.Encoding FileEncoding
        {
            set 
            { 
                this.encoding = value;
                this.fh.FileEncoding = value;
            }
            get { return this.encoding; }
        }

        /// <summary>
        /// The setter stores the value and rebuilds the column layout. Assigning Mode to itself is
        /// used elsewhere to restore the layout after a whole-catalogue search or a group change.
        /// Write hides columns 0 and 1 and makes every column editable; read and any other value
        /// hide them and make every column read-only.
        /// </summary>
        public Permissions Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
                switch (value)
                {
                    case Permissions.write:
                        SetDatagridWriteColumns();
                        break;
                    case Permissions.read:
                    default:
                        SetDatagridReadColumns();
                        break;
                }
            }
        }

        #endregion

        #region Column Settings
        /// <summary>
        /// Used while a search covers the whole catalogue: columns 0 and 1 are shown and every
        /// column is read-only, and ShowSearch also disables saving for that state.
        /// </summary>
        private void SetDatagridSearchColumns()
        {
            dgMain.Columns[0].Visibility = System.Windows.Visibility.Visible;
            dgMain.Columns[1].Visibility = System.Windows.Visibility.Visible;

            foreach (System.Windows.Controls.DataGridColumn dc in dgMain.Columns)
            {
                dc.IsReadOnly = true;
            }
        }
        /// <summary>
        /// Indexes columns 0 and 1 directly, so dgMain must define at least two columns or this
        /// throws.
        /// </summary>
        private void SetDatagridWriteColumns()
        {
            dgMain.Columns[0].Visibility = System.Windows.Visibility.Hidden;
            dgMain.Columns[1].Visibility = System.Windows.Visibility.Hidden;

            foreach (System.Windows.Controls.DataGridColumn dc in dgMain.Columns)
            {
                dc.IsReadOnly = false;
            }
        }
        /// <summary>
        /// Read mode hides the first two columns and makes every column read-only.
        /// </summary>
        private void SetDatagridReadColumns()
        {
            dgMain.Columns[0].Visibility = System.Windows.Visibility.Hidden;
            dgMain.Columns[1].Visibility = System.Windows.Visibility.Hidden;

            foreach (System.Windows.Controls.DataGridColumn dc in dgMain.Columns)
            {
                dc.IsReadOnly = true;
            }
        }

        #endregion


        #region Ctor
        public Materialkatalog1()
		{
			// Any exception during setup is shown in a message box instead of being thrown, so the
			// control is still constructed.
			try
			{
				this.InitializeComponent();
                // The search control gets the border and the grid to work on, and reports back
                // through ShowSearch and SearchFinished.
                this.suchControl.Container = this.borderSuche;
                this.suchControl.MyDG = this.dgMain;
                this.suchControl.OnShowSearch += this.ShowSearch;
                this.suchControl.OnSearchFinished += this.SearchFinished;
                this.fh.FileEncoding = System.Text.Encoding.GetEncoding(1252);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
        #endregion

        #region Properties



        /// <summary>
        /// Source
        /// </summary>
        public CatalogReader Source
        {
            // The reader created by the most recent FillTree; it is null until the control has
            // loaded.
            get { return m_r; }
        }
        
        #endregion
       
        #region Tree ini
        /// <summary>
        /// Tree initialisieren
        /// </summary>
        private void FillTree()
        {
            this.tvMain.Items.Clear();

            tvMain.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(tvMain_SelectedItemChanged);

            TreeViewItem selTVI = null;

            // Every fill builds a fresh reader from katalogPfad instead of reusing m_r, and Source
            // then returns the new one.
            this.m_r = new CatalogReader();
            this.m_r.FilePath = katalogPfad;

            // Set once a catalogue whose name matches CatalogToSelect (current-culture,
            // case-insensitive) has been added, and never reset. A group in a later catalogue can
            // therefore still match. For example, with CatalogToSelect "A" and SubCatalogToSelect
            // "X", if A has no group X but the following catalogue B does, B's X is selected.
            bool bCreateNodes = false;
            foreach (Catalog c in m_r.Catalogs)
            {
                TreeViewItem tviCatalog = this.CreateNewCatalogItem(c);
                this.tvMain.Items.Add(tviCatalog);
                // A null CatalogToSelect makes Equals return false, so no catalogue is expanded
                // and no group is preselected.
                if (c.Name.Equals(CatalogToSelect, StringComparison.CurrentCultureIgnoreCase))
                {
                    bCreateNodes = true;
                    // With no group given, the group is looked up from MaterialToSelect through
                    // the catalogue, and the catalogue node is expanded.
                    if (String.IsNullOrEmpty(SubCatalogToSelect))
                    {
                        // Catalog immer selektieren
                        SubCatalogToSelect = c.GetSubCatalogToNumber(MaterialToSelect);
                        tviCatalog.IsExpanded = true;
                    }
                }

                foreach (SubCatalog sc in c.SubCatalogs)
                {
                    TreeViewItem tviSubCatalog = this.CreateNewSubCatalogItem(sc);
                    tviCatalog.Items.Add(tviSubCatalog);

                    // selTVI == null keeps the first matching group; later groups with the same
                    // name are ignored.
                    if (bCreateNodes && selTVI == null && sc.Name.Equals(SubCatalogToSelect, StringComparison.CurrentCultureIgnoreCase))
                    {
                        selTVI = tviSubCatalog;
                    }
                }
            }

            if (selTVI != null)
            {
                // Setting IsSelected raises SelectedItemChanged, which binds the grid to that
                // group's materials.
                selTVI.IsSelected = true;
                selTVI.IsExpanded = true;
            }
        }

        /// <summary>
        /// Rebuilds a catalogue node's header (folder icon and current name) after a rename; the
        /// node's Tag stays the same Catalog.
        /// </summary>
        private void UpdateCatalogTreeItem(TreeViewItem item, Catalog c)
        {
            StackPanel sp = new StackPanel();
            sp.Orientation = System.Windows.Controls.Orientation.Horizontal;
            item.Header = sp;
            Image img = new Image();
            img.Source = InteropTools.FromIcon_Source(AxIcons.IDB_FOLDER, 16, 16);
            img.Margin = new Thickness(0, 0, 3, 0);
            TextBlock tb = new TextBlock();
            tb.Text = c.Name;
            sp.Children.Add(img);
            sp.Children.Add(tb);
        }
        private TreeViewItem CreateNewCatalogItem(Catalog c)
        {
            // The Tag holds the Catalog; every handler tests the Tag type to tell catalogue nodes
            // from group nodes.
            TreeViewItem newCatItem = new TreeViewItem();
            newCatItem.Header = c.Name;
            newCatItem.Tag = c;

            StackPanel sp = new StackPanel();
            sp.Orientation = System.Windows.Controls.Orientation.Horizontal;
            newCatItem.Header = sp;
            Image img = new Image();
            img.Source = InteropTools.FromIcon_Source(AxIcons.IDB_FOLDER, 16, 16);
            img.Margin = new Thickness(0, 0, 3, 0);
            TextBlock tb = new TextBlock();
            tb.Text = c.Name;
            sp.Children.Add(img);
            sp.Children.Add(tb);

            return newCatItem;
        }

        /// <summary>
        /// Rebuilds a group node's header after a rename, so the icon follows the group's possibly
        /// changed Grafik code.
        /// </summary>
        private void UpdateSubCatalogTreeItem(TreeViewItem item, SubCatalog sc)
        {
            StackPanel sp = new StackPanel();
            sp.Orientation = System.Windows.Controls.Orientation.Horizontal;
            item.Header = sp;
            Image img = new Image();
            img.Source = GetSubCatalogImageUrl(sc);
            img.Margin = new Thickness(0, 0, 3, 0);
            TextBlock tb = new TextBlock();
            tb.Text = sc.Name;
            sp.Children.Add(img);
            sp.Children.Add(tb);
        }

        private TreeViewItem CreateNewSubCatalogItem(SubCatalog sc)
        {
            // The Tag holds the SubCatalog, which the selection and context-menu handlers read
            // back.
            TreeViewItem newSCItem = new TreeViewItem();
            newSCItem.Tag = sc;

            StackPanel sp = new StackPanel();
            sp.Orientation = System.Windows.Controls.Orientation.Horizontal;
            newSCItem.Header = sp;
            Image img = new Image();
            img.Source = GetSubCatalogImageUrl(sc);
            img.Margin = new Thickness(0, 0, 3, 0);
            TextBlock tb = new TextBlock();
            tb.Text = sc.Name;
            sp.Children.Add(img);
            sp.Children.Add(tb);

            return newSCItem;
        }

        private BitmapSource GetSubCatalogImageUrl(SubCatalog sc)
        {
            // The group's Grafik code is mapped through EnBase.GetBaustoffIcon to an AxIcons
            // value, then rendered at 16x16.
            int iIcon = AX3000Imports.EnBase.GetBaustoffIcon(sc.Grafik);
            return InteropTools.FromIcon_Source((AxIcons)iIcon, 16, 16);
        }


        #endregion

        #region Tree behandeln

        private void tvMain_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			if (this.tvMain.SelectedItem != null)
			{
				TreeViewItem tvi = (TreeViewItem)this.tvMain.SelectedItem;
                // Only group nodes change the grid; selecting a catalogue node leaves the previous
                // group's materials bound.
                if (tvi.Tag is SubCatalog)
                {
                    // Restores the column layout for the current Mode, because a whole-catalogue
                    // search may have switched to the search layout.
                    Mode = this.Mode;
                        SubCatalog sc = tvi.Tag as SubCatalog;

                        this.dgMain.DataContext = sc.Materials;
                        this.suchControl.CurrentContext = sc.Materials;
                        // The translated "Entries" text is used as a format string, with the
                        // material count as argument 0.
                        string strEntries = LanguageDictionary.Current.Translate<string>("Entries", "Text");
                        this.lblAnzahl.Text = string.Format(strEntries, sc.Materials.Count);

                        Catalog cat1 = null;
                        // Recording the names here lets FillTree reselect this group when the tree
                        // is rebuilt after creating a catalogue or group or after an import.
                        SubCatalogToSelect = sc.Name;
                        cat1 = sc.ParentRef;
                        if (cat1 != null)
                        {
                            CatalogToSelect = cat1.Name;
                        }
                    }
                    // Runs for any non-null selection, so after selecting a catalogue node the
                    // search control gets the view of the grid's previous DataContext.
                    suchControl.View = CollectionViewSource.GetDefaultView(this.dgMain.DataContext) as ListCollectionView;
                }
        }
        #endregion

        #region Button-Event-Handler

        private void btnSpeichern_Click(object sender, RoutedEventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Column settings are saved first. Material files are written only for groups where both
        /// the catalogue and the group report ReadValid; each file is overwritten at the group's
        /// FullPath with getMaterialStrings().
        /// </summary>
        private void Save()
        {
            this.SaveSettings();

            this.Cursor = Cursors.Wait;
            foreach (Catalog cat in m_r.Catalogs)
            {
                if (cat.ReadValid)
                {
                    foreach (SubCatalog sc in cat.SubCatalogs)
                    {
                        if (sc.ReadValid)
                        {
                            FileHelper.WriteArrayToFile(sc.FullPath, sc.getMaterialStrings());
                        }
                    }
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnAbbrechen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Setting DialogResult can throw, for example when the window was not opened as a
                // dialog; that exception is ignored so Close still runs.
                this.MyParentWindow.DialogResult = false;
            }
            catch (Exception)
            {
            }
            this.MyParentWindow.Close();
        }

        #endregion

        #region search Events

        // Suchmaske anzeigen/ausblenden
        private void ShowSearch(bool ShowAll)
        {
            // Remembered for SearchFinished, which corrects the row count only for searches within
            // the current group.
            this.m_bShowAll = ShowAll;
            if (ShowAll)
            {
                // ganzer Katalog
                SetDatagridSearchColumns();
                // Saving is disabled while results come from several groups.
                this.btnSpeichern.IsEnabled = false;
            }
            else
            {
                // aktuelle Untergruppe
                Mode = this.Mode;
                this.btnSpeichern.IsEnabled = true;
            }
        }

        

        // Suchergebnisse anzeigen
        private void SearchFinished()
        {
            // Worked example: a group search leaving 6 grid items shows 5, and 1 or 0 items show
            // the "NoEntriesFound" text. In a whole-catalogue search nothing is subtracted, so 0
            // items show that text.
            int c = 0;
            if (!this.m_bShowAll)
            {
                c = 1;                  // da wird erste Zeile immer mitgezählt
            }
            string strEntries = LanguageDictionary.Current.Translate<string>("Entries", "Text");
            this.lblAnzahl.Text = string.Format(strEntries, this.dgMain.Items.Count - c);

            if (this.dgMain.Items.Count <= c)
            {
                string noEntriesFound = LanguageDictionary.Current.Translate<string>("NoEntriesFound", "Text");
                this.lblAnzahl.Text = noEntriesFound;
            }
        }

        #endregion

        private void dgMain_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        #region Control Loaded
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The order matters: FillTree creates m_r, which the last line needs, and
                // LoadSettings runs before InitViewCombo so default column groups are only built
                // when no saved settings exist.
                this.FillTree();

                this.InitButtons();

                this.InitContextMenu();

                LoadSettings();

                InitViewCombo();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

            // Outside the try, so it runs even after an error has been shown.
            suchControl.AllCatalogs = m_r.Catalogs;
        }
        #endregion

        #region Settings Functions

        private void SaveSettings()
        {
            string strPath = string.Empty;
            // The settings file "MaterialLib_cols.def" is placed in the path returned by
            // AxGetWorkPathTempData, and LoadSettings reads the same location.
            AX3000Imports.Settings.AxGetWorkPathTempData(ref strPath, "MaterialLib_cols.def");
            XmlSerializer xSerializer = new XmlSerializer(typeof(CatalogGroupCompilation));

            // Erzeugt eine neue Datei, überschreibt bestehende.
            StreamWriter sW = new StreamWriter(strPath);
            // All of m_cs is written, including each group's VisibleCol flag.
            xSerializer.Serialize(sW, this.m_cs);
            sW.Close();
        }

        private void LoadSettings()
        {
            string strPath = string.Empty;
            AX3000Imports.Settings.AxGetWorkPathTempData(ref strPath, "MaterialLib_cols.def");

            // With no settings file, m_cs stays empty and the columns keep their XAML visibility;
            // InitViewCombo then builds the defaults.
            if (File.Exists(strPath) == false)
            {
                return;
            }

            XmlSerializer xSerializer = new XmlSerializer(typeof(CatalogGroupCompilation));
            StreamReader sR = new StreamReader(strPath);
            // The loaded groups replace m_cs entirely, and their visibility is applied to the grid
            // at once.
            this.m_cs = xSerializer.Deserialize(sR) as CatalogGroupCompilation;
            sR.Close();
            
            SetColumnsVisible();
        }

        #endregion

        #region InitButtons

        private void InitButtons()
        {
            // For any nonzero return of akGetCurrentNorm(false) the import button is hidden; its
            // icon and translated label are only built when the result is 0.
            if (AX3000Imports.Settings.akGetCurrentNorm(false) != 0)
            {
                this.btnOebox.Visibility = System.Windows.Visibility.Hidden;
                return;
            }

            StackPanel sp = new StackPanel();
            sp.Orientation = System.Windows.Controls.Orientation.Horizontal;
            Image img = new Image();
            img.Source = InteropTools.FromIcon_Source(AxIcons.IDB_OEBOX_ACTIVE, 16, 16);
            img.Margin = new Thickness(0, 0, 3, 0);
            TextBlock tb = new TextBlock();
            tb.Text = LanguageDictionary.Current.Translate<string>("Baubook_btn", "Text");


            sp.Children.Add(img);
            sp.Children.Add(tb);

            this.btnOebox.Content = sp;
            return;
        }

        private void InitContextMenu()
        {
            // Each item's Tag string is what tvMain_MouseRightButtonDown matches to enable or
            // disable it, so a tag changed here must also be changed there.
            this.m_TreeMenu = new ContextMenu();

            // Erstelle einen Neuen Katalog
            MenuItem m_CreateNewCatalog = new MenuItem { Header = LanguageDictionary.Current.Translate<string>("NewCat", "Text"), Tag = "newcat" };
            m_CreateNewCatalog.Icon = InteropTools.FromIcon(AxIcons.IDB_CREATE_FOLB);
            m_CreateNewCatalog.Click += new RoutedEventHandler(newCata_Click);
            this.m_TreeMenu.Items.Add(m_CreateNewCatalog);

            // Lösche aktuellen Katalog
            MenuItem m_DeleteCatalog = new MenuItem { Header = LanguageDictionary.Current.Translate<string>("DelCat", "Text"), Tag = "delcat" };
            m_DeleteCatalog.Icon = InteropTools.FromIcon(AxIcons.DELETE_SEL_ICON);
            m_DeleteCatalog.Click += new RoutedEventHandler(delCata_Click);
            this.m_TreeMenu.Items.Add(m_DeleteCatalog);

            // Benenne aktuellen Katalog um
            MenuItem m_ToggleCatalogName = new MenuItem { Header = LanguageDictionary.Current.Translate<string>("RenCat", "Text"), Tag = "rencat" };
            m_ToggleCatalogName.Icon = InteropTools.FromIcon(AxIcons.RENAME_FOLDER);
            m_ToggleCatalogName.Click += new RoutedEventHandler(renCata_Click);
            this.m_TreeMenu.Items.Add(m_ToggleCatalogName);

            // The separator is not a MenuItem, so the enabling loop skips it.
            this.m_TreeMenu.Items.Add(new Separator());

            // Erstelle neue Gruppe
            MenuItem m_CreateNewGroup = new MenuItem { Header = LanguageDictionary.Current.Translate<string>("NewGroup", "Text"), Tag = "newgroup" };
            m_CreateNewGroup.Click += new RoutedEventHandler(newGroup_Click);
            this.m_TreeMenu.Items.Add(m_CreateNewGroup);

            // Lösche Gruppe
            MenuItem m_DeleteGroup = new MenuItem { Header = LanguageDictionary.Current.Translate<string>("DelGroup", "Text"), Tag = "delgroup" };
            m_DeleteGroup.Icon = InteropTools.FromIcon(AxIcons.DELETE_SEL_ICON);
            m_DeleteGroup.Click += new RoutedEventHandler(delGroup_Click);
            this.m_TreeMenu.Items.Add(m_DeleteGroup);

            // Gruppen umbenennen
            MenuItem m_ToggleGroupName = new MenuItem { Header = LanguageDictionary.Current.Translate<string>("RenGroup", "Text"), Tag = "rengroup" };
            m_ToggleGroupName.Icon = InteropTools.FromIcon(AxIcons.RENAME_FOLDER);
            m_ToggleGroupName.Click += new RoutedEventHandler(renGroup_Click);
            this.m_TreeMenu.Items.Add(m_ToggleGroupName);

        }

        private void renGroup_Click(object sender, RoutedEventArgs e)
        {
            if (this.tvMain.SelectedItem == null)
            {
                return;
            }
            TreeViewItem tvi = (TreeViewItem)this.tvMain.SelectedItem;
            // Renaming only applies to group nodes; any other node gets an info message.
            if (!(tvi.Tag is SubCatalog))
            {
                MessageBox.Show(TranslateHelper.Get("GroupMarkError"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Catalog-Name holen (als Konstante für gesamte Gruppe)
            SubCatalog sc = tvi.Tag as SubCatalog;
            string catName = sc.ParentRef.Name;
            string subcatalog = sc.Name;
            int iGrafikKennung = sc.Grafik;
            bool updateChildren = false;
            // The dialog returns the new group name, the new graphic code and whether the
            // materials should take that code; cancelling leaves everything unchanged.
            if (!AX3000Imports.EnBase.ShowRenameBaustoffGruppeDlg(catName, ref subcatalog, ref iGrafikKennung, ref updateChildren))
            {
                return;
            }
            // The group file is renamed on disk before the model changes.
            string newPath = sc.ParentRef.FullPath + "\\" + subcatalog;
            // If the move fails, the error is shown and the model and tree keep the old name and
            // path.
            try
            {
                File.Move(sc.FullPath, newPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // in Katalog umbenennen
            sc.Name = subcatalog;
            sc.FullPath = newPath;
            // Material group names are only updated when the group's data was read successfully.
            // The graphic code loop below runs over Materials without that check.
            if (sc.ReadValid)
                sc.Materials.ForEach(m => m.SubCatalogName = sc.Name);
            sc.Grafik = iGrafikKennung;
            if (updateChildren)
            {
                foreach (Material m in sc.Materials)
                {
                    m.GrafikKennung = iGrafikKennung;
                }
            }
            // Treeview updaten
            UpdateSubCatalogTreeItem(tvi, sc);
        }

        private void delGroup_Click(object sender, RoutedEventArgs e)
        {
            if (this.tvMain.SelectedItem == null)
            {
                return;
            }
            TreeViewItem tvi = (TreeViewItem)this.tvMain.SelectedItem;
            if (!(tvi.Tag is SubCatalog))
            {
                MessageBox.Show(TranslateHelper.Get("GroupMarkError"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // Confirmation is required before anything is removed; answering No leaves the model
            // and disk untouched.
            if (MessageBox.Show(TranslateHelper.Get("DelQuestion"), TranslateHelper.Get("Frage"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            // Catalog-Name holen
            SubCatalog sc = tvi.Tag as SubCatalog;
            // The group leaves the model first, then its file is deleted, then its node is removed
            // from the parent catalogue node.
            sc.ParentRef.SubCatalogs.Remove(sc);
            File.Delete(sc.FullPath);

            if (tvi.Parent is TreeViewItem)
            {
                (tvi.Parent as TreeViewItem).Items.Remove(tvi);
            }

            (tvMain.Items[0] as TreeViewItem).IsSelected = true;
        }

        private void newGroup_Click(object sender, RoutedEventArgs e)
        {
            if (this.tvMain.SelectedItem == null)
            {
                return;
            }


            TreeViewItem tvi = (TreeViewItem)this.tvMain.SelectedItem;

            string catName = string.Empty;
            // A catalogue node and a group node both give the target catalogue; a group node gives
            // its parent's name.
            if (tvi.Tag is SubCatalog)
            {
                catName = (tvi.Tag as SubCatalog).ParentRef.Name;
            }
            else if (tvi.Tag is Catalog)
            {
                catName = (tvi.Tag as Catalog).Name;
            }
            else
            {
                MessageBox.Show(TranslateHelper.Get("CatGroupMarkError"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Update
            string subcatalog = string.Empty;
            int iGrafikKennung = 0;
            // The external dialog creates the group; on success the whole tree is rebuilt, and
            // only the CatalogToSelect and SubCatalogToSelect preselection is restored.
            if (!AX3000Imports.EnBase.ShowCreateNewBaustoffGruppeDlg(catName, ref subcatalog, ref iGrafikKennung))
            {
                return;
            }

            this.FillTree();
        }

        private void renCata_Click(object sender, RoutedEventArgs e)
        {
            if (this.tvMain.SelectedItem == null)
            {
                return;
            }
            TreeViewItem tvi = (TreeViewItem)this.tvMain.SelectedItem;
            // Non-catalogue nodes are ignored silently, with no message, unlike the group
            // handlers.
            if (!(tvi.Tag is Catalog))
            {
                return;
            }

            // Catalog-Name holen
            Catalog c = tvi.Tag as Catalog;
            string newName = string.Empty;
            if (!AX3000Imports.EnBase.ShowRenameCatalogDlg(c.Name, ref newName))
            {
                return;
            }

            // No file-system call is made here, unlike group renaming; only the model name and the
            // node header change.
            c.Name = newName;

            this.UpdateCatalogTreeItem(tvi, c);
        }

        private void delCata_Click(object sender, RoutedEventArgs e)
        {
            if (this.tvMain.SelectedItem == null)
            {
                return;
            }

            TreeViewItem tvi = (TreeViewItem)this.tvMain.SelectedItem;
            if (!(tvi.Tag is Catalog))
            {
                return;
            }

            if (MessageBox.Show(TranslateHelper.Get("DelQuestion"), TranslateHelper.Get("Frage"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            // Catalog-Name holen
            Catalog c = tvi.Tag as Catalog;

            // The catalogue is removed from the reader, then its directory is deleted recursively
            // with every group file in it, then its node is removed.
            this.m_r.Catalogs.Remove(c);

            Directory.Delete(c.FullPath, true);
            
            this.tvMain.Items.Remove(tvi);
        }
        
        private void newCata_Click(object sender, RoutedEventArgs e)
        {
            string strCatalogName = string.Empty;
            string strkatPath = string.Empty;
            // No tree selection is needed; the external dialog creates the catalogue, and on
            // success the tree is rebuilt from disk.
            if(!AX3000Imports.EnBase.ShowCreateNewCatalogDlg(ref strCatalogName, ref strkatPath))
            {
                return;
            }
            this.FillTree();
        }
        #endregion

        #region Init Views
        // Init Combobox
        private void InitViewCombo()
        {
            // With no saved groups, three defaults are built: grid columns 10 to 13, 16 to 18, and
            // 9, 15 and 19. Each entry records the header, the DisplayIndex and the current
            // visibility, so the grid must define at least 20 columns.
            if (m_cs.CS.Count <= 0)
            {
                CatalogColsGroup ccgbasics = new CatalogColsGroup();
                ccgbasics.GroupName = TranslateHelper.Get("GS");
                ccgbasics.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[10].Header.ToString(), Index = this.dgMain.Columns[10].DisplayIndex, VisibleCol = (dgMain.Columns[10].Visibility == Visibility.Visible) });
                ccgbasics.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[11].Header.ToString(), Index = this.dgMain.Columns[11].DisplayIndex, VisibleCol = (dgMain.Columns[11].Visibility == Visibility.Visible) });
                ccgbasics.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[12].Header.ToString(), Index = this.dgMain.Columns[12].DisplayIndex, VisibleCol = (dgMain.Columns[12].Visibility == Visibility.Visible) });
                ccgbasics.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[13].Header.ToString(), Index = this.dgMain.Columns[13].DisplayIndex, VisibleCol = (dgMain.Columns[13].Visibility == Visibility.Visible) });
                ccgbasics.VisibleCol = true;
                m_cs.CS.Add(ccgbasics);

                CatalogColsGroup ccgoec = new CatalogColsGroup();
                ccgoec.GroupName = TranslateHelper.Get("Oko");
                ccgoec.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[16].Header.ToString(), Index = this.dgMain.Columns[16].DisplayIndex, VisibleCol = (dgMain.Columns[16].Visibility == Visibility.Visible) });
                ccgoec.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[17].Header.ToString(), Index = this.dgMain.Columns[17].DisplayIndex, VisibleCol = (dgMain.Columns[17].Visibility == Visibility.Visible) });
                ccgoec.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[18].Header.ToString(), Index = this.dgMain.Columns[18].DisplayIndex, VisibleCol = (dgMain.Columns[18].Visibility == Visibility.Visible) });
                ccgoec.VisibleCol = true;
                m_cs.CS.Add(ccgoec);

                CatalogColsGroup ccgextended = new CatalogColsGroup();
                ccgextended.GroupName = TranslateHelper.Get("Sonstiges");
                ccgextended.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[9].Header.ToString(), Index = this.dgMain.Columns[9].DisplayIndex, VisibleCol = (dgMain.Columns[9].Visibility == Visibility.Visible) });
                ccgextended.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[15].Header.ToString(), Index = this.dgMain.Columns[15].DisplayIndex, VisibleCol = (dgMain.Columns[15].Visibility == Visibility.Visible) });
                ccgextended.Cols.Add(new CatalogCols { ColName = this.dgMain.Columns[19].Header.ToString(), Index = this.dgMain.Columns[19].DisplayIndex, VisibleCol = (dgMain.Columns[19].Visibility == Visibility.Visible) });
                ccgextended.VisibleCol = true;
                m_cs.CS.Add(ccgextended);

            }
            // The combo shows the column groups, and the first one is preselected when any exist.
            cmbView.ItemsSource = m_cs.CS;
            if (cmbView.Items.Count > 0)
            {
                cmbView.SelectedIndex = 0;
            }
            cmbView.DropDownClosed += new EventHandler(cmbView_DropDownClosed);
        }

        void cmbView_DropDownClosed(object sender, EventArgs e)
        {
            // Visibility is reapplied every time the drop-down closes, so changes to the groups'
            // VisibleCol flags take effect only then.
            SetColumnsVisible();
        }

        private void SetColumnsVisible()
        {
            // Every column in a group takes that group's VisibleCol flag; the per-column
            // VisibleCol value is not consulted. cc.Index is used as the position in
            // dgMain.Columns.
            foreach (CatalogColsGroup ccg in m_cs.CS)
            {
                foreach (CatalogCols cc in ccg.Cols)
                {
                    this.dgMain.Columns[cc.Index].Visibility = ccg.VisibleCol ? Visibility.Visible : Visibility.Hidden;
                }
            }
        }
        #endregion



        #region Click Event Handling


        private void dgMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void btnAuswahl_Click(object sender, RoutedEventArgs e)
        {
            // Rows that are not a Material, such as the grid's new-item row, are ignored.
            if(!(this.dgMain.SelectedItem is Material))
            {
                return;
            }

            // All readable groups and the column settings are written before the dialog closes
            // with the selection.
            this.Save();

            // The catalogue, group and number of the selected material (also one found by a search
            // over all catalogues) are what the caller reads back.
            this.CatalogToSelect = (this.dgMain.SelectedItem as Material).CatalogName;
            this.SubCatalogToSelect = (this.dgMain.SelectedItem as Material).SubCatalogName;
            this.MaterialToSelect = (this.dgMain.SelectedItem as Material).Nummer;
            try
            {
                // If setting DialogResult throws, the exception is ignored and Close is skipped.
                this.MyParentWindow.DialogResult = true;
                this.MyParentWindow.Close();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void tvMain_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The flags come from the current selection, not from the node under the mouse, so the
            // menu acts on whatever node was already selected.
            bool bCatalogSelection = false;
            bool bSubCatalogSelection = false;

            if (this.tvMain.SelectedItem != null)
            {
                TreeViewItem tvi = this.tvMain.SelectedItem as TreeViewItem;
                if (tvi.Tag != null)
                {
                    if (tvi.Tag is Catalog)
                    {
                        bCatalogSelection = true;
                    }
                    if (tvi.Tag is SubCatalog)
                    {
                        bSubCatalogSelection = true;
                    }
                }
            }

            foreach (object m in this.m_TreeMenu.Items)
            {
                if (m is MenuItem)
                {
                    MenuItem mi = m as MenuItem;
                    if (mi.Tag.ToString() == "newcat")
                        mi.IsEnabled = true;
                    if (mi.Tag.ToString() == "delcat")
                        mi.IsEnabled = bCatalogSelection;
                    if (mi.Tag.ToString() == "rencat")
                        mi.IsEnabled = bCatalogSelection;
                    // A new group can be created from a catalogue node or from one of its groups,
                    // and a new catalogue is always allowed.
                    if (mi.Tag.ToString() == "newgroup")
                        mi.IsEnabled = bCatalogSelection ? true : bSubCatalogSelection;
                    if (mi.Tag.ToString() == "delgroup")
                        mi.IsEnabled = bSubCatalogSelection;
                    if (mi.Tag.ToString() == "rengroup")
                        mi.IsEnabled = bSubCatalogSelection;
                }
            }
            // The menu opens at the mouse position measured relative to the tree.
            this.m_TreeMenu.PlacementRectangle = new Rect(e.GetPosition(this.tvMain), new Point(0, 0));
            this.m_TreeMenu.IsOpen = true;
        }

        private void btnOebox_Click(object sender, RoutedEventArgs e)
        {
            // On a successful import the tree is rebuilt so the imported entries appear; on
            // failure nothing changes.
            if (!AX3000Imports.EnBase.akImportOebox())
            {
                return;
            }

            this.FillTree();
        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {
            // Runs on Initialized, before Loaded, so the translations are registered before
            // buttons, menus and messages are built; the culture is always set to German.
            LanguageDictionary.RegisterDictionary(CultureInfo.GetCultureInfo("de-DE"), new XmlLanguageDictionary("MaterialLib_lang.xml"));
            LanguageContext.Instance.Culture = CultureInfo.GetCultureInfo("de-DE");
        }

        #region Commands
        private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy is enabled whenever any grid row is selected, including one that is not a
            // Material.
            e.CanExecute = this.dgMain.SelectedItem == null? false: true;
        }

        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            // Stores the selected row as a Material, or null when the row is not a Material.
            this.Copy = this.dgMain.SelectedItem as Material;
        }

        private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Paste is always reported as executable.
            e.CanExecute = true;
        }

        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Set by Copy_Executed.
        /// </summary>
        private Material Copy;
    }
}

/*
 * A WPF search panel that filters materials by a wildcard name pattern and by density, lambda and
 * diffusion comparisons. The search button copies the inputs into the Search* members. It then
 * builds a material list from every catalog, from the favourite catalogs or from CurrentContext,
 * binds it to MyDG and installs Contains as the filter of the default collection view. On load the
 * panel reads favs.xml into the static SetReader and merges the stored favourites with the names
 * in AllCatalogs. It then picks the radio button and resolves the checked favourites into
 * FavCatalogs. Settings, the admin flag, the chosen scope and the context are static, so all
 * instances share them, and SaveSettings copies them into a SettingsReader.
 */
namespace MaterialLib
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    using System.Xml.Serialization;

    using MaterialLib.CatalogTool;
    using MaterialLib.Dialog;
    using MaterialLib.Helper;
    using MaterialLib.Translate;
    using MaterialLib.Translate.Localization;

    #endregion

    /// <summary>
    /// Interaktionslogik für Materialsuche.xaml
    /// </summary>
    public partial class Materialsuche : UserControl
    {
        #region Delegates

        public delegate void searchFinished();

        /// <summary>
        /// showAll is true when the search scope is all catalogs or the favourites, and false for
        /// the current context.
        /// </summary>
        public delegate void showSearch(bool showAll);

        #endregion

        #region Constructors

        /// <summary>
        /// SetReader is static, so constructing another instance replaces the shared settings
        /// object until ReadSettings loads favs.xml on Loaded.
        /// </summary>
        public Materialsuche()
        {
            this.InitializeComponent();
            this.rbAll.IsChecked = true;
            this.FavCatalogs = new List<Catalog>();
            SetReader = new SettingsReader();
            this.AllCatalogs = new List<Catalog>();
        }

        #endregion

        #region Events

        /// <summary>
        /// Both events start with an empty handler, so the control can raise them without a null
        /// check.
        /// </summary>
        public event showSearch OnShowSearch = (b) => { };
        public event searchFinished OnSearchFinished = () => { };

        #endregion

        #region Properties

        /// <summary>
        /// Backed by a static field, so every instance of the control sees the same context list.
        /// </summary>
        public List<Material> CurrentContext
        {
            get
            {
                return currentContext;
            }

            set
            {
                currentContext = value;
            }
        }

        public ListCollectionView View { get; set; }

        public List<Catalog> AllCatalogs { get; set; }

        public List<Catalog> FavCatalogs { get; set; }

        public static SettingsReader SetReader { get; set; }

        public Decorator Container { get; set; }

        public System.Windows.Controls.DataGrid MyDG { get; set; }

        public static TreeViewItem LastTVItem { get; set; }

        public string SearchTitle { get; set; }
        public string SearchTitleOperand { get; set; }
        public string SearchTitlePattern { get; set; }
        public string SearchDichteOperand { get; set; }
        public string SearchLambdaOperand { get; set; }
        public string SearchDiffusionOperand { get; set; }

        /// <summary>
        /// Reads and writes the static bAdmin, which ReadSettings and SetSettings overwrite from
        /// the stored settings.
        /// </summary>
        public bool Admin
        {
            get
            {
                return Materialsuche.bAdmin;
            }

            set
            {
                Materialsuche.bAdmin = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Acts as the view's filter predicate. The criteria are ANDed, and once match is false the
        /// &amp;&amp; short-circuits the remaining checks. A numeric criterion of 0 is skipped
        /// entirely. SearchTitle must already be set by btnSuche_Click, because Trim is called on
        /// it. After wrapping, an empty name becomes "**", so the title test always runs. With that
        /// input the pattern is "^.*.*$", which matches every name.
        /// </summary>
        public bool Contains(object x)
        {
            if (!(x is Material))
            {
                return false;
            }

            Material element = (Material)x;

            bool match = true;

            if (!string.IsNullOrEmpty(SearchTitle.Trim().ToLower()))
            {
                match = match && this.checkValues(this.SearchTitleOperand, element.Bezeichnung, this.SearchTitle);
            }

            if (this.SearchDichte != 0.0)
            {
                match = match && this.checkValues(this.SearchDichteOperand, element.Dichte, this.SearchDichte, this.SearchDichte2);
            }

            if (this.SearchDiffusion != 0.0)
            {
                match = match && this.checkValues(this.SearchDiffusionOperand, element.DampfDiffusion, this.SearchDiffusion, this.SearchDiffusion2);
            }

            if (this.SearchLambda != 0.0)
            {
                match = match && this.checkValues(this.SearchLambdaOperand, element.Lambda, this.SearchLambda, this.SearchLambda2);
            }

            return match;
        }

        /// <summary>
        /// The comparison operators are inclusive. "&lt;" means at most and "&gt;" means at least.
        /// "&gt;&lt;" is a closed range from searchValue to searchValue2; with 10 and 20, items 10,
        /// 15 and 20 pass. "=" is exact double equality. An empty or unknown operand rejects the
        /// item.
        /// </summary>
        private bool checkValues(string LambdaOperand, double itemValue, double searchValue, double searchValue2)
        {
            if (LambdaOperand != "")
            {
                switch (LambdaOperand)
                {
                    case "=":
                        return itemValue == searchValue;
                    case "<":
                        return itemValue <= searchValue;
                    case "><":
                        return itemValue >= searchValue && itemValue <= searchValue2;
                    case ">":
                        return itemValue >= searchValue;
                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Ignores both the operand and searchValue and matches against SearchTitlePattern instead.
        /// Both sides are lowercased, so the match is case-insensitive. For example, "wool" becomes
        /// "^.*wool.*$", which matches "Mineral Wool".
        /// </summary>
        private bool checkValues(string LambdaOperand, string itemValue, string searchValue)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(itemValue.ToLower(), this.SearchTitlePattern.ToLower());
        }

        /// <summary>
        /// Handles the Click event of the cmdCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void cmdCancel_Click(object sender, RoutedEventArgs e)
        {
            // Removing the filter makes the view show every item of the current DataContext again.
            // The search inputs are left as they are.
            View.Filter = null;
        }

        /// <summary>
        /// Only selection index 2 reveals the second value box. Hidden keeps its layout space, and
        /// its text is still read on search but used only by the "&gt;&lt;" operand.
        /// </summary>
        private void cbDichte_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cbDichte.SelectedIndex == 2)
            {
                this.tbxDichte2.Visibility = Visibility.Visible;
            }
            else
            {
                this.tbxDichte2.Visibility = Visibility.Hidden;
            }
        }

        private void cbLambda_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cbLambda.SelectedIndex == 2)
            {
                this.tbxLambda2.Visibility = Visibility.Visible;
            }
            else
            {
                this.tbxLambda2.Visibility = Visibility.Hidden;
            }
        }

        private void cbDiffusion_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cbDiffusion.SelectedIndex == 2)
            {
                this.tbxDiffusion2.Visibility = Visibility.Visible;
            }
            else
            {
                this.tbxDiffusion2.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Clears all inputs and resets the operators to their first entry. It then reselects and
        /// expands the last tree item and reruns the search, so the filter is reapplied with the
        /// cleared criteria.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            this.tbxName.Text = null;
            this.tbxDichte.Text = null;
            this.tbxLambda.Text = null;
            this.tbxDiffusion.Text = null;
            this.cbTitel.SelectedIndex = 0;
            this.cbDichte.SelectedIndex = 0;
            this.cbLambda.SelectedIndex = 0;
            this.cbDiffusion.SelectedIndex = 0;
            if (LastTVItem != null)
            {
                LastTVItem.IsSelected = true;
                LastTVItem.IsExpanded = true;
                this.MyDG.ScrollIntoView(LastTVItem);
            }
            this.btnSuche_Click(sender, e);
        }

        /// <summary>
        /// Captures every input first, because Contains reads these members later for each item. It
        /// then builds the list for the chosen scope and attaches the filter.
        /// </summary>
        private void btnSuche_Click(object sender, RoutedEventArgs e)
        {
            this.SearchTitle = this.tbxName.Text;
            
            // Wraps the name only when neither end has a "*". "wo*" stays as typed, so it must
            // match from the start of the name.
            if (!this.SearchTitle.StartsWith("*") && !this.SearchTitle.EndsWith("*"))
            {
                this.SearchTitle = "*" + this.SearchTitle + "*";
            }
            this.SearchTitleOperand = ((ComboBoxItem)this.cbTitel.SelectedItem).Content.ToString();
            // The text is escaped first, so regex characters stay literal, and then each escaped
            // "*" becomes ".*". For example, "*a.b*" gives "^.*a\.b.*$".
            this.SearchTitlePattern = "^" + System.Text.RegularExpressions.Regex.Escape(this.SearchTitle).Replace("\\*", ".*") + "$";

            // A value of 0 disables that criterion in Contains. The second value matters only for
            // the range operator.
            this.SearchDichte = ConvertHelper.ToDouble(this.tbxDichte.Text);
            this.SearchDichte2 = ConvertHelper.ToDouble(this.tbxDichte2.Text);
            this.SearchDichteOperand = ((ComboBoxItem)this.cbDichte.SelectedItem).Content.ToString();

            this.SearchLambda = ConvertHelper.ToDouble(this.tbxLambda.Text);
            this.SearchLambda2 = ConvertHelper.ToDouble(this.tbxLambda2.Text);
            this.SearchLambdaOperand = ((ComboBoxItem)this.cbLambda.SelectedItem).Content.ToString();

            this.SearchDiffusion = ConvertHelper.ToDouble(this.tbxDiffusion.Text);
            this.SearchDiffusion2 = ConvertHelper.ToDouble(this.tbxDiffusion2.Text);
            this.SearchDiffusionOperand = ((ComboBoxItem)this.cbDiffusion.SelectedItem).Content.ToString();

            // The wait cursor is set back to Arrow on each of the three return paths below.
            this.Cursor = Cursors.Wait;

            List<Material> mats = new List<Material>();
            // Flattens the materials of every sub-catalog of every catalog into one new list, so
            // the grid shows all of them.
            if (this.rbAll.IsChecked == true)
            {
                foreach (Catalog cg in this.AllCatalogs)
                {
                    foreach (SubCatalog cg2 in cg.SubCatalogs)
                    {
                        mats.AddRange(cg2.Materials);
                    }
                }

                this.MyDG.DataContext = mats;
                this.View = (ListCollectionView)CollectionViewSource.GetDefaultView(this.MyDG.DataContext);
            }
            else if (this.rbFav.IsChecked == true)
            {
                // With no favourites the search stops before DataContext or View change, so the
                // previous results stay in place.
                if (this.FavCatalogs.Count == 0)
                {
                    MessageBox.Show(LanguageDictionary.Current.Translate<string>("NoFavs", "Text"), LanguageDictionary.Current.Translate<string>("SearchNotPossible", "Text"));
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                foreach (Catalog cg in this.FavCatalogs)
                {
                    foreach (SubCatalog cg2 in cg.SubCatalogs)
                    {
                        mats.AddRange(cg2.Materials);
                    }
                }

                this.MyDG.DataContext = mats;
                this.View = (ListCollectionView)CollectionViewSource.GetDefaultView(this.MyDG.DataContext);
            }
            else
            {
                // Uses the shared CurrentContext. If it is null, GetDefaultView returns null, and
                // the check below reports that.
                this.MyDG.DataContext = this.CurrentContext;
                this.View = (ListCollectionView)CollectionViewSource.GetDefaultView(this.MyDG.DataContext);
            }

            if (this.View == null)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(TranslateHelper.Get("CatGroupMarkError", "Text"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            this.OnShowSearch(this.rbAll.IsChecked == true || this.rbFav.IsChecked == true);

            // The filter is attached after the new DataContext is set, so Contains runs against
            // the freshly built view.
            this.View.Filter = new System.Predicate<Object>(this.Contains);

            this.Cursor = Cursors.Arrow;
            this.OnSearchFinished();
        }

        #endregion

        #region Window/Control events

        /// <summary>
        /// The order matters. ReadSettings must load SetReader before SetFavCatalogs merges its
        /// list, and the merge needs AllCatalogs to be filled already. FavListtoCatalog then
        /// resolves the merged list into FavCatalogs.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.InitButtons();
            this.ReadSettings();
            this.SetFavCatalogs();
            this.SetSettings();

            this.FavListtoCatalog(SetReader.List);
        }

        #endregion

        /// <summary>
        /// Builds image-and-text content for the search and reset buttons from DATAPATH plus
        /// resource names. The combined string must form an absolute URI. Any exception skips the
        /// rest of the setup and shows its message. The search bitmap is also reused for
        /// imgExpander and imgSearch.
        /// </summary>
        private void InitButtons()
        {
            BitmapImage bImg = new BitmapImage();
            BitmapImage bImgClear = new BitmapImage();
            BitmapImage bImgSearch = new BitmapImage();

            try
            {
                // find button
                StackPanel panel = new StackPanel();
                panel.Orientation = Orientation.Horizontal;
                StackPanel panelRefresh = new StackPanel();
                panelRefresh.Orientation = Orientation.Horizontal;
                StackPanel panelHeader = new StackPanel();
                panelRefresh.Orientation = Orientation.Horizontal;

                Image imgfindMark = new Image();
                Image imgclearMark = new Image();
                Image imgheadMark = new Image();
                bImg.BeginInit();
                bImg.UriSource = new Uri(DATAPATH + MaterialLibRes.lupe);
                bImg.EndInit();
                imgfindMark.Source = bImg;
                this.imgExpander.Source = imgfindMark.Source;
                imgfindMark.Margin = new Thickness(0, 0, 3, 0);
                TextBlock lblfind = new TextBlock();
                lblfind.Text = LanguageDictionary.Current.Translate<string>("Suche", "Text");
                panel.Children.Add(imgfindMark);
                panel.Children.Add(lblfind);
                this.btnSuche.Content = panel;
                this.imgSearch.Source = bImg;

                // refresh button
                bImgClear.BeginInit();
                bImgClear.UriSource = new Uri(DATAPATH + MaterialLibRes.rücksetzen);
                bImgClear.EndInit();
                imgclearMark.Source = bImgClear;
                imgclearMark.Margin = new Thickness(0, 0, 3, 0);
                TextBlock lblrefresh = new TextBlock();
                lblrefresh.Text = LanguageDictionary.Current.Translate<string>("Reset", "Text");
                panelRefresh.Children.Add(imgclearMark);
                panelRefresh.Children.Add(lblrefresh);
                this.btnRefresh.Content = panelRefresh;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Puts keyboard focus into the name box whenever its visibility changes.
        /// </summary>
        private void tbxName_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.tbxName.Focus();
        }

        private void imgSearch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            btnSuche_Click(sender, e);
        }

        /// <summary>
        /// Each scope button writes the static eSK, which SaveSettings later stores as the search
        /// scope.
        /// </summary>
        private void rbActual_Checked(object sender, RoutedEventArgs e)
        {
            eSK = SearchKatalog.SK_THIS;
        }

        private void rbFav_Checked(object sender, RoutedEventArgs e)
        {
            eSK = SearchKatalog.SK_FAV;
        }

        private void rbAll_Checked(object sender, RoutedEventArgs e)
        {
            eSK = SearchKatalog.SK_ALL;
        }

        /// <summary>
        /// FavCatalogs is rebuilt only when the dialog returns true. On cancel the current
        /// favourite catalogs stay as they are.
        /// </summary>
        private void bFavs_Click(object sender, RoutedEventArgs e)
        {
            Favorites dlg = new Favorites();
            dlg.FavKatalogs = SetReader.List;
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dlg.ShowDialog();
            if (dlg.DialogResult.Value)
            {
                this.FavListtoCatalog(dlg.FavKatalogs);
            }
        }

        /// <summary>
        /// Rebuilds the favourite list from the current catalog names, all unchecked. Checked flags
        /// are copied over by name from the stored list. Stored entries with no matching catalog
        /// are dropped, and new catalogs appear unchecked. For example, stored {A checked, C
        /// checked} with catalogs A and B gives A checked and B unchecked. SetReader.List must not
        /// be null, because its Count is read.
        /// </summary>
        private void SetFavCatalogs()
        {
            List<FavoriteItem> li = new List<FavoriteItem>();
            li = MakeNewFavList();
            if (SetReader.List.Count == 0)
            {
                SetReader.List = li;
            }
            else
            {
                foreach (FavoriteItem fav in SetReader.List)
                {
                    foreach (FavoriteItem nFav in li)
                    {
                        if (nFav.Name == fav.Name)
                        {
                            if (fav.Checked)
                            {
                                nFav.Checked = fav.Checked;
                            }
                        }
                    }
                }

                SetReader.List = li;
            }
        }

        /// <summary>
        /// A null list leaves FavCatalogs untouched. Otherwise the existing list object is cleared
        /// in place and refilled, in favourite order, with every catalog whose name matches a
        /// checked entry. Duplicate names add the catalog more than once.
        /// </summary>
        private void FavListtoCatalog(List<FavoriteItem> list)
        {
            if (list == null)
            {
                return;
            }

            if (this.FavCatalogs != null)
            {
                this.FavCatalogs.Clear();
            }
            else
            {
                this.FavCatalogs = new List<Catalog>();
            }

            foreach (FavoriteItem fav in list)
            {
                foreach (Catalog cat in this.AllCatalogs)
                {
                    if ((fav.Name == cat.Name) && (fav.Checked))
                    {
                        this.FavCatalogs.Add(cat);
                    }
                }
            } 
        }

        /// <summary>
        /// Builds one unchecked entry per catalog in AllCatalogs. It returns an empty list if no
        /// catalogs are loaded yet.
        /// </summary>
        private List<FavoriteItem> MakeNewFavList()
        {
            List<FavoriteItem> li = new List<FavoriteItem>();
            foreach (Catalog cat in this.AllCatalogs)
            {
                FavoriteItem fav = new FavoriteItem();
                fav.Name = cat.Name;
                fav.Checked = false;
                li.Add(fav);
            }

            return li;
        }

        /// <summary>
        /// Loads DATAPATH + "\favs.xml" and, on success, copies its Admin and SK values into the
        /// static fields. Any failure, such as a missing file or bad XML, is swallowed. In that
        /// case SetReader keeps its previous object and the statics keep their values.
        /// </summary>
        private void ReadSettings()
        {
            XmlSerializer reader = new XmlSerializer(typeof(SettingsReader));
            StreamReader file = null;
            try
            {
                file = new StreamReader(DATAPATH + "\\favs.xml");
                SetReader = (SettingsReader)reader.Deserialize(file);
                file.Close();
                Materialsuche.bAdmin = SetReader.Admin;
                eSK = SetReader.SK;
            }
            catch (Exception)
            {
                if (file != null)
                {
                    file.Close();
                }
            }
        }

        /// <summary>
        /// Selects the radio button that matches the stored scope and falls back to all catalogs
        /// for unknown values.
        /// </summary>
        private void SetSettings()
        {
            switch (SetReader.SK)
            {
                case SearchKatalog.SK_ALL:
                    rbAll.IsChecked = true;
                    break;
                case SearchKatalog.SK_FAV:
                    rbFav.IsChecked = true;
                    break;
                case SearchKatalog.SK_THIS:
                    rbActual.IsChecked = true;
                    break;
                default:
                    rbAll.IsChecked = true;
                    break;
            }

            Materialsuche.bAdmin = SetReader.Admin;
        }

        /// <summary>
        /// Only fills the given object from the static state. Nothing is written to disk here.
        /// </summary>
        public static void SaveSettings(SettingsReader reader)
        {
            reader.SK = eSK;
            reader.Admin = Materialsuche.bAdmin;
            reader.List = SetReader.List;
        }

        #region Fields

        /// <summary>
        /// Prefix for favs.xml and for the button image URIs. "\favs.xml" is appended to it
        /// directly.
        /// </summary>
        public static string DATAPATH = "";

        public static bool bAdmin = false;
        static SearchKatalog eSK = SearchKatalog.SK_ALL;
        static List<Material> currentContext;

        /// <summary>
        /// A value of 0 in any first value means that criterion is not searched. The second values
        /// are read only by the "&gt;&lt;" operator.
        /// </summary>
        public double SearchDichte;
        public double SearchDichte2;
        public double SearchLambda;
        public double SearchLambda2;
        public double SearchDiffusion;
        public double SearchDiffusion2;

        #endregion

        /// <summary>
        /// Enter in a bound text box runs the same search as the button.
        /// </summary>
        private void tbEnterKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.btnSuche_Click(sender, e);
            }
        }
    }
}

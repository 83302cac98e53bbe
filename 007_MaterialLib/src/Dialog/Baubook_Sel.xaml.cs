using System.Linq;
using System.Windows;
using MaterialLib.CatalogTool;
using MaterialLib.Translate.Localization;

namespace MaterialLib.Dialog
{
    /// <summary>
    /// Picks the material of the BAUBOOK catalogues that a material refers to; the current
    /// reference (SelectedBaubookNr) is selected when the window opens.
    /// </summary>
    public partial class Baubook_Sel : Window
    {
        /// <summary>
        /// Must be set before the window loads, because Window_Loaded reads its catalogues.
        /// </summary>
        public CatalogReader m_r;

        public string SelectedBaubookNr { get; set; }

        public Material SelectedMaterial { get; set; }

        public Baubook_Sel()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Lists the materials of every catalogue whose name contains "BAUBOOK"
            // (case-sensitive), across all its sub-catalogues.
            var materials = m_r.Catalogs.Where(c => c.Name.Contains("BAUBOOK"))
                .SelectMany(c => c.SubCatalogs).SelectMany(sc => sc.Materials).ToList();
            dgBaubook.ItemsSource = materials;
            // A null or unknown number leaves nothing selected. When numbers repeat, the first
            // match is chosen.
            dgBaubook.SelectedItem = materials.FirstOrDefault(m => m.Nummer == SelectedBaubookNr);
            if (dgBaubook.SelectedItem != null)
            {
                dgBaubook.ScrollIntoView(dgBaubook.SelectedItem);
            }
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            SelectedMaterial = dgBaubook.SelectedItem as Material;
            if (SelectedMaterial == null)
            {
                MessageBox.Show(TranslateHelper.Get("ChooseSth", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Setting DialogResult closes the dialog. Without a selection it stays open.
            DialogResult = true;
        }
    }
}

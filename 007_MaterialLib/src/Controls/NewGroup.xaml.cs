/*
 * Dialog that asks for a new group name and a building-material kind. It binds the picture list to
 * Baustoffart.EnumBaustoffe and prefills name and selection on load. On OK it validates both,
 * stores the name and the chosen kind's id, and closes with DialogResult true. Name and type live
 * in static fields, so each new dialog opens with the previous choices.
 */
using MaterialLib.CatalogTool;
using MaterialLib.Translate.Localization;
using System.Collections.Generic;
using System.Windows;

namespace MaterialLib.Controls
{
    /// <summary>
    /// Interaktionslogik für NewGroup.xaml
    /// </summary>
    public partial class NewGroup : Window
    {
        /// <summary>
        /// Static, so shared by all NewGroup instances; the NewGroupName and Typ properties read
        /// and write these fields.
        /// </summary>
        private static string m_csNewGroupName = ""; // Name of the New Group
        private static int m_dTyp = 0; // Typ of Material

        /// <summary>
        /// Kept as the same list given to ItemsSource, so that a SelectedIndex maps back to the
        /// right entry.
        /// </summary>
        public List<Baustoffart> baustoffe;

        public string NewGroupName
        {
            get
            {
                return m_csNewGroupName;
            }
            set
            {
                m_csNewGroupName = value;
            }
        }

        /// <summary>
        /// Holds the chosen kind's Baustoffart.id (the list positions 8 to 11 carry ids 29, 30, 10
        /// and 8).
        /// </summary>
        public int Typ
        {
            get
            {
                return m_dTyp;
            }
            set
            {
                m_dTyp = value;
            }
        }

        public NewGroup()
        {
            InitializeComponent();

            InitList();
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            // Only an empty text or a single space is rejected; two spaces pass.
            if (tbBezeichnung.Text == "" || tbBezeichnung.Text == " ")
            {
                System.Windows.MessageBox.Show(TranslateHelper.Get("choosename", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Hand);

                return;
            }

            if (lbPics.SelectedIndex == -1)
            {
                System.Windows.MessageBox.Show(TranslateHelper.Get("selitem", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Hand);

                return;
            }

            m_csNewGroupName = tbBezeichnung.Text.ToString();
            // Stores the id, not the position: for example, SelectedIndex 8 stores 29.
            m_dTyp = baustoffe[lbPics.SelectedIndex].id;
            // Setting DialogResult throws InvalidOperationException unless the window was opened
            // with ShowDialog.
            DialogResult = true;
            Close();
        }

        private void bAbbrechen_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Fills baustoffe before the window loads, because Window_Loaded searches it.
        /// </summary>
        private void InitList()
        {
            Baustoffart baustoff = new Baustoffart();
            baustoffe = baustoff.EnumBaustoffe;
            lbPics.ItemsSource = baustoffe;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Prefills the name from the static field kept from the last confirmed dialog.
            tbBezeichnung.Text = NewGroupName;
            // Restores the last chosen type; an id not in the list selects nothing.
            lbPics.SelectedIndex = baustoffe.FindIndex(b => b.id == m_dTyp);
            tbBezeichnung.SelectAll();
            tbBezeichnung.Focus();
        }
    }
}

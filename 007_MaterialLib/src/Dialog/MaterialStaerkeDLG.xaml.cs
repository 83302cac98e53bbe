using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using MaterialLib.CatalogTool;
using MaterialLib.Translate.Localization;

namespace MaterialLib.Dialog
{
    /// <summary>
    /// Lists the thickness variants of a material to choose one (m_nIndex, its place in the list)
    /// and, unless read-only, to change, add and delete them in a copy that OK writes back. The
    /// mortar group column is shown for masonry only.
    /// </summary>
    public partial class MaterialStärkeDLG : Window
    {
        public int m_nIndex = -1;
        private List<Materialstärke> m_list;
        private List<Materialstärke> m_original;

        public MaterialStärkeDLG(List<Materialstärke> list, bool readOnly, bool isMauerwerk, bool noSort)
        {
            InitializeComponent();
            m_original = list;
            m_list = list.ConvertAll(v => v.Copy());
            dgVarianten.IsReadOnly = readOnly;
            dgVarianten.CanUserAddRows = !readOnly;
            dgVarianten.CanUserDeleteRows = !readOnly;
            dgVarianten.CanUserSortColumns = !noSort;
            dgVarianten.Columns[4].Visibility = isMauerwerk ? Visibility.Visible : Visibility.Collapsed;
            dgVarianten.ItemsSource = m_list;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_list.Count > 0)
            {
                dgVarianten.SelectedIndex = 0;
            }
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            dgVarianten.CommitEdit(DataGridEditingUnit.Row, true);
            m_nIndex = m_list.IndexOf(dgVarianten.SelectedItem as Materialstärke);
            if (m_nIndex < 0)
            {
                MessageBox.Show(TranslateHelper.Get("ChooseSth", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            m_original.Clear();
            m_original.AddRange(m_list);
            DialogResult = true;
        }
    }
}

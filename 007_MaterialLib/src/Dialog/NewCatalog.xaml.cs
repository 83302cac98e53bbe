using System.Windows;
using MaterialLib.Translate.Localization;

namespace MaterialLib.Dialog
{
    /// <summary>
    /// Asks for the name of a new catalogue, or the new name of one (rename), which opens with the
    /// old name.
    /// </summary>
    public partial class NewCatalog : Window
    {
        public NewCatalog(string name, bool rename)
        {
            InitializeComponent();
            tbName.Text = name;
            if (rename)
            {
                lName.Content = TranslateHelper.Get("NewCatName", "Content");
            }
        }

        public string NewKatName
        {
            get { return tbName.Text.Trim(); }
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            if (NewKatName == "")
            {
                MessageBox.Show(TranslateHelper.Get("choosename", "Content"), TranslateHelper.Get("Info"), MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            DialogResult = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tbName.SelectAll();
            tbName.Focus();
        }
    }
}

using System;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using MaterialLib.Translate.Localization;

namespace MaterialLib.Dialog
{
    /// <summary>
    /// Tells that the material has no bulk density for the sound reduction index; OK goes on to
    /// the thickness variants, where it is entered.
    /// </summary>
    public partial class SchalldämmmasDLG : Window
    {
        public SchalldämmmasDLG(string datapath)
        {
            InitializeComponent();
            tbText.Text = TranslateHelper.Get("Schalldaemmmas");
            if (File.Exists(datapath + MaterialLibRes.warning))
            {
                iWarning.Source = new BitmapImage(new Uri(datapath + MaterialLibRes.warning));
            }
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

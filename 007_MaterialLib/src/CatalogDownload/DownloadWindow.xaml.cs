using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows;
using MaterialLib.Helper;
using MaterialLib.Translate;
using MaterialLib.Translate.Localization;

namespace MaterialLib.CatalogDownload
{
    /// <summary>
    /// Lists the catalogues of the server (parameters.txt line 9, &lt;server&gt;/&lt;language&gt;,
    /// English when the language has none) and unpacks the chosen ones into the catalogue folder.
    /// </summary>
    public partial class DownloadWindow : Window
    {
        private string m_path;

        public DownloadWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The entries of a catalogs.xml; none when it cannot be read.
        /// </summary>
        public static List<CatalogEntry> GetCatalogEntries(string url)
        {
            try
            {
                return ReadCatalogEntries(url);
            }
            catch (Exception ex)
            {
                LogHelper.Error("GetCatalogEntries " + url, ex);
                return new List<CatalogEntry>();
            }
        }

        internal static List<CatalogEntry> ReadCatalogEntries(string url)
        {
            using (WebClient client = new WebClient())
            using (Stream stream = client.OpenRead(url))
            {
                return (List<CatalogEntry>)CatalogEntry.ListSerializer.Deserialize(stream);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string language = LanguageContext.Instance.Culture.TwoLetterISOLanguageName;
            m_path = Materialkatalog.HttpServerPath + "/" + language;
            List<CatalogEntry> entries = GetCatalogEntries(m_path + "/catalogs.xml");
            if (entries.Count == 0 && language != "en")
            {
                m_path = Materialkatalog.HttpServerPath + "/en";
                entries = GetCatalogEntries(m_path + "/catalogs.xml");
            }
            lbCatalogs.ItemsSource = entries;
            if (entries.Count == 0)
            {
                tbStatus.Text = TranslateHelper.Get("NoCatalogs");
            }
        }

        /// <summary>
        /// A catalogue that is already there is replaced only when the user agrees, and only once
        /// the download has been unpacked beside it.
        /// </summary>
        private void bDownload_Click(object sender, RoutedEventArgs e)
        {
            int count = 0;
            foreach (CatalogEntry entry in lbCatalogs.SelectedItems)
            {
                string dir = Path.Combine(Materialkatalog.KatalogPfad, entry.ZipFileName.Replace(".zip", ""));
                if (Directory.Exists(dir))
                {
                    if (MessageBox.Show(string.Format(TranslateHelper.Get("UpdateQuestion", "Text"), entry.ZipFileName),
                            TranslateHelper.Get("AlreadyExistsTitle"), MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    {
                        continue;
                    }
                }
                string localFile = dir + ".zip";
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(m_path + "/" + entry.ZipFileName, localFile);
                    }
                    Materialkatalog.ReplaceCatalogFolder(localFile, dir);
                    count++;
                }
                catch (Exception ex)
                {
                    LogHelper.Error("bDownload_Click " + entry.ZipFileName, ex);
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (File.Exists(localFile))
                    {
                        File.Delete(localFile);
                    }
                }
            }
            tbStatus.Text = string.Format(TranslateHelper.Get("Downloaded"), count);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows;
using MaterialLib.CatalogDownload;
using MaterialLib.CatalogTool;
using MaterialLib.Helper;
using MaterialLib.Translate;
using MaterialLib.Translate.Localization;

namespace MaterialLib.CatalogUpload
{
    /// <summary>
    /// Sends a catalogue to the server for download: its folder zipped as &lt;name&gt;.zip to
    /// &lt;ftp server&gt;/&lt;language&gt; (parameters.txt line 10), and the list catalogs.xml,
    /// read over http, with the catalogue's entry dated now.
    /// </summary>
    public partial class UploadWindow : Window
    {
        private Catalog m_catalog;

        public UploadWindow(Catalog catalog)
        {
            InitializeComponent();
            m_catalog = catalog;
            tbCatalog.Text = catalog.Name;
        }

        private void bUpload_Click(object sender, RoutedEventArgs e)
        {
            string language = LanguageContext.Instance.Culture.TwoLetterISOLanguageName;
            string zipName = m_catalog.Name + ".zip";
            string zipFile = Path.Combine(Path.GetTempPath(), zipName);
            string listFile = Path.Combine(Path.GetTempPath(), "catalogs.xml");
            try
            {
                List<CatalogEntry> entries;
                try
                {
                    entries = DownloadWindow.ReadCatalogEntries(Materialkatalog.HttpServerPath + "/" + language + "/catalogs.xml");
                }
                catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
                {
                    // The first catalogue of this language.
                    entries = new List<CatalogEntry>();
                }
                // Removing the old entry keeps one entry per zip name. The new entry goes at the
                // end, dated in local time.
                entries.RemoveAll(entry => entry.ZipFileName == zipName);
                entries.Add(new CatalogEntry() { ZipFileName = zipName, Date = DateTime.Now });

                // CreateFromDirectory fails when the target file exists, so a leftover from an
                // earlier run is removed first.
                File.Delete(zipFile);
                ZipFile.CreateFromDirectory(m_catalog.FullPath, zipFile);
                using (StreamWriter writer = new StreamWriter(listFile))
                {
                    CatalogEntry.ListSerializer.Serialize(writer, entries);
                }
                using (WebClient client = new WebClient())
                {
                    // The zip is sent before the list, so if its upload fails, the list on the
                    // server does not yet name it.
                    client.UploadFile(Materialkatalog.FtpServerPath + "/" + language + "/" + zipName, zipFile);
                    client.UploadFile(Materialkatalog.FtpServerPath + "/" + language + "/catalogs.xml", listFile);
                }
                tbStatus.Text = TranslateHelper.Get("Uploaded");
            }
            catch (Exception ex)
            {
                LogHelper.Error("bUpload_Click", ex);
                tbStatus.Text = ex.Message;
            }
            finally
            {
                // File.Delete does nothing for a file that is not there, so this is safe after an
                // early failure.
                File.Delete(zipFile);
                File.Delete(listFile);
            }
        }
    }
}

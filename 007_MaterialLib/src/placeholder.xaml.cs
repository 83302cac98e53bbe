/*
 * Shows a material catalogue control in a window and copies the chosen catalogue, subcatalogue and
 * material back out when the window closes. The constructor passes in the starting selection, the
 * catalogue folder and write mode before adding the control to the layout. Window_Initialized sets
 * German as the language, using an XML dictionary file.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using MaterialLib.CatalogTool;
using NetCommon.BRINERIO;
using AX3000Imports = NetCommon.BRINERIO.AX3000Imports;
using System.Globalization;



namespace MaterialLib
{
  public partial class Placeholder : Window
  {

    private Materialkatalog1 mk;



    public string CatalogToSelect { get; set; }
    public string SubCatalogToSelect { get; set; }
    public string MaterialToSelect { get; set; }

    public Placeholder(String csCat, String csSub, String csMat)
    {
      InitializeComponent();

      // The data folder (pictures and the language file that Window_Initialized reads) is the
      // current folder; the materials built for the catalogue control find their pictures there.
      Material.DATAPATH = Baustoffart.DATAPATH = Materialsuche.DATAPATH = System.IO.Directory.GetCurrentDirectory() + "\\";

      try
      {
        mk = new Materialkatalog1();
      }
      catch (Exception ex)
      {
        System.Windows.MessageBox.Show(ex.Message);
      }

      try
      {
        // The control is set to use Windows code page 1252 for its files.
        mk.FileEncoding = System.Text.Encoding.GetEncoding(1252);

        string csKatPath = string.Empty;
        // The default catalogue folder is written into the ref argument, which starts empty, and
        // then becomes the control's KatalogPfad.
        AX3000Imports.ReadFiles.akGetDefaultCatalogDir(ref csKatPath);

        mk.CatalogToSelect = csCat;
        mk.SubCatalogToSelect = csSub;
        mk.MaterialToSelect = csMat;
        mk.KatalogPfad = csKatPath;
        mk.MyParentWindow = this;
        // Write permission is passed to the control.
        mk.Mode = Permissions.write;
        LayoutRoot.Children.Add(mk);



      }
      catch (Exception ex)
      {
        System.Windows.MessageBox.Show(ex.Message);
      }
    }

    private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Copying the control's selection into the window's own properties lets the caller read the
      // choice after the dialog ends.
      this.CatalogToSelect = mk.CatalogToSelect;
      this.SubCatalogToSelect = mk.SubCatalogToSelect;
      this.MaterialToSelect = mk.MaterialToSelect;
    }

    private void Window_Initialized(object sender, EventArgs e)
    {
      // The German dictionary is registered before it is made the current culture, so text lookups
      // find it.
      NetDlg.LanguageDictionary.RegisterDictionary(CultureInfo.GetCultureInfo("de-DE"),
        new NetDlg.XmlLanguageDictionary(@"MaterialLib_lang.xml"));
      NetDlg.LanguageContext.Instance.Culture = CultureInfo.GetCultureInfo("de-DE");

    }

  }

}

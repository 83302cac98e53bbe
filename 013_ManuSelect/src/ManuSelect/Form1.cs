/*
 * Runs a three-page wizard for creating a project. Command-line fields go into
 * Settings.ProjectSettings, and three page controls are stacked in pnlTab with only the one at
 * m_CurPageIndex shown. Zurück and Weiter move that index between 0 and 2. On the last page the
 * forward button reads Erstellen; it checks the project name, lets each page fill an ExchangeModel
 * and saves exchange.txt. Closing without an OK result deletes that file.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ManuSelect
{
  public partial class Form1 : Form
  {
    ManuSelectPage m_p1 = null;
    ManuSelectHtmlPage m_ManuPage = null;
    ZIPSelectPage m_ZipPage = null;
    AddressPage m_AddressPage = null;

    int m_CurPageIndex = 0;
    
    public Form1(string[] args)
    {
      // Arguments are parsed before any control is built, so a bad command line throws out of the
      // constructor before a form exists.
      SplitArguments(args);
      InitializeComponent();
      InitPages();
      
      SwitchPage();
    }

    private void SplitArguments(string[] args)
    {
      if (args.Length < 1)
        throw new System.ApplicationException("No parameters passed!");
      // Expects one comma-separated argument in which ';' stands for a space. Field 0 must contain
      // "\kr\" ("/kr/" on Linux): "C:\Data\kr\Land,..." gives K_DATAPath "C:\Data". Without it, Substring throws.
      args[0] = args[0].Replace(";", " ");
      args = args[0].Split(new char[] { ',' });

      //FilePath
      Settings.ProjectSettings.CountryPath = args[0];
      Settings.ProjectSettings.K_DATAPath = args[0].Substring(0, args[0].IndexOf(System.IO.Path.DirectorySeparatorChar + "kr" + System.IO.Path.DirectorySeparatorChar, StringComparison.CurrentCultureIgnoreCase));
      //FilePath Flags
      Settings.ProjectSettings.FlagsPath = args[1];

      // Field 8 holds the project folder. With fewer than nine fields this throws after
      // CountryPath, K_DATAPath and FlagsPath were already stored.
      if (args.Length < 9)
        throw new System.ApplicationException("No parameters passed!");
      Settings.ProjectSettings.ProjPath = args[8];
    }

    /// <summary>
    /// The add order fixes the page index used by SwitchPage and the buttons: 0 is
    /// ManuSelectHtmlPage, 1 is ZIPSelectPage and 2 is AddressPage.
    /// </summary>
    private void InitPages()
    {
      m_ManuPage = new ManuSelectHtmlPage();
      m_ManuPage.Dock = DockStyle.Fill;
      m_ManuPage.Visible = false;
      pnlTab.Controls.Add(m_ManuPage);

      m_ZipPage = new ZIPSelectPage();
      m_ZipPage.Dock = DockStyle.Fill;
      m_ZipPage.Visible = false;
      pnlTab.Controls.Add(m_ZipPage);

      m_AddressPage = new AddressPage();
      m_AddressPage.Dock = DockStyle.Fill;
      m_AddressPage.Visible = false;
      pnlTab.Controls.Add(m_AddressPage);
    }

    private void SwitchPage()
    {
      foreach (Control c in pnlTab.Controls)
        c.Visible = false;

      // Relies on pnlTab holding exactly the three pages, so indexing Controls by page number
      // picks the right one.
      pnlTab.Controls[m_CurPageIndex].Visible = true;

      EnableBtns();
    }

    private void EnableBtns()
    {
      btnBack.Enabled = btnForward.Enabled = true;
      if (m_CurPageIndex == 0)
        btnBack.Enabled = false;
      
      // Index 2 is the last page, where the forward button finishes instead of advancing.
      if (m_CurPageIndex == 2)
      {
        btnForward.Text = "Erstellen";
      }
      else
      {
        btnForward.Text = "Weiter";
      }
    }

    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
        return cp;
      }
    }

    private void Form1_Load(object sender, EventArgs e)
    {
    }

    private void btnBack_Click(object sender, EventArgs e)
    {
      if (m_CurPageIndex == 0)
        return;

      m_CurPageIndex--;
      SwitchPage();
    }

    private void btnForward_Click(object sender, EventArgs e)
    {
      if (m_CurPageIndex == 2)//Button ist auf "Erstellen" geschaltet
      {
        Finish();
      }
      else
      {
        // Leaving the first page requires a chosen manufacturer; the other pages advance without
        // checks.
        if (m_CurPageIndex == 0 && string.IsNullOrEmpty(m_ManuPage.SelectedManu))
        {
          MessageBox.Show("Bitte zuerst einen Hersteller wählen!");
        }
        else
        {
          m_CurPageIndex++;
          SwitchPage();
        }
      }
    }

    private void Finish()
    {
      if (!CheckInputs())
        return;
      
      WriteExchangeFile();
      // DialogResult is set to OK before Close so Form1_FormClosing keeps the exchange file just
      // written.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private bool CheckInputs()
    {
      //Projektname eingegeben?
      if (string.IsNullOrEmpty(txtProjectName.Text))
      {
        MessageBox.Show("Bitte einen Namen für das Projekt eingeben!");
        return false;
      }
      else
      {
        // For example, ProjPath D:\Proj and the name Test give D:\Proj\Test; an existing folder
        // there blocks creation.
        string ppath = System.IO.Path.Combine(Settings.ProjectSettings.ProjPath, txtProjectName.Text);
        if (System.IO.Directory.Exists(ppath))
        {
          MessageBox.Show("Ein Projekt mit diesem Namen existiert bereits!");
          return false;
        }
        else
          return true;
      }
    }


    /// <summary>
    /// Generiert aus der Länderinfo und von den 3 Seiten eine einzelne Exchange-Datei
    /// </summary>
    private void WriteExchangeFile()
    {
      ManuSelect.Model.ExchangeModel exchange = new ManuSelect.Model.ExchangeModel();
      exchange.ProjName = txtProjectName.Text;
      this.m_ManuPage.FillExchangeModel(exchange);
      this.m_ZipPage.FillExchangeModel(exchange);
      this.m_AddressPage.FillExchangeModel(exchange);

      // The file goes into the full first argument path, not into K_DATAPath.
      string fileName = System.IO.Path.Combine(Settings.ProjectSettings.CountryPath, "exchange.txt");
      System.IO.File.WriteAllText(fileName, exchange.ToExchange(), Encoding.Default);
    }

    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.DialogResult != DialogResult.OK)
      {
        //Die exchange.txt löschen falls noch vorhanden (nur sinnvoll bei Cancel)
        string fileName = System.IO.Path.Combine(Settings.ProjectSettings.CountryPath, "exchange.txt");
        // File.Delete does not throw when the file is missing, so cancelling before anything was
        // written raises no error.
        System.IO.File.Delete(fileName);
      }
    }
  }
}

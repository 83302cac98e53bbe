using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace Country
{
  /// <summary>
  /// Reads a climate data text file and groups its cities under countries. m_bValid caches a
  /// successful read, so later GetCountries calls return the same list instance.
  /// </summary>
  [Serializable()]
  public class ClimateReaderTextFile : ClimateReader
  {
    #region private Variables

    [XmlIgnore]
    private List<string> m_csClimateFile = null;
    [XmlIgnore]
    private String m_csFileName = null;
    [XmlIgnore]
    private Boolean m_bValid = false;
    #endregion


    #region private Lists

    #region List of Countries
    /// <summary>
    /// List of Countries found in the Climate Data File. 
    /// </summary>
    private List<ClimateCountry> m_Countries = null;
    #endregion


    #endregion


    #region Constructor

    /// <summary>
    /// Constructor.
    /// Creates new ClimateReaderTextFile object. 
    /// </summary>
    public ClimateReaderTextFile()
    {
      m_csFileName = string.Empty;
      m_bValid = false;
      m_Countries = new List<ClimateCountry>();
    }

    /// <summary>
    /// Constructor with FileName as Parameter.
    /// Creates new ClimateReaderTextFile object. 
    /// </summary>
    /// <param name="csFileName">FileName of Climate Data File.</param>
    public ClimateReaderTextFile(string csFileName)
    {
      m_csFileName = csFileName;
      m_bValid = false;
      m_Countries = new List<ClimateCountry>();
    }
    #endregion


    #region SetValid

    /// <summary>
    /// Marks the data as valid without reading. GetCountries then returns m_Countries as it stands,
    /// for example a list assigned through Countries.
    /// </summary>
    public void SetValid()
    {
      m_bValid = true;
    }
    #endregion



    #region properties

    /// <summary>
    /// Gets and Sets Climate Countries
    /// </summary>
    public List<ClimateCountry> Countries
    {
      get
      {
        return m_Countries;
      }
      set
      {
        m_Countries = value;
      }
    }
    #endregion



    #region public methods


    /// <summary>
    /// Gets a List of Countries with is Cities.
    /// </summary>
    /// <returns>Returns a List of Countries with is Cities. Return null, if something went wrong. </returns>
    public override List<ClimateCountry> GetCountries()
    {
      // Reads lazily on first use. A failed read returns null and leaves m_bValid false, so the
      // next call tries again.
      if (!m_bValid)
      {
        if (!Read()) return null;
      }
      return m_Countries;
    }

    /// <summary>
    /// Maps the first two postcode characters to a region ID and name. For example, "80331" gives
    /// "80", which is ID 1, "Bayern". A string shorter than two characters makes Substring throw.
    /// </summary>
    private ClimateCountry GetCountryToPLZ(string plz)
    {
      string pre = plz.Substring(0, 2);

      int ccID = 0;
      string ccName = string.Empty;

      switch (pre)
      {
        case "01"://Dresden
        case "02"://Zittau
        case "04"://Leipzig
        case "09"://Chemnitz
        case "08"://Plauen
          ccID = 12;
          ccName = "Sachsen";
          break;
        case "07"://Gera
        case "98"://S Thüringen
        case "99"://Erfurt
          ccID = 15;
          ccName = "Thüringen";
          break;
        case "06"://Naumburg
        case "39"://Magdeburg
          ccID = 13;
          ccName = "Sachsen-Anhalt";
          break;
        case "79"://Freiburg im Breisgau
        case "78"://Tuttlingen
        case "88"://Ravensburg
        case "72"://Rottenburg
        case "77"://Offenburg
        case "76"://Karlsruhe
        case "75"://Pforzheim
        case "74"://Heilbronn
        case "70"://Stuttgart
        case "71"://Böblingen
        case "73"://Göppingen
        case "68"://Mannheim
        case "69"://Heidelberg
        case "89"://Ulm
          ccID = 0;
          ccName = "Baden-Württemberg";
          break;
        case "87"://Kempten
        case "82"://Alpenraum
        case "83"://Rosenheim
        case "81"://München
        case "80"://München
        case "85"://Landshut
        case "84"://Landshut
        case "86"://Augsburg
        case "91"://Nürnberg
        case "94"://Passau
        case "93"://Regensburg
        case "92"://Weiden
        case "90"://Nürnberg
        case "95"://Bayreuth
        case "96"://Bamberg
        case "97"://Würzburg
          ccID = 1;
          ccName = "Bayern";
          break;
        case "66"://Saarbrüche
          ccID = 11;
          ccName = "Saarland";
          break;
        case "54"://Trier
        case "56"://Koblenz
        case "55"://Mainz
        case "67"://Ludwigshafen
        case "57"://Siegen
          ccID = 10;
          ccName = "Rheinland-Pfalz";
          break;
        case "52"://Aach&Duren
        case "53"://Bonn
        case "50"://Köln
        case "51"://Köln&Leverkusen
        case "58"://Hagen
        case "41"://Mönchengladbach
        case "40"://Düsseldorf
        case "42"://Wuppertal
        case "47"://Duisburg
        case "46"://Oberhausen& Moeling
        case "45"://Essen
        case "44"://Dortmund
        case "48"://Münster
        case "59"://Arnsberg
        case "33"://Paderborn
        case "32"://Minden
          ccID = 9;
          ccName = "Nordrhein-Westfalen";
          break;
        case "64"://Darmstadt
        case "60"://Frankfurt a.M.
        case "63"://Hanau
        case "65"://Wiesbaden
        case "61"://Bad Homburg v.d.H.
        case "35"://Gießen
        case "36"://Fulda+Bad Hersfeld
        case "34"://Kassel
          ccID = 6;
          ccName = "Hessen";
          break;
        case "49"://Osnabrück
        case "26"://Oldenburg
        case "27"://Bremen-Nord
        case "21"://Hamburg-Harburg(Buxtehude)
        case "29"://Celle
        case "31"://Hildesheim
        case "30"://Hannover
        case "38"://Braunschweig
        case "37"://Göttingen
          ccID = 8;
          ccName = "Niedersachsen";
          break;
        case "20"://Hamburg
        case "22"://Hamburg
          ccID = 5;
          ccName = "Hamburg";
          break;
        case "28"://Bremen
          ccID = 4;
          ccName = "Bremen";
          break;
        case "25"://Dithmarschen(Heide)
        case "24"://Kiel
        case "23"://Lübeck
          ccID = 14;
          ccName = "Schleswig-Holstein";
          break;
        case "18"://Rostock
        case "19"://Schwerin
        case "17"://Neubrandenburg
          ccID = 7;
          ccName = "Mecklenburg-Vorpommern";
          break;
        case "16"://Neuruppin
        case "15"://Frankfurt(Oder)
        case "14"://Potsdam
        case "03"://Cottbus
          ccID = 3;
          ccName = "Brandenburg";
          break;
        case "13"://Berlin
        case "10"://Berlin
        case "12"://Berlin
          ccID = 2;
          ccName = "Berlin";
          break;
        // An unmatched prefix keeps ccID 0, the same ID used for Baden-Württemberg, so the lookup
        // below returns that country if it is present.
        default:
          ccName = "keine Ahnung";
          break;
      }

      // Returns an existing country with the ID. Otherwise a new one is created and appended to
      // m_Countries, so each ID appears once through this path.
      foreach (ClimateCountry c in m_Countries)
      {
        if (c.ID == ccID)
          return c;
      }

      ClimateCountry cc = new ClimateCountry();
      cc.ID = ccID;
      cc.Name = ccName;
      m_Countries.Add(cc);
      return cc;
    }


    /// <summary>
    /// Reads in List from TextFile.
    /// </summary>
    /// <returns>Return true, if succede, false otherwise. </returns>
    public override bool Read()
    {
      m_csClimateFile = new List<string>();

      // m_Countries is not cleared here, so calling Read again appends countries a second time.
      ClimateCountry cCountry = null;
      foreach (string line in m_csClimateFile)
      {
        if (line == string.Empty)
          continue;

        // Indexing is in range because empty lines were skipped above. A whitespace-only line is
        // not skipped and falls through to the city branch.
        if (line[0] == '#')//Kommentarzeichen
          continue;

        // A country header splits on '<' and '>'. The arrow's own '>' counts as a split point: "->
        // <12> <Sachsen>" gives ["-", " ", "12", " ", "Sachsen", ""], so ID = 12 and Name =
        // "Sachsen". A non-numeric ID makes Convert.ToInt32 throw FormatException.
        if (line.StartsWith("-> "))
        {
          cCountry = null;
          string[] values = line.Split(new char[] { '<', '>' });
          if (values.Length < 4)
            return false;

          ClimateCountry country = new ClimateCountry();
          country.Name = values[4];
          country.ID = Convert.ToInt32(values[2]);
          m_Countries.Add(country);
          cCountry = country;
        }
        else
        {
          // A city line is pipe-separated. Field 0 is the postcode, field 1 the name, and all
          // other fields are ignored. A non-numeric field 0 throws FormatException.
          string[] items = line.Split(new char[] { '|' });
          ClimateCity city = new ClimateCity();

          for (int i = 0; i < items.Length; i++)
          {
            switch (i)
            {
              case 0:
                city.PLZ = Convert.ToInt32(items[i]);
                break;
              case 1:
                city.Name = items[i];
                break;
              case 3:
                break;
              case 7:
                break;
              case 2:
              default:
                break;
            }
          }

          // City lines before the first header have no country and are dropped.
          if (cCountry != null)
            cCountry.AddCity(city);
        }
      }
      // Set only after the whole pass completes. Any early return leaves the data invalid.
      m_bValid = true;
      return true;
    }

    /// <summary>
    /// Variable contig, if valid data were found.
    /// </summary>
    /// <returns>Returns true, if valid data were found. Returns false otherwise. Data are valid, after Read-Function was called.</returns>
    public override bool IsValid()
    {
      return m_bValid;
    }
    #endregion

    /// <summary>
    /// Searches by ReferenceID across countries in list order and returns the first match, or null.
    /// It does not trigger Read.
    /// </summary>
    internal ClimateCity GetCity(int id)
    {
      foreach (ClimateCountry c in Countries)
      {
        ClimateCity city = c.Cities.Where(city1 => city1.ReferenceID == id).FirstOrDefault();
        if (city != null)
          return city;
      }
      return null;
    }
  }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Country
{
  /// <summary>
  /// Query helpers over a ClimateReader. Most methods return null, an empty string or a sentinel
  /// when the reader cannot supply data.
  /// </summary>
  public class ClimateFiller
  {
    private ClimateReader m_Reader = null;


    /// <summary>
    /// Constructor with ClimateReader as Paramter.
    /// </summary>
    /// <param name="reader">An Instance of an inherited class from ClimateReader.</param>
    public ClimateFiller(ClimateReader reader)
    {
      m_Reader = reader;
      // Reads eagerly. The result is ignored here because GetCountries retries the read if it
      // failed.
      if (!m_Reader.IsValid())
        m_Reader.Read();
    }


    #region GetPLZ


    /// <summary>
    /// Gets the Postcode List of ClimateCountries. 
    /// </summary>
    /// <returns>List of all Postcodes. Countrykeys and the names are not stored. </returns>
    public List<int> GetPLZ()
    {
      // Postcodes come out in country order, then city order. Duplicates are kept.
      List<ClimateCountry> cccountries = m_Reader.GetCountries();
      if (cccountries == null)
        return null;

      List<int> plz = new List<int>();
      foreach (ClimateCountry ccountry in cccountries)
      {
        List<ClimateCity> cities = ccountry.GetCities();
        foreach (ClimateCity ccity in cities)
        {
          plz.Add(ccity.PLZ);
        }
      }

      return plz;
    }
    #endregion


    #region GetCityNames


    /// <summary>
    /// Gets the CityName of one (or, if none specified, all) ClimateCountries. 
    /// </summary>
    /// <param name="nCountryID">Specifies the country whose city names are to be returned. A negative value returns all.</param>
    /// <returns>List of all CityNames. Countrynames and the keys are not stored. </returns>
    public List<string> GetCityNames(int nCountryID)
    {
      // Returns null only when reading fails. A non-negative ID that matches no country gives an
      // empty list.
      List<ClimateCountry> cccountries = m_Reader.GetCountries();
      if (cccountries == null)
        return null;

      List<string> cityNames = new List<string>();
      foreach (ClimateCountry ccountry in cccountries)
      {
        //A negative key returns all cities.  
        if (nCountryID > -1 && ccountry.ID != nCountryID)
          continue;

        List<ClimateCity> cities = ccountry.GetCities();
        foreach (ClimateCity ccity in cities)
        {
          cityNames.Add(ccity.Name);
        }
      }

      return cityNames;
    }
    #endregion


    #region GetNameToPLZ


    /// <summary>
    /// Gets the Name of the city asociated with the passed postcode. 
    /// </summary>
    /// <param name="nPLZ">Postcode.</param>
    /// <returns>Name of the city which is associated with Postcode. Returns an empty string, if Postcode and Name are unasociatied. </returns>
    public string GetNameToPLZ(int nPLZ)
    {
      // If several cities share the postcode, the first one found wins.
      List<ClimateCountry> cccountries = m_Reader.GetCountries();
      if (cccountries == null)
        return string.Empty;

      foreach (ClimateCountry ccountry in cccountries)
      {
        List<ClimateCity> cities = ccountry.GetCities();
        foreach (ClimateCity ccity in cities)
        {
          if (ccity.PLZ == nPLZ)
          {
            return ccity.Name;
          }
        }
      }
      return string.Empty;
    }
    #endregion

    /// <summary>
    /// Exact, case-sensitive name match; the first match wins. Returns 0 when the name is not found
    /// or the data cannot be read.
    /// </summary>
    public int GetPLZToName(string name)
    {
      List<ClimateCountry> cccountries = m_Reader.GetCountries();
      if (cccountries == null)
        return 0;

      foreach (ClimateCountry ccountry in cccountries)
      {
        List<ClimateCity> cities = ccountry.GetCities();
        foreach (ClimateCity ccity in cities)
        {
          if (ccity.Name == name)
          {
            return ccity.PLZ;
          }
        }
      }
      return 0;
    }


    #region FillTree


    /// <summary>
    /// Adds one node per ClimateCountry below the root node. The caption of the nodes is the countryname. 
    /// </summary>
    /// <param name="tree">Pointer to TreeView.</param>
    /// <param name="ilTree">ImageList of the TreeView.</param>
    /// <param name="match">Countryname used to identify the selected Treenode.</param>
    /// <param name="matchNode">Reference to selected Node.</param>
    /// <param name="rootNode">Node to which the country nodes are added.</param>
    /// <returns>True, if countries were found, false, otherweise. </returns>
    public bool FillTree(TreeView tree, ImageList ilTree, string match, ref TreeNode matchNode, ref TreeNode rootNode)
    {
      // rootNode must not be null. matchNode is left unchanged when no name matches, and if names
      // repeat, the last match wins.
      List<ClimateCountry> cccountries = m_Reader.GetCountries();
      if (cccountries == null)
        return false;

      ClimateComparer c = new ClimateComparer();
      // Sorts the reader's own list in place, so every later caller sees countries in name order.
      cccountries.Sort(c);

      tree.ImageList = ilTree;

      foreach (ClimateCountry ccountry in cccountries)
      {
        TreeNode node = rootNode.Nodes.Add(ccountry.Name);

        if (match == ccountry.Name)
          matchNode = node;

        // The country ID is stored as a string; readers of Tag must parse it back.
        node.Tag = ccountry.ID.ToString();

        if (!string.IsNullOrEmpty(ccountry.ImageHandle))
        {
          node.ImageKey = ccountry.ImageHandle;
          node.SelectedImageKey = ccountry.ImageHandle;
        }
        else
        {
          // Falls back to the country name as image key, so the ImageList keys must be country
          // names for these nodes to show an icon.
          node.ImageKey = ccountry.Name;
          node.SelectedImageKey = ccountry.Name;
        }
      }

      tree.ExpandAll();
      return true;
    }
    #endregion


    #region GetCities


    /// <summary>
    /// Gets a List of Cities to the passed ClimateCountry ID. 
    /// </summary>
    /// <param name="nCountryID">Country Key to which all Cities, you're interested in, are to be returned. A negative value returns a List of all Cities.</param>
    /// <returns>List of all Cities. Every Element is an instance of ClimateCity, containing all Information like Postcode, CityName and so on</returns>
    public List<ClimateCity> GetCities(int nCountryID)
    {
      List<ClimateCountry> cccountries = m_Reader.GetCountries();
      if (cccountries == null)
        return null;

      List<ClimateCity> cities = new List<ClimateCity>();
      foreach (ClimateCountry ccountry in cccountries)
      {
        //A negative key returns all cities. 
        if (nCountryID > -1 && ccountry.ID != nCountryID)
          continue;

        //Gets the cities for every Country and adds them to the list of cities. 
        List<ClimateCity> ccities = ccountry.GetCities();
        foreach (ClimateCity ccity in ccities)
        {
          cities.Add(ccity);
        }
      }
      return cities;
    }
    #endregion

    /// <summary>
    /// Assumes the data can be read. A null result from GetCountries throws NullReferenceException
    /// here, and the same holds for the two methods below.
    /// </summary>
    public string GetCountryByID(int nCountryID)
    {
      foreach (ClimateCountry ccountry in m_Reader.GetCountries())
      {
        if (ccountry.ID == nCountryID)
          return ccountry.Name;
      }
      return string.Empty;
    }

    /// <summary>
    /// Get Country to Postcode. 
    /// </summary>
    /// <param name="nPLZ">Postcode.</param>
    /// <returns>Name of Country which is associated with Postcode. Returns an empty string, if Postcode and Country are unasociatied. </returns>
    public string GetCountryToPLZ(int nPLZ)
    {
      //Gets Cities and return the Countryname if postcodes matches.
      foreach (ClimateCountry ccountry in m_Reader.GetCountries())
      {
        foreach (ClimateCity ccity in ccountry.GetCities())
        {
          if (ccity.PLZ == nPLZ)//PLZ matches with Postcode
          {
            return ccountry.Name;
          }
        }
      }
      return string.Empty;
    }

    /// <summary>
    /// Returns -1 when not found, because 0 is a valid country ID.
    /// </summary>
    public int GetCountryIDToPLZ(int nPLZ)
    {
      //Gets Cities and return the Country ID if postcodes matches.
      foreach (ClimateCountry ccountry in m_Reader.GetCountries())
      {
        foreach (ClimateCity ccity in ccountry.GetCities())
        {
          if (ccity.PLZ == nPLZ)//PLZ matches with Postcode
          {
            return ccountry.ID;
          }
        }
      }
      return -1;
    }

    public List<ClimateCountry> GetCountries()
    {
      return m_Reader.GetCountries();
    }
  }
}

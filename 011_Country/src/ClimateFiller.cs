/*
 * Answers lookups over a ClimateReader's countries and cities (post codes, city names, country
 * names and IDs) and fills a WinForms tree with one node per country. Every query calls the
 * reader's GetCountries afresh and scans its nested lists linearly, returning the first match, so
 * duplicate post codes or names resolve to whichever comes first in reader order. A null country
 * list is passed on as null, an empty string, 0, -1 or false, depending on the method. The
 * constructor loads the reader once if it is not yet valid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Country
{
    public class ClimateFiller
    {
        private ClimateReader m_Reader;

        /// <summary>
        /// Read's result is ignored; a failed load shows up later as a null country list in each
        /// query.
        /// </summary>
        public ClimateFiller(ClimateReader reader)
        {
            m_Reader = reader;
            if (!m_Reader.IsValid())
                m_Reader.Read();
        }

        /// <summary>
        /// Returns the post codes of all cities of all countries.
        /// </summary>
        /// <returns>All post codes as a list.</returns>
        public List<int> GetPLZ()
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return null;
            List<int> plz = new List<int>();
            foreach (ClimateCountry country in countries)
            {
                foreach (ClimateCity city in country.GetCities())
                {
                    plz.Add(city.PLZ);
                }
            }
            return plz;
        }
        /// <summary>
        /// A nCountryID of -1 or below collects the names of every country's cities; otherwise only
        /// cities of countries whose ID equals it are used, e.g. 12 yields the names in country 12,
        /// or an empty list if no country has that ID.
        /// </summary>
        public List<string> GetCityNames(int nCountryID)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return null;
            List<string> plz = new List<string>();
            foreach (ClimateCountry country in countries)
            {
                if (nCountryID > -1)
                {
                    if (country.ID == nCountryID)
                    {
                        foreach (ClimateCity city in country.GetCities())
                        {
                            plz.Add(city.Name);
                        }
                    }
                }
                else
                {
                    foreach (ClimateCity city in country.GetCities())
                    {
                        plz.Add(city.Name);
                    }
                }
            }
            return plz;
        }
        public string GetNameToPLZ(int nPLZ)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return String.Empty;
            foreach (ClimateCountry country in countries)
            {
                foreach (ClimateCity city in country.GetCities())
                {
                    if (city.PLZ == nPLZ)
                        return city.Name;
                }
            }
            return String.Empty;
        }
        /// <summary>
        /// Returns 0 when no city matches exactly (case-sensitive ==) or no countries are
        /// available, so 0 cannot be told apart from a real post code of 0.
        /// </summary>
        public int GetPLZToName(string name)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return 0;
            foreach (ClimateCountry country in countries)
            {
                foreach (ClimateCity city in country.GetCities())
                {
                    if (city.Name == name)
                        return city.PLZ;
                }
            }
            return 0;
        }
        /// <summary>
        /// Appends one child per country under rootNode, which must be non-null; existing children
        /// are not removed. matchNode is set to the last country whose name equals match, and is
        /// left untouched otherwise.
        /// </summary>
        public bool FillTree(TreeView tree, ImageList ilTree, string match, ref TreeNode matchNode, ref TreeNode rootNode)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return false;
            ClimateComparer compare = new ClimateComparer();
            // Sorts the list returned by the reader in place, so when the reader hands out its own
            // list the sorted order persists for later calls.
            countries.Sort(compare);
            tree.ImageList = ilTree;
            foreach (ClimateCountry country in countries)
            {
                TreeNode node = rootNode.Nodes.Add(country.Name);
                if (match == country.Name)
                    matchNode = node;
                // The tag holds the ID as a string, so consumers must parse it back.
                node.Tag = country.ID.ToString();
                if (!String.IsNullOrEmpty(country.ImageHandle))
                {
                    node.ImageKey = country.ImageHandle;
                    node.SelectedImageKey = country.ImageHandle;
                }
                else
                {
                    // Without an explicit image handle, the country name serves as the ImageList
                    // key.
                    node.ImageKey = country.Name;
                    node.SelectedImageKey = country.Name;
                }
            }
            tree.ExpandAll();
            return true;
        }

        /// <summary>
        /// Uses the same filtering as GetCityNames but returns the same city instances the
        /// countries hold, so edits to them change the reader's data.
        /// </summary>
        public List<ClimateCity> GetCities(int nCountryID)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return null;
            List<ClimateCity> plz = new List<ClimateCity>();
            foreach (ClimateCountry country in countries)
            {
                if (nCountryID > -1)
                {
                    if (country.ID == nCountryID)
                    {
                        foreach (ClimateCity city in country.GetCities())
                        {
                            plz.Add(city);
                        }
                    }
                }
                else
                {
                    foreach (ClimateCity city in country.GetCities())
                    {
                        plz.Add(city);
                    }
                }
            }
            return plz;
        }
        public string GetCountryByID(int nCountryID)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return String.Empty;
            foreach (ClimateCountry country in countries)
            {
                if (country.ID == nCountryID)
                    return country.Name;
            }
            return String.Empty;
        }
        public string GetCountryToPLZ(int nPLZ)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return String.Empty;
            foreach (ClimateCountry country in countries)
            {
                foreach (ClimateCity city in country.GetCities())
                {
                    if (city.PLZ == nPLZ)
                        return country.Name;
                }
            }
            return String.Empty;
        }
        /// <summary>
        /// Returns -1 when nothing matches, because 0 can be a valid country ID.
        /// </summary>
        public int GetCountryIDToPLZ(int nPLZ)
        {
            List<ClimateCountry> countries = m_Reader.GetCountries();
            if (countries == null)
                return -1;
            foreach (ClimateCountry country in countries)
            {
                foreach (ClimateCity city in country.GetCities())
                {
                    if (city.PLZ == nPLZ)
                        return country.ID;
                }
            }
            return -1;
        }
        /// <summary>
        /// Passes the reader's list through unchanged, including null.
        /// </summary>
        public List<ClimateCountry> GetCountries()
        {
            return m_Reader.GetCountries();
        }
    }
}

/*
 * Holds climate countries for the tree and lookups, filled either by Read's line parser or by
 * assigning Countries directly. GetCountries calls Read only while the valid flag is false and
 * then returns the cached list itself, not a copy, so callers that sort or edit it change the
 * reader's state. SetValid lets code that assigned Countries skip parsing. A separate helper maps
 * the first two digits of a post code to a country, reusing or creating entries in the same list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Country
{
    [Serializable]
    public class ClimateReaderTextFile : ClimateReader
    {
        [XmlIgnore]
        private List<string> m_csClimateFile;
        [XmlIgnore]
        private string m_csFileName;
        [XmlIgnore]
        private bool m_bValid;
        /// <summary>
        /// This field has no XmlIgnore, unlike the others; it is exposed through the public
        /// Countries property.
        /// </summary>
        List<ClimateCountry> m_Countries;

        /// <summary>
        /// Starts invalid with an empty country list, so the first GetCountries call runs Read.
        /// </summary>
        public ClimateReaderTextFile()
        {
            m_csFileName = string.Empty;
            m_bValid = false;
            m_Countries = new List<ClimateCountry>();
        }
        public ClimateReaderTextFile(string csFileName)
        {
            m_csFileName = csFileName;
            m_bValid = false;
            m_Countries = new List<ClimateCountry>();
        }
        /// <summary>
        /// Marks the data as loaded, so GetCountries returns the current list without calling Read.
        /// </summary>
        public void SetValid()
        {
            m_bValid = true;
        }
        public List<ClimateCountry> Countries
        {
            get { return m_Countries; }
            set { m_Countries = value; }
        }
        /// <summary>
        /// Returns null only when Read reports failure; after one successful Read it keeps
        /// returning the same list.
        /// </summary>
        public override List<ClimateCountry> GetCountries()
        {
            if (!m_bValid)
            {
                if (!Read())
                    return null;
            }
            return m_Countries;
        }

        /// <summary>
        /// Maps a post code string to its country by the first two characters, returning an
        /// existing country with that ID from m_Countries or adding a new one. The string needs at
        /// least two characters, or Substring throws ArgumentOutOfRangeException. Example: "01067"
        /// gives prefix "01", id 12 and name Sachsen; if a country with ID 12 is already listed, it
        /// is returned and the name set here is not applied.
        /// </summary>
        private ClimateCountry GetCountryToPLZ(string plz)
        {
            string substr = plz.Substring(0, 2); // take the first two characters
            int id = 0;
            string name = string.Empty;
            switch (substr)
            {
                case "01": // seachsen
                case "02": // seachsen
                case "04": // seachsen
                case "09": // seachsen
                case "08": // seachsen
                    id = 12;
                    name = "Sachsen";
                    break;
                case "07": // thüringen
                case "98": // thüringen
                case "99": // thüringen
                    id = 15;
                    name = "Thüringen";
                    break;
                case "06": // sachsen-anhalt
                case "39": // sachsen-anhalt
                    id = 13;
                    name = "Sachsen-Anhalt";
                    break;
                case "79": // baden-württemberg
                case "78": // baden-württemberg
                case "88": // baden-württemberg
                case "72": // baden-württemberg
                case "77": // baden-württemberg
                case "76": // baden-württemberg
                case "75": // baden-württemberg
                case "74": // baden-württemberg
                case "70": // baden-württemberg
                case "71": // baden-württemberg
                case "73": // baden-württemberg
                case "68": // baden-württemberg
                case "69": // baden-württemberg
                case "89": // baden-württemberg
                    id = 0;
                    name = "Baden-Württemberg";
                    break;
                case "87": // bayern
                case "82": // bayern
                case "83": // bayern
                case "81": // bayern
                case "80": // bayern
                case "85": // bayern
                case "84": // bayern
                case "86": // bayern
                case "91": // bayern
                case "94": // bayern
                case "93": // bayern
                case "92": // bayern
                case "90": // bayern
                case "95": // bayern
                case "96": // bayern
                case "97": // bayern
                    id = 1;
                    name = "Bayern";
                    break;
                case "66": // saarland
                    id = 11;
                    name = "Saarland";
                    break;
                case "54": // rheinland-pfalz
                case "56": // rheinland-pfalz
                case "55": // rheinland-pfalz
                case "67": // rheinland-pfalz
                case "57": // rheinland-pfalz
                    id = 10;
                    name = "Rheinland-Pfalz";
                    break;
                case "52": // nrw
                case "53": // nrw
                case "50": // nrw
                case "51": // nrw
                case "58": // nrw
                case "41": // nrw
                case "40": // nrw
                case "42": // nrw
                case "47": // nrw
                case "46": // nrw
                case "45": // nrw
                case "44": // nrw
                case "48": // nrw
                case "59": // nrw
                case "33": // nrw
                case "32": // nrw
                    id = 9;
                    name = "Nordrhein-Westfalen";
                    break;
                case "64": // hessen
                case "60": // hessen
                case "63": // hessen
                case "65": // hessen
                case "61": // hessen
                case "35": // hessen
                case "36": // hessen
                case "34": // hessen
                    id = 6;
                    name = "Hessen";
                    break;
                case "49": // niedersachsen
                case "26": // niedersachsen
                case "27": // niedersachsen
                case "21": // niedersachsen
                case "29": // niedersachsen
                case "31": // niedersachsen
                case "30": // niedersachsen
                case "38": // niedersachsen
                case "37": // niedersachsen
                    id = 8;
                    name = "Niedersachsen";
                    break;
                case "20": // hamburg
                case "22": // hamburg
                    id = 5;
                    name = "Hamburg";
                    break;
                case "28": // bremen
                    id = 4;
                    name = "Bremen";
                    break;
                case "25": // schleswig-holstein
                case "24": // schleswig-holstein
                case "23": // schleswig-holstein
                    id = 14;
                    name = "Schleswig-Holstein";
                    break;
                case "18": // mecklenburg-vorpommern
                case "19": // mecklenburg-vorpommern
                case "17": // mecklenburg-vorpommern
                    id = 7;
                    name = "Mecklenburg-Vorpommern";
                    break;
                case "16": // brandenburg
                case "15": // brandenburg
                case "14": // brandenburg
                case "03": // brandenburg
                    id = 3;
                    name = "Brandenburg";
                    break;
                case "13": // berlin
                case "10": // berlin
                case "12": // berlin
                    id = 2;
                    name = "Berlin";
                    break;
                // Unmatched prefixes keep id 0 and change only the name.
                default: // fehler
                    name = "keine Ahnung";
                    break;
            }
            // Lookup is by ID only; the first listed country with that ID wins.
            foreach (ClimateCountry country in m_Countries)
            {
                if (country.ID == id)
                    return country;
            }
            // New countries are appended, so later calls with a prefix of the same group reuse
            // them.
            ClimateCountry cc = new ClimateCountry();
            cc.ID = id;
            cc.Name = name;
            m_Countries.Add(cc);
            return cc;
        }
        /// <summary>
        /// Parses each line of m_csClimateFile: blank lines and lines starting with '#' are
        /// skipped, a line starting with "-&gt; " opens a new country, and any other line becomes a
        /// city of the most recent country. The line list starts fresh here, while m_Countries is
        /// appended to, not cleared.
        /// </summary>
        public override bool Read()
        {
            m_csClimateFile = new List<string>();
            ClimateCountry cc = null;
            foreach (string line in m_csClimateFile)
            {
                // This check comes before indexing line[0], which would throw on an empty string.
                if (line == string.Empty)
                    continue;
                if (line[0] == '#') // comment symbol
                    continue;
                if (line.StartsWith("-> "))
                {
                    cc = null;
                    // Both angle brackets are split characters, including the one in the arrow, so
                    // for "-> <7> <Name>" the pieces are "-", " ", "7", " ", "Name", "" and the ID
                    // sits at index 2, the name at index 4.
                    string[] arr = line.Split(new char[] { '<', '>' });
                    if (arr.Length < 4)
                        return false;
                    ClimateCountry country = new ClimateCountry();
                    country.Name = arr[4];
                    // Convert.ToInt32 throws FormatException on a non-numeric ID, which propagates
                    // out of Read.
                    country.ID = Convert.ToInt32(arr[2]);
                    m_Countries.Add(country);
                    cc = country;
                }
                else
                {
                    // City lines are '|'-separated; field 0 is the post code and field 1 the name,
                    // and all later fields are passed over without being stored.
                    string[] arr = line.Split(new char[] { '|' });
                    ClimateCity city = new ClimateCity();
                    for (int i = 0; i < arr.Length; i++)
                    {
                        switch (i)
                        {
                            case 0: // postcode
                                // A non-numeric post code throws FormatException from
                                // Convert.ToInt32.
                                city.PLZ = Convert.ToInt32(arr[i]);
                                break;
                            case 1: // city name
                                city.Name = arr[i];
                                break;
                            case 2: // bundesland
                            case 3: // koordinaten
                            case 7: // windzone
                            default:
                                break;
                        }
                    }
                    // Cities before the first country header have no owner and are dropped;
                    // AddCity also stamps the country's ID on the city.
                    if (cc != null)
                        cc.AddCity(city);
                }
            }
            // Set even when no line was parsed, so an empty source counts as loaded and
            // GetCountries will not retry.
            m_bValid = true;
            return true;
        }
        public override bool IsValid()
        {
            return m_bValid;
        }
    }
}

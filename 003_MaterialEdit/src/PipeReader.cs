/*
 * Loads pipe catalogue data from disk and writes edited data back. Trade folders are numbered
 * subfolders of K_DATA_S\pipe_data, each material is a subfolder of a trade holding a 0.txt info
 * file, and each fitting type is a file named by its number, with the optional extension .plo or
 * .alp. Trades are read lazily on first access. ReadMaterials and ReadMaterialItems turn folders
 * and files into Material and MaterialItem objects, and ReadMaterialItems hands each file to a row
 * parser picked by fitting number and format. Save walks the same tree in memory and deletes,
 * renames or rewrites folders and files for changed materials. GetFnrName resolves display names
 * from settings or from cached norm.txt tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MaterialEdit
{
    /// <summary>
    /// Owns the lazily loaded trade list and the norm-name cache; it passes itself into each Trade
    /// and Material it constructs, so those objects stay tied to this instance.
    /// </summary>
    public class PipeReader
    {


        /// <summary>
        /// Returns the trade list, building it from disk the first time it is read.
        /// </summary>
        public List<Trade> Trades
        {
            get
            {
                // An empty list is treated as "not loaded yet", so if ReadTrades found no usable
                // folder or the folder listing failed, every later get scans the disk again.
                if (m_Trades.Count <= 0)
                {  
                    ReadTrades();
               }
                return m_Trades;
            }
        }


        /// <summary>
        /// Resolves a display name for a fitting number within a trade. Alp names come from
        /// settings first, then PoloPlast names, and anything not covered there falls through to
        /// the norm.txt tables; the number itself is returned if nothing matches. For example, bAlp
        /// with nFnr 20 is not in the Alp switch, so it is looked up in the norm tables like a
        /// standard fitting.
        /// </summary>
        public string GetFnrName(int nGewerk, int nFnr, bool bPoloPlast, bool bAlp)
        {
            // Alp is tested before PoloPlast, so if both flags were set, the Alp name wins for
            // every number listed in both switches.
            if (bAlp)
            {
                switch (nFnr)
                {
                    case 15:
                        return Properties.Settings.Default.t_AlpRohr;
                    case 25:
                        return Properties.Settings.Default.t_AlpBogen;
                    case 30:
                    case 31:
                        return Properties.Settings.Default.t_AlpUbergang;
                    case 75:
                        return Properties.Settings.Default.t_AlpAbzweig;
                    case 93:
                        return Properties.Settings.Default.t_AlpKreuzstuck;
                    case 95:
                        return Properties.Settings.Default.t_AlpHosenstuck;
                    case 96:
                    case 97:
                        // Alp uses the same Kreuzstuck name for 93, 96 and 97.
                        return Properties.Settings.Default.t_AlpKreuzstuck;
                }
            }
            // Only the numbers listed here get a PoloPlast-specific name; other PoloPlast numbers,
            // such as 20, use the norm tables.
            if (bPoloPlast)
            {
                switch (nFnr)
                {
                    case 15:
                        return Properties.Settings.Default.t_PoloSteckmuffe;
                    case 25:
                        return Properties.Settings.Default.t_PoloBogen;
                    case 30:
                    case 31:
                        return Properties.Settings.Default.t_PoloUbergang;
                    case 75:
                        return Properties.Settings.Default.t_PoloAbzweig;
                    case 93:
                        return Properties.Settings.Default.t_PoloDoppelabzweig;
                    case 96:
                        return Properties.Settings.Default.t_PoloParallelabzweig;
                    case 97:
                        return Properties.Settings.Default.t_PoloEckdoppelabzweig;
                }
            }

            // The norm tables are loaded on the first lookup that reaches this point. If that load
            // yields no rows, the files are read again on every later call.
            if (m_FnrNames.Count <= 0)
                ReadFnrNames();
            // ReadFnrNames only loads tables for VentTrade, HeatTrade and SanTrade, so waste, rain
            // and sprinkler numbers are looked up in the SanTrade table. For example, WasteTrade
            // with nFnr 15 returns the SanTrade row for 15.
            if ((nGewerk == Constants.WasteTrade) || (nGewerk == Constants.RainTrade) || (nGewerk == Constants.SprinklerTrade)) nGewerk = Constants.SanTrade;
            // Number 26 has no entry of its own here and is shown with the name of 25.
            if (nFnr == 26) nFnr = 25;

            // A linear scan that returns the first match, so a later row with the same trade and
            // number is never used.
            foreach (FnrName fnrname in this.m_FnrNames)
            {
                if ((fnrname.nGewerk == nGewerk) && (fnrname.nFnr == nFnr))
                    return fnrname.Name;
            }
            // Fallback when no row matches, for example the text "40" for number 40.
            return nFnr.ToString();
        }

        /// <summary>
        /// One row of a norm.txt file, tagged with the trade whose folder it came from.
        /// </summary>
        private struct FnrName
        {
            public int nGewerk;
            public int nFnr;
            public string Name;
        }

        /// <summary>
        /// Filled once by ReadFnrNames and only read afterwards by GetFnrName in this class.
        /// </summary>
        private List<FnrName> m_FnrNames = new List<FnrName>();

        /// <summary>
        /// Reads norm.txt from three trade folders under K_DATA_S into m_FnrNames. The folder at
        /// index n pairs with the trade constant at index n, so both arrays must keep the same
        /// length and order.
        /// </summary>
        private void ReadFnrNames()
        {
            string[] tradeFolders = new string[] { "LUEFTUNG", "HEIZUNG", "SANITAER" };
            int[] Gewerk = new int[] { Constants.VentTrade, Constants.HeatTrade, Constants.SanTrade };
            int n = 0;
            foreach (string s in tradeFolders)
            {
                string fpath = Properties.Settings.Default.K_DATA_S + "\\" + s;
                List<string> data = new List<string>();
                FileHelper.ReadFileInArray(fpath + "\\norm.txt", ref data, false);
                foreach (string line in data)
                {
                    // Rows are '|'-separated. Field 0 is the number and field 2 is the name, while
                    // field 1 is not used. For example, "15|x|Name" gives number 15 and name
                    // "Name". Rows with fewer than three fields are skipped.
                    string[] seg = line.Split(new char[] { '|' });
                    if (seg.GetLength(0) >= 3)
                    {
                        FnrName fnrname = new FnrName();
                        fnrname.nGewerk = Gewerk[n];
                        fnrname.nFnr = ConvertHelper.ToInt(seg[0]);
                        fnrname.Name = seg[2];

                        this.m_FnrNames.Add(fnrname);
                    }
                }
                // Advances once per folder, even when a file gives no rows, so the next folder
                // still pairs with the right trade constant.
                ++n;
            }
        }


        /// <summary>
        /// Builds one MaterialItem per fitting file in a material folder and appends it to the
        /// caller's list. The file name is the fitting number and the extension selects the format:
        /// .plo is PoloPlast, .alp is Alp, and no extension is the standard layout. The number then
        /// selects the row parser that fills the item's SubItems.
        /// </summary>
        public void ReadMaterialItems(string MaterialPath, ref List<MaterialItem> Items, Material MatRef, Trade TradeRef)
        {
            string[] fnrpaths = null;
            try
            {
                // If the folder cannot be listed, the exception is swallowed and Items is left as
                // it was.
                fnrpaths = Directory.GetFiles(MaterialPath);
            }
            catch (Exception e)
            {
                return;
            }

            foreach (string fnrpath in fnrpaths)
            {
                string ext = Path.GetExtension(fnrpath);
                bool bPoloPlast = false;
                bool bAlp = false;
                // The compare ignores case, so ".PLO" and ".Alp" are recognised as well.
                if (string.Compare(ext, ".plo", true) == 0)
                    bPoloPlast = true;
                if (string.Compare(ext, ".alp", true) == 0)
                    bAlp = true;

                // Files with any other extension, such as 0.txt or CONNECT_ACTIVATE.txt in the
                // same folder, are skipped and produce no item.
                if (bPoloPlast || bAlp || string.IsNullOrEmpty(ext))
                {
                    string fp = fnrpath;
                    int fnrNummer = 0;
                    // For a standard file the whole name is the number ("25" gives 25). For a
                    // flagged file the extension is removed first, so "25.plo" gives 25.
                    if (!bPoloPlast && !bAlp)
                        fnrNummer = ConvertHelper.ToInt(Path.GetFileName(fp));
                    else
                        fnrNummer = ConvertHelper.ToInt(Path.GetFileName(fp.Replace(ext, "")));
                    // The display name is resolved with the trade number before parsing, so it
                    // follows the same Alp, PoloPlast and norm order as GetFnrName.
                    string FnrName = GetFnrName(TradeRef.Nummer, fnrNummer, bPoloPlast, bAlp);

                    // The item is created before the switch. A number with no case here, such as
                    // 40, or a combination with no reader, such as a standard 93, is still added
                    // with an empty SubItems list.
                    MaterialItem item = new MaterialItem(fnrNummer, FnrName, bPoloPlast, bAlp, MatRef);
                    switch (fnrNummer)
                    {
                        case 15:
                            {
                                if (!bPoloPlast && !bAlp)
                                    ReadFnr15(fp, item.SubItems, item);
                                else
                                    ReadFnr15_polo(fp, item.SubItems, bAlp, item);
                            }
                            break;
                        // Numbers 20, 25 and 26 share one parser per format.
                        case 20:
                        case 25:
                        case 26:
                            {
                                if (!bPoloPlast && !bAlp)
                                    ReadFnr20(fp, item.SubItems, item);
                                else
                                    ReadFnr20_polo(fp, item.SubItems, item);
                            }
                            break;
                        case 30:
                        case 31:
                            {
                                if (!bPoloPlast && !bAlp)
                                    ReadFnr30(fp, item.SubItems, item);
                                else
                                    ReadFnr30_polo(fp, item.SubItems, item);
                            }
                            break;
                        // The standard parser receives the number because 76 gets a default angle
                        // there. Flagged files for 75 to 78 all use the PoloPlast T-piece layout.
                        case 75:
                        case 76:
                        case 77:
                        case 78:
                            {
                                if (!bPoloPlast && !bAlp)
                                    ReadFnr75(fp, fnrNummer, item.SubItems, item);
                                else
                                    ReadFnr75_polo(fp, item.SubItems, item);
                            }
                            break;
                        // Standard 90, 91, 92 and 94 use their own layout, but flagged files for
                        // these numbers are parsed with the same reader as flagged 75 to 78.
                        // Number 93 is not part of this group.
                        case 90:
                        case 91:
                        case 92:
                        case 94:
                            {
                                if (!bPoloPlast && !bAlp)
                                    ReadFnr90(fp, fnrNummer, item.SubItems, item);
                                else
                                    ReadFnr75_polo(fp, item.SubItems, item);
                            }
                            break;
                        // Number 50 has one layout only, so PoloPlast and Alp flags are ignored
                        // here.
                        case 50:
                            ReadFnr50(fp, item.SubItems, item);
                            break;
                        // Number 93 is parsed only for flagged files; a standard 93 file yields an
                        // item with no sub-items.
                        case 93:
                            {
                                if (bPoloPlast || bAlp)
                                    ReadFnr93_polo(fp, item.SubItems, item);
                            }
                            break;
                        case 95:
                            {
                                if (!bPoloPlast && !bAlp)
                                    ReadFnr95(fp, item.SubItems, item);
                                else
                                    ReadFnr95_polo(fp, item.SubItems, item);
                            }
                            break;
                        // Number 96 is parsed only for flagged files.
                        case 96:
                            {
                                if (bPoloPlast || bAlp)
                                    ReadFnr96_polo(fp, item.SubItems, item);
                            }
                            break;
                        // Flagged 97 files share the 93 row layout and produce the same
                        // Item_Kreuzstuck sub-items.
                        case 97:
                            {
                                if (bPoloPlast || bAlp)
                                    ReadFnr93_polo(fp, item.SubItems, item);
                            }
                            break;
                    }

                    // Added even when parsing found no rows, so every matching file shows up as an
                    // item.
                    Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Parses a flagged 96 file into Item_Parallel rows. It needs at least 11 fields: angle,
        /// DN, type, wall, D2, D3, DA3, DA2, removal length, L1 and L2. Columns 11 to 14 are
        /// optional: attributes, press icons, image, and a ';'-separated image list.
        /// </summary>
        private void ReadFnr96_polo(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            // The item reads its attribute header and text line from the full line list before the
            // row loop. The loop does not remove those lines; it skips them by their first
            // character.
            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                // The check for an empty line must come before line[0], which would throw on an
                // empty string.
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#' || line[0] == 'H' || line[0] == 'T' || line[0] == 'T')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                // A row with fewer than the required fields is dropped silently, without an error
                // or a log entry.
                if (seg.GetLength(0) >= 11)
                {
                    double nWinkel = ConvertHelper.ToDouble(seg[0]);
                    double nDN = ConvertHelper.ToDouble(seg[1]);
                    string Typ = seg[2];
                    double nWandd = ConvertHelper.ToDouble(seg[3]);
                    double nD2 = ConvertHelper.ToDouble(seg[4]);
                    double nD3 = ConvertHelper.ToDouble(seg[5]);
                    double nDA3 = ConvertHelper.ToDouble(seg[6]);
                    double nDA2 = ConvertHelper.ToDouble(seg[7]);
                    double nAusbauL = ConvertHelper.ToDouble(seg[8]);
                    double nL1 = ConvertHelper.ToDouble(seg[9]);
                    double nL2 = ConvertHelper.ToDouble(seg[10]);

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    // Each optional trailing column is taken only if present; a missing column
                    // keeps its empty default, and the image list stays an empty list.
                    if (seg.GetLength(0) > 11) strAttributes = seg[11];
                    if (seg.GetLength(0) > 12) strPressIcons = seg[12];
                    if (seg.GetLength(0) > 13) Image = seg[13];
                    if (seg.GetLength(0) > 14) AdditionalImage = ConvertHelper.ToStringList(seg[14], ';');

                    // Every flagged reader passes empty strings for the first two type slots, puts
                    // its single type third and sets the flag to true. Standard readers put Typ
                    // and Typ2 first, leave the third slot empty and pass false.
                    Item_Parallel sub_item = new Item_Parallel(
                            nWinkel, nDN,
                            nWandd, nD2, nD3, nDA3, nDA2,
                            nAusbauL, nL1, nL2,
                            "", "", Typ, true, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses flagged 93 and 97 files into Item_Kreuzstuck rows. It needs at least 12 fields:
        /// DN, two branch DNs, two reduced DNs, type, angle, D2, removal value, two reduced removal
        /// lengths and removal length. Columns 12 to 15 are the usual optional attributes, press
        /// icons, image and image list.
        /// </summary>
        private void ReadFnr93_polo(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#' || line[0] == 'H' || line[0] == 'T')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 12)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDNBranch = ConvertHelper.ToDouble(seg[1]);
                    double nDNBranch2 = ConvertHelper.ToDouble(seg[2]);
                    double nDNRed = ConvertHelper.ToDouble(seg[3]);
                    double nDNRed2 = ConvertHelper.ToDouble(seg[4]);
                    string Typ = seg[5];
                    double nWinkel = ConvertHelper.ToDouble(seg[6]);
                    double nD2 = ConvertHelper.ToDouble(seg[7]);
                    double nAusbu = ConvertHelper.ToDouble(seg[8]);
                    double nRedAusbauLang = ConvertHelper.ToDouble(seg[9]);
                    double nRedAusbauLang2 = ConvertHelper.ToDouble(seg[10]);
                    double nAusbauL = ConvertHelper.ToDouble(seg[11]);

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 12) strAttributes = seg[12];
                    if (seg.GetLength(0) > 13) strPressIcons = seg[13];
                    if (seg.GetLength(0) > 14) Image = seg[14];
                    if (seg.GetLength(0) > 15) AdditionalImage = ConvertHelper.ToStringList(seg[15], ';');

                    Item_Kreuzstuck sub_item = new Item_Kreuzstuck(
                        nDN, nDNBranch, nDNBranch2, nDNRed, nDNRed2,
                        nWinkel, nD2, nAusbu, nRedAusbauLang, nRedAusbauLang2, nAusbauL,
                        "", "", Typ, true, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses flagged 30 and 31 files into Item_Ubergang rows. It needs at least 6 fields: DN,
        /// DN2, type, two wall values and length. Unlike most readers, the optional columns are
        /// image, two further image names and the image list, with no attribute or press-icon
        /// columns.
        /// </summary>
        private void ReadFnr30_polo(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#' || line[0] == 'H' || line[0] == 'T')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 6)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDN2 = ConvertHelper.ToDouble(seg[1]);
                    string Typ = seg[2];
                    double nWandl = ConvertHelper.ToDouble(seg[3]);
                    double nWandl2 = ConvertHelper.ToDouble(seg[4]);
                    double nLaenge = ConvertHelper.ToDouble(seg[5]);

                    string Image = string.Empty;
                    string AddImage10 = string.Empty;
                    string AddImage20 = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 6) Image = seg[6];
                    if (seg.GetLength(0) > 7) AddImage10 = seg[7];
                    if (seg.GetLength(0) > 8) AddImage20 = seg[8];
                    if (seg.GetLength(0) > 9) AdditionalImage = ConvertHelper.ToStringList(seg[9], ';');

                    // The slot the standard reader fills with the first length receives the first
                    // wall value here, and its next two slots get 0.0. The second wall value and
                    // the length go into the last two numeric slots, which the standard reader
                    // sets to 0.0.
                    Item_Ubergang sub_item = new Item_Ubergang(nDN, nDN2,
                        nWandl, 0.0, 0.0, nWandl2, nLaenge,
                        "", "", Typ, true, Image, AddImage10, AddImage20, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses standard 30 and 31 files into Item_Ubergang rows. Only '#' lines are skipped, and
        /// any other line is kept if it splits into at least 7 fields: DN, DN2, two lengths, the
        /// value kept in nRonde, and two type strings. Columns 7 to 10 are optional images.
        /// </summary>
        private void ReadFnr30(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 7)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDN2 = ConvertHelper.ToDouble(seg[1]);
                    double nLaenge = ConvertHelper.ToDouble(seg[2]);
                    double nLaenge2 = ConvertHelper.ToDouble(seg[3]);
                    double nRonde = ConvertHelper.ToDouble(seg[4]);
                    string Typ = seg[5];
                    string Typ2 = seg[6];

                    string Image = string.Empty;
                    string AddImage10 = string.Empty;
                    string AddImage20 = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 7) Image = seg[7];
                    if (seg.GetLength(0) > 8) AddImage10 = seg[8];
                    if (seg.GetLength(0) > 9) AddImage20 = seg[9];
                    if (seg.GetLength(0) > 10) AdditionalImage = ConvertHelper.ToStringList(seg[10], ';');

                    Item_Ubergang sub_item = new Item_Ubergang(nDN, nDN2,
                        nLaenge, nLaenge2, nRonde, 0.0, 0.0,
                        Typ, Typ2, "", false, Image, AddImage10, AddImage20, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses 50 files of every format into Item_UbergangReRu rows. It needs at least 8 fields:
        /// DN, DN2, two lengths, the value kept in nRonde, an extra length kept in nLaengeUeber,
        /// and two type strings. Columns 8 to 11 are optional images.
        /// </summary>
        private void ReadFnr50(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 8)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double DN2 = ConvertHelper.ToDouble(seg[1]);
                    double nLaenge = ConvertHelper.ToDouble(seg[2]);
                    double nLaenge2 = ConvertHelper.ToDouble(seg[3]);
                    double nRonde = ConvertHelper.ToDouble(seg[4]);
                    double nLaengeUeber = ConvertHelper.ToDouble(seg[5]);

                    string Typ = seg[6];
                    string Typ2 = seg[7];

                    string Image = string.Empty;
                    string AddImage10 = string.Empty;
                    string AddImage20 = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 8) Image = seg[8];
                    if (seg.GetLength(0) > 9) AddImage10 = seg[9];
                    if (seg.GetLength(0) > 10) AddImage20 = seg[10];
                    if (seg.GetLength(0) > 11) AdditionalImage = ConvertHelper.ToStringList(seg[11], ';');

                    Item_UbergangReRu sub_item = new Item_UbergangReRu(nDN, DN2,
                        nLaenge, nLaenge2, nRonde, nLaengeUeber,
                        Typ, Typ2, "", false, Image, AddImage10, AddImage20, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses flagged T-piece files, which serves 75 to 78 and also 90, 91, 92 and 94. It needs
        /// at least 9 fields: DN, DNzu, DNab, type, D2, removal, two reduced removal lengths and
        /// removal length.
        /// </summary>
        private void ReadFnr75_polo(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#' || line[0] == 'H' || line[0] == 'T')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 9)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDNzu = ConvertHelper.ToDouble(seg[1]);
                    double nDNab = ConvertHelper.ToDouble(seg[2]);
                    string Typ = seg[3];
                    double nD2 = ConvertHelper.ToDouble(seg[4]);
                    double nAusbau = ConvertHelper.ToDouble(seg[5]);
                    double nRedAusbauLang = ConvertHelper.ToDouble(seg[6]);
                    double nRedAusbauLang2 = ConvertHelper.ToDouble(seg[7]);
                    double nAusbauL = ConvertHelper.ToDouble(seg[8]);

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 9) strAttributes = seg[9];
                    if (seg.GetLength(0) > 10) strPressIcons = seg[10];
                    if (seg.GetLength(0) > 11) Image = seg[11];
                    if (seg.GetLength(0) > 12) AdditionalImage = ConvertHelper.ToStringList(seg[12], ';');

                    // The slots differ from the standard call. The second slot is -1, DNzu and
                    // DNab go into the third and fourth, and the angle and standard removal slots
                    // get -1. The reduced-removal group is filled instead, and the L4 slot is 0.0.
                    Item_TStuck sub_item = new Item_TStuck(
                        nDN, -1, nDNzu, nDNab, -1, -1, -1,
                        nD2, nAusbau, nRedAusbauLang, nRedAusbauLang2, nAusbauL,
                        "", "", Typ, true, 0.0, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses standard 75 to 78 files into Item_TStuck rows. It needs at least 9 fields: DN,
        /// DNzu, DNab, angle, D2, removal, variable removal and two type strings. Optional column 9
        /// is L4, and columns 10 to 13 are attributes, press icons, image and image list.
        /// </summary>
        private void ReadFnr75(string fnrpath, int nFnrNummer, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 9)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDNzu = ConvertHelper.ToDouble(seg[1]);
                    double nDNab = ConvertHelper.ToDouble(seg[2]);
                    double nWinkel = ConvertHelper.ToDouble(seg[3]);
                    double nD2 = ConvertHelper.ToDouble(seg[4]);
                    double nAusbau = ConvertHelper.ToDouble(seg[5]);
                    double nAusbau_Var = ConvertHelper.ToDouble(seg[6]);

                    string Typ = seg[7]; //ab hier meistens unterschiedlich zu fnr90 !
                    string Typ2 = seg[8];
                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    // Column 9 is L4; the later optional columns start at index 10.
                    double nL4 = 0.0;
                    if (seg.GetLength(0) > 9) nL4 = ConvertHelper.ToDouble(seg[9]);
                    if (seg.GetLength(0) > 10) strAttributes = seg[10];
                    if (seg.GetLength(0) > 11) strPressIcons = seg[11];
                    if (seg.GetLength(0) > 12) Image = seg[12];
                    if (seg.GetLength(0) > 13) AdditionalImage = ConvertHelper.ToStringList(seg[13], ';');

                    // A DNab of zero or less means the row gives only two sizes, so the values
                    // shift down by one. For example, DN 100, DNzu 80, DNab 0 becomes DNzu 100,
                    // DNab 80.
                    if ((nDNab <= 0.0))
                    {
                        nDNab = nDNzu;
                        nDNzu = nDN;

                        // Only number 76 gets a default angle, and only when the row gave an angle
                        // of zero or less.
                        if (((nFnrNummer == 76)) && (nWinkel <= 0.0)) nWinkel = 45;
                    }

                    // The L4 value goes into the slot after the flag; the flagged reader passes
                    // 0.0 there.
                    Item_TStuck sub_item = new Item_TStuck(
                        nDN, nDNzu, nDNab, nWinkel, nD2, nAusbau, nAusbau_Var,
                        -1, -1, -1, -1, -1, Typ, Typ2, "", false, nL4, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses standard 90, 91, 92 and 94 files into Item_TStuck rows. It needs at least 10
        /// fields: DN, DNzu, DNab, angle, D2, removal, variable length, variable removal and two
        /// type strings. Columns 10 to 13 are the usual optional attributes, press icons, image and
        /// image list.
        /// </summary>
        private void ReadFnr90(string fnrpath, int nFnrNummer, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 10)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDNzu = ConvertHelper.ToDouble(seg[1]);
                    double nDNab = ConvertHelper.ToDouble(seg[2]);
                    double nWinkel = ConvertHelper.ToDouble(seg[3]);
                    double nD2 = ConvertHelper.ToDouble(seg[4]);
                    double nAusbau = ConvertHelper.ToDouble(seg[5]);
                    double nVarLaenge = ConvertHelper.ToDouble(seg[6]);
                    double nVarAusbau = ConvertHelper.ToDouble(seg[7]);

                    string Typ = seg[8]; //ab hier meistens unterschiedlich zu fnr75 !
                    string Typ2 = seg[9];
                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 10) strAttributes = seg[10];
                    if (seg.GetLength(0) > 11) strPressIcons = seg[11];
                    if (seg.GetLength(0) > 12) Image = seg[12];
                    if (seg.GetLength(0) > 13) AdditionalImage = ConvertHelper.ToStringList(seg[13], ';');

                    // Same two-size shift as in ReadFnr75: DNzu takes DN and DNab takes the old
                    // DNzu when DNab is zero or less.
                    if ((nDNab <= 0.0))
                    {
                        nDNab = nDNzu;
                        nDNzu = nDN;
                    }

                    if (nFnrNummer == 90 || nFnrNummer == 91)
                    {
                        if (nDNzu == nDN)
                            nDNzu = nDNab;
                    }

                    // This runs for every number parsed here. A branch size equal to the main size
                    // takes the outlet size. For example, DN 100, DNzu 80, DNab 0 first shifts to
                    // DNzu 100, DNab 80 and then ends as DNzu 80, DNab 80.
                    if (nDNzu == nDN) nDNzu = nDNab;

                    // Number 91 defaults to 45 degrees when the angle is zero or less.
                    if ((nFnrNummer == 91) && (nWinkel <= 0.0)) nWinkel = 45;
                    // Without a variable length, half of D2 is used, and D2 grows by the
                    // rounded-up size difference. For example, DN 100, DNzu 76.1, D2 50 gives a
                    // difference of 24, a variable length of 25 and D2 74. If DNzu is larger than
                    // DN, the difference is negative and D2 shrinks.
                    if (nVarLaenge <= 0.0)
                    {
                        double dDiffDN = Math.Ceiling(nDN - nDNzu);
                        nVarLaenge = nD2 * 0.5;
                        nD2 = nD2 + dDiffDN;
                    }

                    // The variable length goes into the slot where ReadFnr75 passes L4.
                    Item_TStuck sub_item = new Item_TStuck(
                        nDN, nDNzu, nDNab, nWinkel, nD2, nAusbau, nVarAusbau,
                        -1, -1, -1, -1, -1, Typ, Typ2, "", false, nVarLaenge, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses flagged 95 files into Item_Hosenstuck rows. The columns are DN, DNzu, DNab, DN2,
        /// DN3, type, D2, DA2, DA3, removal, variable removal and the value kept in nRonde,
        /// followed by the usual four optional columns.
        /// </summary>
        private void ReadFnr95_polo(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#' || line[0] == 'H' || line[0] == 'T')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                // Twelve fields are required; each is passed on to the field that the writer puts in
                // the same column.
                if (seg.GetLength(0) >= 12)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDNzu = ConvertHelper.ToDouble(seg[1]);
                    double nDNab = ConvertHelper.ToDouble(seg[2]);
                    double nDN2 = ConvertHelper.ToDouble(seg[3]);
                    double nDN3 = ConvertHelper.ToDouble(seg[4]);
                    string Typ = seg[5];
                    double nD2 = ConvertHelper.ToDouble(seg[6]);
                    double nDA2 = ConvertHelper.ToDouble(seg[7]);
                    double nDA3 = ConvertHelper.ToDouble(seg[8]);
                    double nAusbau = ConvertHelper.ToDouble(seg[9]);
                    double nAusbauVAr = ConvertHelper.ToDouble(seg[10]);
                    double nRonde = ConvertHelper.ToDouble(seg[11]);

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 12) strAttributes = seg[12];
                    if (seg.GetLength(0) > 13) strPressIcons = seg[13];
                    if (seg.GetLength(0) > 14) Image = seg[14];
                    if (seg.GetLength(0) > 15) AdditionalImage = ConvertHelper.ToStringList(seg[15], ';');

                    // Uses the Item_Hosenstuck overload that takes extra sizes after ItemRef. The
                    // variable removal goes in the fourth slot and the fifth slot is 0.
                    Item_Hosenstuck sub_item = new Item_Hosenstuck(
                            nDN, nDNzu, nDNab, nAusbauVAr, 0,
                            nDN2, "", "", Typ, true, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef,
                            nDN3, nD2, nDA2, nDA3, nAusbau, nRonde);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses standard 95 files into Item_Hosenstuck rows. It needs at least 6 fields: DN,
        /// DNzu, two outlet sizes and two type strings. Columns 6 to 9 are the usual optional
        /// columns, and column 10 is an optional angle.
        /// </summary>
        private void ReadFnr95(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 6)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDNzu = ConvertHelper.ToDouble(seg[1]);
                    double nDNab = ConvertHelper.ToDouble(seg[2]);
                    double nDNab2 = ConvertHelper.ToDouble(seg[3]);
                    string Typ = seg[4];
                    string Typ2 = seg[5];

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 6) strAttributes = seg[6];
                    if (seg.GetLength(0) > 7) strPressIcons = seg[7];
                    if (seg.GetLength(0) > 8) Image = seg[8];
                    if (seg.GetLength(0) > 9) AdditionalImage = ConvertHelper.ToStringList(seg[9], ';');

                    // The angle is 90 unless column 10 is present and lies from 15 to 90
                    // inclusive. For example, 45 is kept, while 10 or 120 becomes 90.
                    double nWinkel1 = 90.0;
                    if (seg.GetLength(0) > 10)
                    {
                        nWinkel1 = ConvertHelper.ToDouble(seg[10]);
                        if (nWinkel1 < 15 || nWinkel1 > 90) nWinkel1 = 90;
                    }

                    // The third slot is always 0 here; both outlet sizes follow it, and the angle
                    // comes just before the type strings.
                    Item_Hosenstuck sub_item = new Item_Hosenstuck(
                        nDN, nDNzu, 0, nDNab, nDNab2, nWinkel1,
                        Typ, Typ2, "", false, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }

        /// <summary>
        /// Parses flagged 20, 25 and 26 files into Item_Bogen rows. It needs at least 8 fields: DN,
        /// angle, type, wall, D2, D23, D3 and removal length. The radius, arc length and outside
        /// slots get -1.
        /// </summary>
        private void ReadFnr20_polo(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#' || line[0] == 'H' || line[0] == 'T')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 8)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nWinkel = ConvertHelper.ToDouble(seg[1]);
                    string Typ = seg[2];
                    double nWandl = ConvertHelper.ToDouble(seg[3]);
                    double nD2 = ConvertHelper.ToDouble(seg[4]);
                    double nD23 = ConvertHelper.ToDouble(seg[5]);
                    double nD3 = ConvertHelper.ToDouble(seg[6]);
                    double nAusbauL = ConvertHelper.ToDouble(seg[7]);

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 8) strAttributes = seg[8];
                    if (seg.GetLength(0) > 9) strPressIcons = seg[9];
                    if (seg.GetLength(0) > 10) Image = seg[10];
                    if (seg.GetLength(0) > 11) AdditionalImage = ConvertHelper.ToStringList(seg[11], ';');

                    Item_Bogen sub_item = new Item_Bogen(
                        nDN, nWinkel, -1, -1, -1,
                        nWandl, nD2, nD23, nD3, nAusbauL,
                        "", "", Typ, true, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses standard 20, 25 and 26 files into Item_Bogen rows. It needs at least 7 fields:
        /// DN, angle, radius, arc length, the value kept in nOutside, and two path strings that
        /// take the type slots. The slots used only by the flagged layout get -1.
        /// </summary>
        private void ReadFnr20(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 7)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nWinkel = ConvertHelper.ToDouble(seg[1]);
                    double nRadiusR = ConvertHelper.ToDouble(seg[2]);
                    double nBogenlaenge = ConvertHelper.ToDouble(seg[3]);
                    double nOutside = ConvertHelper.ToDouble(seg[4]);
                    string mod_jpath0 = seg[5];
                    string mod_jpath180 = seg[6];

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 7) strAttributes = seg[7];
                    if (seg.GetLength(0) > 8) strPressIcons = seg[8];
                    if (seg.GetLength(0) > 9) Image = seg[9];
                    if (seg.GetLength(0) > 10) AdditionalImage = ConvertHelper.ToStringList(seg[10], ';');

                    Item_Bogen sub_item = new Item_Bogen(
                        nDN, nWinkel, nRadiusR, nBogenlaenge, nOutside,
                        -1, -1, -1, -1, -1,
                        mod_jpath0, mod_jpath180, "", false, strAttributes, strPressIcons, Image, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses flagged 15 files into Item_Rohr rows. Only '#' and 'H' lines are skipped here. A
        /// row needs at least 7 fields: DN, type, wall, the value kept in nOutside, and minimum,
        /// maximum and nominal socket removal.
        /// </summary>
        private void ReadFnr15_polo(string fnrpath, List<Item_Main> subitems, bool bAlp, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#' || line[0] == 'H')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 7)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDN2 = nDN;
                    string strType = seg[1];
                    double nWl = ConvertHelper.ToDouble(seg[2]);
                    double nOutside = ConvertHelper.ToDouble(seg[3]);
                    double nMinMuffenausbau = ConvertHelper.ToDouble(seg[4]);
                    double nMaxMuffenausbau = ConvertHelper.ToDouble(seg[5]);
                    double nNennmuffenausbau = ConvertHelper.ToDouble(seg[6]);

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 7) strAttributes = seg[7];
                    if (seg.GetLength(0) > 8) strPressIcons = seg[8];
                    if (seg.GetLength(0) > 9) Image = seg[9];
                    // A second DN comes from column 10 when present, otherwise it equals DN; the
                    // image list moves to column 11.
                    if (seg.GetLength(0) > 10) nDN2 = ConvertHelper.ToDouble(seg[10]);
                    if (seg.GetLength(0) > 11) AdditionalImage = ConvertHelper.ToStringList(seg[11], ';');

                    // For Alp only, a third diameter is derived as DN plus twice nOutside. For
                    // example, DN 32 with 2.5 gives 37. Other files pass -1.
                    double nOutsideAT = -1;
                    if (bAlp)
                        nOutsideAT = nDN + (2 * nOutside);

                    Item_Rohr sub_item = new Item_Rohr(nDN, -1, nOutsideAT,
                        nWl, nOutside, nMinMuffenausbau, nMaxMuffenausbau,
                        nNennmuffenausbau, "", "", strType, true, strAttributes, strPressIcons, Image, nDN2, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }
        /// <summary>
        /// Parses standard 15 files into Item_Rohr rows. It needs at least 6 fields: DN, wall, the
        /// value kept in nOutside, minimum socket removal and two type strings. Column 9 is an
        /// optional second DN, which defaults to DN, and column 10 is the image list.
        /// </summary>
        private void ReadFnr15(string fnrpath, List<Item_Main> subitems, MaterialItem ItemRef)
        {
            string fp = fnrpath;
            List<string> data = new List<string>();
            FileHelper.ReadFileInArray(fp, ref data, true);

            ItemRef.ReadAttributeHeader(data);
            ItemRef.ReadTextLineHeader(data);

            foreach (string line in data)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                if (line[0] == '#')
                    continue;

                string[] seg = line.Split(new char[] { '|' });
                if (seg.GetLength(0) >= 6)
                {
                    double nDN = ConvertHelper.ToDouble(seg[0]);
                    double nDN2 = nDN;
                    double nWl = ConvertHelper.ToDouble(seg[1]);
                    double nOutside = ConvertHelper.ToDouble(seg[2]);
                    double nMinMuffenausbau = ConvertHelper.ToDouble(seg[3]);
                    string strType = seg[4];
                    string strType2 = seg[5];

                    string strAttributes = string.Empty;
                    string strPressIcons = string.Empty;
                    string Image = string.Empty;
                    List<string> AdditionalImage = new List<string>();

                    if (seg.GetLength(0) > 6) strAttributes = seg[6];
                    if (seg.GetLength(0) > 7) strPressIcons = seg[7];
                    if (seg.GetLength(0) > 8) Image = seg[8];
                    if (seg.GetLength(0) > 9) nDN2 = ConvertHelper.ToDouble(seg[9]);
                    if (seg.GetLength(0) > 10) AdditionalImage = ConvertHelper.ToStringList(seg[10], ';');

                    // The three socket-removal slots used by the flagged layout get -1, and the
                    // wall value goes in the second slot instead of the third.
                    Item_Rohr sub_item = new Item_Rohr(nDN, nWl, nOutside, nMinMuffenausbau,
                        -1, -1, -1, -1, strType, strType2, "", false, strAttributes, strPressIcons, Image, nDN2, AdditionalImage, ItemRef);
                    subitems.Add(sub_item);
                }
            }
        }

        /// <summary>
        /// Builds one Material per subfolder of a trade folder and appends it to the caller's list.
        /// Each folder's 0.txt supplies the info fields, and the folder name becomes the material
        /// name. A missing or empty info file leaves every default in place.
        /// </summary>
        public void ReadMaterials(string tradepath, ref List<Material> mats, Trade TradeRef)
        {
            string[] directories1 = null;
            try
            {
                directories1 = Directory.GetDirectories(tradepath);
            }
            catch (Exception e)
            {
                // If the trade folder cannot be listed, the exception is swallowed and mats is
                // left as it was.
                return;
            }

            foreach (string directory1 in directories1)
            {
                List<string> meta = new List<string>();
                FileHelper.ReadFileInArray(directory1 + "\\0.txt", ref meta, true);

                string MInfo1 = string.Empty;
                string MInfo2 = string.Empty;
                double MMaxLength = 0.0;
                double MWeight = 0.0;
                double MRoughness = 0.0;
                double MDefWallThickness = 0.0;
                bool MDefault = false;
                bool MFlexMat = false;
                bool MAttHeader = false;
                Material.MatType MMatType = Material.MatType.Undefiniert;

                int nZaehler = 0;
                foreach (string line in meta)
                {
                    if (string.IsNullOrEmpty(line))
                        continue;
                    if (line[0] == '#')
                        continue;

                    if (nZaehler == 0)
                    {
                        string[] seg = line.Split(new char[] { '|' });
                        // A first data line with fewer than five fields is skipped without being
                        // counted, so the next line is tried as the data line instead.
                        if (seg.GetLength(0) < 5)
                            continue;

                        // Columns 5 to 8 are optional and keep their defaults when absent, and
                        // columns past 8 are ignored. The trailing '|' written by SaveMaterial
                        // gives a tenth, empty field, which falls through this switch unused.
                        for (int n = 0; n < seg.GetLength(0); ++n)
                        {
                            switch (n)
                            {
                                case 0:
                                    MInfo1 = seg[n];
                                    break;
                                case 1:
                                    MInfo2 = seg[n];
                                    break;
                                case 2:
                                    MMaxLength = ConvertHelper.ToDouble(seg[n]);
                                    break;
                                case 3:
                                    MWeight = ConvertHelper.ToDouble(seg[n]);
                                    break;
                                case 4:
                                    MRoughness = ConvertHelper.ToDouble(seg[n]);
                                    break;
                                case 5:
                                    MDefault = ConvertHelper.ToBoolean(seg[n]);
                                    break;
                                case 6:
                                    // The number is cast straight to Material.MatType.
                                    MMatType = (Material.MatType)ConvertHelper.ToInt(seg[n]);
                                    break;
                                case 7:
                                    MFlexMat = ConvertHelper.ToBoolean(seg[n]);
                                    break;
                                case 8:
                                    MDefWallThickness = ConvertHelper.ToDouble(seg[n]);
                                    break;
                            }
                        }
                    }
                    else if (nZaehler == 1)
                    {
                        // The marker must be exactly "AH", with matching case and no extra
                        // characters, and it must be the line right after the data line.
                        MAttHeader = (line == "AH");
                    }

                    ++nZaehler;
                }

                // The material name is the folder name.
                Material mat = new Material(Path.GetFileName(directory1), directory1,
                    MInfo1, MInfo2, MMaxLength, MWeight, MRoughness, MDefault, MFlexMat,
                    MAttHeader, MDefWallThickness, this, TradeRef);
                // The type is set after construction because the constructor call here does not
                // take it.
                mat.MatTyp = MMatType;
                mats.Add(mat);
            }
        }

        /// <summary>
        /// Filled only by ReadTrades and walked by Save, so Save writes nothing until Trades has
        /// been read.
        /// </summary>
        private List<Trade> m_Trades = new List<Trade>();

        /// <summary>
        /// Turns each numbered subfolder of pipe_data into a Trade whose display name comes from
        /// settings. Folders whose number matches none of the seven trade constants are skipped by
        /// the default case.
        /// </summary>
        private void ReadTrades()
        {
            string path = Properties.Settings.Default.K_DATA_S;
            path += "\\pipe_data";

            string[] directories = null;
            try
            {
                directories = Directory.GetDirectories(path);
            }
            catch (Exception e)
            {
                // If pipe_data cannot be listed, the list stays empty, and the Trades getter will
                // try again on its next read.
                return;
            }

            foreach (string directory in directories)
            {
                int nGeWerk = ConvertHelper.ToInt(Path.GetFileName(directory));
                string strName = string.Empty;
                switch (nGeWerk)
                {
                    case Constants.VentTrade:
                        strName = Properties.Settings.Default.t_TradeVentilationString;
                        break;
                    case Constants.ElectricTrade:
                        strName = Properties.Settings.Default.t_TradeElectricString;
                        break;
                    case Constants.HeatTrade:
                        strName = Properties.Settings.Default.t_TradeHeatingString;
                        break;
                    case Constants.SanTrade:
                        strName = Properties.Settings.Default.t_TradeSanitaryString;
                        break;
                    case Constants.WasteTrade:
                        strName = Properties.Settings.Default.t_TradeWasteString;
                        break;
                    case Constants.RainTrade:
                        strName = Properties.Settings.Default.t_TradeRainString;
                        break;
                    case Constants.SprinklerTrade:
                        strName = Properties.Settings.Default.t_TradeSprinklerString;
                        break;
                    default:
                        continue;
                }

                Trade trade = new Trade(nGeWerk, strName, directory, this);
                m_Trades.Add(trade);
            }
        }

        /// <summary>
        /// Writes back every material marked Changed; unchanged materials are not touched. A
        /// deleted material's folder is removed with all its contents. Any other changed material
        /// has its folder created or renamed as needed, its 0.txt rewritten, and each item file
        /// deleted or rewritten. It returns true whenever it finishes, and an I/O exception
        /// propagates and stops the remaining writes.
        /// </summary>
        public bool Save()
        {
            foreach (Trade trade in m_Trades)
            {
                foreach (Material material in trade.Materials)
                {
                    if (material.Changed)
                    {
                        if (material.Deleted)
                        {
                            if (Directory.Exists(material.MaterialPath))
                                Directory.Delete(material.MaterialPath, true);
                        }
                        else
                        {
                            // Creating the folder first lets a new material be written even when
                            // nothing exists on disk yet.
                            if (!Directory.Exists(material.MaterialPath))
                                Directory.CreateDirectory(material.MaterialPath);

                            // A renamed material's folder is moved under the trade folder with the
                            // new name. MaterialPath is then updated, so the writes below go into
                            // the moved folder. Directory.Move throws if a folder with that name
                            // already exists.
                            if ((material.Name != material.OrigName) && Directory.Exists(material.MaterialPath))
                            {
                                Directory.Move(material.MaterialPath, material.TradeRef.GewerkPath + "\\" + material.Name);
                                material.MaterialPath = material.TradeRef.GewerkPath + "\\" + material.Name;
                            }

                            // The info file is written before the items, inside the folder
                            // prepared above.
                            SaveMaterial(material);
                            foreach (MaterialItem item in material.Items)
                            {
                                if (item.Deleted)
                                {
                                    // The file of an alternate format carries its extension.
                                    File.Delete(item.MatRef.MaterialPath + "\\" + item.Fnr.ToString() + (item.Poloplast ? ".plo" : item.Alp ? ".alp" : ""));
                                }
                                else
                                {
                                    // Items that are neither deleted nor new are rewritten too, so
                                    // every item file of a changed material is refreshed.
                                    SaveMaterialItem(item);
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Writes one fitting file. The attribute header comes first when present, then the text
        /// line when not empty, then one line per sub-item from GetWriteString. These are the
        /// header lines the readers later pass to ReadAttributeHeader and ReadTextLineHeader.
        /// </summary>
        private bool SaveMaterialItem(MaterialItem item)
        {
            string Path = item.MatRef.MaterialPath + "\\" + item.Fnr.ToString();
            // Each alternate format keeps its extension.
            if (item.Poloplast) Path += ".plo";
            if (item.Alp) Path += ".alp";

            List<string> Data = new List<string>();

            if (item.AttHeader != null)
                Data.Add(item.AttHeader.ToString());
            if (!string.IsNullOrEmpty(item.TextLine))
                Data.Add(item.TextLine);

            // Sub-items are sorted before writing except for PoloPlast items, which keep their
            // current order; Alp items are sorted.
            if (item.Poloplast == false)
            {
                item.SortSubItems();
            }
            // GetSubItems receives the item's number, which decides which sub-items are written.
            foreach (Item_Main sub_item in item.GetSubItems(item.Fnr))
            {
                string line = sub_item.GetWriteString();
                Data.Add(line);
            }

            FileHelper.WriteArrayToFile(Path, Data.ToArray(), false);

            return true;
        }

        /// <summary>
        /// Writes 0.txt as three '#' comment lines, one data line and an optional "AH" line. The
        /// column order matches the case order in ReadMaterials, and the '#' lines are skipped when
        /// reading back. string.Format writes the bools as "True" or "False" and ends the data line
        /// with a trailing '|'.
        /// </summary>
        private bool SaveMaterial(Material mat)
        {
            string Path = mat.MaterialPath + "\\0.txt";

            List<string> Data = new List<string>();
            Data.Add("#Material-Information-File");
            Data.Add("#");
            Data.Add("#Info_1|Info_2|MaxLength|Weight|Roughness|Default|MatType|FlexMat|DefWallThickness");
            Data.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|", mat.Info1, mat.Info2, mat.MaxLength, mat.Weight,
                mat.Roughness, mat.Default, (int)mat.MatTyp, mat.FlexMat, mat.DefWallThickness
                ));
            // Written right after the data line, which is where ReadMaterials looks for the
            // marker.
            if (mat.UseAttHeader) Data.Add("AH");
            FileHelper.WriteArrayToFile(Path, Data.ToArray(), false);

            return true;
        }

        /// <summary>
        /// Name of the per-material flag file read by GetActivateCon and written by SetActivateCon.
        /// </summary>
        private static string ConFile = "CONNECT_ACTIVATE.txt";

        /// <summary>
        /// Returns true only if the flag file exists, has at least one line, and the first '|'
        /// field of that line parses as 1. For example, "1|aktiviert" gives true, while "0|--" or
        /// unparsable text gives false because a failed TryParse leaves 0.
        /// </summary>
        public bool GetActivateCon(Material mat)
        {
            string ConPath = Path.Combine(mat.MaterialPath, ConFile);
            if (!File.Exists(ConPath))
                return false;
            string[] data = File.ReadAllLines(ConPath);
            if (data.Length < 1)
                return false;
            int nActive = 0;
            // Split always returns at least one element, so taking index 0 is valid even for a
            // line without '|'.
            Int32.TryParse(data[0].Split(new char[] { '|' })[0], out nActive);
            return (nActive == 1);
        }
        /// <summary>
        /// Rewrites the flag file as "1|aktiviert" or "0|--", the form GetActivateCon reads back.
        /// It only writes when the file already exists and never creates it.
        /// </summary>
        public void SetActivateCon(Material mat, bool b)
        {
            string ConPath = Path.Combine(mat.MaterialPath, ConFile);
            if (!File.Exists(ConPath))
                return;
            string txt = string.Format("{0}|{1}", (b == true ? 1 : 0), (b == true ? "aktiviert" : "--"));
            File.WriteAllText(ConPath, txt);
        }
    }
}

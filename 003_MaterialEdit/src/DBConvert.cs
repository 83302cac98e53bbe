/*
 * Exports a Jet/Access pipe-table database into a folder tree of pipe-separated text files, one
 * folder per material. All table adapters share one connection and fill a single Rohrtab dataset,
 * which is then walked article by article. Each article goes to targetdir\Gewerk\Bezeichnung_1,
 * which gets a 0.txt info file and one file per part table or part type. The part rows are those
 * whose Key equals the article's Artikelnummer. ListFilesExported records every data file written
 * in this run and decides whether the next write replaces the file or appends to it. Once every
 * article is done, each recorded file is read back and sorted by the numeric value of its first
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace MaterialEdit
{
    class DBConvert
    {
        //
        // Converts MS Access Database to files
        //
        public static bool ConvertToFiles(string db, string targetdir,  bool bDeleteExisting)
        {
            // user stuff
            RohrtabTableAdapters.ArtikelTableAdapter taAr = new RohrtabTableAdapters.ArtikelTableAdapter();

            // One adapter per part table; each is filled into the matching table of the same
            // Rohrtab instance further down.
            RohrtabTableAdapters.RohrTableAdapter taR =
                new RohrtabTableAdapters.RohrTableAdapter();

            RohrtabTableAdapters.Bogen_rund_und_SegmentbogenTableAdapter taBrSb =
                new RohrtabTableAdapters.Bogen_rund_und_SegmentbogenTableAdapter();

            RohrtabTableAdapters.HosenstückTableAdapter taHosen =
                new RohrtabTableAdapters.HosenstückTableAdapter();

            RohrtabTableAdapters.T_Stück_allgemeinTableAdapter taT =
                new RohrtabTableAdapters.T_Stück_allgemeinTableAdapter();

            RohrtabTableAdapters.Übergang_eckig_rundTableAdapter taTeck =
                new RohrtabTableAdapters.Übergang_eckig_rundTableAdapter();


            RohrtabTableAdapters.Übergang_rund_STableAdapter taTrund =
                new RohrtabTableAdapters.Übergang_rund_STableAdapter();

            List<string> ListLog = new List<string>();
            
            // LOG
            ListLog.Add("Lese Datenbank");

            Rohrtab rt = new Rohrtab();

            // The article adapter's connection object is reused for every adapter, so the
            // connection string set next applies to all seven Fill calls.
            OleDbConnection con = taAr.Connection;
            // The Jet 4.0 OLE DB provider opens the database file named by db.
            con.ConnectionString = string.Format(
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", db);

            taAr.Connection = con;
            taR.Connection = con;
            taBrSb.Connection = con;
            taHosen.Connection = con;
            taT.Connection = con;
            taTeck.Connection = con;
            taTrund.Connection = con;

            // Every table is loaded completely before the export starts, so the nested loops below
            // scan the in-memory tables once per article.
            taAr.Fill(rt.Artikel);
            taR.Fill(rt.Rohr);
            taBrSb.Fill(rt.Bogen_rund_und_Segmentbogen);
            taHosen.Fill(rt.Hosenstück);
            taT.Fill(rt.T_Stück_allgemein);
            taTeck.Fill(rt.Übergang_eckig_rund);
            taTrund.Fill(rt.Übergang_rund_S);
            
            // search table ARTIKEL
            List<string> ListFilesExported = new List<string>();
            foreach (Rohrtab.ArtikelRow rArt in rt.Artikel)
            {
                // Artikelnummer is the join key: only part rows whose Key column equals iKey are
                // exported for this article.
                int iKey = ConvertHelper.ToInt(rArt["Artikelnummer"].ToString());
                string strName = rArt["Bezeichnung_1"].ToString();
                string strI1 = rArt["Info_1"].ToString();
                string strI2 = rArt["Info_2"].ToString();
                double dMax  = ConvertHelper.ToDouble(rArt["Rohrlänge_max"].ToString());
                double dWt   = ConvertHelper.ToDouble(rArt["Gewicht"].ToString());
                double dRa   = ConvertHelper.ToDouble(rArt["Rauhigkeit"].ToString());
                int iHaupt   = ConvertHelper.ToInt(rArt["Gewerk"].ToString());
                ListLog.Add(string.Format("Exportiere Material {0}...", strName));
                // gewerk-verzeichnis
                string HKdir = targetdir + "\\" + iHaupt.ToString();
                string curdir = HKdir + "\\" + strName;
                string curfile = curdir + "\\0.txt";
                
                // CreateDirectory is called only when the folder is missing, and only those cases
                // are logged.
                if (!System.IO.Directory.Exists(HKdir))
                {
                    System.IO.Directory.CreateDirectory(HKdir);
                    ListLog.Add(string.Format("Erstelle Verzeichnis {0}", HKdir));
                }
                if (!System.IO.Directory.Exists(curdir))
                {
                    System.IO.Directory.CreateDirectory(curdir);
                    ListLog.Add(string.Format("Erstelle Verzeichnis {0}", curdir));
                }
                
                // erstelle 0.txt
                List<string> Rec = new List<string>();
                Rec.Add("#Material-Information-File");
                Rec.Add("#");
                Rec.Add("#Info_1|Info_2|MaxLength|Weight|Roughness");
                // One data line with a trailing '|'. The doubles are formatted with the current
                // culture, so the decimal separator follows the machine's settings.
                Rec.Add(string.Format("{0}|{1}|{2}|{3}|{4}|",
                    strI1, strI2, dMax, dWt, dRa));
                ListLog.Add(string.Format("Schreibe Material {0} nach {1}", strName, curfile));
                // 0.txt is always written with false, the same value a first write under
                // bDeleteExisting uses, so it is rewritten on every run. It is not added to
                // ListFilesExported and is not sorted afterwards.
                FileHelper.WriteArrayToFile(curfile, Rec.ToArray(), false);

                // search table Rohr
                ListLog.Add("Exportiere Rohrdaten...");
                Rec.Clear();
                // The header line goes into Rec before any data, so Rec.Count is at least 1 below
                // and the file named "15" is written for every article, even when no pipe rows
                // match.
                Rec.Add("#Norm-DN|Di|Da|Length|STLB|Datanorm");
                string outfile = "15";
                foreach (Rohrtab.RohrRow rRohr in rt.Rohr)
                {
                    // Rows of other articles are skipped; matching rows accumulate in Rec behind
                    // the header.
                    if (ConvertHelper.ToInt(rRohr["Key"].ToString()) != iKey) continue;
                    double dn  = ConvertHelper.ToDouble(rRohr["Norm-Durchmesser"].ToString());
                    double di  = ConvertHelper.ToDouble(rRohr["Durchmesser-innen"].ToString());
                    double da  = ConvertHelper.ToDouble(rRohr["Durchmesser-außen"].ToString());
                    double len = ConvertHelper.ToDouble(rRohr["Länge"].ToString());
                    string stlb = rRohr["STLB"].ToString();
                    string dataNorm = rRohr["Datanorm"].ToString();
                    
                    Rec.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|",
                        dn, di, da, len, stlb, dataNorm));
                }
                if (Rec.Count > 0)
                {
                    // With bDeleteExisting, a file's first write in this run replaces what an earlier
                    // export left in it; later rows are appended.
                    FileHelper.WriteArrayToFile(curdir + "\\" + outfile, Rec.ToArray(), !bDeleteExisting || HasInArray(ref ListFilesExported, curdir + "\\" + outfile));
                    if (!HasInArray(ref ListFilesExported, curdir + "\\" + outfile))
                        ListFilesExported.Add(curdir + "\\" + outfile);
                }
                
                // search table Bogen_rund_und_Segmentbogen
                ListLog.Add("Exportiere Bögen...");
                // Bends are written one row at a time, because the target file name comes from
                // each row's Typ. For example, two matching rows with Typ 3 both go to curdir\3:
                // the first replaces the file if bDeleteExisting is set and the second is
                // appended. These files get no header line.
                foreach (Rohrtab.Bogen_rund_und_SegmentbogenRow rBogen in rt.Bogen_rund_und_Segmentbogen) 
                {
                    // Clearing at the top of every iteration, before the Key test, keeps each
                    // write to exactly the current row.
                    Rec.Clear();
                    if (ConvertHelper.ToInt(rBogen["Key"].ToString()) != iKey) continue;
                    int typ = ConvertHelper.ToInt(rBogen["Typ"].ToString());
                    double dn = ConvertHelper.ToDouble(rBogen["Norm-Durchmesser"].ToString());
                    double w = ConvertHelper.ToDouble(rBogen["Winkel"].ToString());
                    double fr = ConvertHelper.ToDouble(rBogen["Faktor_Radius"].ToString());
                    double ax = ConvertHelper.ToDouble(rBogen["Anzahl_Segmente"].ToString());
                    double z = ConvertHelper.ToDouble(rBogen["Zeta"].ToString());
                    string stlb = rBogen["STLB"].ToString();
                    string datanorm = rBogen["Datanorm"].ToString();
                    
                    Rec.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|",
                        dn, w, fr, ax, z, stlb, datanorm));
                    // A Typ equal to one of the fixed names used here (15, 95, 50, 30) targets
                    // that same path; once that path is recorded, the rows are appended to it.
                    FileHelper.WriteArrayToFile(curdir + "\\" + typ.ToString(), Rec.ToArray(), !bDeleteExisting || HasInArray(ref ListFilesExported, curdir + "\\" + typ.ToString()));
                    if (!HasInArray(ref ListFilesExported, curdir + "\\" + typ.ToString()))
                        ListFilesExported.Add(curdir + "\\" + typ.ToString());
                }
                
                // Rec still holds the last matched bend row from the loop above, so it is cleared
                // before the Hosenstück rows are gathered for the single file named "95".
                outfile = "95";
                // search table Hosenstuck
                Rec.Clear();
                ListLog.Add("Exportiere Hosenstücke...");
                foreach (Rohrtab.HosenstückRow rBogen in rt.Hosenstück)
                {
                    if (ConvertHelper.ToInt(rBogen["Key"].ToString()) != iKey) continue;
                    double dn1 = ConvertHelper.ToDouble(rBogen["Durchmesser_1"].ToString());
                    double dn2 = ConvertHelper.ToDouble(rBogen["Durchmesser_2"].ToString());
                    double la = ConvertHelper.ToDouble(rBogen["Länge"].ToString());
                    double z = ConvertHelper.ToDouble(rBogen["Zeta"].ToString());
                    string stlb = rBogen["STLB"].ToString();
                    string datanorm = rBogen["Datanorm"].ToString();
                    
                    Rec.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|",
                        dn1, dn2, la, z, stlb, datanorm));
                }
                // Unlike the pipe file, this block has no header, so nothing is written when no
                // Hosenstück row matches this article.
                if (Rec.Count > 0)
                {
                    FileHelper.WriteArrayToFile(curdir + "\\" + outfile, Rec.ToArray(), !bDeleteExisting || HasInArray(ref ListFilesExported, curdir + "\\" + outfile));
                    if (!HasInArray(ref ListFilesExported, curdir + "\\" + outfile))
                        ListFilesExported.Add(curdir + "\\" + outfile);
                }
                
                ListLog.Add("Exportiere T-Stücke...");
                // search table T-stuecke
                foreach (Rohrtab.T_Stück_allgemeinRow rT in rt.T_Stück_allgemein)
                {
                    // T-pieces follow the same per-row, per-Typ pattern as the bends: Rec is
                    // cleared first and each matching row is written to the file named by its Typ.
                    Rec.Clear();
                    if (ConvertHelper.ToInt(rT["Key"].ToString()) != iKey) continue;

                    int typ = ConvertHelper.ToInt(rT["Typ"].ToString());
                    double dn      = ConvertHelper.ToDouble(rT["Norm-Durchmesser"].ToString());
                    double dndurch = ConvertHelper.ToDouble(rT["Durchgangsdurchmesser"].ToString());
                    double dnabg   = ConvertHelper.ToDouble(rT["Abgangsdurchmesser"].ToString());
                    double w       = ConvertHelper.ToDouble(rT["Winkel"].ToString());
                    double ges     = ConvertHelper.ToDouble(rT["Gesamtlänge"].ToString());
                    double abg     = ConvertHelper.ToDouble(rT["Abgangslänge"].ToString());
                    double z       = ConvertHelper.ToDouble(rT["Zeta"].ToString());
                    string stlb    = rT["STLB"].ToString();
                    string datanorm= rT["Datanorm"].ToString();
                    
                    Rec.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|",
                        dn, dndurch, dnabg, w, ges, abg, z, stlb, datanorm));
                    FileHelper.WriteArrayToFile(curdir + "\\" + typ.ToString(), Rec.ToArray(), !bDeleteExisting || HasInArray(ref ListFilesExported, curdir + "\\" + typ.ToString()));
                    if (!HasInArray(ref ListFilesExported, curdir + "\\" + typ.ToString()))
                        ListFilesExported.Add(curdir + "\\" + typ.ToString());
                }
                
                outfile = "50";
                // This clear drops the last T-piece row left in Rec, so it is not written again
                // into the file named "50".
                Rec.Clear();
                ListLog.Add("Exportiere Übergänge eckig->rund...");
                // search table Uebergang E-Rund
                foreach (Rohrtab.Übergang_eckig_rundRow rt2 in rt.Übergang_eckig_rund)
                {
                    if (ConvertHelper.ToInt(rt2["Key"].ToString()) != iKey) continue;
                    double dn = ConvertHelper.ToDouble(rt2["Durchmesser_1"].ToString());
                    double dn2 = ConvertHelper.ToDouble(rt2["Fertigungsdurchmesser"].ToString());
                    double dl = ConvertHelper.ToDouble(rt2["Länge"].ToString());
                    double dh = ConvertHelper.ToDouble(rt2["Abhebung_rund"].ToString());
                    double de = ConvertHelper.ToDouble(rt2["Abhebung_eckig"].ToString());
                    double z = ConvertHelper.ToDouble(rt2["Zeta"].ToString());
                    string stlb = rt2["STLB"].ToString();
                    string datanorm = rt2["Datanorm"].ToString();
                    
                    Rec.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|",
                        dn, dn2, dl, dh, de, z, stlb, datanorm));
                }
                if (Rec.Count > 0)
                {
                    FileHelper.WriteArrayToFile(curdir + "\\" + outfile, Rec.ToArray(), !bDeleteExisting || HasInArray(ref ListFilesExported, curdir + "\\" + outfile));
                    if (!HasInArray(ref ListFilesExported, curdir + "\\" + outfile))
                        ListFilesExported.Add(curdir + "\\" + outfile);
                }
                
                // search table Uebergang Rund
                outfile = "30";
                // Same pattern for round transitions: collect the matching rows, then write a
                // single file named "30" only if at least one row matched.
                Rec.Clear();
                ListLog.Add("Exportiere Übergänge rund...");
                foreach (Rohrtab.Übergang_rund_SRow rt2 in rt.Übergang_rund_S)
                {
                    if (ConvertHelper.ToInt(rt2["Key"].ToString()) != iKey) continue;
                    double dn = ConvertHelper.ToDouble(rt2["Durchmesser_1"].ToString());
                    double dn2 = ConvertHelper.ToDouble(rt2["Durchmesser_2"].ToString());
                    double dl = ConvertHelper.ToDouble(rt2["Länge"].ToString());
                    double dh = ConvertHelper.ToDouble(rt2["Abhebung"].ToString());
                    double z = ConvertHelper.ToDouble(rt2["Zeta"].ToString());
                    string stlb = rt2["STLB"].ToString();
                    string datanorm = rt2["Datanorm"].ToString();
                    
                    Rec.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|",
                        dn, dn2, dl, dh, z, stlb, datanorm));
                }
                if (Rec.Count > 0)
                {
                    FileHelper.WriteArrayToFile(curdir + "\\" + outfile, Rec.ToArray(), !bDeleteExisting || HasInArray(ref ListFilesExported, curdir + "\\" + outfile));
                    if (!HasInArray(ref ListFilesExported, curdir + "\\" + outfile))
                        ListFilesExported.Add(curdir + "\\" + outfile);
                }
            }
            
            // sort all files by first from bottom
            foreach (string f in ListFilesExported)
            {
                // Post-pass over every recorded data file: read it, sort its lines with
                // DiameterLineComparer, and overwrite it with false, so the sorted content
                // replaces the file.
                List<string> lines = new List<string>();
                if (FileHelper.ReadFileInArray(f, ref lines, true))
                {
                    List<string> outlist = new List<string>();
                    // Copies the lines into a separate list, which is then sorted and written
                    // back.
                    for (int i = 0; i < lines.Count; i++) outlist.Add(lines[i]);
                    // DiameterLineComparer places comment lines and blank lines before all data lines.
                    outlist.Sort(new DiameterLineComparer());
                    FileHelper.WriteArrayToFile(f, outlist.ToArray(), false);
                }
            }
            

            // Reaching the end always returns true; an exception from a Fill call or from a file
            // or directory operation ends the method without a return value.
            return true;
        }
        /// <summary>
        /// Linear, case-insensitive path lookup; for example "C:\Out\2\Cu\15" matches
        /// "c:\out\2\cu\15". The export uses it to tell whether a file was already written in this
        /// run.
        /// </summary>
        public static bool HasInArray(ref List<string> a, string search)
        {
            foreach (string e in a) if (string.Compare(e, search, true) == 0) return true;
            return false;
        }
    }
    
    /// <summary>
    /// Orders lines numerically by the text before the first '|', so "20|..." sorts before
    /// "100|...", whereas plain string order would put it after. List.Sort is not stable, so lines
    /// with equal first values may change their relative order.
    /// </summary>
    public class DiameterLineComparer : IComparer<string>
    {
        public int Compare(string s1, string s2)
        {
            // Null lines, empty lines and '#' comment lines are placed before all data lines.
            bool h1 = string.IsNullOrEmpty(s1) || s1[0] == '#', h2 = string.IsNullOrEmpty(s2) || s2[0] == '#';
            // For example, with s1 "#Norm-DN|..." and s2 "25|...", false.CompareTo(true) is -1, so
            // s1 comes first. Two header lines compare as equal.
            if (h1 || h2) return h2.CompareTo(h1);

            string[] s1a = s1.Split('|');
            string[] s2a = s2.Split('|');

            if (s1a == null || s2a == null) return 0;
		    if (s1a.GetLength(0) <= 0 || s2a.GetLength(0) <= 0) return 0;

            // Only the first field is compared; the remaining fields never affect the order.
            double d1 = ConvertHelper.ToDouble(s1a[0]);
            double d2 = ConvertHelper.ToDouble(s2a[0]);
            
            // Equal diameters, for example 50 and 50.0, compare as 0 whatever the rest of the line
            // holds.
            if (d1 == d2) return 0;
            if (d1 < d2)  return -1;
            return 1;
        }
    }
}

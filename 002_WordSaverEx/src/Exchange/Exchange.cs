/*
 * Reads a pipe-separated exchange file into replacement dictionaries for filling a Word document,
 * and writes the document's page count back to a return file. ReadExchangeFile turns each line
 * into a RepInfo. COPYCOUNT, SUBCOUNT and FREECOUNT lines with enough fields go into the caller's
 * ReplacementCopyCount. All other lines go into a freshly built Replacement keyed by the first
 * field, with table counts keyed by a leading "&". WriteReturnFile does not depend on the reading
 * and only needs an open document.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;

namespace WordSaverEx.Exchange
{
    class Exchange
    {
        /// <summary>
        /// schreibt die Seitenanzahl von doc in die Datei rex.txt in targetpath
        /// </summary>
        public static void WriteReturnFile(string targetpath, _Document doc)
        {
            try
            {
                // Any existing rex.txt in targetpath is overwritten, and the new file holds a
                // single line.
                string f = Path.Combine(targetpath, "rex.txt");

                List<string> lines = new List<string>();


                WdStatistic w = WdStatistic.wdStatisticPages;

                // Missing.Value leaves the optional footnote/endnote argument of ComputeStatistics
                // at Word's default.
                object a = Missing.Value;
                // The value is the page count because wdStatisticPages is requested; a three-page
                // document writes "3".
                int words = doc.ComputeStatistics(w, ref a);




                lines.Add(words.ToString());

                File.WriteAllLines(f, lines.ToArray());
            }
            catch (Exception e)
            {
                // Failures are shown in a message box and not rethrown, so the caller cannot tell
                // whether the file was written.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Replacement is always rebuilt, but ReplacementCopyCount is only added to, so entries
        /// from an earlier call stay in it.
        /// </summary>
        public static void ReadExchangeFile(string exchangefile, frmInfo info, out Dictionary<string, HelpClasses.RepInfo> Replacement, ref Dictionary<string, HelpClasses.RepInfo> ReplacementCopyCount)
        {
            Stopwatch sw = Stopwatch.StartNew();
            List<string> lines = new List<string>();
            FileHelper.ReadFileInArray(exchangefile, ref lines);

            info.Text1 = "Vorbereitung";
            info.Text2 = "";
            Replacement = new Dictionary<string, HelpClasses.RepInfo>(lines.Count * 7);


            foreach (string l in lines)
            {
                //Wert ist jetzt: -1,#J
                string[] vals = l.Split(new char[] { '|' });
                // Lines with fewer than two fields, such as blank lines, are skipped.
                if (vals != null && vals.GetLength(0) >= 2)
                {
                    HelpClasses.RepInfo ri = new HelpClasses.RepInfo();

                    // Only these two exact values are replaced by "0"; every other second field is
                    // kept as text.
                    if (vals[1] != "-1,#J" && vals[1] != "1,#J") //das wäre ein Nono in DecimalString
                    {
                        ri.csValue = vals[1];
                    }
                    else
                    {
                        ri.csValue = "0";
                    }

                    // A COUNT= line does not match the else-if chain below. After stripping,
                    // csValue is just the number, so the line falls through to the final else and
                    // is stored under "&" plus the key. For example, "Pos|COUNT=3" gives
                    // nTableCount 3 and key "&Pos"; a non-numeric count gives 0.
                    if (ri.csValue.StartsWith("COUNT="))
                    {
                        ri.csValue = ri.csValue.Replace("COUNT=", "");
                        ri.bTableCount = true;
                        try
                        {
                            ri.nTableCount = Convert.ToInt32(ri.csValue);
                        }
                        catch (Exception)
                        {
                            ri.nTableCount = 0;
                        }
                    }
                    // COPYCOUNT and SUBCOUNT need at least four fields. With fewer, the line ends
                    // in the final else with csValue still holding the raw "COPYCOUNT=..." text.
                    if (ri.csValue.StartsWith("COPYCOUNT=") && vals.GetLength(0) >= 4)
                    {
                        ri.csValue = ri.csValue.Replace("COPYCOUNT=", "");
                        ri.bCopyCount = true;
                        try
                        {
                            ri.nCopyCount = Convert.ToInt32(ri.csValue);
                        }
                        catch (Exception)
                        {
                            ri.nCopyCount = 0;
                        }
                        // After the count is parsed, csValue is reused for the key and csValue2
                        // for the fourth field; for example, "Sub|COPYCOUNT=2|0|Extra" gives
                        // nCopyCount 2, csValue "Sub" and csValue2 "Extra".
                        ri.csValue = vals[0];
                        ri.csValue2 = vals[3];
                        // Each key may appear only once in ReplacementCopyCount: Add throws
                        // ArgumentException on a repeated key, and that exception leaves this
                        // method.
                        ReplacementCopyCount.Add(vals[0], ri);
                    }
                    else if (ri.csValue.StartsWith("SUBCOUNT=") && vals.GetLength(0) >= 4)
                    {
                        ri.csValue = ri.csValue.Replace("SUBCOUNT=", "");
                        ri.bCopyCount = true;
                        // bSub marks the SUBCOUNT kind; apart from that, the entry is built like a
                        // COPYCOUNT entry.
                        ri.bSub = true;
                        try
                        {
                            ri.nCopyCount = Convert.ToInt32(ri.csValue);
                        }
                        catch (Exception)
                        {
                            ri.nCopyCount = 0;
                        }
                        ri.csValue = vals[0];
                        ri.csValue2 = vals[3];
                        ReplacementCopyCount.Add(vals[0], ri);
                    }
                    else if (ri.csValue.StartsWith("FREECOUNT="))
                    {
                        // FREECOUNT has no field-count requirement. Only the key is kept in
                        // csValue, and csValue2 stays null.
                        ri.csValue = ri.csValue.Replace("FREECOUNT=", "");
                        ri.bFreeCount = true;
                        try
                        {
                            ri.nFreeCount = Convert.ToInt32(ri.csValue);
                        }
                        catch (Exception)
                        {
                            ri.nFreeCount = 0;
                        }
                        ri.csValue = vals[0];
                        ReplacementCopyCount.Add(vals[0], ri);
                    }
                    else
                    {
                        int retval = 0;
                        try
                        {
                            // The third field is an image flag: any nonzero integer sets bImage,
                            // and a missing or non-numeric field counts as 0. For example,
                            // "Logo|x|1|BM" gives bImage true and csValidBookmark "BM".
                            if (vals.GetLength(0) > 2)
                            {
                                retval = Convert.ToInt32(vals[2]);
                            }
                        }
                        catch (Exception)
                        {
                            retval = 0;
                        }

                        if (vals.GetLength(0) > 3 && !ri.bCopyCount)
                        {
                            ri.csValidBookmark = vals[3];
                        }
                        ri.bImage = (retval == 0 ? false : true);

                        try
                        {
                            // For plain keys, a later line overwrites an earlier one. For
                            // table-count keys, Add throws on a repeat, the catch below swallows
                            // it, and the first entry wins.
                            if (ri.bTableCount)
                            {
                                Replacement.Add("&" + vals[0], ri);
                            }
                            else if (Replacement.ContainsKey(vals[0]))
                            {
                                Replacement[vals[0]] = ri;
                            }
                            else
                            {
                                Replacement.Add(vals[0], ri);
                            }
                        }
                        catch (ArgumentException ae)
                        {
                            string m = ae.Message;
                        }

                    }
                }
            }
            sw.Stop();
            System.Console.WriteLine("ReadExchangeFile: " + sw.Elapsed.ToString());
        }
    }
}

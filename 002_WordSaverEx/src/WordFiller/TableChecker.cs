/*
 * Cleans up the filled document. Tables with 13 columns that contain the configured prim_energ
 * text and hold no non-zero values are deleted, and then every tab followed by a paragraph mark is
 * removed. CheckTables drives both steps and reports step 8 on the progress form.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using WordSaverEx.HelpClasses;
using WordSaverEx.Properties;
using System.Windows.Forms;

namespace WordSaverEx.WordFiller
{
    class TableChecker
    {
        public static void CheckTables(_Document doc, frmInfo finfo)
        {
            finfo.Text1 = "Step 8/8";
            finfo.Text2 = "Cleaning Up...";

            Boolean found = false;
            // Tables are visited from last to first so a deletion does not shift the ones still
            // to be checked; any exception for a table is swallowed and the next table is tried.
            for (int i = doc.Tables.Count; i >= 1; i--)
            {
                Table t = doc.Tables[i];
                try
                {
                    // Only 13-column tables are considered. The first cell containing
                    // Settings.Default.prim_energ decides the table; found stops both loops and is
                    // reset before the next table.
                    if (t.Columns.Count != 13) continue;
                    foreach (Row row in t.Rows)
                    {
                        foreach (Cell cell in row.Cells)
                        {
                            if (cell.Range.Text.Contains(Settings.Default.prim_energ))
                            {
                                if (isTableEmpty(t))
                                {
                                    t.Delete();
                                }
                                found = true;
                            }
                            if (found) break;
                        }
                        if (found) break;
                    }
                    found = false;
                }
                catch (Exception ex)
                {
                }
            }

            CheckForWhiteLines(doc);
        }

        /// <summary>
        /// A table counts as empty unless some cell holds a non-zero integer or any text with a
        /// dot; other text is ignored. Cells "Label", "0" and "0" leave it empty, while "12" or
        /// "0.5" make it non-empty and stop the scan.
        /// </summary>
        public static bool isTableEmpty(Table t)
        {
            bool bEmpty = true;

            foreach (Row row in t.Rows)
            {
                foreach (Cell cell in row.Cells)
                {
                    // Word ends each cell's text with "\r\a", which must be removed for the
                    // integer parse to succeed.
                    string z = cell.Range.Text.Replace("\r\a", "");

                    int nZ = -1;
                    if (Int32.TryParse(z, out nZ))
                    {
                        if (nZ == 0)
                        {
                            bEmpty = true;
                        }
                        else
                        {
                            bEmpty = false;
                            break;
                        }
                    }

                    if (cell.Range.Text.Contains("."))
                    {
                        bEmpty = false;
                        break;
                    }
                }
                if (!bEmpty) break;
            }

            return bEmpty;
        }

        /// <summary>
        /// ^t^p is Word's find syntax for a tab followed by a paragraph mark; replacing every match
        /// with nothing also joins that paragraph to the next one.
        /// </summary>
        public static void CheckForWhiteLines(_Document doc)
        {
            object _typeText = "^t^p";
            object _typeReplace = "";
            object oStart = 0;
            object oEnd = doc.Content.End;
            object replaceType = WdReplace.wdReplaceAll;
            object findWrap = WdFindWrap.wdFindStop;

            doc.Range(ref oStart, ref oEnd).Find.Execute(ref _typeText, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref findWrap, ref Constants.oMissing, ref _typeReplace, ref replaceType, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing);
        }
    }
}

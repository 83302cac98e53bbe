/*
 * Expands Word tables that hold an "&"-marked placeholder row into one row per item, and fills
 * each copy from a replacement dictionary. CreateAndFillTables finds the first marked row in each
 * table, checks the marker with GetRepInfoForTable, and passes the table to EnlargeTable.
 * EnlargeTable takes a snapshot of that template row, then inserts or reuses one row per extra
 * item and writes each cell. Placeholder keys are renumbered by IncrementValue, which uses
 * IncrementValue2Check for "#" page forms, and then swapped for their csValue from Replacement.
 * Pictures and auto shapes in the template row are recreated per copy from their '|'-separated
 * alternative text, and doShape handles container shapes.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using WordSaverEx.HelpClasses;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace WordSaverEx.WordFiller
{
    /// <summary>
    /// Stateless helper; every member is static, and all state passes through parameters and the
    /// ref dictionaries.
    /// </summary>
    class TableFiller
    {
        /// <summary>
        /// Entry point for the table step. Every table in the document is visited, and any
        /// exception in one table is caught so the following tables are still processed.
        /// </summary>
        public static void CreateAndFillTables(object param)
        {
            // The argument must be a ReplaceTextParam; any other object gives null here, and the
            // next line then throws outside the try block.
            HelpClasses.ReplaceTextParam rtparam = param as HelpClasses.ReplaceTextParam;
            _Document doc = rtparam.doc;
            frmInfo finfo = rtparam.finfo;
            Dictionary<string, HelpClasses.RepInfo> Replacement = rtparam.Replacement;
            Dictionary<string, HelpClasses.RepInfo> ReplacementInfoCount = rtparam.ReplacementCopyCount;

            // Times the whole step and writes the elapsed time to the console when it ends.
            Stopwatch sw = Stopwatch.StartNew();

            //Tabellen erstellen und ausfüllen
            finfo.Text1 = "Step 4/8";
            finfo.Text2 = "Creating Tables...";
            // Tables without a marker, or whose marker is not a table-count entry, are skipped
            // with continue.
            foreach (Table t in doc.Tables)
            {
                try
                {
                    string sStart = string.Empty;
                    int nRowIndex = 0;
                    // nRowIndex counts the rows before the marked row, from zero, so the marked
                    // row is t.Rows[nRowIndex + 1] in Word's 1-based collection.
                    foreach (Row row in t.Rows)
                    {
                        foreach (Cell c in row.Cells)
                        {
                            // Only the first cell in the row whose text starts with "&" becomes
                            // the marker; cell text still ends with Word's "\r\a" end-of-cell
                            // characters.
                            if (c.Range.Text.StartsWith("&"))
                            {
                                sStart = c.Range.Text;
                                break;
                            }
                        }
                        // Stops at the first marked row; later marked rows in the same table are
                        // ignored.
                        if (sStart != string.Empty) break;
                        nRowIndex++;
                    }

                    if (sStart == string.Empty) continue;
                    HelpClasses.RepInfo rinf;
                    // Here Replacement supplies the item count (nTableCount); EnlargeTable does
                    // the actual growth.
                    if (!GetRepInfoForTable(sStart, out rinf, ref Replacement)) continue;
                    EnlargeTable(doc, t, rinf, nRowIndex, ref Replacement, ref ReplacementInfoCount, sStart);
                }
                catch (Exception ) { }
            }
            sw.Stop();
            Console.WriteLine("CreateAndFillTables: " + sw.Elapsed );
        }

        /// <summary>
        /// Grows table t to info.nTableCount rows of the template row at 1-based index nRowIndex +
        /// 1. The template row stays as item 1, and copies 2..n are inserted below it. Each text
        /// cell is renumbered and replaced, while pictures and auto shapes are recreated per copy.
        /// Any exception ends the method silently, which can leave the table partly filled.
        /// </summary>
        public static void EnlargeTable(_Document doc, Table t, HelpClasses.RepInfo info, int nRowIndex, ref Dictionary<string, HelpClasses.RepInfo> Replacement,
                                        ref Dictionary<string, HelpClasses.RepInfo> ReplacementInfoCount, string startValue)
        {
            try
            {
                // Snapshot of the template row, one CellInfo per cell in column order. The copy
                // loop indexes it by position, so copied rows are expected to have the same number
                // of cells.
                List<HelpClasses.CellInfo> newValues = new List<HelpClasses.CellInfo>( t.Rows[nRowIndex + 1].Cells.Count );
                foreach (Cell c in t.Rows[nRowIndex + 1].Cells)
                {
                    // A cell counts as a picture or an auto shape from the type of its ShapeRange;
                    // for shapes the alternative text becomes the content, otherwise the cell text
                    // does.
                    if (c.Range.ShapeRange.Count > 0 && c.Range.ShapeRange.Type == MsoShapeType.msoPicture)
                    {
                        newValues.Add(new HelpClasses.CellInfo { InfoType = HelpClasses.CellInfo.CellInfoType.Image, Col = c.ColumnIndex, Row = c.RowIndex, Content = c.Range.ShapeRange.AlternativeText, pic = c.Range.ShapeRange });
                    }
                    else if (c.Range.ShapeRange.Count > 0 && c.Range.ShapeRange.Type == MsoShapeType.msoAutoShape)
                    {
                        newValues.Add(new HelpClasses.CellInfo { InfoType = HelpClasses.CellInfo.CellInfoType.Form, Col = c.ColumnIndex, Row = c.RowIndex, Content = c.Range.ShapeRange.AlternativeText, form = c.Range.ShapeRange });
                    }
                    else
                    {
                        newValues.Add(new HelpClasses.CellInfo { InfoType = HelpClasses.CellInfo.CellInfoType.Text, Col = c.ColumnIndex, Row = c.RowIndex, Content = c.Range.Text });
                    }
                }

                // When the template is the last row, every copy is appended at the table end;
                // otherwise copies are inserted below the template.
                bool bDoNewRow = nRowIndex + 1 == t.Rows.Count;//letzte Reihe ?
                // Starts at 2 so that nRowIndex + nSpaceCount is the 1-based index of the row just
                // below the template; it grows by one per copy placed.
                int nSpaceCount = 2;
                bool bFreeCountCheck = false;
                HelpClasses.RepInfo rinf = null;
                // Counters for the grouped (free-count) layout: nCopyCount counts rows in the
                // current group, nCopyCountEAZ numbers the "&EAZ_UBER_" cells within a group, and
                // nCopyCountINDEX numbers the groups.
                int nCopyCountEAZ = 1;
                int nCopyCount = 0;
                int nCopyCountINDEX = 1;
                bool ispic = false;
                bool isform = false;

                // Builds the key used in ReplacementInfoCount, which has no '&' at all, e.g.
                // "&TAB1&\r\a" becomes "TAB1". GetRepInfoForTable keeps the leading '&' for
                // Replacement.
                startValue = startValue.Trim(new char[] { '\r', (char)7, ' ' });
                startValue = startValue.Replace("&", "");
                // If the key is present, the text cells follow the grouped layout, with
                // rinf.nFreeCount rows per group.
                bFreeCountCheck = GetRepInfo(startValue, out rinf, ref ReplacementInfoCount);
                int nRowCount = t.Rows.Count;

                // Runs nTableCount - 1 times, because the template row already is item 1. With
                // nTableCount 4 this makes three copies, numbered 2, 3 and 4 through nTableCount +
                // 2.
                for (int nTableCount = 0; nTableCount < info.nTableCount - 1; nTableCount++)
                {
                    Row row = null;
                    nCopyCount++;
                    if (bDoNewRow)
                    {
                        // Rows.Add with a missing argument appends at the end of the table.
                        row = t.Rows.Add(ref Constants.oMissing);
                    }
                    else
                    {
                        // The row nSpaceCount below the start row is the insertion point.
                        object oldRow = t.Rows[nRowIndex + nSpaceCount];
                        // Every copy but the last inserts a new row before the row below the
                        // filled rows. The last copy overwrites that existing row, so with
                        // nTableCount 4 two rows are inserted and one existing row is reused.
                        if (nTableCount < info.nTableCount - 2)
                            row = t.Rows.Add(ref oldRow);
                        else
                            row = t.Rows[nSpaceCount + nRowIndex];
                        // Moves the insertion point down so the next copy lands below the row just
                        // filled.
                        nSpaceCount++;
                    }

                    int nCol = 0;
                    // nCol pairs each cell of the new row with the template cell in the same
                    // position.
                    foreach (Cell c in row.Cells)
                    {
                        // For a text cell this is the template placeholder, e.g. "&NAME_1&\r\a";
                        // for shapes it is the template shape's alternative text.
                        string snewValue = newValues[nCol].Content;
                        HelpClasses.CellInfo.CellInfoType infotype = newValues[nCol].InfoType;
                        switch (infotype)
                        {
                            case HelpClasses.CellInfo.CellInfoType.Image:
                                {
                                    // Each picture in the template cell is handled on its own; it
                                    // is copied and then re-added from the path or name that
                                    // CopyFromClipboardShape returns in sTemp.
                                    foreach (Shape oldShape in newValues[nCol].pic)
                                    {
                                        snewValue = oldShape.AlternativeText;
                                        Shape shape = oldShape;
                                        string sTemp = string.Empty;

                                        // Pictures that cannot be copied are skipped for this row.
                                        if (!HelpClasses.Pictures.CopyFromClipboardShape(doc, shape, ref sTemp)) continue;

                                        //parse alternative text
                                        string[] split = snewValue.Split('|');
                                        // Alternative text needs at least three '|' fields;
                                        // otherwise the picture is not copied.
                                        if (split.GetLength(0) < 3) continue;

                                        // Alternative text of the form "BRINERIO|0|..." or
                                        // "BRINERIO|1|..." means the picture is copied into every
                                        // row unchanged in size, with field 2 renumbered.
                                        if (snewValue.StartsWith("BRINERIO|0") || snewValue.StartsWith("BRINERIO|1")) //no multiplikation
                                        {
                                            ispic = true;
                                            snewValue = split[2];
                                            snewValue = "&" + snewValue + "&";
                                            IncrementValue(ref snewValue, nTableCount + 2, false, false);
                                            snewValue = snewValue.Replace("&", "");
                                            split[2] = snewValue;
                                        }
                                        else
                                        {
                                            // Conditional picture: field 1 holds a placeholder key
                                            // and field 2 the value at which the picture is shown.
                                            // The copy is added only if the key, renumbered for
                                            // this row and replaced, equals field 2.
                                            newValues[nCol].VisibleAt = split[2];
                                            newValues[nCol].InVisibleAt = split[3];
                                            snewValue = split[1];
                                            IncrementValue(ref snewValue, nTableCount + 2, false, false);
                                            split[1] = snewValue;

                                            // If the renumbered key is not in Replacement, the
                                            // comparison uses the key itself, still with its '&'
                                            // characters.
                                            string sReplace = snewValue.Replace("&", "");
                                            if (Replacement.ContainsKey(sReplace))
                                                snewValue = Replacement[sReplace].csValue;
                                            if (snewValue != newValues[nCol].VisibleAt) continue;
                                        }

                                        // The new picture is anchored to the cell of the new row,
                                        // not linked to the file, and saved with the document.
                                        object anchor = c.Range;
                                        Shape newshape = doc.Shapes.AddPicture(sTemp, ref Constants.oFalse, ref Constants.oTrue, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref anchor);

                                        // Rebuilds the alternative text from the updated fields,
                                        // so each copy carries its own row number; a trailing '|'
                                        // is added after the last field.
                                        string newAT = string.Empty;
                                        foreach (string s in split)
                                            newAT += s + "|";
                                        newshape.AlternativeText = newAT;
                                        newshape.LockAnchor = MsoTriState.msoFalse;

                                        // Centres the picture vertically within the cell and turns
                                        // text wrapping off; ispic stays true for the rest of this
                                        // call once it is set.
                                        if (ispic)
                                        {
                                            newshape.Top = (c.Height - newshape.Height) / 2;
                                            newshape.WrapFormat.Type = WdWrapType.wdWrapNone;
                                        }
                                    }
                                }
                                break;
                            case HelpClasses.CellInfo.CellInfoType.Form:
                                {
                                    string[] split = snewValue.Split('|');
                                    // Fewer than two fields means the cell's ShapeRange holds
                                    // several shapes with no common leading info. Each shape with
                                    // more than two fields is then handed to doShape.
                                    if (split.GetLength(0) < 2)
                                    {
                                        //special Case for enlarge a container together with also enlarged and changed pictures
                                        //ein oder mehrere Bilder in der Tabelle haben sich geändert und sind dann leider nicht mehr am Anfang des shape.AlternativeText. 
                                        //Deshalb muss hier jedes shape.AlternativeText gesplittet werden und an der Stelle wo ein Container gefunden wird,
                                        //dann der doShape Methode erneut übergeben werden.

                                        foreach (Shape oldShape in newValues[nCol].form)
                                        {
                                            split = oldShape.AlternativeText.Split('|');
                                            if (split.GetLength(0) > 2)//das shape scheint eine Info zu haben
                                            {
                                                doShape(split, nTableCount, ref Replacement, doc, oldShape, nCopyCount);
                                            }
                                        }

                                        break;
                                    }

                                    //den Index erhöhen
                                    snewValue = split[1];
                                    // Field 1 is the key of a width multiplier, renumbered for
                                    // this row. E.g. "&BAR_1&" becomes "&BAR_3&" for the second
                                    // copy, and the value of "BAR_3" is then looked up.
                                    IncrementValue(ref snewValue, nTableCount + 2, false, false);
                                    split[1] = snewValue;

                                    string sReplace = snewValue.Replace("&", "");
                                    if (Replacement.ContainsKey(sReplace))
                                        snewValue = Replacement[sReplace].csValue;

                                    // A missing, non-numeric or zero multiplier means no rectangle
                                    // is drawn for this row.
                                    if (!float.TryParse(snewValue, out float fMult) || fMult == 0)
                                        break;

                                    //und schon anlegen
                                    object anchor = newValues[nCol].form.Anchor;
                                    // The rectangle keeps the template's left edge and height,
                                    // moves down 15.2 points per copy, and is scaled in width.
                                    // E.g. nCopyCount 3 with a width of 20 and a multiplier of 0.5
                                    // gives Top + 45.6 and Width 10.
                                    Shape newshape = doc.Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, newValues[nCol].form.Left, newValues[nCol].form.Top + 15.2f * nCopyCount, newValues[nCol].form.Width * fMult, newValues[nCol].form.Height, ref anchor);
                                    newshape.Fill.ForeColor.RGB = newValues[nCol].form.Fill.ForeColor.RGB;
                                    newshape.Line.ForeColor.ObjectThemeColor = newValues[nCol].form.Line.ForeColor.ObjectThemeColor;
                                    newshape.Line.Weight = newValues[nCol].form.Line.Weight;
                                    newshape.Line.ForeColor.RGB = newValues[nCol].form.Line.ForeColor.RGB;
                                    string newAT = string.Empty;
                                    foreach (string s in split)
                                        newAT += s + "|";
                                    newshape.AlternativeText = newAT;
                                    newshape.LockAnchor = MsoTriState.msoFalse;
                                }
                                break;
                            default:
                                {
                                    // Grouped layout: the rows are split into groups of
                                    // rinf.nFreeCount copies, and each group takes the next
                                    // numbered key.
                                    if (bFreeCountCheck)
                                    {
                                        // nCopyCount grows once per row but is reset here by the
                                        // first text cell to reach it, so only one cell per row
                                        // opens a new group. E.g. with nFreeCount 3, the third
                                        // copy opens the group.
                                        if (nCopyCount == rinf.nFreeCount) // new row
                                        {
                                            nCopyCount = 0;
                                            nCopyCountEAZ = 0;
                                            Regex r = new Regex("\\D");
                                            Regex r1 = new Regex("\\d+");
                                            string sStartValue = startValue;
                                            sStartValue = r.Replace(sStartValue, "");
                                            // All non-digits are stripped to read the group
                                            // number, and every digit run in the key is then
                                            // replaced, so the next group's counts are read from
                                            // ReplacementInfoCount.
                                            if (int.TryParse(sStartValue, out int val))
                                            {
                                                val += 1;
                                                // The number in the key is replaced by the new
                                                // number, so a key like "T1" becomes "T2" and
                                                // "T10" becomes "T11".
                                                startValue = r1.Replace(startValue, val.ToString());
                                                bFreeCountCheck = GetRepInfo(startValue, out rinf, ref ReplacementInfoCount);
                                            }

                                            Regex r2 = new Regex("_\\d+");
                                            Regex r3 = new Regex("\\d+");
                                            // The template's third cell, index 2, gets the next
                                            // group's key: "_n" suffixes are removed, the number
                                            // is raised by one, and "_1" is added back. E.g.
                                            // "&G1_1&" becomes "&G2_1&".
                                            string sFirstCell = newValues[2].Content;
                                            sFirstCell = sFirstCell.Trim(new char[] { '\r', (char)7, ' ' });
                                            sFirstCell = sFirstCell.Replace("&", "");
                                            sFirstCell = r2.Replace(sFirstCell, "");
                                            // If the third cell holds no number, its content is
                                            // left as it is.
                                            if (int.TryParse(r.Replace(sFirstCell, ""), out val))
                                            {
                                                val += 1;
                                                r3 = new Regex("\\d+");
                                                sFirstCell = r3.Replace(sFirstCell, val.ToString());
                                                // The "\r" and (char)7 keep the same shape as the
                                                // text read from a Word cell.
                                                sFirstCell = "&" + sFirstCell + "_1&" + "\r" + (char)7;
                                                newValues[2].Content = sFirstCell;
                                            }

                                            // The cell that opens a group is numbered by group:
                                            // the first new group gets index 2, the next 3, and so
                                            // on.
                                            IncrementValue(ref snewValue, nCopyCountINDEX + 1, false, false);
                                            nCopyCountINDEX++;

                                            // Draws a light grey single line above the row that
                                            // opens a group; isform stops the border clearing
                                            // below from undoing it.
                                            c.Row.Borders[WdBorderType.wdBorderTop].LineStyle = WdLineStyle.wdLineStyleSingle;
                                            c.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleNone;
                                            c.Row.Borders[WdBorderType.wdBorderTop].Color = WdColor.wdColorGray15;
                                            isform = true;//hack!
                                        }
                                        else if (snewValue.StartsWith("&EAZ_UBER_"))
                                        {
                                            // "&EAZ_UBER_" cells are numbered within their group,
                                            // from 2 upward, and restart after each group break.
                                            IncrementValue(ref snewValue, nCopyCountEAZ + 1, false, false);
                                            nCopyCountEAZ++;
                                        }
                                        else
                                        {
                                            // Any other text cell in a grouped row that does not
                                            // open a group is left empty.
                                            snewValue = "";
                                        }

                                        // Inside a group, the first column loses its outside
                                        // borders so that the rows of a group look joined.
                                        if (nCopyCount < rinf.nFreeCount && nCol == 0 && !isform)
                                            c.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleNone;

                                        isform = false;
                                    }
                                    else
                                    {
                                        // Plain layout: the key is renumbered to the item number,
                                        // e.g. "&NAME_1&" becomes "&NAME_2&" in the first copy.
                                        IncrementValue(ref snewValue, nTableCount + 2, false, false);
                                    }

                                    string sreplace = snewValue.Replace("&", "");
                                    // Keys marked as images keep their key text; keys missing from
                                    // Replacement also stay as the key itself, with the '&'
                                    // markers.
                                    if (!string.IsNullOrEmpty(sreplace) && Replacement.ContainsKey(sreplace))
                                    {
                                        HelpClasses.RepInfo rinfo = Replacement[sreplace];
                                        if (!rinfo.bImage)
                                        {
                                            snewValue = rinfo.csValue;
                                        }
                                    }

                                    // Writing Range.Text replaces the whole cell content with the
                                    // final value.
                                    c.Range.Text = snewValue;
                                    break;
                                }
                        }
                        nCol++;
                    }
                }

                // With nTableCount of one or less the loop does nothing, and the row below the
                // template, at index nRowIndex + 2, is deleted.
                if ((info.nTableCount - 1) <= 0) //zum Schluss die Zeile mit den Platzhaltern löschen
                {
                    t.Rows[nSpaceCount + nRowIndex].Delete();
                }

                // After the copies, the template row's own shapes are brought into line with their
                // item 1 values.
                foreach (HelpClasses.CellInfo vals in newValues)
                {
                    if (vals.InfoType == HelpClasses.CellInfo.CellInfoType.Image)
                    {
                        foreach (Shape oldShape in vals.pic)
                        {
                            // Conditional template pictures (more than three fields) are hidden
                            // when the value of their field 1 key differs from field 2.
                            string[] split = oldShape.AlternativeText.Split('|');
                            if (split.Length > 3)
                            {
                                string sValue = split[1].Replace("&", "");
                                if (Replacement.ContainsKey(sValue))
                                {
                                    // The key in field 1 is not renumbered here, so it is checked
                                    // as written in the template.
                                    if (Replacement[sValue].csValue != split[2])
                                        oldShape.Visible = MsoTriState.msoFalse;
                                }
                            }
                        }
                    }
                    else if (vals.InfoType == HelpClasses.CellInfo.CellInfoType.Form)
                    {
                        foreach (Shape s in vals.form)
                        {
                            string[] split = s.AlternativeText.Split('|');
                            // Template auto shapes are widened by their own multiplier; a bad or
                            // zero value ends the loop over that cell's remaining shapes.
                            if (split.Length > 2)
                            {
                                string sValue = split[1].Replace("&", "");
                                if (Replacement.ContainsKey(sValue))
                                {
                                    RepInfo rinfo = Replacement[sValue];
                                    float fMult = 0;
                                    if (!float.TryParse(rinfo.csValue, out fMult) || fMult == 0)
                                    {
                                        break;
                                    }
                                    s.Width = s.Width * fMult;
                                }
                            }
                        }
                    }
                }

                // Grouped layout: the table gets a single black bottom line, with none under the
                // last row's second cell.
                if (bFreeCountCheck)
                {
                    t.Rows.Last.Borders[WdBorderType.wdBorderBottom].Color = WdColor.wdColorBlack;
                    t.Rows.Last.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleSingle;
                    t.Rows.Last.Cells[2].Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleNone;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Renumbers a placeholder whose number sits just before its last character, e.g.
        /// "&amp;NAME_1&amp;". A '!' anywhere after the first character removes every '!' and
        /// leaves the number as it is. The return value says whether the value was taken as
        /// handled.
        /// </summary>
        public static bool IncrementValue(ref string newValue, int nLastValue, bool bCopyPages, bool bSub)
        {
            bool bCopyPageNumber = false;
            // A '!' at index 0 does not count, because IndexOf must be greater than zero.
            if (newValue.IndexOf('!') > 0)
            {
                newValue = newValue.Replace("!", "");
                return true;
            }
            // Page-copy form: reading back from the character before the last, a run of digits
            // with '#' in front of it, e.g. "&X_1#12&", is handed to IncrementValue2Check unless
            // bSub is set.
            if (bCopyPages)
            {
                bool bFirstDigit = false;
                for (int n = newValue.Length - 2; n >= 0; n--)
                {
                    if (char.IsDigit(newValue[n]))
                        bFirstDigit = true;
                    else if (bFirstDigit && newValue[n] == '#')
                    {
                        bCopyPageNumber = true;
                        break;
                    }
                    else
                        break;
                }
            }

            // No caller in this class passes bCopyPages true, so this branch is not taken from
            // here.
            if (bCopyPageNumber && !bSub)
                return IncrementValue2Check(ref newValue, nLastValue);

            try
            {
                // The trim changes newValue even on the paths that return false below.
                newValue = newValue.Trim(new char[] { '\r', (char)7, ' ' });
                string sVal = String.Empty;
                // Collects the digit run that ends one character before the end, skipping the
                // closing '&'; "&A12&" gives "12".
                for (int n = newValue.Length - 2; n >= 0; n--)
                {
                    if (!char.IsDigit(newValue[n]))
                        break;
                    if (sVal == String.Empty)
                        sVal += newValue[n];
                    else
                        sVal = sVal.Insert(0, newValue[n].ToString());
                }

                if (sVal == String.Empty)
                    return false;

                int nVal = 0;
                // Only template numbers 0 or 1 are renumbered; "&NAME_5&" returns false and stays
                // as it is.
                if (!int.TryParse(sVal, out nVal) || nVal > 1)
                    return false;

                // A non-negative nLastValue sets the number directly; -1 or lower raises it by one
                // instead.
                if (nLastValue > -1)
                    nVal = nLastValue;
                else
                    nVal++;

                // Drops the digits and the last character, then appends the new number and a
                // closing '&'. E.g. "&NAME_1&" with nLastValue 3 becomes "&NAME_3&".
                newValue = newValue.Substring(0, newValue.Length - sVal.Length - 1);
                newValue = newValue + nVal.ToString() + "&";
            }
            catch (Exception) { }
            return true;
        }
        /// <summary>
        /// Renumbers the digits just before the last '#' and removes everything from that '#' on,
        /// adding "_1&amp;". E.g. "&amp;X_1#12&amp;" with nLastValue 4 becomes "&amp;X_4_1&amp;".
        /// Without a '#' or digits before it, false is returned and the value is left as it is.
        /// </summary>
        public static bool IncrementValue2Check(ref string newValue, int nLastValue)
        {
            int n = newValue.LastIndexOf('#');
            string sVal = String.Empty;
            // Reads backwards from the character before the '#' until a non-digit; if there is no
            // '#', n is -1 and the loop does not run.
            for (int i = n - 1; i >= 0; i--)
            {
                if (!char.IsDigit(newValue[i]))
                    break;
                if (sVal == String.Empty)
                    sVal += newValue[i];
                else
                    sVal = sVal.Insert(0, newValue[i].ToString());
            }

            if (sVal == String.Empty)
                return false;

            int nVal = 0;
            if (!int.TryParse(sVal, out nVal))
                return false;

            if (nLastValue > -1)
                nVal = nLastValue;
            else
                nVal++;

            // Keeps only the text before the digit run.
            newValue = newValue.Substring(0, n - sVal.Length);
            newValue = newValue + nVal.ToString() + "_1&";
            return true;
        }

        /// <summary>
        /// Checks a table marker against Replacement. Only "\r" and (char)7 are trimmed at both
        /// ends and '&amp;' only at the end, so "&amp;TAB1&amp;\r\a" is looked up as "&amp;TAB1".
        /// It succeeds only if the entry exists and has bTableCount set.
        /// </summary>
        public static bool GetRepInfoForTable(string startValue, out HelpClasses.RepInfo info, ref Dictionary<string, HelpClasses.RepInfo> Replacement)
        {
            startValue = startValue.Trim(new char[] { '\r', (char)7 });
            startValue = startValue.TrimEnd(new char[] { '&' });
            if (!Replacement.TryGetValue(startValue, out info)) return false;
            // An entry without bTableCount is an ordinary value, so the table is not grown.
            if (!info.bTableCount) return false;
            return true;
        }
        /// <summary>
        /// Looks up the key as given, with no trimming; when the key is missing, rinf is null and
        /// false is returned.
        /// </summary>
        public static bool GetRepInfo(string startValue, out HelpClasses.RepInfo rinf, ref Dictionary<string, HelpClasses.RepInfo> ReplacementInfoCount)
        {
            rinf = null;
            if (!ReplacementInfoCount.ContainsKey(startValue)) return false;
            rinf = ReplacementInfoCount[startValue];
            return true;
        }

        /// <summary>
        /// Recreates one container shape s for copy i: field 1 of its '|' alternative text is
        /// renumbered to i + 2, replaced, and used as a width multiplier. The rectangle is placed
        /// 15.2 points further down for each rowcount, and any exception is caught here.
        /// </summary>
        public static void doShape(string[] split, int i, ref Dictionary<string, HelpClasses.RepInfo> Replacement, _Document doc, Shape s, int rowcount)
        {
            try
            {
                //den Index erhöhen
                string snewValue = split[1];
                IncrementValue(ref snewValue, i + 2, false, false);
                split[1] = snewValue;

                string sReplace = snewValue.Replace("&", "");
                if (Replacement.ContainsKey(sReplace))
                    snewValue = Replacement[sReplace].csValue;

                // A non-numeric value gives no shape; a negative one is raised to 0 and then also
                // gives no shape.
                if (!float.TryParse(snewValue, out float fMult)) return;
                if (fMult < 0) fMult = 0;
                if (fMult == 0) return;

                object anchor = s.Anchor;
                // Same geometry as the Form case in EnlargeTable: the left edge and height are
                // kept, the top moves 15.2 points per row count, and the width is scaled.
                Shape newshape = doc.Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, s.Left, s.Top + 15.2f * rowcount, s.Width * fMult, s.Height, ref anchor);
                newshape.Fill.ForeColor.RGB = s.Fill.ForeColor.RGB;
                newshape.Line.ForeColor.ObjectThemeColor = s.Line.ForeColor.ObjectThemeColor;
                newshape.Line.Weight = s.Line.Weight;
                // The new rectangle is sent behind the other shapes, and its alternative text
                // carries the renumbered key.
                newshape.ZOrder(MsoZOrderCmd.msoSendToBack);

                string newAT = string.Empty;
                foreach (string str in split)
                    newAT += str + "|";
                newshape.AlternativeText = newAT;
                newshape.LockAnchor = MsoTriState.msoFalse;
            }
            catch (Exception) { }
        }
    }
}

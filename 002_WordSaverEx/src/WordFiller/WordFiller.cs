/*
 * Applies exchange values to Word shapes and text boxes, and offers search helpers for bookmarks,
 * text and placeholders. DoShapes only acts on shapes whose alt text starts with "BRINERIO".
 * Status shapes are hidden when their value does not match. Moveable shapes are shifted right by a
 * numeric value, scaled by a reference shape if one is named. Afterwards every text box gets its
 * &name& placeholders replaced. The Ax3000 methods parse the alt-text formats, and
 * GetReferenceShape searches floating and then inline shapes for the reference. GetAllVariables
 * scans a range's text for marker-delimited names and returns their offsets.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using WordSaverEx.HelpClasses;

namespace WordSaverEx.WordFiller
{
    class WordFiller
    {
        /// <summary>
        /// Returns true for any alt text starting "BRINERIO|1", even with fewer than three fields;
        /// the bookmark and reference stay unchanged then, so the caller must preset them.
        /// </summary>
        public static bool Ax3000MoveableShape(string altText, ref string sBookmark, ref string sReferenceShape)
        {
            if (string.IsNullOrEmpty(altText)) return false;
            if (!altText.StartsWith("BRINERIO|1")) return false;
            //BRINERIO|1|&I1_ST&|rect 160
            //BRINERIO|1|&B1_ST&
            string[] sp = altText.Split(new char[]{'|'});
            // With only "BRINERIO|1" or "BRINERIO|1|x" split gives fewer than three parts, and the
            // shape still counts as moveable with an empty bookmark.
            if (sp.GetLength(0) < 3) return true;
            // For example, "BRINERIO|1|&I1_ST&|rect 160" gives sBookmark "&I1_ST&" and
            // sReferenceShape "rect 160"; the markers stay in the bookmark name.
            sBookmark = sp[2];
            if (sp.GetLength(0) >= 4) sReferenceShape = sp[3];
            return true;
        }

        /// <summary>
        /// Bei Shapes kann das alttext sein: BRINERIO|0|<name, min,max>
        /// </summary>
        public static bool Ax3000ReferenceShape(string altText, ref string sName, ref double dMin, ref double dMax)
        {
            if (string.IsNullOrEmpty(altText)) return false;
            if (!altText.StartsWith("BRINERIO|0")) return false;
            string[] sp = altText.Split(new char[] { '|' });
            // With fewer than five fields the method still returns true, but sName, dMin and dMax
            // are left unchanged.
            if (sp.GetLength(0) < 5) return true;
            sName = sp[2];
            // For example, "BRINERIO|0|rect 160|30|100" gives sName "rect 160", dMin 30 and dMax
            // 100. A value that fails to parse sets its out argument to 0 and returns false.
            if (!double.TryParse(sp[3], out dMin)) return false;
            if (!double.TryParse(sp[4], out dMax)) return false;
            return true;
        }

        /// <summary>
        /// für Ja/Nein Felder, Status Farbsymbol: grüner Kreis, gelber Kreis, roter Kreis
        /// </summary>
        public static bool Ax3000MakeMeInvisibleShape(string altText, ref Dictionary<string, RepInfo> Replacement, Shape s)
        {
            if (string.IsNullOrEmpty(altText)) return false;
            // Only alt text of the form "BRINERIO|&name&|value|x" is handled here; it needs exactly
            // four fields.
            if (!altText.StartsWith("BRINERIO|&")) return false;
            //soll falscher Status ausgeblendet werden
            string[] sp = altText.Split(new char[] { '|' });
            // For example, with "BRINERIO|&Status&|green|x" the shape is hidden only when
            // Replacement["Status"] is an image entry whose value differs from "green".
            if(sp.Length == 4)
            {
                string v = sp[1].Replace("&", "");
                if (Replacement.ContainsKey(v))
                {
                    RepInfo r = Replacement[v];
                    if (r.bImage)
                    {
                        if (r.csValue != sp[2])
                        {
                            s.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                        }
                    }

                }
                // Returns true for any four-field text even without a matching key, so DoShapes
                // never treats such a shape as moveable.
                return true;

            }
            return false;
        }

        /// <summary>
        /// von s wird die Breite genommen und der Name in dMin, dMax (innerhalt von doc)
        /// </summary>
        public static bool GetReferenceShape(_Document doc, string sReferenceShape, ref double dMin, ref double dMax, ref double dWidth)
        {
            // Every parsed reference shape writes dMin and dMax. After a false return they
            // therefore hold the values of the last shape parsed, not of a match.
            foreach (Shape ss in doc.Shapes)
            {
                string sName = string.Empty;
                string alternativeText = ss.AlternativeText;
                if (!string.IsNullOrEmpty(alternativeText) && alternativeText.StartsWith("BRINERIO"))
                {
                    if (Ax3000ReferenceShape(alternativeText, ref sName, ref dMin, ref dMax) && sName == sReferenceShape)
                    {
                        dWidth = ss.Width;
                        return true;
                    }
                }

            }
            // Inline shapes are searched only if no floating shape matched. The width of the first
            // match is returned, in points.
            foreach (InlineShape ss in doc.InlineShapes)
            {
                string sName = string.Empty;
                string alternativeText = ss.AlternativeText;
                if (!string.IsNullOrEmpty(alternativeText) && alternativeText.StartsWith("BRINERIO"))
                {
                    if (Ax3000ReferenceShape(ss.AlternativeText, ref sName, ref dMin, ref dMax) && sName == sReferenceShape)
                    {
                        dWidth = ss.Width;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Bei Shapes sind verschiedene Möglichkeiten:
        /// - wandernde Shapes
        /// - invisible Shapes
        /// - Textboxes
        /// </summary>
        public static void DoShapes(_Document doc, ref Dictionary<string, RepInfo> Replacement)
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                foreach(Shape s in doc.Shapes)
                {
                    // An error on one shape is logged, and the loop goes on with the next shape.
                    try
                    {
                    if (s == null) continue;
                    string sBookmark = string.Empty, sReferenceShape = string.Empty;

                    string a = s.AlternativeText;
                    if (string.IsNullOrEmpty(a)) continue;
                    if (!a.StartsWith("BRINERIO")) continue;

                    // Status shapes are checked first, and a shape taken by that check is never
                    // moved.
                    if (Ax3000MakeMeInvisibleShape(a, ref Replacement, s)) continue;

                    if (!Ax3000MoveableShape(a, ref sBookmark, ref sReferenceShape)) continue;

                    if (Replacement.ContainsKey(sBookmark))
                    {
                        string csValue = Replacement[sBookmark].csValue;
                        double dValue = 0;
                        // Dots become commas before parsing with the current culture: "12.5"
                        // becomes "12,5", which parses as 12.5 under a comma-decimal culture. A
                        // value that does not parse leaves the shape and its alt text untouched.
                        csValue = csValue.Replace(".", ",");
                        if (double.TryParse(csValue, out dValue))
                        {
                            double dMin = 0, dMax = 0, dWidth = 0;
                            if (GetReferenceShape(doc, sReferenceShape, ref dMin, ref dMax, ref dWidth))
                            {
                                //bookmarkwert nach einem Shape
                                //noch normieren auf 30 - 100 cm, also dMax ist die 100%
                                double dFactor = dWidth / dMax;  //Bsp 2,5
                                if(dValue > dMax)
                                {
                                    dValue = dMax;
                                }
                                s.Left = s.Left + (float)(dValue * dFactor);
                            }
                            else
                            {
                                // Without a reference shape, the value is taken directly as
                                // points.
                                s.Left = s.Left + (float)dValue;
                            }

                            // Clearing the alt text makes later passes skip this shape, so it is
                            // moved only once.
                            s.AlternativeText = string.Empty;
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine("DoShapes: " + ex.Message);
                    }
                }

                // Text boxes are filled in a second pass over all shapes, whatever their alt text.
                foreach (Shape s in doc.Shapes)
                {
                    DoTextBox(s, ref Replacement);
                }
            }
            catch (Exception)
            {
            }
            sw.Stop();
            System.Console.WriteLine("DoShapes: " + sw.Elapsed.ToString());
        }
        /// <summary>
        /// Ersetze alle Platzhalter von Replacement innerhalb der TextBox durch den Wert von Replacement
        /// </summary>
        public static void DoTextBox(Shape s, ref Dictionary<string, RepInfo> Replacement)
        {
            try
            {
                // The shape type is compared by its enum name, ignoring case.
                if (string.Compare(s.Type.ToString(), "msoTextBox", true) == 0)
                {
                    // Splitting on '&' yields placeholder names and the text around them alike,
                    // and only pieces that are keys are used. For example, "Sum &Total& EUR" gives
                    // "Sum ", "Total" and " EUR", and only "Total" is replaced.
                    string[] text = s.TextFrame.TextRange.Text.Split(new char[] { '&' });
                    foreach (string t in text)
                    {
                        string search = t;
                        if (!Replacement.ContainsKey(search)) continue;

                        RepInfo ri = Replacement[search];
                        if (ri.bImage) continue;
                        // Each matching piece replaces one occurrence, so a placeholder that
                        // appears twice is split out twice and both occurrences are replaced.
                        object oSearch = "&" + search + "&";
                        object value = ri.csValue;
                        object replace = WdReplace.wdReplaceOne;
                        object oFindStop = (object)WdFindWrap.wdFindStop;
                        s.TextFrame.TextRange.Find.Execute(ref oSearch, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, 
                            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref oFindStop, ref Constants.oMissing, 
                            ref value, ref replace, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing);
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// gibt den Bookmark anhand des Namen zurück
        /// </summary>
        public static Bookmark GetBookmark(_Document doc, string p)
        {
            // Linear search with an exact, case-sensitive name match; returns null if no bookmark
            // has that name.
            foreach (Bookmark b in doc.Bookmarks)
            {
                if (b.Name == p) return b;
            }
            return null;
        }

        /// <summary>
        /// sucht p in toSearch und gibt den gefundenen Bereich zurück
        /// </summary>
        public static Range GetRange(Range toSearch, string p)
        {
            object oSearch = p;
            // r is the caller's range itself, so a successful find also redefines toSearch to the
            // found text.
            Range r = toSearch;
            r.Find.Forward = true;
            r.Find.Wrap = WdFindWrap.wdFindStop;
            object oFindStop = (object)WdFindWrap.wdFindStop;

            // The arguments set MatchWholeWord and Forward to true and replace nothing.
            r.Find.Execute2007(ref oSearch, ref Constants.oMissing, ref Constants.oTrue,
                ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                ref Constants.oTrue, ref oFindStop, ref Constants.oMissing, ref Constants.oMissing,
            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
            ref Constants.oMissing, ref Constants.oMissing);


            if (!r.Find.Found) return null;
            return r;
        }

        /// <summary>
        /// durchsucht den angegeben Bereich nach einer Variablen, die mit m beginnt und endet
        /// </summary>
        public static List<VarInfo> GetAllVariables(Range newRange, char m)
        {
            List<VarInfo> Infos = new List<VarInfo>();
            bool bok = true;
            int nPos = 0;
            string text = newRange.Text;
            while (bok)
            {
                // Every marker character is tried as a start, closing markers included; the length
                // filter below drops most of the fragments these produce.
                int nFound = text.IndexOf(m, nPos);
                if (nFound < 0)
                {
                    bok = false;
                }
                else
                {
                    string t = string.Empty;
                    // Characters other than letters, digits, '_', '!', '#' and the marker are
                    // dropped without ending the name; the scan stops at the next marker after the
                    // start.
                    for (int x = nFound; x < text.Length; x++)
                    {
                        if (char.IsLetterOrDigit(text[x]) || text[x] == '_' || text[x] == '!' || text[x] == m || text[x] == '#')
                        {
                            t += text[x];
                        }
                        if (text[x] == m && x > nFound) break;
                    }
                    string c = t.Trim(new char[] { '\r', (char)7 });

                    // For example, text "x &Name_1& y" with '&' gives "&Name_1&", start 2 and end
                    // 10. The closing '&' at 9 then yields "&y", which is too short. Names must
                    // have 4 to 39 characters, markers included.
                    if (c.Length > 3 && c.Length < 40)
                    {
                        // end is start plus the collected length, so it differs from the real text
                        // span when characters inside the name were dropped.
                        Infos.Add(new VarInfo() { name = c, r = newRange, start = nFound, end = nFound + c.Length });
                    }
                    nPos = nFound + 1;
                }
            }
            return Infos;
        }
    }
}

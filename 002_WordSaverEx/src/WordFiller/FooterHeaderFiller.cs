/*
 * Replaces &KEY& placeholders in every header and footer of each section with their dictionary
 * values. For each section the six header and footer slots are read, and their text is split on
 * '&' to find candidate keys. Each piece that is a key of a non-image entry triggers one
 * find-and-replace in that slot. Shapes inside the slot are then passed to WordFiller.DoTextBox
 * with the same dictionary, and the elapsed time is printed.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using WordSaverEx.HelpClasses;
using System.Diagnostics;

namespace WordSaverEx.WordFiller
{
    class FooterHeaderFiller
    {
        public static void DoFooterHeader(_Document doc, ref Dictionary<string, RepInfo> Replacement)
        {
            Stopwatch sw = Stopwatch.StartNew();

            int i = 1;
            for (i = 1; i <= doc.Sections.Count; ++i)
            {
                // j selects the slot: 0 to 2 are the primary, even-page and first-page footers,
                // and 3 to 5 are the same three headers.
                for (int j = 0; j < 6; ++j)
                {
                    string txt = string.Empty;
                    Range r = null;
                    HeaderFooter hf = null;
                    switch (j)
                    {
                        case 0:
                            {
                                hf = doc.Sections[i].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary];
                                break;
                            }
                        case 1:
                            {
                                hf = doc.Sections[i].Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages];
                                break;
                            }
                        case 2:
                            {
                                hf = doc.Sections[i].Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage];
                                break;
                            }
                        case 3:
                            {
                                hf = doc.Sections[i].Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary];
                                break;
                            }
                        case 4:
                            {
                                hf = doc.Sections[i].Headers[WdHeaderFooterIndex.wdHeaderFooterEvenPages];
                                break;
                            }
                        case 5:
                            {
                                hf = doc.Sections[i].Headers[WdHeaderFooterIndex.wdHeaderFooterFirstPage];
                                break;
                            }
                    }

                    txt = hf.Range.Text;

                    // Splitting on '&' isolates each key: "Page &NAME& of" yields "Page ", "NAME"
                    // and " of". A key used twice gives two pieces, so two one-at-a-time
                    // replacements cover both. Any piece equal to a key starts a search, even a
                    // piece that was plain surrounding text.
                    string[] s2 = txt.Split('&');

                    foreach (var ciKeys in s2)
                    {
                        if (Replacement.ContainsKey(ciKeys))
                        {
                            RepInfo ri = Replacement[ciKeys];
                            // Entries flagged as images are skipped here; a text entry replaces
                            // only the first &KEY& found from the start of the slot.
                            if (!ri.bImage)
                            {
                                object _typeText = "&" + ciKeys + "&";
                                object rep = ri.csValue;
                                object _typeReplace = WdReplace.wdReplaceOne;
                                object findWrap = WdFindWrap.wdFindStop;
                                // A hit narrows the range to itself, so each key searches a fresh one.
                                r = hf.Range;
                                r.Find.Execute(ref _typeText, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref findWrap, ref Constants.oMissing, ref rep, ref _typeReplace, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing);
                            }
                        }
                    }
                    foreach (Shape s in hf.Shapes)
                    {
                        WordFiller.DoTextBox(s, ref Replacement);
                    }
                }
            }
            sw.Stop();
            System.Console.WriteLine("DoFooterHeader: " + sw.Elapsed.ToString());
        }
    }
}

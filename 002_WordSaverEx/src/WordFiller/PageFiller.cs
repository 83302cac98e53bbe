/*
 * Duplicates marked blocks of a Word document a given number of times. Each dictionary entry
 * flagged bCopyCount names a start marker %csValue% and an end marker %csValue2%, both found with
 * WordFiller.GetRange. The text from the start of the first marker to the end of the second is
 * copied through the clipboard and pasted into a new paragraph after the block, nCopyCount minus
 * one times.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using WordSaverEx.HelpClasses;

namespace WordSaverEx.WordFiller
{
    class PageFiller
    {
        public static void CopyPages(_Document doc, frmInfo finfo, ref Dictionary<string, RepInfo> ReplacementCopyCount)
        {
            Stopwatch sw = Stopwatch.StartNew();

            finfo.Text1 = "Step 1/8";
            finfo.Text2 = "Copying Pages...";

            foreach (var ciKeys in ReplacementCopyCount.Keys)
            {
                RepInfo ri = ReplacementCopyCount[ciKeys];
                if (!ri.bCopyCount) continue;

                string Hstart = "%" + ri.csValue + "%";
                string Hend = "%" + ri.csValue2 + "%";
                Range Ritem = null;
                // nCopyCount counts the block itself, so a value of 3 adds two copies and a value
                // of 1 or less adds none.
                for (int i = 0; i < ri.nCopyCount - 1; ++i)
                {

                    Bookmark start = null;
                    Bookmark end = null;

                    object oStart;
                    object OEnd = 0;
                    int tEnd = 0;
                    int tStart;
                    Range rFoundRange = null;

                    if (start == null || end == null)
                    {
                        // Both markers are searched for again on every pass over the whole
                        // document content; if either is not found, that pass is skipped.
                        Range rStart = WordFiller.GetRange(doc.Content, Hstart);
                        rFoundRange = WordFiller.GetRange(doc.Content, Hend);
                        if (rStart == null || rFoundRange == null) continue;
                        oStart = rStart.Start;
                        OEnd = rFoundRange.End;
                        tEnd = rFoundRange.End;
                        tStart = rStart.Start;
                    }
                    else
                    {
                        oStart = start.Start;
                        OEnd = end.End;
                        tEnd = end.End;
                        tStart = start.Start;
                    }

                    Range CopyRange = doc.Range(ref oStart, ref OEnd);
                    if (Ritem == null)
                    {
                        Ritem = end != null ? end.Range : rFoundRange;
                    }
                    Ritem.InsertParagraphAfter();

                    object missing = Missing.Value;
                    Paragraph paragraph1 = Ritem.Paragraphs.Add(ref missing);
                    CopyRange.Copy();
                    paragraph1.Range.Paste();

                    // The next insertion point is this copy's end plus the block's length, so
                    // copies are chained one after another: a block at 100 to 250 with Ritem
                    // ending at 260 gives the range 261 to 410.
                    oStart = Ritem.End + 1;
                    OEnd = Ritem.End + (tEnd - tStart);

                    if (i == ri.nCopyCount - 1)
                    {
                        TextFiller.ReplaceSharp(CopyRange);
                    }


                    CopyRange = doc.Range(ref oStart, ref OEnd);
                    Ritem = CopyRange;
                }

            }
            sw.Stop();
            System.Console.WriteLine("CopyPages: " + sw.Elapsed.ToString());
        }
    }
}

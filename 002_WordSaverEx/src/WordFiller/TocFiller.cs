/*
 * Refreshes the document's tables of contents, then its other fields except hyperlink,
 * page-reference and TOC fields, while the progress form shows step 8 of 8; the elapsed time is
 * written to the console.
 */
using Microsoft.Office.Interop.Word;
using WordSaverEx.Properties;
using System;
using WordSaverEx.HelpClasses;

namespace WordSaverEx.WordFiller
{
    class TocFiller
    {
        //TOC Update
        public static void UpdateTOC(_Document doc, frmInfo finfo)
        {
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            finfo.Text1 = "Step 8/8";
            finfo.Text2 = "Printing...";
            // Word collections start at 1, so index i + 1 is used.
            for (int i = 0; i < doc.TablesOfContents.Count; i++)
            {
                doc.TablesOfContents[i + 1].Update();
            }

            for (int i = 0; i < doc.Fields.Count; i++)
            {
                if (doc.Fields[i + 1].Type != WdFieldType.wdFieldHyperlink &&
                    doc.Fields[i + 1].Type != WdFieldType.wdFieldPageRef &&
                    doc.Fields[i + 1].Type != WdFieldType.wdFieldTOC)
                    doc.Fields[i + 1].Update();
            }
            stopwatch.Stop();
            Console.WriteLine("UpdateTOC: " + stopwatch.Elapsed.ToString());

        }
    }
}

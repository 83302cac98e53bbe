/*
 * Fills placeholders in a Word document through the Word interop object model. DoPlaceholders,
 * labelled step 2 of 8, expands copy-count blocks. For each entry it finds the start and end
 * markers, deletes them, and hands the enclosed block and its copy index to ReorderPlaceholder2.
 * That method renames the variables, shape alternative texts, text boxes and chart data cells
 * inside the block. ReplaceText(Object) and ReplaceTextNew, labelled step 6 of 8, then swap &key&
 * markers for each RepInfo's value: plain text, an image file, or a settings text with a font
 * color for certain keys. Both take a single Object that must be a ReplaceTextParam, and errors
 * are caught per step and shown only when the debugmode setting is on.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using WordSaverEx.HelpClasses;
using WordSaverEx.Properties;


namespace WordSaverEx.WordFiller
{
    /// <summary>
    /// Holds only static methods; the document, the progress form and the replacement dictionaries
    /// arrive as parameters on every call, so the class keeps no state of its own.
    /// </summary>
    class TextFiller
    {
        //Replace Text
        public static void ReplaceText(Microsoft.Office.Interop.Word.Range newRange, String tosearch, String replace)
        {
            //!!!!replace text in bookmark range not doc scope!!!!

            newRange.Find.MatchWholeWord = true;
            // Whole-word, non-wildcard matching is set on the caller's range before
            // WordHelper.ExecuteHelper runs, so the search text is taken literally; DoPlaceholders
            // uses this overload with an empty replacement to delete its block markers inside one
            // block only.
            newRange.Find.MatchWildcards = false;

            try
            {
                WordHelper.ExecuteHelper(newRange, tosearch, replace);
            }
            catch (Exception e)
            {
                // The report joins message, stack trace and inner message and is shown only when
                // the debugmode setting is on; otherwise the error is dropped and nothing reaches
                // the caller.
                string s = e.Message + e.StackTrace;
                if (e.InnerException != null)
                {
                    s += e.InnerException.Message;
                }
                if (WordSaverEx.Properties.Settings.Default.debugmode)
                    MessageBox.Show(s);
            }
        }

        /// <summary>
        /// Walks the Replacement dictionary, writes each unclaimed entry's value over its
        /// &amp;key&amp; marker with Word's replace-all, then deletes copy-count markers in a
        /// second pass; if param is not a ReplaceTextParam the as-cast yields null and the next
        /// line throws.
        /// </summary>
        public static void ReplaceText(Object param)
        {
            ReplaceTextParam rtp = param as ReplaceTextParam;
            _Document doc = rtp.doc;
            frmInfo finfo = rtp.finfo;
            Dictionary<String, RepInfo> Replacement = rtp.Replacement;
            Dictionary<String, RepInfo> ReplacementCopyCount = rtp.ReplacementCopyCount;
            finfo.Text1 = "Step 6/8";
            finfo.Text2 = "Replacing Text...";

            // Elapsed time is written to the console when the method finishes; nothing is
            // returned.
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            Object oText = null;
            Object oReplace = null;

                //normal replacement
                Object oReplaceAll = WdReplace.wdReplaceAll;



            // Text snapshot read once, so the text branch can test for a marker with a string
            // search instead of a Word search and skip keys whose marker is absent.
            String fullText = doc.Content.Text;

            doc.Content.Find.ClearFormatting();
            doc.Content.Find.Forward = true;
            doc.Content.Find.MatchWholeWord = true;
            // Search stops at the end of the range instead of wrapping; only the text replacement
            // below passes this value.
            Object oFormat = WdFindWrap.wdFindStop;
            foreach (string key in Replacement.Keys)
            {
                RepInfo cinfo;

                // Reading the entry and setting InUse happen together under the lock, so among
                // callers working over the same dictionary only the first to reach a key handles
                // it; the claim comes before the copy/table-count check, so those entries are
                // marked in use too although this loop skips them.
                lock ("GettingKey")
                {
                    cinfo = Replacement[key];

                    if (cinfo.InUse)
                        continue;
                    else
                        cinfo.InUse = true;
                }
                // Copy-count and table-count entries get no value replacement in this loop.
                if (cinfo.bCopyCount || cinfo.bTableCount)
                {
                    continue;
                }
                // Image entries take csValue as a file path; the first Execute passes no Replace
                // argument and so only locates the marker, a successful search narrows oldrange to
                // the marker text, and AddPicture given that non-collapsed range puts the picture
                // in place of the marker.
                if (cinfo.bImage)
                {
                    Range oldrange;
                    oldrange = doc.Content;
                    oldrange.Find.MatchWholeWord = true;
                    oldrange.Find.MatchWildcards = false;
                    oText = "&" + key + "&";
                    oReplace = "";
                    try
                    {
                        oldrange.Find.Execute(ref oText,
                            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing, ref oReplace,
                            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing);
                    }
                    catch (Exception e)
                    {
                        string s = e.Message + e.StackTrace;
                        if (e.InnerException != null)
                        {
                            s += e.InnerException.Message;
                        }
                        if (WordSaverEx.Properties.Settings.Default.debugmode)
                            MessageBox.Show(s);
                    }
                    // With a missing file or no match no picture is inserted, and the marker text
                    // stays in the document.
                    if (File.Exists(cinfo.csValue) && oldrange.Find.Found)
                    {
                        Range range1 = oldrange;
                        object oRange = range1;
                        try
                        {
                            doc.InlineShapes.AddPicture(cinfo.csValue, ref Constants.oFalse, ref Constants.oTrue, ref oRange);
                        }
                        catch (Exception e)
                        {
                            string s = e.Message + e.StackTrace;
                            if (e.InnerException != null)
                            {
                                s += e.InnerException.Message;
                            }
                            if (WordSaverEx.Properties.Settings.Default.debugmode)
                                MessageBox.Show(s);
                        }
                    }
                }
                else
                    if (fullText.IndexOf("&" + key + "&") >= 0)
                {
                    // Only keys whose &key& appears in the snapshot are replaced; removing the
                    // marker from the snapshot string leaves the document itself unchanged.
                    string t = "&" + key + "&";
                    fullText = fullText.Replace(t, "");

                    // A value equal to the literal -1,#J is written as n.V.; any other value is
                    // used as it is, and an empty value deletes the marker.
                    oReplace = cinfo.csValue == "-1,#J" ? "n.V." : cinfo.csValue;



                    oText = t;
                    // The range is built and searched under a second lock, so this
                    // search-and-replace step never runs in two callers at once.
                    lock ("GetEnd")
                    {
                        Microsoft.Office.Interop.Word.Range range = doc.Content;

                        // For these keys the value acts as a flag: "0" becomes the nicht_erfuellt
                        // setting text and "1" the erfuellt setting text, each with a replacement
                        // font color set on range.Find, while any other value stays plain text
                        // with no color; the first five names must match exactly, the last four
                        // only need to be contained in the key.
                        if (key == "EAZ_SOMMER" ||
                            key == "EAZ_UM_OPAK_19_TEXT" ||
                            key == "EAZ_UM_TRANS_19_TEXT" ||
                            key == "EAZ_UM_OPAK_k19_TEXT" ||
                            key == "EAZ_UM_TRANS_k19_TEXT" ||
                        key.Contains("EAZ_ANF_ENEV_TEXT") ||
                        key.Contains("EAZ_ANF_ENEV_ERW_TEXT") ||
                        key.Contains("EP_QP_AN_ZUL_CRIT") ||
                            key.Contains("EP_HT_AN_ZUL_CRIT"))
                        {

                            switch (cinfo.csValue)
                            {
                                case "0":
                                    oReplace = Properties.Settings.Default.nicht_erfuellt;
                                    // RGB packs the red, green and blue parts into one integer
                                    // that is cast to WdColor; this red-heavy color goes with the
                                    // "0" text and the green-heavy one below with "1".
                                    range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(170, 65, 33);
                                    break;
                                case "1":
                                    oReplace = Properties.Settings.Default.erfuellt;
                                    range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(54, 133, 70);
                                    break;
                            }
                        }

                        // Percentage keys are colored by sign: % is stripped from csValue, which
                        // also changes the stored RepInfo, and a value that parses under the
                        // current culture to above 0 gets the green-heavy color, zero or below the
                        // red-heavy one, an unparsable value none; oReplace was taken earlier, so
                        // "-3%" is inserted with its % and shown red-heavy after "-3" parses to
                        // -3.
                        if (key.Contains("EAZ_QX_COST_PROZ_GES_"))
                        {
                            cinfo.csValue = cinfo.csValue.Replace("%", "");
                            Double val=0;
                            if(Double.TryParse(cinfo.csValue, out val)){
                                if (val > 0)
                                {
                                    range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(54, 133, 70);
                                }
                                else
                                {
                                    range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(170, 65, 33);
                                }
                            }
                            
                        }
                        range.Find.MatchWholeWord = true;
                        range.Find.MatchWildcards = false;
                        try
                        {
                            // Replace-all of &key& across the whole content, whole-word, stopping
                            // at the end without wrap.
                            range.Find.Execute(ref oText,
                            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                            ref oFormat, ref Constants.oMissing, ref oReplace,
                            ref oReplaceAll, ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing);
                        }
                        catch (Exception e)
                        {
                            string s = e.Message + e.StackTrace;
                            if (e.InnerException != null)
                            {
                                s += e.InnerException.Message;
                            }
                            if (WordSaverEx.Properties.Settings.Default.debugmode)
                                MessageBox.Show(s);
                        }
                    }
                }
            }


            // Second pass over copy-count entries: both markers, %key% and %csValue2%, are deleted
            // throughout the document; entries that are image or table-count entries or are
            // already claimed are skipped, and here the InUse claim follows those checks, so
            // skipped entries stay unmarked.
            foreach (string key in ReplacementCopyCount.Keys)
            {
                RepInfo ri;
                lock ("GetCopKey")
                {
                    ri = ReplacementCopyCount[key];
                    if (!ri.bCopyCount)
                    {
                        continue;
                    }
                    if ((ri.bImage || ri.bTableCount))
                    {
                        continue;
                    }
                    if (ri.InUse)
                        continue;
                    else
                        ri.InUse = true;
                }
                oText = "%" + key + "%";
                oReplace = string.Empty;
                try
                {
                    // The third argument turns on whole-word and the seventh forward searching;
                    // the empty replacement with replace-all deletes every occurrence of the
                    // marker.
                    doc.Content.Find.Execute(ref oText,
                        ref Constants.oMissing, ref Constants.oTrue, ref Constants.oMissing,
                        ref Constants.oMissing, ref Constants.oMissing, ref Constants.oTrue,
                        ref Constants.oMissing, ref Constants.oMissing, ref oReplace,
                        ref oReplaceAll, ref Constants.oMissing, ref Constants.oMissing,
                        ref Constants.oMissing, ref Constants.oMissing);

                }
                catch (Exception e)
                {
                    string s = e.Message + e.StackTrace;
                    if (e.InnerException != null)
                    {
                        s += e.InnerException.Message;
                    }
                    if (WordSaverEx.Properties.Settings.Default.debugmode)
                        MessageBox.Show(s);
                }

                oText = "%" + ri.csValue2 + "%";
                oReplace = string.Empty;
                try
                {
                    doc.Content.Find.Execute(ref oText,
                        ref Constants.oMissing, ref Constants.oTrue, ref Constants.oMissing,
                        ref Constants.oMissing, ref Constants.oMissing, ref Constants.oTrue,
                        ref Constants.oMissing, ref Constants.oMissing, ref oReplace,
                        ref oReplaceAll, ref Constants.oMissing, ref Constants.oMissing,
                        ref Constants.oMissing, ref Constants.oMissing);
                }
                catch (Exception e)
                {
                    string s = e.Message + e.StackTrace;
                    if (e.InnerException != null)
                    {
                        s += e.InnerException.Message;
                    }
                    if (WordSaverEx.Properties.Settings.Default.debugmode)
                        MessageBox.Show(s);
                }

            }
            try
            {
                doc.Content.Find.Execute(ref oText,
                    ref Constants.oMissing, ref Constants.oTrue, ref Constants.oMissing,
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oTrue,
                    ref Constants.oMissing, ref Constants.oMissing, ref oReplace,
                    ref oReplaceAll, ref Constants.oMissing, ref Constants.oMissing,
                    ref Constants.oMissing, ref Constants.oMissing);
            }
            catch (Exception e)
            {
                string s = e.Message + e.StackTrace;
                if (e.InnerException != null)
                {
                    s += e.InnerException.Message;
                }
                if (WordSaverEx.Properties.Settings.Default.debugmode)
                    MessageBox.Show(s);

            }
            stopwatch.Stop();
            Console.WriteLine("ReplaceText: " + stopwatch.Elapsed.ToString());
        }

        /// <summary>
        /// Replaces &amp;…&amp; variables by walking the variables found in the document instead of
        /// the dictionary; names without an entry and copy/table-count entries are skipped, and
        /// each search is first tried in a window near the previous hit before falling back to the
        /// whole document; unlike ReplaceText(Object) it uses no InUse flags, locks or copy-count
        /// pass.
        /// </summary>
        public static void ReplaceTextNew(Object param)
        {
            ReplaceTextParam rtp = param as ReplaceTextParam;
            _Document doc = rtp.doc;
            frmInfo finfo = rtp.finfo;
            Dictionary<String, RepInfo> Replacement = rtp.Replacement;
            finfo.Text1 = "Step 6/8";
            finfo.Text2 = "Replacing Text...";

            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();

            doc.Content.Find.ClearFormatting();
            doc.Content.Find.Forward = true;
            doc.Content.Find.MatchWholeWord = true;


            // With no &…& variables found the method returns at once, before any timing is
            // printed.
            List<VarInfo> names = WordFiller.GetAllVariables(doc.Content, '&');

            if (names.Count == 0)
                return;
            // The loop walks the list from its last entry to its first.
            names.Reverse();
            // oldIdx and newIdx bound the search window for the next variable; both start at 0, so
            // the first window is empty and the whole-document retry handles it whenever
            // ExecuteHelper reports no replacement.
            int newIdx = 0;
            int oldIdx = 0;
            int jj = 0;
            foreach (VarInfo vinf in names)
            {
                jj++;
                // Key example: name "&ABC&" gives key "ABC", and because % is dropped as well,
                // "&%ABC%&" yields the same key.
                StringBuilder val = new StringBuilder(vinf.name);
                val.Replace("&", "");
                val.Replace("%", "");
                string key = val.ToString();
                if (Replacement.ContainsKey(key))
                {
                    RepInfo cinfo = Replacement[key];

                
                    if (cinfo.bCopyCount || cinfo.bTableCount)
                    {
                        continue;
                    }

           

                    // The undo list is emptied before each change, so the many replacements do not
                    // pile up as undo history.
                    doc.UndoClear();

                    if (cinfo.bImage)
                    {
                        // Images are inserted where the variable stands, and the window indexes
                        // are left as they were.
                        ReplaceTextImage(doc, vinf, cinfo);
                        
                        continue;
                    }


                    // Same value rule as in ReplaceText(Object): the literal -1,#J is written as
                    // n.V.
                    Object repText = cinfo.csValue == "-1,#J" ? "n.V." : cinfo.csValue;



                    object tempText = vinf.name;

                    object st = oldIdx;
                    object en = newIdx;

                    // An end below zero or past the document is replaced by the document end, and
                    // a start before the document is raised to its start; with a previous End of
                    // 400 the window computed as -600 to 400 therefore runs from the document
                    // start to 400.
                    if ((int)en < 0 || (int)en > doc.Content.End)
                    {
                        en = doc.Content.End;
                    }

                    if ((int)st < doc.Content.Start)
                    {
                        st = doc.Content.Start;
                    }


                    Range range = doc.Range(ref st, ref en);

                    // Same flag keys as in ReplaceText(Object), but the exact matches compare the
                    // full name including its & delimiters.
                    if (vinf.name== "&EAZ_SOMMER&" ||
                        vinf.name == "&EAZ_UM_OPAK_19_TEXT&" ||
                        vinf.name == "&EAZ_UM_TRANS_19_TEXT&" ||
                        vinf.name == "&EAZ_UM_OPAK_k19_TEXT&" ||
                        vinf.name == "&EAZ_UM_TRANS_k19_TEXT&" ||
                    vinf.name.Contains("EAZ_ANF_ENEV_TEXT") ||
                    vinf.name.Contains("EAZ_ANF_ENEV_ERW_TEXT") ||
                    vinf.name.Contains("EP_QP_AN_ZUL_CRIT") ||
                        vinf.name.Contains("EP_HT_AN_ZUL_CRIT"))
                    {
                        switch (cinfo.csValue)
                        {
                            case "0":
                                repText = Properties.Settings.Default.nicht_erfuellt;
                                range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(170, 65, 33);
                                break;
                            case "1":
                                repText = Properties.Settings.Default.erfuellt;
                                range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(54, 133, 70);
                                break;
                        }
                    }


                    // Same sign-based coloring as in ReplaceText(Object), with the same change to
                    // the stored csValue; repText was taken before and keeps its %.
                    if (vinf.name.Contains("EAZ_QX_COST_PROZ_GES_"))
                    {
                        cinfo.csValue = cinfo.csValue.Replace("%", "");
                        Double val1 = 0;
                        if (Double.TryParse(cinfo.csValue, out val1))
                        {
                            if (val1 > 0)
                            {
                                range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(54, 133, 70);
                            }
                            else
                            {
                                range.Find.Replacement.Font.Color = (WdColor)Microsoft.VisualBasic.Information.RGB(170, 65, 33);
                            }
                        }

                    }

                    try
                    {
                        // ExecuteHelper reports whether it replaced inside the window, and on
                        // false the search is repeated over the whole document; either way the
                        // next window becomes the 1000 positions ending at this range's End after
                        // the call, so an End of 5400 gives 4400 to 5400.
                        bool replResult = WordHelper.ExecuteHelper(range, tempText.ToString(), repText.ToString());
                        if (!replResult)
                        {
                            st = doc.Content.Start;
                            en = doc.Content.End;

                            range = doc.Range(ref st, ref en);

                            // If this retry finds nothing either, the variable stays in the text
                            // and the window still moves.
                            WordHelper.ExecuteHelper(range, tempText.ToString(), repText.ToString());
                            
                            newIdx = range.End;
                            oldIdx = newIdx - 1000;
                        }
                        else
                        {
                            newIdx = range.End;
                            oldIdx = newIdx - 1000;
                        }
                    }
                    catch (Exception e)
                    {
                        string s = e.Message + e.StackTrace;
                        if (e.InnerException != null)
                        {
                            s += e.InnerException.Message;
                        }
                        if (WordSaverEx.Properties.Settings.Default.debugmode)
                            MessageBox.Show(s);
                    }
                }
            }

            stopwatch.Stop();
            Console.WriteLine("ReplaceText: " + stopwatch.Elapsed.ToString());
        }

        /// <summary>
        /// Finds the first occurrence of the variable's full name in the whole document; a
        /// successful Execute narrows oldrange to that text, and AddPicture then puts the file
        /// named by csValue in its place; errors of the search are ignored silently, and a missing
        /// file or no match leaves the variable text where it is.
        /// </summary>
        private static void ReplaceTextImage(_Document doc, VarInfo key, RepInfo info)
        {
            Microsoft.Office.Interop.Word.Range oldrange;
            oldrange = doc.Content;
            oldrange.Find.MatchWholeWord = true;
            oldrange.Find.MatchWildcards = false;
            object oText = key.name;
            object oReplace = "";
            try
            {
                oldrange.Find.Execute(ref oText,
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                    ref Constants.oMissing, ref Constants.oMissing, ref oReplace,
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                    ref Constants.oMissing, ref Constants.oMissing);
            }
            catch (Exception)
            {
            }
            if (File.Exists(info.csValue) && oldrange.Find.Found)
            {
                if (oldrange != null)
                {
                    object oRange = oldrange;
                    try
                    {
                        doc.InlineShapes.AddPicture(info.csValue, ref Constants.oFalse, ref Constants.oTrue, ref oRange);
                    }
                    catch (Exception e)
                    {
                        string s = e.Message + e.StackTrace;
                        if (e.InnerException != null)
                        {
                            s += e.InnerException.Message;
                        }
                        if (WordSaverEx.Properties.Settings.Default.debugmode)
                            MessageBox.Show(s);
                    }
                }
            }

        }

        /// <summary>
        /// Searches the given range for the literal 1#1, case-sensitive and whole-word, with 1_1 as
        /// replacement text and no Replace argument; Execute2007 takes the twenty-argument form of
        /// the find call.
        /// </summary>
        public static void ReplaceSharp(Microsoft.Office.Interop.Word.Range newRange)
        {

            newRange.Find.MatchWholeWord = true;
            newRange.Find.MatchCase = true;

            object tsearch = @"1#1";

            object replace = @"1_1";
            try
            {
                newRange.Find.Execute2007(ref tsearch, ref Constants.oMissing, ref Constants.oTrue, ref Constants.oMissing,
                                          ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                                          ref Constants.oMissing, ref replace, ref Constants.oMissing, ref Constants.oMissing,
                                          ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                                          ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing);
            }
            catch (Exception e)
            {
                string s = e.Message + e.StackTrace;
                if (e.InnerException != null)
                {
                    s += e.InnerException.Message;
                }
                if (WordSaverEx.Properties.Settings.Default.debugmode)
                    MessageBox.Show(s);
            }
        }

        /// <summary>
        /// Expands copy-count blocks: for each entry with bCopyCount and a positive nCopyCount it
        /// finds a block bounded by the %csValue and %csValue2 markers, deletes both markers,
        /// renumbers the block's variables with the copy index through ReorderPlaceholder2 and
        /// searches on after the block, for at most nCopyCount blocks; the search starts at the
        /// DOC_START bookmark if the document has one and restarts there for each entry, and any
        /// exception ends the whole method with later entries untouched.
        /// </summary>
        public static void DoPlaceholders(Object param)
        {
            ReplaceTextParam rtp = param as ReplaceTextParam;
            _Document doc = rtp.doc;
            frmInfo finfo = rtp.finfo;
            Dictionary<String, RepInfo> ReplacementCopyCount = rtp.ReplacementCopyCount;
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            finfo.Text1 = "Step 2/8";
            finfo.Text2 = "Updating Placeholders...";
            try
            {
                object start = doc.Content.Start;
                object end = doc.Content.End;
                Bookmark bookmark = WordFiller.GetBookmark(doc, "DOC_START");
                if (bookmark != null)
                {
                    start = bookmark.Start;
                }
                object docStart = start;

                foreach (string key in ReplacementCopyCount.Keys)
                {
                    RepInfo info = ReplacementCopyCount[key];
                    start = docStart;
                    if (info.bCopyCount)
                    {
                        if (info.nCopyCount > 0)
                        {
                            object foundStart = start;
                            object foundEnd = end;
                            string marker1 = "%" + info.csValue + "%";
                            string marker2 = "%" + info.csValue2 + "%";
                            int foundSize2 = 0; ;
                            for (int i = 0; i < info.nCopyCount; i++)
                            {
                                // The end is reread on every pass because the deletions and
                                // renaming change the document length.
                                end = doc.Content.End;
                                Range mark1 = doc.Range(ref start, ref end);
                                // The markers are searched without their closing %, both from the
                                // same start position, and a null result from GetRange ends the
                                // search for this entry.
                                mark1 = WordFiller.GetRange(mark1, "%" + info.csValue);
                                if (mark1 == null)
                                {
                                    break;
                                }
                                Range mark2 = doc.Range(ref start, ref end);
                                mark2 = WordFiller.GetRange(mark2, "%" + info.csValue2);
                                if (mark2 == null)
                                {
                                    break;
                                }
                                doc.UndoClear();


                                if (foundSize2 == 0)
                                {
                                    foundSize2 = mark2.End - mark1.Start;
                                }
                                foundStart = mark1.Start;
                                foundEnd = mark2.End;
                                // When the end marker lies before the start marker, the start is
                                // searched again as the bare csValue up to the end marker; with no
                                // match this pass is skipped without moving start, so the next
                                // pass repeats the same search.
                                if (mark2.End < mark1.Start)
                                {
                                    mark1 = doc.Range(ref start, ref foundEnd);
                                    mark1 = WordFiller.GetRange(mark1, info.csValue);
                                    if (mark1 == null)
                                    {
                                        continue;
                                    }
                                    foundStart = mark1.Start;
                                }
                                Range invisibleRange = doc.Range(ref foundStart, ref foundEnd);
                                // The block end is pulled back by the combined length of both
                                // marker names, because removing the markers made the block that
                                // much shorter; it is clamped to the document end only after that.
                                int blockEnd = (int)foundEnd - (info.csValue2.Length + info.csValue.Length);
                                // Both markers are removed inside the block only; foundEnd is
                                // clamped in between because the first deletion can leave it past
                                // the shortened document.
                                TextFiller.ReplaceText(invisibleRange, marker1, "");
                                if ((int)foundEnd > doc.Content.End)
                                {
                                    foundEnd = doc.Content.End;
                                }
                                invisibleRange = doc.Range(ref foundStart, ref foundEnd);
                                TextFiller.ReplaceText(invisibleRange, marker2, "");
                                foundEnd = blockEnd;
                                if ((int)foundEnd > doc.Content.End)
                                {
                                    foundEnd = doc.Content.End;
                                }

                                invisibleRange = doc.Range(ref foundStart, ref foundEnd);
                                // The block, now without markers, is renumbered with copy index i;
                                // the returned range's End is compared with the document end, and
                                // a block reaching the end leaves nothing further to search.
                                TextFiller.ReorderPlaceholder2(doc, ref invisibleRange, i, info.bSub);
                                foundStart = invisibleRange.End;
                                foundEnd = doc.Content.End;
                                if ((int)foundStart == (int)foundEnd)
                                {
                                    break;
                                }
                                invisibleRange = doc.Range(ref foundStart, ref foundEnd);
                                start = mark2.End;
                            }
                        }
                    }
                }



            }
            catch (Exception e)
            {
                string s = e.Message + e.StackTrace;
                if (e.InnerException != null)
                {
                    s += e.InnerException.Message;
                }
                if (WordSaverEx.Properties.Settings.Default.debugmode)
                    MessageBox.Show(s);
            }

            stopwatch.Stop();
            Console.WriteLine("DoPlaceholders: " + stopwatch.Elapsed.ToString());
        }

        /// <summary>
        /// Renames the variables of one copied block for copy index p, passing p + 1 to
        /// TableFiller.IncrementValue and changing only names it accepts; it covers &amp;…&amp; and
        /// %…% variables in the text, the third |-separated field of shape alternative texts,
        /// &amp;…&amp; variables in text boxes and cells of chart data sheets, but a range without
        /// any &amp;…&amp; variable is left untouched even if it holds % variables or shapes; on
        /// return newRange again spans the whole block.
        /// </summary>
        public static void ReorderPlaceholder2(_Document doc, ref Range newRange, int p, bool bSub)
        {

            List<VarInfo> variables = WordFiller.GetAllVariables(newRange, '&');
            if (variables.Count == 0)
                return;
            List<VarInfo> variables2 = WordFiller.GetAllVariables(newRange, '%');
            variables.AddRange(variables2);
            object startRange = newRange.Start;
            object endRange = newRange.End;
            object oReplaceOne = WdReplace.wdReplaceOne;
            foreach (VarInfo variable in variables)
            {
                string name = variable.name;
                // For &R1_ names only the prefix up to and including the first underscore, "&R1_",
                // goes to IncrementValue; the result loses its & characters and is rebuilt as &
                // plus that result plus the rest of the name from the underscore, so for "&R1_X&"
                // the appended rest is "_X&".
                if (name.StartsWith("&R1_"))
                {
                    string subst = name.Substring(0, name.IndexOf('_') + 1);
                    if (TableFiller.IncrementValue(ref subst, p + 1, true, bSub))
                    {
                        subst = subst.Replace("&", "");
                        subst = "&" + subst + name.Substring(name.IndexOf('_'));
                        name = subst;
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    if (!TableFiller.IncrementValue(ref name, p + 1, true, bSub))
                    {
                        continue;
                    }
                }
                // A name that IncrementValue left unchanged needs no replacement.
                if (variable.name == name)
                {
                    continue;
                }
                object oText = variable.name;
                object oReplace = name;
                // Only the first whole-word occurrence in the block is renamed for each list entry
                // (wdReplaceOne).
                newRange.Find.Execute2007(ref oText,
                               ref Constants.oMissing, ref Constants.oTrue, ref Constants.oMissing,
                               ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                               ref Constants.oMissing, ref Constants.oMissing, ref oReplace,
                               ref oReplaceOne, ref Constants.oMissing, ref Constants.oMissing,
                               ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                               ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                               ref Constants.oMissing);
                if ((int)endRange > doc.Content.End)
                {
                    endRange = doc.Content.End;
                }
                // A successful Execute narrows newRange to the replaced text, so the block range
                // is rebuilt from the saved bounds, with the end clamped to the document, before
                // the next search.
                newRange = doc.Range(ref startRange, ref endRange);
            }

            foreach (Microsoft.Office.Interop.Word.Shape shape in newRange.ShapeRange)
            {
                // Alternative text is read as |-separated fields; with three or more, the third is
                // wrapped in & for IncrementValue and stored back without them, so "a|b|N" passes
                // "&N&" and the new name replaces N, while texts with fewer fields stay as they
                // are.
                string[] parts = shape.AlternativeText.Split('|');
                if (parts.Length >= 3)
                {
                    string val = parts[2];
                    val = val.Replace("&", "");
                    val = "&" + val + "&";
                    if (!TableFiller.IncrementValue(ref val, p + 1, true, bSub))
                        continue;
                    string val2 = val.Replace("&", "");
                    parts[2] = val2;
                    StringBuilder alttxt = new StringBuilder();
                    foreach (string part in parts)
                    {
                        alttxt.Append(part + "|");
                    }
                    // Drops the separator appended after the last field.
                    alttxt.Remove(alttxt.Length - 1, 1);
                    shape.AlternativeText = alttxt.ToString();
                }
                // Text boxes are recognised by the name of the shape type, compared
                // case-insensitively; each &…& variable in the text frame gets the same
                // first-occurrence rename as the block text.
                if (string.Compare(shape.Type.ToString(), "msoTextBox", true) == 0)
                {
                    List<VarInfo> shapeVariables = WordFiller.GetAllVariables(shape.TextFrame.TextRange, '&');
                    foreach (VarInfo variable in shapeVariables)
                    {
                        string name = variable.name;
                        if (TableFiller.IncrementValue(ref name, p + 1, true, bSub))
                        {
                            object oText = variable.name;
                            object oReplace = name;
                            shape.TextFrame.TextRange.Find.Execute2007(ref oText,
                                           ref Constants.oMissing, ref Constants.oTrue, ref Constants.oMissing,
                                           ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                                           ref Constants.oMissing, ref Constants.oMissing, ref oReplace,
                                           ref oReplaceOne, ref Constants.oMissing, ref Constants.oMissing,
                                           ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                                           ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                                           ref Constants.oMissing);
                            if ((int)endRange > doc.Content.End)
                            {
                                endRange = doc.Content.End;
                            }
                            newRange = doc.Range(ref startRange, ref endRange);
                        }
                    }
                }
                if (shape.Type == MsoShapeType.msoEmbeddedOLEObject)
                {
                    // Embedded Microsoft Graph charts are opened hidden so their data sheet can be
                    // read; cells in rows and columns 1 to 19 that contain & are renamed in place,
                    // a row stops at its first cell without a value, and scanning ends at a row
                    // whose first cell is null.
                    if (shape.OLEFormat.ProgID == "MSGraph.Chart.8")
                    {
                        object oVerb = WdOLEVerb.wdOLEVerbHide;
                        shape.OLEFormat.DoVerb(ref oVerb);
                        Microsoft.Office.Interop.Graph.Chart c = (Microsoft.Office.Interop.Graph.Chart)shape.OLEFormat.Object;
                        Microsoft.Office.Interop.Graph.DataSheet data = c.Application.DataSheet;
                        for (int rows = 1; rows < 20; rows++)
                        {
                            if ((Microsoft.Office.Interop.Graph.Range)data.Cells[rows, 1] == null)
                                break;
                            for (int cols = 1; cols < 20; cols++)
                            {
                                Microsoft.Office.Interop.Graph.Range range = (Microsoft.Office.Interop.Graph.Range)data.Cells[rows, cols];
                                if (range == null)
                                    break;
                                object str = range.Value;
                                if (str == null)
                                    break;
                                string cellText = str.ToString();
                                if (!string.IsNullOrEmpty(cellText))
                                {
                                    if (cellText.Contains("&"))
                                        if (TableFiller.IncrementValue(ref cellText, p + 1, true, bSub))
                                            range.Value = cellText;

                                }
                            }
                        }
                    }
                }
            }
            // The block range is reset to its saved bounds so the caller reads the block's End
            // from it.
            newRange = doc.Range(ref startRange, ref endRange);
        }
    }
}

/*
 * Writes replacement values into bookmarks whose names appear in the replacement dictionary,
 * either as text or as a picture loaded from the path in the entry's value. A bookmark matches by
 * its full name or, failing that, by the part before its last underscore, so Logo_1 and Logo_2 can
 * both take an entry named Logo. Writing to a bookmark's range deletes the bookmark in Word, so
 * each written range is kept under the bookmark's name and re-added after the loop. An exception
 * ends the loop early, and the bookmarks handled before it are still restored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using WordSaverEx.HelpClasses;

namespace WordSaverEx.WordFiller
{
    class BookmarkFiller
    {
        public static void ReplaceBookmarks(object param)
        {
            ReplaceTextParam p = param as ReplaceTextParam;

            _Document doc = p.doc;

            frmInfo finfo = p.finfo;

            Dictionary<string, RepInfo> Replacement = p.Replacement;

            Stopwatch sw = Stopwatch.StartNew();

            finfo.Text1 = "Step 3/8";
            finfo.Text2 = "Replacing Bookmarks...";

            Dictionary<string,object> bm_news = new Dictionary<string, object>();

            try
            {
                // Copied into a list first because each write removes a bookmark from
                // doc.Bookmarks, which would change the collection while it is being enumerated.
                List<Bookmark> bm_list = new List<Bookmark>();
                foreach (Bookmark bm_item in doc.Bookmarks)
                {
                    bm_list.Add(bm_item);
                }

                foreach (Bookmark bm in bm_list)
                {
                    if (Replacement.ContainsKey(bm.Name))
                    {
                        Range range = bm.Range;

                        if (range == null)
                        {
                            continue;
                        }

                        string name = bm.Name;

                        // Entries flagged bCopyCount are not written here, and their bookmark is
                        // left as it is.
                        if (Replacement[name].bCopyCount)
                        {
                            continue;
                        }

                        if (!Replacement[name].bImage)
                        {
                            range.Text = Replacement[name].csValue;
                        }
                        else
                        {
                            // Clearing the text first puts the picture where the bookmark's
                            // content was; range_org boxes the range for AddPicture's ref
                            // argument. A missing image file leaves the bookmark empty, but its
                            // range is still re-added.
                            object range_org = range;
                            range.Text = string.Empty;

                            if (File.Exists(Replacement[name].csValue))
                            {
                                InlineShape inlineShape = doc.InlineShapes.AddPicture(
                                    Replacement[name].csValue
                                    , ref Constants.oFalse, ref Constants.oTrue, ref range_org);

                                if (inlineShape != null)
                                {

                                    // Default size limits, passed by ref to Pictures.GetMaxValues,
                                    // which can replace them for this range.
                                    int width = 225;
                                    int height = 220;

                                    Pictures.GetMaxValues(range, ref width, ref height);

                                    float widthTmp = inlineShape.Width;
                                    float heightTmp = inlineShape.Height;

                                    // Example: a 450 by 300 picture with limits of 225 by 220
                                    // gives widthTmp 225 and heightTmp 150. The width ratio is
                                    // then 2, and the shape's height is divided by it; 150 is
                                    // under 220, so heightTmp is kept.
                                    if (widthTmp > width)
                                    {
                                        heightTmp = heightTmp * width / widthTmp;
                                        widthTmp = width;
                                    }

                                    double ratio = inlineShape.Width / widthTmp;

                                    inlineShape.Width = widthTmp;

                                    // A ratio that is not positive, including NaN from a zero
                                    // size, skips the division and assigns the precomputed value
                                    // directly; the same holds for the height pass below.
                                    if (ratio > 0)
                                    {
                                        inlineShape.Height = inlineShape.Height / (float)ratio;
                                    }
                                    else
                                    {
                                        inlineShape.Height = heightTmp;
                                    }

                                    if (heightTmp > height)
                                    {
                                        heightTmp = height;
                                    }
                                    ratio = inlineShape.Height / heightTmp;

                                    inlineShape.Height = heightTmp;

                                    if (ratio > 0)
                                    {
                                        inlineShape.Width = inlineShape.Width / (float)ratio;
                                    }
                                    else
                                    {
                                        inlineShape.Width = widthTmp;
                                    }

                                    // The range now covers the picture, so the re-added bookmark
                                    // encloses it.
                                    range = inlineShape.Range;
                                }  
                            }

                        }

                        object bm_value = range;
                        bm_news.Add(name, bm_value);
                    }
                    else
                    {
                        // Unmatched names are retried without the text after their last
                        // underscore, so Logo_2 looks up Logo and is re-added under Logo_2.
                        // Pictures here keep their inserted size, and bCopyCount is not checked.
                        string bm_name = bm.Name;
                        if (bm_name.LastIndexOf("_") >= 0)
                        {
                            string name = bm.Name;
                            bm_name = bm_name.Substring(0, bm_name.LastIndexOf("_"));
                            if (Replacement.ContainsKey(bm_name))
                            {
                                Range range = bm.Range;

                                if (range == null)
                                {
                                    continue;
                                }

                                if (!Replacement[bm_name].bImage)
                                {
                                    range.Text = Replacement[bm_name].csValue;
                                }
                                else
                                {
                                    object range_org = range;
                                    range.Text = string.Empty;

                                    // As in the first branch, a missing image file leaves the
                                    // bookmark empty.
                                    InlineShape inlineShape = null;
                                    if (File.Exists(Replacement[bm_name].csValue))
                                        inlineShape = doc.InlineShapes.AddPicture(
                                        Replacement[bm_name].csValue
                                        , ref Constants.oFalse, ref Constants.oTrue, ref range_org);

                                    if (inlineShape != null)
                                    {
                                        range = inlineShape.Range;
                                    }
                                }
                                object bm_value = range;
                                bm_news.Add(name, bm_value);
                            }
                        }
                    }

                    sw.Stop();

                    System.Console.WriteLine("ReplaceBookmarks: " + sw.Elapsed.ToString());
                }
            }
            catch (Exception e)
            {
                // The exception text and stack trace appear only in debug mode; otherwise the step
                // ends silently.
                if (WordSaverEx.Properties.Settings.Default.debugmode)
                {
                    MessageBox.Show(e.Message + e.StackTrace);
                }
            }
           
            // Re-adding each stored range recreates the bookmark removed by the write, so it
            // exists again under its name for later steps.
            foreach (string key in bm_news.Keys)
            {
                object value;
                if (bm_news.TryGetValue(key, out value))
                {
                    doc.Bookmarks.Add(key, ref value);
                }
            }
        }
    }
}

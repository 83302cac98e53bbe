/*
 * Rewrites the data sheets of embedded MSGraph.Chart.8 charts in a Word document from a
 * replacement dictionary. Each method walks one shape collection, activates every matching chart
 * hidden so its Graph object and data sheet can be read, and scans the top-left 14 by 14 cells. A
 * cell whose text, with every '&' removed, is a dictionary key gets that entry's csValue. The
 * value is written as a number when it parses and as text otherwise. The two methods differ in
 * which shapes they visit and in how they parse the value; both report step 5 on the progress form
 * and print their elapsed time.
 */
using Microsoft.Office.Interop.Graph;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using WordSaverEx.HelpClasses;

namespace WordSaverEx.WordFiller
{
    class DiagramFiller
    {

        /// <summary>
        /// Visits inline shapes only and rewrites the decimal and thousands separators before
        /// parsing, so comma-decimal and dot-decimal values both become numbers. Any exception ends
        /// the whole scan without a message, and charts already processed stay changed.
        /// </summary>
        public static void CheckDiagrams(_Document doc, frmInfo finfo, ref Dictionary<string, RepInfo> Replacement)
        {
            System.Diagnostics.Stopwatch sw = Stopwatch.StartNew();

            finfo.Text1 = "Step 5/8";
            finfo.Text2 = "";

            try
            {
                foreach (Microsoft.Office.Interop.Word.InlineShape shape in doc.InlineShapes)
                {
                    if (shape.OLEFormat == null) continue;
                    if (shape.OLEFormat.ProgID != "MSGraph.Chart.8") continue;

                    // Running the hide verb activates the chart's OLE server without showing it,
                    // which lets OLEFormat.Object return the Graph chart whose data sheet is
                    // edited.
                    object verb = WdOLEVerb.wdOLEVerbHide;
                    shape.OLEFormat.DoVerb(ref verb);
                    Microsoft.Office.Interop.Graph.Chart chart = shape.OLEFormat.Object;
                    Microsoft.Office.Interop.Graph.DataSheet d = chart.Application.DataSheet;

                    // The row loop stops when a row's first cell is null. The column loop stops
                    // when a cell or its value is null, so a blank cell ends only its own row, and
                    // values after the gap in that row are not checked.
                    for (int r = 1; r < 15; ++r)
                    {
                        if (d.Cells[r, 1] == null)
                            break;
                        for (int c = 1; c < 15; ++c)
                        {
                            Microsoft.Office.Interop.Graph.Range cell = d.Cells[r, c];
                            if (cell == null)
                                break;

                            object v = cell.get_Value(System.Type.Missing);
                            if (v == null)
                                break;

                            string label = v.ToString();
                            // Removing '&' lets a cell written as &KEY& match the dictionary key
                            // KEY.
                            label = label.Replace("&", "");


                            RepInfo r1 = null;
                            if (Replacement.TryGetValue(label, out r1))
                            {
                                double nR = 0.0;
                                string sNewR = r1.csValue;
                                // When both separators are present, dots are read as thousands
                                // marks and the comma as the decimal mark: "1.234,5" drops its
                                // dots to "1234,5" and then becomes "1234.5".
                                if (sNewR.Contains(",") && sNewR.Contains("."))
                                {
                                    sNewR = sNewR.Replace(".", "");
                                    sNewR = sNewR.Replace(",", ".");
                                }
                                else if (sNewR.Contains(","))
                                {
                                    // A lone comma is taken as the decimal mark, so "3,5" becomes
                                    // "3.5".
                                    sNewR = sNewR.Replace(",", ".");
                                }
                                else if (sNewR.Contains("."))
                                {
                                    // A lone dot is taken as a thousands mark and dropped, so
                                    // "1.000" becomes "1000".
                                    sNewR = sNewR.Replace(".", "");
                                }

                                // The dot form is parsed with the invariant culture, whatever the
                                // system locale; if parsing fails, the text is written unchanged.
                                if (Double.TryParse(sNewR, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out nR))
                                {
                                    d.Cells[r, c] = nR;
                                }
                                else
                                {
                                    d.Cells[r, c] = sNewR;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // The elapsed time is printed whether the scan finished or an exception ended it.
            sw.Stop();
            System.Console.WriteLine("CheckDiagrams: " + sw.Elapsed.ToString());
        }

        /// <summary>
        /// Does the same scan as CheckDiagrams over the floating shapes in doc.Shapes instead of
        /// inline shapes, and skips cells whose text is empty.
        /// </summary>
        public static void CheckDiagrams2(_Document doc, frmInfo finfo, ref Dictionary<string, RepInfo> Replacement)
        {
            System.Diagnostics.Stopwatch sw = Stopwatch.StartNew();

            finfo.Text1 = "Step 5/8";
            finfo.Text2 = "Checking Diagrams...";

            try
            {
                foreach (Microsoft.Office.Interop.Word.Shape shape in doc.Shapes)
                {
                    if (shape.OLEFormat == null) continue;
                    if (shape.OLEFormat.ProgID != "MSGraph.Chart.8") continue;

                    object verb = WdOLEVerb.wdOLEVerbHide;
                    shape.OLEFormat.DoVerb(ref verb);
                    Microsoft.Office.Interop.Graph.Chart chart = shape.OLEFormat.Object;
                    Microsoft.Office.Interop.Graph.DataSheet d = chart.Application.DataSheet;
                    for (int r = 1; r < 15; ++r)
                    {
                        if (d.Cells[r, 1] == null)
                            break;
                        for (int c = 1; c < 15; ++c)
                        {
                            Microsoft.Office.Interop.Graph.Range cell = d.Cells[r, c];
                            if (cell == null)
                                break;

                            object v = cell.get_Value(System.Type.Missing);
                            if (v == null)
                                break;

                            string label = v.ToString();

                            if (!string.IsNullOrEmpty(label))
                            {
                                label = label.Replace("&", "");

                                RepInfo r1 = null;
                                if (Replacement.TryGetValue(label, out r1))
                                {
                                    double nR = 0.0;
                                    string sNewR = r1.csValue;
                                    // Parsing uses the thread's current culture and no separator
                                    // rewriting, so "1,5" becomes a number only under a
                                    // comma-decimal locale and is otherwise written back as text.
                                    if (Double.TryParse(sNewR, out nR))
                                    {
                                        d.Cells[r, c] = nR;
                                    }
                                    else
                                    {
                                        d.Cells[r, c] = sNewR;
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            sw.Stop();
            System.Console.WriteLine("CheckDiagrams: " + sw.Elapsed.ToString());
        }
    }
}

/*
 * Pulls nine labelled values out of a PDF by loading it with PDFBox, extracting its full text and
 * scanning that text line by line. Each value comes from the first line that contains its marker,
 * and a per-value flag makes the code ignore later matches. Seven values are the line with the
 * marker text removed and then trimmed. Two values are cut out between parentheses instead.
 * Results come back through the ref parameters, which keep their incoming values for any marker
 * that is not found.
 */
using System;
using System.Linq;
using org.pdfbox.pdmodel;
using org.pdfbox.util;

namespace pdfreader
{
    class Reader
    {
        
        public void Read(string file, ref string bezeichnung, ref string stand, ref string quelle, ref string bearbeiter, ref string uwert, ref string rw, ref string mwba, ref string oi3, ref string secret)
        {
            PDDocument doc = null;

            // check if the pdf file is valid
            try
            {
                doc = PDDocument.load(file);
            }
            catch (Exception)
            {
                // If loading throws, the method returns before touching any ref argument, so the
                // caller sees the values it passed in for all nine fields.
                return;
            }

               
            PDFTextStripper strip = new PDFTextStripper();
            string pdfText = strip.getText(doc);

            // bools
            bool bezeichnungFound = false;
            bool standFound = false;
            bool quelleFound = false;
            bool bearbeiterFound = false;
            bool uwertFound = false;
            bool mwbaFound = false;
            bool oi3Found = false;
            bool internalFound = false;
            bool secretFound = false;

            // The checks run in a fixed order and each branch ends with continue, so one line
            // fills at most one value. A line carrying several markers only feeds the first
            // still-unfound one in this order.
            foreach (string line in pdfText.Split('\r'))
            {
                // Parse the data
                if (line.Contains("Bezeichnung:") && !bezeichnungFound)
                {
                    string name = line.Replace("Bezeichnung:", "");
                    name = name.Trim();
                    bezeichnung = name;
                    bezeichnungFound = true;
                    continue;
                }
                if (line.Contains("Stand:") && !standFound)
                {
                    string datum = line.Replace("Stand:", "");
                    datum = datum.Trim();
                    stand = datum;
                    standFound = true;
                    continue;
                }
                if (line.Contains("Quelle:") && !quelleFound)
                {
                    string src = line.Replace("Quelle:", "");
                    src= src.Trim();
                    quelle = src;
                    quelleFound = true;
                    continue;
                }
                if (line.Contains("Bearbeiter:") && !bearbeiterFound)
                {
                    string bear = line.Replace("Bearbeiter:", "");
                    bear = bear.Trim();
                    bearbeiter = bear;
                    bearbeiterFound = true;
                    continue;
                }
                if (line.Contains("U[W/m2K]") && !uwertFound)
                {
                    string wert = line.Replace("U[W/m2K]", "");
                    wert = wert.Trim();
                    uwert = wert;
                    uwertFound = true;
                    continue;
                }
                if (line.Contains("mw,B,A[kg/m2]") && !mwbaFound)
                {
                    string wert = line.Replace("mw,B,A[kg/m2]", "");
                    wert = wert.Trim();
                    mwba = wert;
                    mwbaFound = true;
                    continue;
                }
                if (line.Contains("OI3Kon") && !oi3Found)
                {
                    string wert = line.Replace("OI3Kon", "");
                    // The "Ökologie*" text that can share the OI3 line is removed as well before
                    // trimming.
                    wert = wert.Replace("Ökologie*", "");
                    wert = wert.Trim();
                    oi3 = wert;
                    oi3Found = true;
                    continue;
                }
                if (line.Contains("(C;Ctr)") && !internalFound)
                {
                    string wert = line;
                    // The value lies between the first ")" on the line and the next "(" after it.
                    // For "x (C;Ctr) 52 (-1;-4)", start is 8 and end is 13, so Substring(9, 4)
                    // gives " 52 ", which trims to "52".
                    int start = (wert).IndexOf(")");
                    int end = (wert).IndexOf("(", start);
                    // When either bracket is missing, the line is skipped with its flag still
                    // false, so a later line can still supply rw.
                    if (end < 0 || start < 0)
                    {
                        continue;
                    }
                    wert = (wert).Substring(start + 1, end - 1 - start);
                    wert = wert.Trim();
                    rw = wert;
                    internalFound = true;
                    continue;
                }
                if (line.Contains("(AXDATE") && !secretFound)
                {
                    string wert = line;
                    // The value spans from the first "(" to the last ")" and is not trimmed. For
                    // "(AXDATE a| b)", this gives "AXDATE a| b", which the replace below turns
                    // into "AXDATE a|b".
                    int start = (wert).IndexOf("(");
                    int end = (wert).LastIndexOf(")");
                    if (end < 0 || start < 0)
                    {
                        continue;
                    }
                    wert = (wert).Substring(start + 1, end - 1 - start);
                    secret = wert;
                    // Problem: print driver saves with "| " so has to be replaced
                    secret = secret.Replace("| ", "|");
                    secretFound = true;
                }
            }
        }
    }
}

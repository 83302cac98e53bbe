/*
 * Picture helpers for Word documents. GetPicInfos splits a picture placeholder's parameter text
 * into a variable name and a maximum size in points. CopyFromClipboardShape exports a shape as a
 * PNG file in the temp folder by copying it through the clipboard.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace WordSaverEx.HelpClasses
{
    class Pictures
    {
        /// <summary>
        /// Funktion teilt Paramater in Teile auf:
        ///   
        /// altText= "{Inh} | 15 | 10"
        /// 
        /// Variablenname | max. Breite | max. Höhe
        /// </summary>
        public static bool GetPicInfos(_Document doc, string p, ref string varname, ref float nMaxHeight, ref float nMaxWidth)
        {
            if (string.IsNullOrEmpty(p)) return false;
            // For example, "{Inh} | 15 | 10" gives varname "{Inh} " (not trimmed), width 15 cm and
            // height 10 cm, about 425 and 283 points. A field that fails to parse under the
            // current culture becomes 0. Field 1 is the width, although nMaxHeight comes first in
            // the signature.
            string[] vars = p.Split(new char[] { '|' });
            if (vars == null || vars.GetLength(0) == 0) return false;
            if (vars.GetLength(0) < 3) return false;
            varname = vars[0];

            float.TryParse(vars[1], out nMaxWidth);
            float.TryParse(vars[2], out nMaxHeight);
            nMaxWidth = doc.Application.CentimetersToPoints(nMaxWidth);
            nMaxHeight = doc.Application.CentimetersToPoints(nMaxHeight);
            return true;
        }

        public static bool CopyFromClipboardShape(_Document doc, Shape s, ref string filename)
        {
            try
            {
                if (string.IsNullOrEmpty(s.Name))
                {
                    // All unnamed shapes share this one file, so each call copies again and
                    // overwrites the previous export.
                    filename = Path.Combine(Path.GetTempPath(), "1.png");
                }
                else
                {
                    // The hash of the document's full path, in eight hex digits, keeps equally
                    // named shapes of different documents apart.
                    filename = Path.Combine(Path.GetTempPath(), doc.FullName.GetHashCode().ToString("X8") + "_" + s.Name + ".png");
                    // A named shape already exported earlier from the same document is reused
                    // from the temp folder without copying again.
                    if (File.Exists(filename))
                    {
                        return true;
                    }
                }


                object oEndReplace = System.Type.Missing;
                // Copying replaces the current selection and the clipboard contents; the Windows
                // Forms clipboard needs an STA thread.
                s.Select(ref oEndReplace);
                doc.Application.Selection.Copy();

                IDataObject dataObject = System.Windows.Forms.Clipboard.GetDataObject();

                String[] formats = dataObject.GetFormats();

                // Returns false without writing a file when Word put no "png" format on the
                // clipboard.
                if (!dataObject.GetDataPresent("png")) return false;

                Bitmap image = new Bitmap((MemoryStream)dataObject.GetData("png"));
                image.Save(filename, ImageFormat.Png);

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        public static void GetMaxValues(Range r, ref int nMaxHeight, ref int nMaxWidth)
        {
            foreach(InlineShape s in r.InlineShapes)
            {
                
            }
        }
    }
}

/*
 * Swaps placeholder pictures in a Word document for image files named in the replacement
 * dictionary. Pictures.GetPicInfos receives each picture's alternative text and, when it returns
 * true, supplies the dictionary key and the width and height limits. The entry's csValue must name
 * an existing file. A floating picture is replaced by a new shape that copies the old one's
 * anchor, position and wrap settings and is shrunk to fit both limits; the old shape is then
 * deleted. Each matching inline picture gets a new inline picture at its range, shrunk to the
 * height limit.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using WordSaverEx.HelpClasses;
using System.Diagnostics;

namespace WordSaverEx.WordFiller
{
    class ImageFiller
    {
        public static void ReplaceImages(_Document doc, frmInfo finfo, ref Dictionary<string, RepInfo> Replacement)
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                // The shapes are copied to a list first, so deleting shapes does not shift the
                // enumeration; any error ends both loops and is written to the console.
                List<Microsoft.Office.Interop.Word.Shape> shapes = new List<Microsoft.Office.Interop.Word.Shape>();
                foreach (Microsoft.Office.Interop.Word.Shape s in doc.Shapes)
                    shapes.Add(s);
                foreach (Microsoft.Office.Interop.Word.Shape shape in shapes)
                {
                    if (shape != null && shape.Type == MsoShapeType.msoPicture)
                    {
                        string z = string.Empty;
                        float xH = 0;
                        float xW = 0;
                        if (Pictures.GetPicInfos(doc, shape.AlternativeText, ref z, ref xH, ref xW))
                        {
                            if (Replacement.ContainsKey(z) && (System.IO.File.Exists(Replacement[z].csValue)))
                            {
                                object ab = shape.Anchor;
                                object o = shape.Left;
                                object o1 = shape.Top;
                                // AddPicture embeds the file rather than linking it, placing it at
                                // the old shape's left and top, anchored to the same range, with
                                // the image's natural size.
                                Microsoft.Office.Interop.Word.Shape new_shape = doc.Shapes.AddPicture(Replacement[z].csValue,
                                       ref Constants.oFalse, ref Constants.oTrue, ref o, ref o1, ref Constants.oMissing, ref Constants.oMissing, ref ab);

                                // The wrap, relative-position and relative-size settings are
                                // copied first, and Left and Top are set again afterwards, so the
                                // old offsets are applied against the same reference frame.
                                new_shape.WrapFormat.Type = shape.WrapFormat.Type;
                                new_shape.WrapFormat.DistanceBottom = shape.WrapFormat.DistanceBottom;
                                new_shape.WrapFormat.DistanceLeft = shape.WrapFormat.DistanceLeft;
                                new_shape.WrapFormat.DistanceRight = shape.WrapFormat.DistanceRight;
                                new_shape.WrapFormat.DistanceTop = shape.WrapFormat.DistanceTop;
                                new_shape.WrapFormat.Side = shape.WrapFormat.Side;
                                new_shape.RelativeHorizontalPosition = shape.RelativeHorizontalPosition;
                                new_shape.RelativeHorizontalSize = shape.RelativeHorizontalSize;
                                new_shape.RelativeVerticalPosition = shape.RelativeVerticalPosition;
                                new_shape.RelativeVerticalSize = shape.RelativeVerticalSize;
                                new_shape.LeftRelative = shape.LeftRelative;
                                new_shape.WidthRelative = shape.WidthRelative;
                                new_shape.HeightRelative = shape.HeightRelative;
                                new_shape.TopRelative = shape.TopRelative;
                                new_shape.LockAnchor = shape.LockAnchor;
                                new_shape.LayoutInCell = shape.LayoutInCell;

                                new_shape.Left = shape.Left;
                                new_shape.Top = shape.Top;

                                // Unlocking the aspect ratio lets width and height be set
                                // separately below; the code keeps the proportions itself by
                                // dividing the other side by the same factor.
                                new_shape.LockAspectRatio = MsoTriState.msoFalse;

                                float new_w = new_shape.Width;
                                float new_h = new_shape.Height;
                                // Width is capped at xW first and height follows: a 400 by 300
                                // picture with xW 200 gives t2 2 and becomes 200 by 150. A
                                // following cap at xH 100 gives t2 1.5 and ends at about 133 by
                                // 100.
                                if (new_shape.Width > xW)
                                {
                                    new_w = xW;
                                    double t2 = new_shape.Width / new_w;
                                    new_shape.Width = new_w;
                                    if (t2 > 0) new_shape.Height = (float)(new_shape.Height / t2);
                                    else new_shape.Height = new_h;
                                }
                                // The height pass works on the already width-scaled size, so the
                                // result fits both limits and keeps the original proportions.
                                if (new_shape.Height > xH)
                                {
                                    new_h = xH;
                                    double t2 = new_shape.Height / new_h;
                                    new_shape.Height = new_h;
                                    if (t2 > 0) new_shape.Width = (float)(new_shape.Width / t2);
                                    else new_shape.Width = new_w;
                                }

                                // The old shape is removed only after the new one has read all its
                                // settings from it.
                                shape.Delete();
                            }
                        }
                    }
                }
                foreach (Microsoft.Office.Interop.Word.InlineShape shape in doc.InlineShapes)
                {
                    if (shape != null && shape.Type == WdInlineShapeType.wdInlineShapePicture)
                    {
                        string z = string.Empty;
                        float xH = 0;
                        float xW = 0;

                        if (Pictures.GetPicInfos(doc, shape.AlternativeText, ref z, ref xH, ref xW))
                        {
                            // As with floating shapes, a key whose file is missing is skipped.
                            if (Replacement.ContainsKey(z) && (System.IO.File.Exists(Replacement[z].csValue)))
                            {
                                object o1 = shape.Range;
                                // The new inline picture is embedded at the old picture's range
                                // rather than linked.
                                Microsoft.Office.Interop.Word.InlineShape new_shape = doc.InlineShapes.AddPicture(Replacement[z].csValue,
                                                                       ref Constants.oFalse, ref Constants.oTrue, ref o1);

                                float new_w = new_shape.Width;
                                float new_h = new_shape.Height;


                                double t2 = new_shape.Width / new_w;
                                new_shape.Width = new_w;
                                if (t2 > 0) new_shape.Height = (float)(new_shape.Height / t2);
                                else new_shape.Height = new_h;

                                // Only height is limited here: a 400 by 300 picture with xH 150
                                // gives t2 2 and ends at 200 by 150, while a picture already
                                // within xH keeps t2 1 and its size.
                                if (new_h > xH)
                                {
                                    new_h = xH;
                                }

                                t2 = new_shape.Height / new_h;
                                new_shape.Height = new_h;
                                if (t2 > 0) new_shape.Width = (float)(new_shape.Width / t2);
                                else new_shape.Width = new_w;

                                object oStart = shape.Range.Start;
                                object oEnd = shape.Range.End;

                                Range Rng = doc.Range(ref oStart, ref oEnd);
                                Rng = new_shape.Range;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("ReplaceImages: " + ex.Message);
            }
            sw.Stop();
            System.Console.WriteLine("ReplaceImages: " + sw.Elapsed.ToString());
        }

    }
}

/*
 * GDI+ helpers for the UI's bitmaps. They load a bitmap from bytes, turn a bitmap into a cursor,
 * tint it red, make a chosen colour transparent and rotate it about its centre. Each method except
 * ImageFromByteStream and RotateImage clones its input first, so the caller's bitmap is left
 * unchanged. The per-pixel methods use GetPixel and SetPixel across every column and row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace MaterialEdit
{
    internal class ImageConverter
    {
        #region IMAGE FUNCTIONS

        public static Bitmap ImageFromByteStream(byte[] buffer)
        {
            MemoryStream memStream = new MemoryStream();
            memStream.Write(buffer, 0, buffer.Length);

            // Write leaves the position at the end, so it must be reset before the Bitmap reads.
            // The stream stays open because GDI+ needs it for the bitmap's lifetime.
            memStream.Position = 0;

            return new Bitmap(memStream);
        }

        public static Cursor CursorFromBitamp(Bitmap bmp, Color transcolor)
        {
            Bitmap CursorBitmap = (Bitmap)bmp.Clone();

            // White is taken to mean "no transparency", so that colour is never made transparent.
            if (transcolor != Color.White)
                CursorBitmap.MakeTransparent(transcolor);
            return new Cursor(CursorBitmap.GetHicon());
        }

        public static Bitmap MakeMeRed(Bitmap bmp)
        {
            Bitmap ReturnBitmap = (Bitmap)bmp.Clone();

            // Example: pixel (10,20,30) becomes (110,20,30), and a red of 200 becomes 255.
            for (int xx = 0; xx < ReturnBitmap.Width; xx++)
            {
                for (int yy = 0; yy < ReturnBitmap.Height; yy++)
                {
                    Color tempcolour = ReturnBitmap.GetPixel(xx, yy);
                    // Raises the red byte by 100, capped at 255; alpha, green and blue are kept.
                    tempcolour = Color.FromArgb(tempcolour.A, Math.Min(255, tempcolour.R + 100), tempcolour.G, tempcolour.B);
                    try
                    {
                        ReturnBitmap.SetPixel(xx, yy, tempcolour);
                    }
                    catch (Exception)
                    {
                        // If SetPixel fails, for example on an indexed pixel format, the partly
                        // tinted copy is returned at once.
                        return ReturnBitmap;
                    }
                }
            }
            return ReturnBitmap;
        }

        /// <summary>
        ///     Change the Background of the Bitmap
        /// </summary>
        public static Bitmap MakeMeTransparent(Bitmap bmp, Color TransColor)
        {
            // Transparent returns the same instance, not a copy, so the caller then shares it.
            if (TransColor == Color.Transparent)
                return bmp;

            Bitmap ReturnBitmap = (Bitmap)bmp.Clone();

            for (int xx = 0; xx < ReturnBitmap.Width ; xx++)
            {
                for (int yy = 0; yy < ReturnBitmap.Height; yy++)
                {
                    Color tempcolour = ReturnBitmap.GetPixel(xx, yy);

                    try
                    {
                        // Only R, G and B are compared, so a match ignores alpha. A failure on one
                        // pixel is skipped and the loop goes on.
                        if (tempcolour.R == TransColor.R && tempcolour.G == TransColor.G && tempcolour.B == TransColor.B)
                        {
                            ReturnBitmap.SetPixel(xx, yy, Color.Transparent);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return ReturnBitmap;
        }

        /// <summary>
        ///     Rotates an Image
        /// </summary>
        /// <param name="image">the image to be rotated</param>
        /// <param name="angle">the angle to rotate</param>
        public static Bitmap RotateImage(Bitmap image, float angle)
        {
            // The result has the same size as the source, so at angles other than multiples of 180
            // the corners are clipped. Uncovered areas stay transparent.
            Bitmap rotatedImage = new Bitmap(image.Width, image.Height);
            Graphics g = Graphics.FromImage(rotatedImage);

            // Set the rotation point to the center in the matrix
            g.TranslateTransform(image.Width / 2f, image.Height / 2f);
            // Rotate
            g.RotateTransform(angle);
            // Restore rotation point in the matrix
            g.TranslateTransform(-(float)image.Width / 2, -(float)image.Height / 2);
            // Draw the image on the bitmap
            g.DrawImage(image, new Point(0, 0));

            return rotatedImage;
        }

        #endregion
    }
}

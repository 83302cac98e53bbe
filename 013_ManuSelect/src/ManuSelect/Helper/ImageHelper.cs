/*
 * Produces the logo images for the selector: GetImage maps each ManuType to its embedded resource,
 * and the other methods build tinted or grayscale copies as new bitmaps, so the input image is
 * left unchanged. Manu uses GetImage for the front logo and MakeGrayscale3 for the dimmed version
 * it shows at every other position.
 */
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using ManuSelect.Model;
using ManuSelect.Properties;

namespace ManuSelect.Helper
{
    public class ImageHelper
    {


        /// <summary>
        /// Returns the resource logo for a manufacturer, or null for any value without a case, such
        /// as Undefined.
        /// </summary>
        static public Image GetImage(ManuType type)
        {
            switch (type)
            {
                case ManuType.Kellerer:
                    return Resources.ke;
                    
                case ManuType.MeinZiegelhaus:
                    return Resources.mz;
                    
                case ManuType.Ott:
                    return Resources.ot;
                    
                case ManuType.Poroton:
                    return Resources.po;
                    
                case ManuType.Thermopor:
                    return Resources.tp;
                    
                case ManuType.Unipor:
                    return Resources.up;
                case ManuType.Wienerberger:
                    return Resources.wi;
            }

            return null;
        }

        /// <summary>
        /// Returns a new bitmap of the original's size that is covered with a translucent color,
        /// reading only imgOrig's dimensions. The alpha is (level - 50) * 5, so level must lie
        /// between 50 and 101 to keep it within Color.FromArgb's range of 0 to 255; level 90 gives
        /// alpha 200.
        /// </summary>
        static public Image Lighter(Image imgOrig, int level, int nRed, int nGreen, int nBlue)
        {
            Bitmap bmp = new Bitmap(imgOrig.Width, imgOrig.Height);

            Graphics g = Graphics.FromImage(bmp);

             
            int alpha = level - 50;
            alpha = alpha * 5;
            Pen p = new Pen(Color.FromArgb(alpha, nRed, nGreen, nBlue), bmp.Width * 2);
            // A pen twice the bitmap's width, drawn along the diagonal, is wide enough to cover
            // every pixel and so fills the whole bitmap.
            g.DrawLine(p, -1, -1, bmp.Width, bmp.Height);



            g.Dispose();

            return bmp;
        }

        static public Image MakeGrayscale(Image original)
        {
            // The cast requires the input to be a Bitmap, and working on the clone keeps the
            // source unchanged.
            var source = (Bitmap)original;
            
            //create a copy of the original
            Bitmap newBitmap = (Bitmap)source.Clone();


            Color pixel;
            for (int x = 0; x < newBitmap.Width; x++)
            {
                
                for (int y = 0; y < newBitmap.Height; y++)
                {
                    pixel = newBitmap.GetPixel(x, y);
                    // Weighted luminance whose weights sum to 1, so white stays at 255 and fits a
                    // byte. A pure red pixel gives 0.299 * 255 = 76.2, which truncates to 76. The
                    // three-argument FromArgb writes the pixel fully opaque.
                    byte colorByte = (byte)((0.299 * pixel.R) + (0.587 * pixel.G) + (0.114 * pixel.B));

                    newBitmap.SetPixel(x, y, Color.FromArgb(colorByte, colorByte, colorByte));
                }
            }

            return newBitmap;
        }
        /// <summary>
        /// Draws the original through a color matrix that sets each of R, G and B to 0.3 R + 0.59 G
        /// + 0.11 B and keeps alpha unchanged, then washes the result out with a light overlay.
        /// </summary>
        static public Image MakeGrayscale3(Image original)
        {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(
               new float[][] 
              {
                 new float[] {.3f, .3f, .3f, 0, 0},
                 new float[] {.59f, .59f, .59f, 0, 0},
                 new float[] {.11f, .11f, .11f, 0, 0},
                 new float[] {0, 0, 0, 1, 0},
                 new float[] {0, 0, 0, 0, 1}
              });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);


            // At alpha 200 the light gray leaves only a faint trace of the grayscale logo visible,
            // and the wide diagonal pen again covers the whole bitmap.
            Pen p = new Pen(Color.FromArgb(200, 200, 200, 200), newBitmap.Width * 2); //Weiß rein
            g.DrawLine(p, -1, -1, newBitmap.Width, newBitmap.Height);
            


            //dispose the Graphics object
            g.Dispose();

            return newBitmap;
        }
    }
}

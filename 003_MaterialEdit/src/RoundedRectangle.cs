using System.Drawing;
using System.Drawing.Drawing2D;

namespace MaterialEdit
{
    /// <summary>
    /// Static factory only. All overloads end in the six-argument Create.
    /// </summary>
    public abstract class RoundedRectangle
    {
        /// <summary>
        /// Flags may be combined, e.g. TopLeft | BottomRight = 9. All is 1 + 2 + 4 + 8 = 15.
        /// </summary>
        public enum RectangleCorners
        {
            None = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomLeft = 4,
            BottomRight = 8,
            All = 15,
        }

        /// <summary>
        ///     Create rounded GraphicsPath with start and end point
        /// </summary>
        public static GraphicsPath Create(int x, int y, int width, int height, int radius, RectangleCorners corners)
        {
            // Example for x=0, y=0, width=100, height=40, radius=5: xw=100, xwr=95, r2=10,
            // xwr2=90. The top-right arc then sits in the box (90,0,10,10).
            int xw = x + width;
            int yh = y + height;
            // With a radius above half the width or height, xr passes xwr or yr passes yhr and the
            // straight edges run backwards.
            int xwr = xw - radius;
            int yhr = yh - radius;
            int xr = x + radius;
            int yr = y + radius;
            int r2 = radius * 2;
            int xwr2 = xw - r2;
            int yhr2 = yh - r2;

            GraphicsPath p = new GraphicsPath();
            p.StartFigure();

            // Top Left Corner
            if ((RectangleCorners.TopLeft & corners) == RectangleCorners.TopLeft)
            {
                // GDI+ angles run clockwise from the positive x-axis. Starting at 180 with a 90
                // sweep traces the top-left quarter circle, from left to top.
                p.AddArc(x, y, r2, r2, 180, 90);
            }
            else
            {
                // A square corner still goes through the radius point, so the next edge starts
                // where an arc would have ended.
                p.AddLine(x, yr, x, y);
                p.AddLine(x, y, xr, y);
            }

            p.AddLine(xr, y, xwr, y); // Top Edge

            //Top Right Corner
            if ((RectangleCorners.TopRight & corners) == RectangleCorners.TopRight)
                p.AddArc(xwr2, y, r2, r2, 270, 90);
            else
            {
                p.AddLine(xwr, y, xw, y);
                p.AddLine(xw, y, xw, yr);
            }
            p.AddLine(xw, yr, xw, yhr); // Right Edge

            // Bottom Right Corner
            if ((RectangleCorners.BottomRight & corners) == RectangleCorners.BottomRight)
                p.AddArc(xwr2, yhr2, r2, r2, 0, 90);
            else
            {
                p.AddLine(xw, yhr, xw, yh);
                p.AddLine(xw, yh, xwr, yh);
            }
            p.AddLine(xwr, yh, xr, yh); // Bottom Edge

            // Bottom Left Corner
            if ((RectangleCorners.BottomLeft & corners) == RectangleCorners.BottomLeft)
                p.AddArc(x, yhr2, r2, r2, 90, 90);
            else
            {
                p.AddLine(xr, yh, x, yh);
                p.AddLine(x, yh, x, yhr);
            }

            // Left edge back up to the start of the figure. CloseFigure then joins any remaining
            // gap.
            p.AddLine(x, yhr, x, yr);

            p.CloseFigure();

            return p;
        }

        /// <summary>
        ///     Create rounded GraphicsPath with all points, 
        ///     use RectangleCorners to define specific edges to draw round.
        /// </summary>
        public static GraphicsPath Create(Rectangle rect, int radius, RoundedRectangle.RectangleCorners corners)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, corners);
        }

        /// <summary>
        ///     Create rounded GraphicsPath with start and end point
        /// </summary>
        public static GraphicsPath Create(int x, int y, int width, int height, int radius)
        {
            return Create(x, y, width, height, radius, RectangleCorners.All);
        }

        /// <summary>
        ///     Create rounded GraphicsPath with start and end point
        /// </summary>
        public static GraphicsPath Create(Rectangle rect, int radius)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, RectangleCorners.All);
        }

        /// <summary>
        ///     Create rounded GraphicsPath with start and end point
        /// </summary>
        public static GraphicsPath Create(int x, int y, int width, int height)
        {
            // The default radius is 5 pixels.
            return Create(x, y, width, height, 5, RectangleCorners.All);
        }

        /// <summary>
        ///     Create rounded GraphicsPath with all points, 
        ///     use RectangleCorners to define specific edges to draw round.
        /// </summary>
        public static GraphicsPath Create(Rectangle rect)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, 5, RectangleCorners.All);
        }
    }
}

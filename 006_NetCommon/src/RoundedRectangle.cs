using System.Drawing.Drawing2D;
using System;
using System.Drawing;

namespace NetCommon
{
    /// <summary>
    /// RoundedRectangle. 
    /// Construct a new GraphicsPath defining a rectangle 
    /// with rounded corners. 
    /// </summary>
    public abstract class RoundedRectangle
    {
        #region use all corners
        /// <summary>
        /// Create a rectangle with rounded corners, 
        /// using default corner radius, with all corners rounded
        /// </summary>
        /// <param name="x">x coordinate of rectangle left side</param>
        /// <param name="y">y coordinate of rectangle top</param>
        /// <param name="width">overall width of rectangle</param>
        /// <param name="height">overall height of rectangle</param>
        public static GraphicsPath Create(
            int x, int y, int width, int height)
        {
            // Default radius is 5, so a rectangle narrower or shorter than 10 has overlapping
            // corner arcs.
            return Create(x, y, width, height, 5, RectangleCorners.All);
        }
        /// <summary>
        /// Create a rectangle with rounded corners, 
        /// using default corner radius, with all corners rounded
        /// </summary>
        /// <param name="rect">The rectangle to produce rounded corner path for</param>
        public static GraphicsPath Create(Rectangle rect)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height);
        }
        #endregion
        #region all corners, specific corner radius
        /// <summary>
        /// Create a rectangle with rounded corners, 
        /// all corners rounded
        /// </summary>
        /// <param name="x">x coordinate of rectangle left side</param>
        /// <param name="y">y coordinate of rectangle top</param>
        /// <param name="width">overall width of rectangle</param>
        /// <param name="height">overall height of rectangle</param>
        /// <param name="radius">radius of rounded corners</param>
        public static GraphicsPath Create(int x, int y,
            int width, int height, int radius)
        {
            return Create(x, y, width, height, radius, RectangleCorners.All);
        }

        /// <summary>
        /// Create a rectangle with rounded corners, 
        /// all corners rounded
        /// </summary>
        /// <param name="rect">The rectangle to produce rounded corner path for</param>
        /// <param name="radius">radius of rounded corners</param>
        public static GraphicsPath Create(Rectangle rect, int radius)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }
        #endregion
        #region main method, processes specified corners
        /// <summary>
        /// Create a rectangle with rounded corners.
        /// </summary>
        /// <param name="x">x coordinate of rectangle left side</param>
        /// <param name="y">y coordinate of rectangle top</param>
        /// <param name="width">overall width of rectangle</param>
        /// <param name="height">overall height of rectangle</param>
        /// <param name="radius">radius of rounded corners</param>
        /// <param name="corners">flags defining which corners to render as rounded</param>
        public static GraphicsPath Create(int x, int y,
            int width, int height, int radius,
            RectangleCorners corners)
        {
            // Worked example: x=0,width=100,radius=5 gives xw=100, xwr=95, xr=5, r2=10, xwr2=90;
            // the arc box for a right corner starts at xwr2 and is r2 wide, ending at xw.
            int xw = x + width;
            int yh = y + height;
            int xwr = xw - radius;
            int yhr = yh - radius;
            int xr = x + radius;
            int yr = y + radius;
            // Arcs are drawn in a square of side r2 (the diameter), so width and height should be
            // at least r2 or the arcs cross.
            int r2 = radius * 2;
            int xwr2 = xw - r2;
            int yhr2 = yh - r2;

            GraphicsPath p = new GraphicsPath();
            // The figure runs clockwise from the top-left corner; each segment starts where the
            // previous one ended, so the order of corners and edges must not change.
            p.StartFigure();
            #region Top Left Corner
            if ((RectangleCorners.TopLeft & corners)
                == RectangleCorners.TopLeft)
            {
                // Sweeps 90 degrees from 180 (left) to 270 (top), ending at (xr, y) where the top
                // edge begins.
                p.AddArc(x, y, r2, r2, 180, 90);
            }
            else
            {
                // A square corner is drawn as two lines meeting at the corner point so the path
                // still starts at (x, yr) and ends at (xr, y), the same endpoints as the arc.
                p.AddLine(x, yr, x, y);
                p.AddLine(x, y, xr, y);
            }
            #endregion

            p.AddLine(xr, y, xwr, y);

            #region Top Right Corner
            if ((RectangleCorners.TopRight & corners)
                == RectangleCorners.TopRight)
            {
                // Starts at 270 (top) and ends at 0 (right), at (xw, yr) where the right edge
                // begins.
                p.AddArc(xwr2, y, r2, r2, 270, 90);
            }
            else
            {
                p.AddLine(xwr, y, xw, y);
                p.AddLine(xw, y, xw, yr);
            }
            #endregion

            p.AddLine(xw, yr, xw, yhr);

            #region Bottom Right
            if ((RectangleCorners.BottomRight & corners)
                == RectangleCorners.BottomRight)
            {
                // Starts at 0 (right) and ends at 90 (bottom), at (xwr, yh).
                p.AddArc(xwr2, yhr2, r2, r2, 0, 90);
            }
            else
            {
                p.AddLine(xw, yhr, xw, yh);
                p.AddLine(xw, yh, xwr, yh);
            }
            #endregion

            p.AddLine(xwr, yh, xr, yh);

            #region Bottom Left
            if ((RectangleCorners.BottomLeft & corners)
                == RectangleCorners.BottomLeft)
            {
                // Starts at 90 (bottom) and ends at 180 (left), at (x, yhr).
                p.AddArc(x, yhr2, r2, r2, 90, 90);
            }
            else
            {
                p.AddLine(xr, yh, x, yh);
                p.AddLine(x, yh, x, yhr);
            }
            #endregion

            p.AddLine(x, yhr, x, yr);
            // Closes back to the start of the top-left corner.
            p.CloseFigure();
            return p;
        }

        /// <summary>
        /// Create a rectangle with rounded corners.
        /// </summary>
        /// <param name="rect">The rectangle to produce rounded corner path for</param>
        /// <param name="radius">radius of rounded corners</param>
        /// <param name="corners">flags defining which corners to render as rounded</param>
        public static GraphicsPath Create(Rectangle rect,
            int radius, RectangleCorners corners)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, corners);
        }
        #endregion

        #region enumerate RectangleCorners
        /// <summary>
        /// Flags passed to the RoundedRectangle.Create() method,
        /// specifying which corners of the rectangle are to be
        /// rounded.
        /// Flags can be combined, eg:
        /// RectangleCorners.TopLeft | RectangleCorners.TopRight
        /// specifies that top left and top right corners are to
        /// be rounded.
        /// </summary>
        public enum RectangleCorners
        {
            /// <summary>
            /// Values are single bits so they can be combined with |; Create tests each corner with
            /// a mask.
            /// </summary>
            None = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomLeft = 4,
            BottomRight = 8,
            All = 15    //  TopLeft|TopRight|BottomLeft|BottomRight
        }

        #endregion
    }
}

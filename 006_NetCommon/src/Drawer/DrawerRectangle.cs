/*
 * Axis-aligned box given by two corner points, used for extents and containment tests. The
 * constructors copy the corners they receive, so later changes to the passed points do not reach
 * the rectangle, and Inflate returns a new rectangle. The containment tests expect pt1 to hold the
 * smaller coordinates and pt2 the larger.
 */
using System;

namespace NetCommon.Drawer
{
    public class DrawerRectangle
    {
        public DrawerPoint pt1;
        public DrawerPoint pt2;

        public DrawerRectangle()
        {
            pt1 = new DrawerPoint();
            pt2 = new DrawerPoint();
        }

        /// <summary>
        /// DrawerPoint's copy constructor turns a null corner into the origin.
        /// </summary>
        public DrawerRectangle(DrawerPoint pt1, DrawerPoint pt2)
        {
            this.pt1 = new DrawerPoint(pt1);
            this.pt2 = new DrawerPoint(pt2);
        }

        public DrawerRectangle(DrawerRectangle rhs)
        {
            pt1 = new DrawerPoint(rhs.pt1);
            pt2 = new DrawerPoint(rhs.pt2);
        }

        /// <summary>
        /// Moves pt1 down and pt2 up by the given amounts: (0,0,0)-(4,2,3) inflated by 1,1,0
        /// becomes (-1,-1,0)-(5,3,3).
        /// </summary>
        public DrawerRectangle Inflate(
            double x,
            double y,
            double z)
        {
            return new DrawerRectangle(new DrawerPoint(pt1.dX - x, pt1.dY - y, pt1.dZ - z),
                new DrawerPoint(pt2.dX + x, pt2.dY + y, pt2.dZ + z));
        }

        /// <summary>
        /// The result is half of pt2 minus pt1 on each axis: pt1 (2,2,0) and pt2 (6,4,0) give
        /// (2,1,0).
        /// </summary>
        public DrawerPoint MidPoint()
        {
            DrawerPoint dp = new DrawerPoint();
            dp.dX = (pt2.dX - pt1.dX) / 2.0;
            dp.dY = (pt2.dY - pt1.dY) / 2.0;
            dp.dZ = (pt2.dZ - pt1.dZ) / 2.0;

            return dp;
        }

        /// <summary>
        /// Absolute differences, so these hold whichever corner is smaller.
        /// </summary>
        public Double Length { get { return Math.Abs(pt1.dX - pt2.dX); } }
        public Double Width { get { return Math.Abs(pt1.dY - pt2.dY); } }
        public Double Height { get { return Math.Abs(pt1.dZ - pt2.dZ); } }

        /// <summary>
        /// Bounds are inclusive; with bWithZ false the Z coordinate is ignored.
        /// </summary>
        public Boolean PointInRectangle (DrawerPoint pt, Boolean bWithZ)
        {
            if (pt.dX < pt1.dX)
                return false;
            if (pt.dX > pt2.dX)
                return false;
            if (pt.dY < pt1.dY)
                return false;
            if (pt.dY > pt2.dY)
                return false;
            if (bWithZ)
            {
                if (pt.dZ < pt1.dZ)
                    return false;
                if (pt.dZ > pt2.dZ)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Both corners of rec must lie inside this rectangle, boundaries included.
        /// </summary>
        public Boolean RectangleInRectangle(DrawerRectangle rec, Boolean bWithZ)
        {
            if (rec.pt1.dX < pt1.dX)
                return false;
            if (rec.pt1.dX > pt2.dX)
                return false;
            if (rec.pt2.dX < pt1.dX)
                return false;
            if (rec.pt2.dX > pt2.dX)
                return false;
            if (rec.pt1.dY < pt1.dY)
                return false;
            if (rec.pt1.dY > pt2.dY)
                return false;
            if (rec.pt2.dY < pt1.dY)
                return false;
            if (rec.pt2.dY > pt2.dY)
                return false;
            if (bWithZ)
            {
                if (rec.pt1.dZ < pt1.dZ)
                    return false;
                if (rec.pt1.dZ > pt2.dZ)
                    return false;
                if (rec.pt2.dZ < pt1.dZ)
                    return false;
                if (rec.pt2.dZ > pt2.dZ)
                    return false;
            }
            return true;
        }
    }
}

/*
 * Three-dimensional point with public X, Y and Z fields, used as the basic coordinate for the
 * drawing and room geometry. Constructors build it from coordinates, an array, another point, a
 * screen point or the midpoint of two points. The operators and the indexer give component-wise
 * and index access, and AsArray and AsPoint convert it back out.
 */
using System;
using System.Drawing;

namespace NetCommon.Drawer
{
    public class DrawerPoint
    {

        #region .ctor
        public DrawerPoint()
	    {
            dX = dY = dZ= 0.0;
	    }
        public DrawerPoint(Double X, Double Y, Double Z)
        {
            dX = X;
            dY = Y;
            dZ = Z;
        }

        /// <summary>
        /// The array needs at least three elements; a shorter one throws IndexOutOfRangeException.
        /// </summary>
        public DrawerPoint(Double[] X1)
        {
            dX = X1[0];
            dY = X1[1];
            dZ = X1[2];
        }

        /// <summary>
        /// A null rhs leaves all three coordinates at their default of 0.
        /// </summary>
        public DrawerPoint(DrawerPoint rhs)
        {
            if (rhs == null)
                return;
            dX = rhs.dX;
            dY = rhs.dY;
            dZ = rhs.dZ;
        }

        /// <summary>
        /// System.Drawing.Point holds integers, so X and Y are whole numbers and Z is 0.
        /// </summary>
        public DrawerPoint(Point pt)
        {
            dX = pt.X;
            dY = pt.Y;
            dZ = 0.0;
        }

        /// <summary>
        /// Midpoint of p1 and p2: (0,0,0) and (2,4,6) give (1,2,3).
        /// </summary>
        public DrawerPoint(DrawerPoint p1, DrawerPoint p2)
        {
            dX = (p1.dX + p2.dX) * 0.5;
            dY = (p1.dY + p2.dY) * 0.5;
            dZ = (p1.dZ + p2.dZ) * 0.5;
        }
        #endregion .ctor


        #region [code operator overload]
        public static DrawerPoint operator-(DrawerPoint lhs, DrawerPoint rhs)
        {
            return new DrawerPoint(lhs.dX - rhs.dX, lhs.dY - rhs.dY, lhs.dZ - rhs.dZ);
        }

        public static DrawerPoint operator+(DrawerPoint lhs, DrawerPoint rhs)
        {
            return new DrawerPoint(lhs.dX + rhs.dX, lhs.dY + rhs.dY, lhs.dZ + rhs.dZ);
        }

        #endregion operator overload

        public double[] AsArray()
        {
            return new Double[] { dX, dY, dZ };
        }

        /// <summary>
        /// The casts truncate toward zero and Z is dropped: (2.9, -2.9, 5) becomes (2, -2).
        /// </summary>
        public Point AsPoint()
        {
            return new Point((Int32)dX, (Int32)dY);
        }

        #region [code static class methods]
        /// <summary>
        /// Compares exactly, with no tolerance, so values that differ only by rounding count as
        /// different.
        /// </summary>
        public static Boolean IsSamePoint(DrawerPoint l, DrawerPoint r)
        {
            if ((l.dX == r.dX) &&
                (l.dY == r.dY) &&
                (l.dZ == r.dZ))
                return true;
            else
                return false;
        }

        /// <summary>
        /// True when both points share X and Y exactly but differ in Z, so one lies straight above
        /// the other.
        /// </summary>
        public static Boolean IsVertPoint(DrawerPoint l, DrawerPoint r)
        {
            if ((l.dX == r.dX) &&
                (l.dY == r.dY) &&
                (l.dZ != r.dZ))
                return true;
            else
                return false;
        }
        #endregion [code static class methods]

        public override string ToString()
        {
            return "X: " + dX.ToString() + " Y: " + dY.ToString() + " Z: " + dZ.ToString();
        }

        #region [code public properties]
        /// <summary>
        /// Index 0, 1 and 2 map to X, Y and Z for both reading and writing; any other index throws
        /// a plain Exception.
        /// </summary>
        public Double this[Int64 nIndex]
        {
            get
            {
                switch (nIndex)
                {
                    case 0:
                        return dX;
                    case 1:
                        return dY;
                    case 2:
                        return dZ;
                    default:
                        throw new Exception("Wrong index");
                }

            }
            set
            {
                switch (nIndex)
                {
                    case 0:
                        dX = value;
                        break;
                    case 1:
                        dY = value;
                        break;
                    case 2:
                        dZ = value;
                        break;
                    default:
                        throw new Exception("Wrong index");
                }
            }
        }
        #endregion [code public properties]

        public Double dX;
        public Double dY;
        public Double dZ;
    }
}

/*
 * Static helpers for plane and space geometry on three-element double arrays and DrawerPoint
 * values: rounding, distances and headings, perpendicular feet, segment intersection, polygon
 * areas, point-in-polygon tests and unit conversions. Area work runs APolygonFlaeche, which closes
 * the point list and, on request, lets APolygonFlaecheTrafo swap axes so a wall lying in one axis
 * plane can be measured with the shoelace sum. Polygons spread over all three axes go to
 * APolygonFlaeche3D instead. It has akGet3PointArea cut the polygon into triangles, using
 * GetDistanceAngle for turn angles and hasIntersect with the array form of akIntersectLine to test
 * diagonals, then sums the triangles with akDreiecksFlaeche. The only shared state is the set of
 * public static tolerance fields, which every comparison reads.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using NetCommon;
using NetCommon.Drawer;

namespace NetCommon
{   
    /// <summary>
    /// Every member is static; the public static fields can be reassigned and are read by all
    /// callers, so changing a tolerance such as dSchr_0 changes the results of the distance,
    /// perpendicular and intersection helpers everywhere.
    /// </summary>
    public class NetMath
    {
        /// <summary>
        /// Format strings for double.ToString: "0.00" gives fixed two decimals, "0.0" one, "0.###"
        /// up to three with trailing zeros dropped, and "0." none.
        /// </summary>
        public static string FORMAT_DBL = "0.00";
        public static string FORMAT_DBL1 = "0.0";
        public static string FORMAT_DBL3 = "0.###";
        public static string FORMAT_DBL0 = "0.";

        /// <summary>
        /// Step sizes for rounding to 1, 2, 3, 4 or 6 decimals; akIntersectLine passes RND_N1 as
        /// the second argument of Round.
        /// </summary>
        public static double RND_N1 = 1.0 / 10.0 / 1.0;
        //  0.1 */
        public static double RND_N2 = 1.0 / 100.0 / 1.0;
        //  0.01 */
        public static double RND_N3 = 1.0 / 1000.0 / 1.0;
        //  0.001 */
        public static double RND_N4 = 1.0 / 10000.0 / 1.0;
        //  0.0001 */
        public static double RND_N6 = 1.0 / 1000000.0 / 1.0;
        //  0.000001 */
        public static double dSchr_mm  = 1.0 *(1.0 / 1000.0); // 0.001  mm
        /// <summary>
        /// Same value as dSchr_mm; TestBoxCrossing uses it as the slack for the height checks and
        /// for the between-the-corners test.
        /// </summary>
        public static double dSchr_m   = 1.0 *(1.0 / 1000.0); // 0.001 Meter 
        /// <summary>
        /// Compared with squared sums in GetDistance, GetDistance2 and GetDistanceAngle, so any
        /// distance below 0.001 is reported as 0; LotFus and akIntersectLine compare unsquared
        /// values against it.
        /// </summary>
        public static double dSchr_0   = 1.0 * (1.0 / 1000.0) * (1.0 / 1000.0);// 0.000001
        public static double xSchr_0   = 1.0 * (1.0 / 1000.0) * (1.0 / 1000.0) * (1.0 / 1000.0);// 0.000000001
        public static double dSchr_max = 1000000000000.0;
        /// <summary>
        /// Sizes the konk flag array in akGet3PointArea, so it caps how many vertices that method
        /// can flag.
        /// </summary>
        public static int MAX_VECTOR = 1024;

        /// <summary>
        /// The target array must have at least three elements; only indexes 0 to 2 are written.
        /// </summary>
        public static void SetVector(double[] xx, double x, double y, double z)
        {
            xx[0] = x;
            xx[1] = y;
            xx[2] = z;
        }
        public static void SetVector(double[] xx, double[] xx2)
        {
            xx[0] = xx2[0];
            xx[1] = xx2[1];
            xx[2] = xx2[2];
        }
        /// <summary>
        /// Replaces the caller's reference with a new object built by the DrawerPoint(DrawerPoint)
        /// constructor, so the caller's old pt1 instance is never modified.
        /// </summary>
        public static void SetVector(ref DrawerPoint pt1, DrawerPoint pt2)
        {
            pt1 = new DrawerPoint(pt2);
        }
        /// <summary>
        /// xM is written element by element, so the caller must pass an existing array of length 3
        /// or more; the ref on it is never used to replace it.
        /// </summary>
        public static void GetMidPoint(double[] x1, double[] x2, ref double[] xM)
        {
            int i;
            for (i = 0; i < 3; i++)
            {
                xM[i] = (x1[i] + x2[i]) / 2.0;
            }
        }
        public static DrawerPoint GetMidPoint(DrawerPoint pt1, DrawerPoint pt2)
        {
            DrawerPoint xM = new DrawerPoint();
            for (int i = 0; i < 3; i++)
            {
                xM[i] = (pt1[i] + pt2[i]) / 2.0;
            }
            return xM;
        }
        /// <summary>
        /// Rounds to three decimals with Math.Round's default midpoint-to-even rule, e.g. 1.23456
        /// gives 1234.56, rounded to 1235, returned as 1.235. dScale*1000 has to fit in an int.
        /// </summary>
        public static double Round(double dScale)
        {
            double dNK = 1000.0;
            int i1 = (int)Math.Round(dScale * dNK);

            return (double)i1 / dNK;
        }
        /// <summary>
        /// Rounds to three decimals, halves away from zero: add or subtract 0.5 and truncate
        /// through int, e.g. -1.2345 gives -1234.5 - 0.5 = -1235, returned as -1.235. Zero takes
        /// the else branch, where -0.5 truncates to 0.
        /// </summary>
        public static double Round(double dScale, double dNK)
        {
            double ret = 0;
            double dd = 1000;
            if (dScale > 0)
                ret = (double)((int)(dScale * dd + 0.5)) / dd;
            else
                ret = (double)((int)(dScale * dd - 0.5)) / dd;

            return ret;
        }
        /// <summary>
        /// Snaps Wert to the nearest multiple of Runde, with halves going toward +infinity because
        /// of Floor(x + 0.5): 7.3 with step 0.5 gives Floor(15.1) = 15, i.e. 7.5, and -2.5 with
        /// step 1 gives -2. A step of zero or less returns Wert unchanged.
        /// </summary>
        public static double DRound(double Wert, double Runde)
        {
            double ret = 0;
            if (Runde <= 0)
                return Wert;
            ret = System.Math.Floor(Wert / Runde + 0.5);
            ret *= Runde;
            return ret;
        }
        /// <summary>
        /// Nearest whole number through DRound with step 1, so 2.5 gives 3 and -2.5 gives -2.
        /// </summary>
        public static int RoundD(double d)
        {
            return (int)DRound(d, 1);
        }
        /// <summary>
        /// Drops a perpendicular from XH onto the line through X1 and X2 in the x/y plane; XLot[2]
        /// keeps XH[2]. Returns -1, leaving XLot as a copy of XH, when X1 and X2 share x and y or
        /// when XH shares x and y with X1. nRight is 1 when XH lies clockwise of the X1-to-X2
        /// direction and -1 otherwise; dAngle is the line heading, plus PI in the clockwise case.
        /// </summary>
        public static int LotFus(double[] X1, double[] X2, double[] XH, double[] XLot, ref double dAngle, ref int nRight)
        {
            dAngle = 0;
            nRight = -1;

            int i;
            double dx, dy, dg, di, dlx, dly, d;

            for (i = 0; i < 3; i++)
            {
                XLot[i] = XH[i];
            }

            dx = X2[0] - X1[0];
            dy = X2[1] - X1[1];
            if (dx == 0 && dy == 0)
                return -1;

            dg = Math.Atan2(dy, dx); //atan2 WInkel einer Geraden zur X-Axe

            /* Hoehe */
            dx = XH[0] - X1[0];
            dy = XH[1] - X1[1];

            di = 0;
            if (dx == 0 && dy == 0)
                return -1;

            di = Math.Atan2(dy, dx);

            // The sine of the angle from the line direction to X1->XH is positive on the
            // counterclockwise side. A negative value flips dg by PI, so the normal built next
            // still points from XH toward the line.
            di = Math.Sin(di - dg);
            if (di < 0)
            {
                dg += Math.PI;
                nRight = 1;
            }

            // (sin dg, -cos dg) is the line direction turned a quarter clockwise, and d is the
            // unsigned distance along it. Example: X1 (0,0), X2 (10,0), XH (3,4) gives normal
            // (0,-1), d = 4 and foot (3,0); XH (3,-4) flips dg to PI, gives normal (0,1) and the
            // same foot.
            dlx = Math.Sin(dg);
            dly = -Math.Cos(dg);
            // Clears round-off such as sin(PI), which is about 1e-16, so feet on axis-parallel
            // lines land exactly on the line.
            if (Math.Abs(dlx) < dSchr_0) dlx = 0;
            if (Math.Abs(dly) < dSchr_0) dly = 0;

            d = Math.Abs(dx * dlx + dy * dly);
            XLot[0] = XH[0] + d * dlx;
            XLot[1] = XH[1] + d * dly;

            dAngle = dg;

            return 0;
        }
        public static bool akIntersectLine(DrawerPoint line1Point1,
                                   DrawerPoint line1Point2,
                                   DrawerPoint line2Point1,
                                   DrawerPoint line2Point2,
                                   ref DrawerPoint intersection)
        {
            double denominator;
            double denominatorA;
            double denominatorB;
            double ip;
            double iq;


            denominatorA = (line1Point1.dY - line2Point1.dY) * (line2Point2.dX - line2Point1.dX)
                       -
                       (line1Point1.dX - line2Point1.dX) * (line2Point2.dY - line2Point1.dY);

            denominatorB = (line1Point2.dX - line1Point1.dX) * (line2Point2.dY - line2Point1.dY)
                    -
                    (line1Point2.dY - line1Point1.dY) * (line2Point2.dX - line2Point1.dX);

            denominator = denominatorB;
            if (denominator == 0)
                return false;

            ip = denominatorA / denominatorB;

            denominatorA = (line1Point1.dY - line2Point1.dY) * (line1Point2.dX - line1Point1.dX)
                       -
                       (line1Point1.dX - line2Point1.dX) * (line1Point2.dY - line1Point1.dY);

            iq = denominatorA / denominatorB;

            if (ip < 0 || ip > 1 || iq < 0 || iq > 1)
                return false;  // no intersection

            // The offset from line1Point1 is truncated after adding 0.5, so the point is
            // line1Point1 plus a whole-number step. Example: (0,0)-(4,4) against (0,4)-(4,0) gives
            // denominators -16 and -32, ip = iq = 0.5, and the point (2,2).
            intersection.dX = line1Point1.dX + (int)((0.5 + ip * (line1Point2.dX - line1Point1.dX)));
            intersection.dY = line1Point1.dY + (int)((0.5 + ip * (line1Point2.dY - line1Point1.dY)));

            return true;
        }
        public static int LotFus(double[] X1, double[] X2, double[] XH, double[] XLot)
        {
            double dAngle=0;
            int nRight = 0;

            // Same as the five-argument form, with the angle and side outputs discarded.
            return LotFus(X1, X2, XH, XLot, ref dAngle, ref nRight);
        }
        /// <summary>
        /// Packs the points into arrays, runs LotFus and copies the foot back into ptLot. On a -1
        /// result ptLot receives ptH's coordinates, because LotFus first copies XH into XLot.
        /// </summary>
        public static int LotFus(DrawerPoint pt1, DrawerPoint pt2, DrawerPoint ptH, ref DrawerPoint ptLot)
        {
            double[] X1 = new double[] { pt1.dX, pt1.dY, pt1.dZ };
            double[] X2 = new double[] { pt2.dX, pt2.dY, pt2.dZ };
            double[] XH = new double[] { ptH.dX, ptH.dY, ptH.dZ };
            double[] XLot = new double[3];
            int ret = LotFus(X1, X2, XH, XLot);

            ptLot.dX = XLot[0];
            ptLot.dY = XLot[1];
            ptLot.dZ = XLot[2];
            return ret;

        }
        /// <summary>
        /// Distance using only indexes 0 and 1. A squared length below dSchr_0 returns 0.
        /// </summary>
        public static double GetDistance2(double[] X1, double[] X2)
        {
            double[] DX = new double[3];
            double dL = 0.0;
            int i;

            for (i = 0; i < 2; i++)
            {
                DX[i] = X2[i] - X1[i];
                dL += (DX[i] * DX[i]);
            }

            if (dL < dSchr_0) return 0;

            dL = (double)System.Math.Sqrt(dL);

            return dL;

        }
        /// <summary>
        /// Converts both System.Drawing.Point values to DrawerPoint and measures through the
        /// DrawerPoint overload.
        /// </summary>
        public static double GetDistance(Point pt1, Point pt2)
        {
            return GetDistance(new DrawerPoint(pt1), new DrawerPoint(pt2));
        }
        /// <summary>
        /// Full three-axis distance; a squared length below dSchr_0 returns 0.
        /// </summary>
        public static double GetDistance(double[] X1, double[] X2)
        {
            double[] DX = new double[3];
            double dL = 0.0;
            int i;

            for (i = 0; i < 3; i++)
            {
                DX[i] = X2[i] - X1[i];
                dL += (DX[i] * DX[i]);
            }

            if (dL < dSchr_0) return 0;

            dL = (double)System.Math.Sqrt(dL);

            return dL;
        }
        /// <summary>
        /// Distance is the three-axis length, but Angle is the Atan2 heading of the x/y difference
        /// only, in (-PI, PI]. Points that differ only in dZ, e.g. (0,0,0) to (0,0,5), give
        /// Distance 5 and Angle 0. Both outputs are 0 when the squared length is below dSchr_0.
        /// </summary>
        public static void GetDistanceAngle(DrawerPoint pt1, DrawerPoint pt2, ref double Distance, ref double Angle)
        {
            double[] DX = new double[3];
            double dL = 0.0;
            Angle = 0;

            DX[0] = pt2.dX - pt1.dX;
            dL += (DX[0] * DX[0]);
            DX[1] = pt2.dY - pt1.dY;
            dL += (DX[1] * DX[1]);
            DX[2] = pt2.dZ - pt1.dZ;
            dL += (DX[2] * DX[2]);

            if (dL < dSchr_0)
            {
                Distance = Angle = 0;
                return;
            }

            dL = (double)System.Math.Sqrt(dL);
            Angle = System.Math.Atan2(DX[1], DX[0]);
            Distance = dL;
        }
        /// <summary>
        /// Unlike the array overload there is no tolerance here; any positive squared sum gives its
        /// exact root.
        /// </summary>
        public static double GetDistance(DrawerPoint pt1, DrawerPoint pt2)
        {
            double erg = 0;
            erg = System.Math.Pow((pt2.dX - pt1.dX), 2) + System.Math.Pow((pt2.dY - pt1.dY), 2) + System.Math.Pow((pt2.dZ - pt1.dZ), 2);
            if (erg > 0) return System.Math.Sqrt(erg);
            return 0;
        }
        public static double GetDistance2(DrawerPoint pt1, DrawerPoint pt2)
        {
            double erg = 0;
            erg = System.Math.Pow((pt2.dX - pt1.dX), 2) + System.Math.Pow((pt2.dY - pt1.dY), 2);
            if (erg > 0) return System.Math.Sqrt(erg);
            return 0;
        }
        /// <summary>
        /// Heading from pt1 to pt2 in degrees, in (-180, 180]; 0 when the points coincide within
        /// tolerance.
        /// </summary>
        public static double GetAngleDeg(DrawerPoint pt1, DrawerPoint pt2)
        {
            double distance = 0;
            double angle = 0;
            GetDistanceAngle(pt1, pt2, ref distance, ref angle);
            if (distance > 0) return DGRAD(angle);
            return 0;
        }
        public static double GetAngleRad(DrawerPoint pt1, DrawerPoint pt2)
        {
            double distance = 0;
            double angle = 0;
            GetDistanceAngle(pt1, pt2, ref distance, ref angle);
            if (distance > 0) return angle;
            return 0;
        }
        /// <summary>
        /// Moves from pt1 by Distance along heading AngleRad in the x/y plane and copies dZ from
        /// pt1; e.g. pt1 (1,1), Distance 2 and angle PI/2 give about (1,3).
        /// </summary>
        public static DrawerPoint GetPoint2(DrawerPoint pt1, double Distance, double AngleRad)
        {
            DrawerPoint ptK = new DrawerPoint();
            double sinA = System.Math.Sin(AngleRad);
            double cosA = System.Math.Cos(AngleRad);
            ptK.dX = pt1.dX + Distance * cosA;
            ptK.dY = pt1.dY + Distance * sinA;
            ptK.dZ = pt1.dZ;
            return ptK;
        }
        /// <summary>
        /// Returns true when boxFT's height range overlaps boxWand's within dSchr_m and the centre
        /// of boxFT projects onto the line between boxWand's dMax and dMin corners at a point
        /// between them. dAbst receives the x/y distance from that centre to its foot, but only
        /// once LotFus succeeds.
        /// </summary>
        public static bool TestBoxCrossing(NetBox boxWand,  NetBox boxFT, ref double dAbst)
        {
            double[] xm = new double[3];
            double[] xM = new double[3];
            double dAngle = 0;
            double dL = 0, dL1 = 0, dL2 = 0;
            int nRight = 0;

            if (boxFT.dMax[2] - dSchr_m > boxWand.dMax[2]) return false; // unten drueber
            if (boxFT.dMin[2] + dSchr_m < boxWand.dMin[2]) return false; // oben drueber

            GetMidPoint(boxFT.dMax, boxFT.dMin, ref xm);
            if (LotFus(boxWand.dMax, boxWand.dMin, xm, xM, ref dAngle, ref nRight) != 0)
                return false;

            // hack fuer den oberen Boden
            if (boxWand.dMax[2] == boxWand.dMin[2])
                xM[2] = boxWand.dMax[2];

            // The foot lies between the corners when the two corner-to-foot lengths add up to the
            // corner distance. Example: wall corners (0,0) and (10,0), centre (3,4): foot (3,0),
            // lengths 7 + 3 = 10, so true with dAbst 4. Centre (12,4): 2 + 12 = 14 exceeds 10 by
            // more than dSchr_m, so false.
            dL = GetDistance2(boxWand.dMax, boxWand.dMin);
            dL1 = GetDistance2(boxWand.dMax, xM);
            dL2 = GetDistance2(boxWand.dMin, xM);

            dAbst = GetDistance2(xm, xM);
            if (dL < dL1 + dL2 - dSchr_m) return false;

            return true;
        }
        public static double DRAD(double dAngle)
        {
            // Multiplies by PI/180, written to nine decimals.
            dAngle = dAngle * 0.017453292;

            return dAngle;
        }
        public static double DGRAD(double dAngle)
        {
            dAngle = dAngle / Math.PI * 180.0;

            return dAngle;
        }
        /// <summary>
        /// Brings degrees into [0,360): 360 gives 0, -90 gives 270 and 725 gives 5.
        /// </summary>
        public static double MODGRAD(double Deg)
        {
            if (Deg == 0 || Deg == 360) return 0;
            while (Deg < 0) Deg += 360;
            return Deg % 360;
        }
        /// <summary>
        /// Shifts by one full turn at most, so only inputs in [-2PI, 4PI) come out in [0, 2PI);
        /// e.g. 7.0 gives about 0.717.
        /// </summary>
        public static double MODRAD(double x)
        {
            double dPI = Math.PI * 2;

            if (x >= dPI)
                return x - dPI;
            else if (x < (double)0)
                return x + dPI;
            else
                return x;
        }
        /// <summary>
        /// Shoelace area from the sum of (x_i + x_i+1)(y_i - y_i+1) over the first maxp points. The
        /// closing edge is added only when the last point differs from the first, so open and
        /// closed lists give the same result, and the absolute value makes the winding direction
        /// irrelevant. Example: square (0,0),(1,0),(1,1),(0,1) sums to -2, giving area 1. Fewer
        /// than three points give 0.
        /// </summary>
        public static double PolygonFlaeche(DrawerPoint[] pts, int maxp)
        {
            double flaeche = 0;
            // vorzugsweise im mathematisch positiven Umlaufsinn
            if (maxp < 3) return 0;
            for (int i = 0; i < maxp - 1; i++)
            {
                flaeche += ((pts[i].dX + pts[i + 1].dX) * (pts[i].dY - pts[i + 1].dY));
            }
            // letztes *(pts+(maxp-1))x und *(pts+0)x
            if (pts[0].dX != pts[maxp - 1].dX || pts[0].dY != pts[maxp - 1].dY)
            {
                int i = maxp - 1;
                flaeche += ((pts[i].dX + pts[0].dX) * (pts[i].dY - pts[0].dY));
            }
            flaeche = Math.Abs(flaeche * 0.5);

            return flaeche;
        }
        public static bool PointInPolygon(DrawerPoint pt, DrawerPoint[] poly, bool bCheckOnLine)
        {
            bool flaeche = false;
            int maxP = poly.GetLength(0);
            int i, j;

            // Even-odd ray test: each edge whose y range holds pt.dY, half-open so a vertex shared
            // by two edges is counted once, toggles the result if the edge's x at that height is
            // right of pt.
            for (i = 0, j = maxP - 1; i < maxP; j = i++)
            {
                if ((poly[i].dY <= pt.dY && pt.dY < poly[j].dY)
                || (poly[j].dY <= pt.dY && pt.dY < poly[i].dY))
                {
                    if (pt.dX < (poly[j].dX - poly[i].dX) * (pt.dY - poly[i].dY) / (poly[j].dY - poly[i].dY) + poly[i].dX)
                    {
                        flaeche = !flaeche;
                    }
                }
            }

            // check on line
            if (bCheckOnLine)
            {
                // Only edges between consecutive array entries are tested, so the edge from the
                // last point back to the first is checked only if poly repeats its first point at
                // the end.
                for (i = 0; i < maxP-1; i++)
                {
                    if (IsOnLine(
                        new DrawerPoint(poly[i].dX, poly[i].dY, 0),
                        new DrawerPoint(poly[i+1].dX, poly[i+1].dY, 0),
                        pt))
                        return true;
                }
            }

            return flaeche;
        }
        public static bool IsOnLine(DrawerPoint endPoint1, DrawerPoint endPoint2, DrawerPoint checkPoint)
        {
            // Compares the slopes from endPoint1 to checkPoint and to endPoint2 with exact
            // floating-point equality, then requires checkPoint to lie inside the segment's
            // bounding box.
            bool on = ((checkPoint.dY - endPoint1.dY) / (checkPoint.dX - endPoint1.dX) == (endPoint2.dY - endPoint1.dY) / (endPoint2.dX - endPoint1.dX));
            if (on)
            {
                double yMin = endPoint1.dY < endPoint2.dY ? endPoint1.dY : endPoint2.dY;
                double xMin = endPoint1.dX < endPoint2.dX ? endPoint1.dX : endPoint2.dX;
                double yMax = endPoint1.dY > endPoint2.dY ? endPoint1.dY : endPoint2.dY;
                double xMax = endPoint1.dX > endPoint2.dX ? endPoint1.dX : endPoint2.dX;

                if (checkPoint.dX < xMin || checkPoint.dX > xMax) return false;
                if (checkPoint.dY < yMin || checkPoint.dY > yMax) return false;
            }
            return on;
        }
        /// <summary>
        /// Unrolls a three- or four-corner wall into the x/y plane and returns its shoelace area.
        /// Starting at pt0, each edge is laid out with its three-axis length and its x/y heading,
        /// turned a further PI/2 when DrawerPoint.IsVertPoint reports the pair. pt3 is dropped when
        /// IsSamePoint matches it with pt2.
        /// </summary>
        public static double PolygonFlaecheWall(DrawerPoint pt0, DrawerPoint pt1, DrawerPoint pt2, DrawerPoint pt3)
        {
            double flaeche = 0;
            int i;

            List<DrawerPoint> dP = new List<DrawerPoint>();
            dP.Add(new DrawerPoint(pt0));
            dP.Add(new DrawerPoint(pt1));
            dP.Add(new DrawerPoint(pt2));
            if (!DrawerPoint.IsSamePoint(pt2, pt3))
                dP.Add(new DrawerPoint(pt3));

            if (dP.Count < 3) return 0;

            List<DrawerPoint> dX = new List<DrawerPoint>();
            dX.Add(new DrawerPoint(pt0));
            // transponieren
            for (i = 0; i < dP.Count - 1; i++)
            {
                double dDist = 0;
                double dAngle = 0;
                // Example, if IsVertPoint reports the upright edge: corners
                // (0,0,0),(4,0,0),(4,0,3),(0,0,3) lay out as (0,0),(4,0),(4,3),(0,3) and back to
                // (0,0), giving area 12.
                GetDistanceAngle(dP[i], dP[i + 1], ref dDist, ref dAngle);
                if (DrawerPoint.IsVertPoint(dP[i], dP[i + 1])) 
                    dAngle += (Math.PI / 2);
                dX.Add(GetPoint2(dX[i], dDist, dAngle));
            }
            dX.Add(new DrawerPoint(pt0));
            int np = dX.Count;

            // flaechenberechnung
            for (i = 0; i < dX.Count - 1; i++)
            {
                flaeche += ((dX[i].dX + dX[i + 1].dX) * (dX[i].dY - dX[i + 1].dY));
            }
            // letztes *(pts+(maxp-1))x und *(pts+0)x
            if (dX[0].dX != dX[np - 1].dX || dX[0].dY != dX[np - 1].dY)
            {
                i = np - 1;
                flaeche += ((dX[i].dX + dX[0].dX) * (dX[i].dY - dX[0].dY));
            }
            flaeche = Math.Abs(flaeche * 0.5);

            return flaeche;
        }
        /// <summary>
        /// True when the two values differ by at most dSchr, with the bound included.
        /// </summary>
        public static bool CheckIdentValue(double dValue1, double dValue2, double dSchr)
        {
            if (Math.Abs(dValue1 - dValue2) > dSchr) return false;
            return true;
        }
        /// <summary>
        /// Copies each point into a new DrawerPoint in a new list, so the closing point appended
        /// and the axis swaps made by the list overload affect only those copies, never the
        /// caller's array.
        /// </summary>
        public static double APolygonFlaeche(DrawerPoint[] dX, bool bTransform)
        {
            List<DrawerPoint> Liste = new List<DrawerPoint>();
            for (int n = 0; n < dX.GetLength(0); n++)
                Liste.Add(new DrawerPoint(dX[n]));
            return APolygonFlaeche(Liste, bTransform);
        }
        /// <summary>
        /// The list passed in is changed: a closing copy of the first point is appended when
        /// needed, and APolygonFlaecheTrafo may swap coordinates in place. Without bTransform the
        /// points are measured as their x/y projection. With it, a flat or axis-aligned polygon
        /// goes through the shoelace sum, and one spread over all three axes goes to
        /// APolygonFlaeche3D.
        /// </summary>
        public static double APolygonFlaeche(List<DrawerPoint> dX, bool bTransform)
        {
            double flaeche = 0;

            // vorzugsweise im mathematisch positiven Umlaufsinn
            if (dX.Count < 3) return 0;

            // ersten auch am Ende
            int nMaxP = dX.Count;
            if (dX[0].dX != dX[nMaxP - 1].dX || dX[0].dY != dX[nMaxP - 1].dY)
            {
                dX.Add(new DrawerPoint(dX[0]));
                nMaxP++;
            }

            bool bVert = false;
            if (bTransform)
                bVert = APolygonFlaecheTrafo(dX);

            // Wand im Raum
            if (bTransform && bVert == false)
            {
                return APolygonFlaeche3D(dX);
            }
            else
            {
                for (int i = 0; i < nMaxP - 1; i++)
                {
                    flaeche += ((dX[i].dX + dX[i + 1].dX) * (dX[i].dY - dX[i + 1].dY));
                }

                flaeche = Math.Abs(flaeche * 0.5);
            }

            return flaeche;
        }
        /// <summary>
        /// Decides from the spread of the points around the first one, measured against dSchr_mm,
        /// whether a shoelace sum can be used. Returns true without changes when no point leaves
        /// the first point's dZ level, and false when x, y and dZ all vary. Otherwise swaps dZ into
        /// one axis in place and returns true.
        /// </summary>
        public static bool APolygonFlaecheTrafo(List<DrawerPoint> dX)
        {
            bool bVon1Ebene = false;
            bool bVertX = false;
            bool bVertY = false;

            int maxCP = dX.Count;
            // The last entry is skipped; APolygonFlaeche passes it as a closing copy of the first
            // point.
            for (int n = 1; n < maxCP - 1; n++)
            {
                if (Math.Abs(dX[n].dX - dX[0].dX) > dSchr_mm)
                    bVertX = true;

                if (Math.Abs(dX[n].dY - dX[0].dY) > dSchr_mm)
                    bVertY = true;

                if (Math.Abs(dX[n].dZ - dX[0].dZ) > dSchr_mm)
                    bVon1Ebene = true;
            }
            if (bVon1Ebene == false) return true;

            if (bVertX == true && bVertY == true && bVon1Ebene == true)
                return false;

            int i1 = 0;
            // A constant y means the polygon lies in an x/dZ plane, so dZ is swapped with index 1
            // and the shoelace sum measures x against the old dZ. When y varies, x is the constant
            // one and dZ is swapped with index 0 instead.
            if (bVertY == false) i1 = 1;	// Wand im Raum waagerecht
            for (int n = 0; n < maxCP; n++)
            {
                // tauschen
                double dSwap = dX[n].dZ;
                dX[n].dZ = dX[n][i1];
                dX[n][i1] = dSwap;
            }

            return true;
        }
        /// <summary>
        /// Sums the areas of the triangles akGet3PointArea cuts from dX, which is itself extended
        /// and overwritten on the way. A, B and C receive components 0, 1 and 2 of a piece's first
        /// three points, which is the layout akDreiecksFlaeche and akSeite expect.
        /// </summary>
        public static double APolygonFlaeche3D(List<DrawerPoint> dX)
        {
            double[] A = new double[5];
            double[] B = new double[5];
            double[] C = new double[5];

            double flaeche = 0;
            double area = 0;

            int maxcPZ = dX.Count;

            List<AREA_Z> Y = new List<AREA_Z>();
            int n = akGet3PointArea(ref dX, ref Y, true);
            for (int i = 0; i < n; i++)
            {
                AREA_Z d1 = Y[i];

                // Drei Punkte
                for (int j = 0; j < 3; j++)
                {
                    A[j] = d1.dPoint[j][0];
                    B[j] = d1.dPoint[j][1];
                    C[j] = d1.dPoint[j][2];
                }
                // Flaeche
                area = akDreiecksFlaeche(A, B, C);
                flaeche = flaeche + area;
            }
            return flaeche;
        }

        /// <summary>
        /// Appends pieces to AreaArray and returns how many were added in this call. Polygons with
        /// up to three distinct points, or four when bTriangle is false, become one piece. A
        /// four-point polygon whose first two points differ in dZ is split into two triangles.
        /// Anything else is cut down one vertex at a time, on the assumption of counterclockwise
        /// order. dX is closed in place and then overwritten during the cut.
        /// </summary>
        public static int akGet3PointArea(ref List<DrawerPoint> dX, ref List<AREA_Z> AreaArray, bool bTriangle)
        {
            int counter = 0;
            int[] konk = new int[MAX_VECTOR];
            int maxcPZ = dX.Count;

            // erster Punkt auch am Ende 
            if (!DrawerPoint.IsSamePoint(dX[0], dX[maxcPZ - 1]))
            {
                dX.Add(new DrawerPoint(dX[0]));
                maxcPZ++;
            }
            #region 2 - 4 Punkte auf einer oder mehreren Ebenen
            if (maxcPZ <= 4)
            {
                // ein Ebene
                AREA_Z xx = new AREA_Z();
                for (int i = 0; i < maxcPZ; i++)
                    xx.dPoint[i] = new DrawerPoint(dX[i]);
                xx.nPoint = maxcPZ - 1;
                AreaArray.Add(xx);
                return 1;
            }
            if (maxcPZ <= 5 && !bTriangle)
            {
                // ein Ebene
                AREA_Z xx = new AREA_Z();
                for (int i = 0; i < maxcPZ; i++)
                    xx.dPoint[i] = new DrawerPoint(dX[i]);
                xx.nPoint = maxcPZ - 1;
                AreaArray.Add(xx);

                return 1;
            }
            // With the closing copy, entries 0..4 hold a four-corner polygon: the triangles are
            // (0,1,2) and (2,3,4), where entry 4 repeats entry 0.
            if (maxcPZ <= 5 && dX[0][2] != dX[1][2])
            {
                // zwei Ebenen auf 5 Punkte
                int start = 0;
                for (int k = 0; k < 2; k++)
                {
                    AREA_Z xx = new AREA_Z();
                    int kk = 0;
                    for (int i = start; i < start + 3; i++)
                    {
                        xx.dPoint[kk] = new DrawerPoint(dX[i]);
                        kk++;
                    }
                    xx.nPoint = 3;
                    AreaArray.Add(xx);

                    start = 2;
                }
                return 2;
            }
            #endregion

            // n counts the working entries including the closing copy; every pass below either
            // ends the loop or removes one vertex.
            int n = maxcPZ;
            bool countkonk = true;
            while (n > 3)
            {
                countkonk = true;
                int first_k = 0;
                double dPsi = 0;
                double dSwi = 0;
                double dDist = 0;
                // Starts with the heading of the last real edge, entry n-2 to entry 0, so the turn
                // at vertex 0 can be measured.
                GetDistanceAngle(dX[n - 2], dX[0], ref dDist, ref dPsi);
                double dAb = 0;

                // Pruefung auf konkave Punkte
                int k;
                for (k = 0; k < n - 1; k++)
                {
                    konk[k] = 0;
                    GetDistanceAngle(dX[k], dX[k + 1], ref dDist, ref dAb);
                    // dSwi is PI minus the turn from the incoming to the outgoing heading, i.e.
                    // the interior angle at vertex k for counterclockwise order. Above PI the
                    // vertex is concave: a square has four left turns of PI/2 and so interior
                    // angles of PI/2, none flagged.
                    dSwi = MODRAD(((dPsi + System.Math.PI) - dAb));
                    dPsi = dAb;
                    if (dSwi <= System.Math.PI) continue;

                    konk[k] = 1;
                    if (countkonk)
                    {
                        countkonk = false;
                        first_k = k;
                    }
                }
                // Gives the closing copy the same flag as vertex 0.
                konk[n - 1] = konk[0];

                // wenn konkave dabei
                if (countkonk == false)
                {
                    // Moves first_k along runs of concave vertices, and whenever the next vertex
                    // is convex asks hasIntersect whether the diagonal from first_k to first_k+2
                    // crosses an edge. A crossing advances first_k by one and tries again, and a
                    // free diagonal stops the search.
                    for (k = 0; k < n; k++)
                    {
                        bool bIntersect = true;
                        int ie;
                        for (ie = first_k + 1; ie < n - 1; ie++)
                        {
                            if (konk[ie] != 1)
                            {
                                bIntersect = hasIntersect(dX, first_k);
                                if (!bIntersect)
                                    break;
                                first_k++;
                                break;
                            }

                            first_k = ie;
                        }
                        if (!bIntersect)
                            break;
                    }
                }

                // konvexe Regionen bearbeiten
                if (countkonk == true || n < 5)
                {
                    int j;
                    double dBeta;
                    double dTest, dT1, dT2;
                    double dSin;
                    // With no concave vertex, or four or fewer real vertices, fans triangles (0,
                    // k, k+1) for k = 1..n-3 and stops; a closed square (n = 5) gives (0,1,2) and
                    // (0,2,3). A triangle is skipped as degenerate only when its x/y headings from
                    // vertex 0 nearly coincide and all three points share vertex 0's dZ.
                    for (j = n - 3, k = 1; k <= j; k++)
                    {
                        dTest = 0;
                        dT1 = 0;
                        dT2 = 0;
                        GetDistanceAngle(dX[0], dX[k], ref dT2, ref dTest);
                        GetDistanceAngle(dX[0], dX[k + 1], ref dT2, ref dT1);
                        dBeta = dTest - dT1;

                        dSin = Math.Abs(Math.Sin(dBeta));

                        if (dSin < dSchr_mm && dX[0][2] == dX[k][2] && dX[0][2] == dX[k + 1][2]) continue;

                        AREA_Z xx = new AREA_Z();
                        xx.dPoint[0] = new DrawerPoint(dX[0]);
                        xx.dPoint[1] = new DrawerPoint(dX[k]);
                        xx.dPoint[2] = new DrawerPoint(dX[k + 1]);
                        xx.dPoint[3] = new DrawerPoint(dX[0]);
                        AreaArray.Add(xx);
                        counter++;
                    }
                    break; // while n
                }
                // Cuts the triangle first_k, first_k+1, first_k+2, wrapping to entry 0 when
                // first_k is the last real vertex.
                int nStart = first_k + 1;
                if (first_k == n - 2) nStart = 0;
                AREA_Z zz = new AREA_Z();
                zz.dPoint[0] = new DrawerPoint(dX[first_k]);
                zz.dPoint[1] = new DrawerPoint(dX[nStart]);
                zz.dPoint[2] = new DrawerPoint(dX[nStart + 1]);
                zz.dPoint[3] = new DrawerPoint(dX[first_k]);

                // scal_prod
                double[] v1 = new double[3];
                double[] v2 = new double[3]; ;
                SetVector(v1,
                          dX[nStart][0] - dX[first_k][0],
                          dX[nStart][1] - dX[first_k][1],
                          dX[nStart][2] - dX[first_k][2]);

                SetVector(v2,
                          dX[nStart + 1][0] - dX[first_k][0],
                          dX[nStart + 1][1] - dX[first_k][1],
                          dX[nStart + 1][2] - dX[first_k][2]);

                // akGetScalarProd gives the cosine between the two triangle sides; a value of
                // exactly 1 means both sides point the same way, and no triangle is stored.
                double dScal = akGetScalarProd(new DrawerPoint(v1), new DrawerPoint(v2));
                if (dScal != 1)
                {
                    AreaArray.Add(zz);
                    counter++;
                }

                // loesche ecke
                for (int i = nStart; i < n - 1; i++)
                {
                    dX[i] = new DrawerPoint(dX[i + 1]);
                }
                n--;
                dX[n - 1] = new DrawerPoint(dX[0]);
            }
            return counter;
        }
        /// <summary>
        /// Heron's formula on three points whose coordinates are spread by axis over xx, yy and zz:
        /// sides 3, 4 and 5 give p = 6 and sqrt(6*3*2*1) = 6.
        /// </summary>
        public static double akDreiecksFlaeche(double[] xx, double[] yy, double[] zz)
        {
            double d;
            double s = akSeite(xx, yy, zz, 0, 1);
            double t = akSeite(xx, yy, zz, 1, 2);
            double u = akSeite(xx, yy, zz, 2, 0);
            double p = (s + t + u) * 0.5;
            d = Math.Sqrt(p * (p - s) * (p - t) * (p - u));
            return d;
        }
        /// <summary>
        /// Three-axis distance between point i and point j, where xx, yy and zz each hold one
        /// coordinate of every point.
        /// </summary>
        public static double akSeite(double[] xx, double[] yy, double[] zz, int i, int j)
        {
            return Math.Sqrt(Math.Pow((xx[i] - xx[j]), 2.0) + Math.Pow((yy[i] - yy[j]), 2.0) + Math.Pow((zz[i] - zz[j]), 2.0));
        }
        /// <summary>
        /// Returns the cosine of the angle between the vectors, e.g. (1,0,0) and (2,0,0) give 1.
        /// Returns 0 when either vector has zero length or when they are perpendicular.
        /// </summary>
        public static double akGetScalarProd(DrawerPoint v1, DrawerPoint v2)
        {
            double a1 = akGetAbsVector(v1);
            double a2 = akGetAbsVector(v2);
            if (a1 == 0 || a2 == 0) return 0;
            double d1 = v1[0] * v2[0] + v1[1] * v2[1] + v1[2] * v2[2];
            if (d1 == 0) return 0;
            return d1 / (a1 * a2);
        }
        public static double akGetAbsVector(DrawerPoint vv)
        {
            return Math.Sqrt(vv[0] * vv[0] + vv[1] * vv[1] + vv[2] * vv[2]);
        }
        /// <summary>
        /// Tests the diagonal from vertex nKonkav to nKonkav+2 against each edge j-&gt;j+1,
        /// skipping the two edges that meet at nKonkav. Only a crossing inside both segments (inter
        /// == 1) counts, so edges that merely share the endpoint at nKonkav+2 do not. Returns false
        /// when nKonkav+2 is past the end of the list.
        /// </summary>
        public static bool hasIntersect(List<DrawerPoint> dX, int nKonkav)
        {
            int maxcPZ = dX.Count;
            if (nKonkav + 2 >= maxcPZ) return false;
            DrawerPoint[] l = new DrawerPoint[10];
            int inter = 0;
            double[] xs = new double[3];
            double s1s = 0, swi = 0;
            l[0] = new DrawerPoint(dX[nKonkav]);
            l[1] = new DrawerPoint(dX[nKonkav + 2]);
            int j;
            for (j = 0; j < maxcPZ - 1; j++)
            {
                if (j == nKonkav || j + 1 == nKonkav) continue;

                l[2] = new DrawerPoint(dX[j]);
                l[3] = new DrawerPoint(dX[j + 1]);
                inter = 0;
                akIntersectLine(l, xs, ref swi, ref s1s, ref inter);
                if (inter == 1) return true;
            }
            return false;
        }
        /// <summary>
        /// Intersects the line x[0]-x[1] with the line x[2]-x[3] in the x/y plane. dXs receives the
        /// crossing point, dSwi the acute crossing angle in degrees, and dS1S the distance from
        /// x[0] to the crossing. Returns false, with nIntersect 0, when the lines are parallel
        /// within tolerance; otherwise true, even if the crossing lies outside the segments.
        /// </summary>
        public static bool akIntersectLine(DrawerPoint[] x, double[] dXs,
                                           ref double dSwi, ref double dS1S, ref int nIntersect)
        {
            nIntersect = 0;
            double dsi, dte, dpx, dqx, dpyl, dqy;
            double dp1, dq1, dd;
            double dp, dq;

            double dAG = 0;


            dsi = dte = dpx = dqx = dpyl = dqy = 0;
            dp1 = dq1 = dd = 0;
            dp = dq = 0;

            SetVector(dXs, x[0].AsArray());
            dSwi = 0;
            dsi = x[2][1] - x[0][1];
            dqy = x[2][0] - x[0][0];
            dte = x[3][0] - x[2][0];
            dqx = x[3][1] - x[2][1];
            dpyl = x[1][0] - x[0][0];
            dpx = x[1][1] - x[0][1];

            // Graden verwenden
            dd = dsi * dte - dqx * dqy;
            dq1 = dsi * dpyl - dpx * dqy;
            dp1 = dpx * dte - dqx * dpyl;

            if (System.Math.Abs(dp1) < dSchr_0) return false;

            // Abstand real ausrechnen
            dq = dpx * dqx + dpyl * dte;

            // Folds the angle between the directions into [0,90] degrees: 135 becomes 45, for
            // example. A result that rounds to 0 is treated as parallel.
            dAG = Math.Atan2(dp1, dq);
            dp = MODGRAD(DGRAD(dAG));
            if (dp > 180.0) dp = 360 - dp;
            if (dp > 90) dp = 180 - dp;

            dSwi = Round(dp, RND_N1);

            if (dSwi <= 0) return false;

            dte = dd / dp1;

            dXs[0] = x[0][0] + dte * dpyl;
            dXs[1] = x[0][1] + dte * dpx;

            dS1S = GetDistance2(x[0].AsArray(), dXs);
            nIntersect = 1;

            // Bedingt, das im Intervall [0-1]
            dp = dq1 / dp1;
            if (dte > 1 || dte < 0)
                nIntersect = 0;
            if (dp > 1 || dp < 0)
                nIntersect = 0;

            if (dte >= 1 || dte <= 0)
                nIntersect = 2;

            if (dp >= 1 || dp <= 0)
                nIntersect = 2;
            return true;
        }
        /// <summary>
        /// Multiplies the x/y area of base xB by the mean of the three dZ gaps between matched
        /// points 0-2 of xB and xD; base area 6 with gaps 1, 2 and 3 gives 12. xB is copied by the
        /// array overload, so it is not changed.
        /// </summary>
        public static double akVolume3P(DrawerPoint[] xB, DrawerPoint[] xD)
        {
            double flaeche = NetMath.APolygonFlaeche(xB, false);
            double h1 = Math.Abs(xD[0][2] - xB[0][2]);
            double h2 = Math.Abs(xD[1][2] - xB[1][2]);
            double h3 = Math.Abs(xD[2][2] - xB[2][2]);
            return flaeche / 3.0 * (h1 + h2 + h3);
        }
        /// <summary>
        /// Fraction to percent: 0.25 gives 25.
        /// </summary>
        public static double TO_PROZ(double x)
        {
            return x * 100;
        }
        public static double FROM_PROZ(double x)
        {
            return x / 100;
        }
        /// <summary>
        /// Fixed length-unit factors between metres, centimetres and millimetres, e.g.
        /// DIM_M_MM(1.5) = 1500 and DIM_MM_CM(25) = 2.5.
        /// </summary>
        public static double DIM_M_MM(double d) { return d * 1000; }
        public static double DIM_M_CM(double d) { return d * 100; }
        public static double DIM_CM_M(double d) { return d / 100; }
        public static double DIM_CM_MM(double d) { return d * 10; }
        public static double DIM_MM_M(double d) { return d / 1000; }
        public static double DIM_MM_CM(double d) { return d / 10; }
    }
}

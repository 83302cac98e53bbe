/*
 * NetBox is an axis-aligned box over x, y and z, stored as min and max corner arrays, and
 * PointInBox tests a point against it. The AREA_* classes are plain containers with public fields
 * and no behaviour beyond their start values.
 */
using System.Collections.Generic;

namespace NetCommon
{
    public class NetBox
    {

        /// <summary>
        /// Index 0, 1 and 2 hold x, y and z, as the DrawerPoint constructor below fills them.
        /// </summary>
        public double[] dMax = new double[3];
        public double[] dMin = new double[3];


        // Standard Constructor
        public NetBox()
        {

            // Beide Punkte auf Null setzen
            for (int intLauf = 0; intLauf < 3; intLauf++)
            {

                dMax[intLauf] = 0;
                dMin[intLauf] = 0;

            }

        }



        // Copy Constructor
        public NetBox(double[] dMax, double[] dMin)
        {

            // Punkte kopieren
            for (int intLauf = 0; intLauf < 3; intLauf++)
            {

                // Copies element values, so the box does not share the caller's arrays. An array
                // shorter than 3 throws.
                this.dMax[intLauf] = dMax[intLauf];
                this.dMin[intLauf] = dMin[intLauf];
            }

        }



        // Copy Constructor
        public NetBox(NetBox rhs)
        {

            // Punkte kopieren
            for (int intLauf = 0; intLauf < 3; intLauf++)
            {

                dMax[intLauf] = rhs.dMax[intLauf];
                dMin[intLauf] = rhs.dMin[intLauf];

            }

        }



        // Standard Constructor
        public NetBox(NetCommon.Drawer.DrawerPoint pt1, NetCommon.Drawer.DrawerPoint pt2)
        {

            // If either point is null, the box stays all zero.
            if ((pt1 == null) || (pt2 == null)) return;
            // pt1 always becomes the min corner and pt2 the max corner, with no swapping. If
            // pt1.dX is 5 and pt2.dX is 1, no x satisfies 5 <= x <= 1, so PointInBox returns false
            // for every point.
            dMin[0] = pt1.dX;
            dMin[1] = pt1.dY;
            dMin[2] = pt1.dZ;

            dMax[0] = pt2.dX;
            dMax[1] = pt2.dY;
            dMax[2] = pt2.dZ;
           
        }



        // Methoden


        // Prüfen ob Punkt in der Box liegt
        public bool PointInBox(NetCommon.Drawer.DrawerPoint pt)
        {

            // Bounds are inclusive. With min (0,0,0) and max (2,2,2), the point (2,1,0) counts as
            // inside. A null pt throws.
            if (pt.dX >= dMin[0] && pt.dX <= dMax[0] &&
                pt.dY >= dMin[1] && pt.dY <= dMax[1] &&
                pt.dZ >= dMin[2] && pt.dZ <= dMax[2])

                return true;

            return false;

        }
    }


    public class AREA_Z
    {
        public int nPoint;
        public double dArea;

        /// <summary>
        /// Both arrays have five slots. dPoint elements stay null until assigned, and nPindex
        /// starts at all zeros.
        /// </summary>
        public NetCommon.Drawer.DrawerPoint[] dPoint = new NetCommon.Drawer.DrawerPoint[5];
        public int[] nPindex = new int[5];


        public AREA_Z()
        {
            nPoint = 3;
            dArea = 0.0;


        }
    }


    public class AREA_Points
    {
        public double[] dX = new double[3];

        public AREA_Points()
        {
            dX[0] = dX[1] = dX[2] = 0.0;
        }
    }

    public class AREA_A
    {
        public int nType;
        /// <summary>
        /// Starts as an empty list, never null.
        /// </summary>
        public List<AREA_Points> Points = new List<AREA_Points>();
        public AREA_A()
        {
            nType = 0;
            

        }
    }


}

/*
 * Ordered polygon of DrawerPoint references, kept in an array that AddPoint grows by one element
 * at a time, copying the array on every add. The rectangle constructor turns two opposite corners
 * into four points. GetPoints and GetPointByIndex hand back the stored point objects, not copies.
 */
using System;
using System.Collections.Generic;

namespace NetCommon.Drawer
{
    public class DrawerPolygon
    {
        private DrawerPoint[] m_Points;


        public DrawerPolygon()
        {
            m_Points = new DrawerPoint[0];
        }

        public DrawerPolygon(DrawerPoint[] pts)
        {
            m_Points = new DrawerPoint[0];

            foreach (DrawerPoint dp in pts)
            {
                this.AddPoint(dp);
            }
        }
        public DrawerPolygon(List<DrawerPoint> pts)
        {
            m_Points = new DrawerPoint[0];

            foreach (DrawerPoint dp in pts)
            {
                this.AddPoint(dp);
            }
        }

        /// <summary>
        /// Corners run pt1, (pt1.X, pt2.Y), pt2, (pt2.X, pt1.Y); pt1 (0,0) and pt2 (2,3) give
        /// (0,0), (0,3), (2,3), (2,0), with Z 0 on the two built corners.
        /// </summary>
        public DrawerPolygon(DrawerRectangle rec)
        {
            m_Points = new DrawerPoint[0];
            this.AddPoint(rec.pt1);
            this.AddPoint(new DrawerPoint(rec.pt1.dX, rec.pt2.dY, 0));
            this.AddPoint(rec.pt2);
            this.AddPoint(new DrawerPoint(rec.pt2.dX, rec.pt1.dY, 0));
        }

        public void AddPoint(DrawerPoint newPoint)
        {
            Array.Resize<DrawerPoint>(ref m_Points, m_Points.Length + 1);

            m_Points[m_Points.Length-1] = newPoint;
        }

        /// <summary>
        /// The caller's array must hold at least GetPointCount elements, or the copy throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void GetPoints(ref DrawerPoint[] points)
        {
            Int32 nPoints = 0;

            foreach(DrawerPoint dp in m_Points)
            {
                points[nPoints] = new DrawerPoint();
                points[nPoints] =  dp;
                nPoints++;
            }
        }

        /// <summary>
        /// An index outside 0 to count minus one sets point to null instead of throwing.
        /// </summary>
        public void GetPointByIndex(Int32 nIndex, ref DrawerPoint point)
        {
            if (nIndex < 0 || nIndex >= m_Points.Length)
            {
                point = null;
                return;
            }

            point = m_Points[nIndex];
        }

        public Int32 GetPointCount()
        {
            return m_Points.Length;
        }
    }
}

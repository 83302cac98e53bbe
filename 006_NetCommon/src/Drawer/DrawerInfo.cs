/*
 * Keeps the drawing state of one item: three flags, a list of command IDs and a list of points.
 * The copy constructor builds new lists, so adding or removing entries in the copy leaves the
 * source alone, but the DrawerPoint objects themselves are shared. GetCommandIDs and Points hand
 * out the internal lists, so changes made through them alter this instance.
 */
using System;
using System.Collections.Generic;

namespace NetCommon.Drawer
{
    public class DrawerInfo
    {
        private List<Int32> m_nCommandIDs = new List<Int32>();
        private List<DrawerPoint> m_Points = new List<DrawerPoint>();
        private Boolean m_bSelected;
        private Boolean m_bHot;
        private Boolean m_bTransparent;

        public DrawerInfo()
        {
            m_bSelected = false;
        }

        public DrawerInfo (DrawerInfo rhs)
        {
            m_bHot = rhs.m_bHot;
            m_bTransparent = rhs.m_bTransparent;
            m_bSelected = rhs.m_bSelected;

            m_nCommandIDs.Clear();
            foreach (Int32 i in rhs.m_nCommandIDs)
            {
                m_nCommandIDs.Add(i);
            }
            m_Points.Clear();
            foreach (DrawerPoint dp in rhs.m_Points)
            {
                m_Points.Add(dp);
            }
        }

        public Boolean Selected
        {
            get
            {
                return m_bSelected;
            }
            set
            {
                m_bSelected= value;
            }
        }
        public Boolean Hot
        {
            get
            {
                return m_bHot;
            }
            set
            {
                m_bHot = value;
            }
        }
        public Boolean Transparent
        {
            get
            {
                return m_bTransparent;
            }
            set
            {
                m_bTransparent = value;
            }
        }

        /// <summary>
        /// Duplicates are kept; HasCommandID only reports whether at least one copy exists, found
        /// by a linear scan.
        /// </summary>
        public void AddCommandID(Int32 nID)
        {
            m_nCommandIDs.Add(nID);
        }

        public List<Int32> GetCommandIDs()
        {
            return m_nCommandIDs;
        }

        public Boolean HasCommandID(Int32 nID)
        {
            foreach(Int32 i in m_nCommandIDs)
            {
                if (i == nID)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes only the command IDs; points and flags stay as they are.
        /// </summary>
        public void Clear()
        {
            m_nCommandIDs.Clear();
        }


        /// <summary>
        /// The internal list object is kept and refilled, so a reference taken earlier from Points
        /// sees the new contents, which share point objects with pts.
        /// </summary>
        public void SetPoints(List<DrawerPoint> pts)
        {
            m_Points.Clear();
            foreach (DrawerPoint dp in pts)
            {
                m_Points.Add(dp);
            }
        }

        public Boolean HasPoints()
        {
            if (m_Points.Count > 0)
                return true;
            else
                return false;
        }

        public List<DrawerPoint> Points
        {
            get { return m_Points; }
        }
    }
}

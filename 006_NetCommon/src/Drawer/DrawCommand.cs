/*
 * Builds draw command records and a comparer that orders them for rendering. Each DrawCommand is
 * filled in by one Command* method, which sets the command type, the payload fields that type
 * uses, and the depth Z, mostly taken from its first point. DrawCommandComparer sorts commands in
 * ascending order by FloorLevel, then Z, then DrawOrder. Payload fields are public and shared
 * between types, so Width can hold a line width, a radius or a text angle. Every instance receives
 * an ID from a counter that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace NetCommon.Drawer
{
    public class DrawCommandComparer : System.Collections.Generic.IComparer<DrawCommand>
    {
        /// <summary>
        /// Returns 0 only when floor level, Z and draw order are all equal. For example, c1 on
        /// floor 0 with Z 5 and c2 on floor 1 with Z -1000 give -1, because the floor is compared
        /// first. A null argument is dereferenced and throws NullReferenceException.
        /// </summary>
        public int Compare(DrawCommand c1, DrawCommand c2)
        {
            // The doubles are compared for exact equality, so levels that differ by any amount
            // count as separate floors.
            if (c1.FloorLevel == c2.FloorLevel)
            {
                if (c1.Z == c2.Z)
                {
                    if (c1.DrawOrder == c2.DrawOrder)
                        return 0;
                    else
                        if (c1.DrawOrder < c2.DrawOrder)
                            return -1;
                        else
                            return 1;
                }
                else
                    if (c1.Z < c2.Z)
                        return -1;
                    else
                        return 1;
            }
            else
                if (c1.FloorLevel < c2.FloorLevel)
                    return -1;
                else
                    return 1;
        }
    }
    /// <summary>
    /// Draw Kommandos dienen einer schnellen 3D-Darstellung auf dem Draw-Screen.
    /// </summary>
    public class DrawCommand
    {
        /// <summary>
        /// The values are explicit, and the type decides which payload fields are meaningful.
        /// </summary>
        public enum DrawCommandType
        {
            eDrawLine = 0,
            eDrawBitmap = 1,
            eFillRect = 2,
            eFillPolygon = 3,
            eDrawText = 4,
            eFillPolygonBitmap = 5,
            eDrawCircle = 6,
            eFillPolygonBitmapRef = 7,
            eDrawBitmapScaled = 8,
            eDrawTextMulti = 9,
            eDrawBackgroundLine = 10,
            eDrawTextAngle = 11
        };

        DrawCommandType m_Type;
        public List<DrawerPoint> PointList3D;
        public Color Color1;
        public Color Color2;
        /// <summary>
        /// Holds the line width, the circle radius (CommandDrawCircle) or the text angle
        /// (CommandDrawText with an angle).
        /// </summary>
        public float Width;
        public DrawerRectangle Rec;
        public DrawerPolygon Poly;
        public string Text;
        public string Path;
        public Font TextFont;
        public DrawerPoint Pt1;
        public DrawerPoint Pt2;
        public Bitmap Bmp;
        /// <summary>
        /// Only the two CommandFillPolygonBitmap overloads change this value; every other command
        /// keeps Transparent.
        /// </summary>
        public Color TransColor = Color.Transparent;
        public bool Filled;
        //Z Index
        public double Z;
        /// <summary>
        /// No Command* method sets this, so it stays 0 unless a caller assigns FloorLevel.
        /// </summary>
        double m_FloorLevel;
        /// <summary>
        /// Shared by all instances, so IDs are unique only until the counter wraps.
        /// </summary>
        static int m_MaxID;
        int m_ID;
        int m_DrawOrder;
        
        public DrawCommand()
        {
            // Resetting before the increment makes the next ID 1 after Int32.MaxValue, instead of
            // letting ++ overflow to Int32.MinValue.
            if (m_MaxID == Int32.MaxValue)
                m_MaxID = 0;

            ++m_MaxID;
            m_ID = m_MaxID;
        }

        /// <summary>
        /// Stores the caller's list reference, so later changes to that list show up in this
        /// command.
        /// </summary>
        public void CommandDrawLine(List<DrawerPoint> ptPoints3D, Color clr, float width)
        {
            m_Type = DrawCommandType.eDrawLine;
            PointList3D = ptPoints3D;
            Color1 = clr;
            Width = width;

            // With an empty list, Z keeps its previous value, which is 0 on a fresh instance.
            if (ptPoints3D.Count > 0)
                Z = ptPoints3D[0].dZ;

        }
        public void CommandDrawBackgroundLine(List<DrawerPoint> ptPoints3D, Color clr, float width)
        {
            m_Type = DrawCommandType.eDrawBackgroundLine;
            PointList3D = ptPoints3D;
            Color1 = clr;
            Width = width;
            // A fixed Z of -1000 sorts background lines before commands on the same floor that
            // have a higher Z.
            Z = -1000;
        }
        /// <summary>
        /// Kreis mit gefüllter Fläche, oder Ring
        /// </summary>
        /// <param name="ptMiddle"></param>
        /// <param name="clr">Färbung</param>
        /// <param name="radius">Radius des Kreises</param>
        /// <param name="bFilled">Flag - true=Kreis / false=Ring</param>
        public void CommandDrawCircle(DrawerPoint ptMiddle, Color clr, float radius, bool bFilled)
        {
            m_Type = DrawCommandType.eDrawCircle;
            Pt1 = ptMiddle;
            Width = radius;
            Color1 = clr;
            Filled = bFilled;
            Z = ptMiddle.dZ;
        }
        /// <summary>
        /// Both bitmap overloads set eDrawBitmap; this one fills Path and the other fills Bmp, so
        /// the type alone doesn't show which source is set.
        /// </summary>
        public void CommandDrawBitmap(string csPathToImage, DrawerPoint pt3D)
        {
            m_Type = DrawCommandType.eDrawBitmap;
            Path = csPathToImage;
            Pt1 = pt3D;
            Z = pt3D.dZ;
        }
        public void CommandDrawBitmap(Bitmap bmp, DrawerPoint pt3D)
        {
            m_Type = DrawCommandType.eDrawBitmap;
            Bmp = bmp;
            Pt1 = pt3D;
            Z = pt3D.dZ;
        }
        public void CommandDrawBitmapScaled(string csPathToImage, DrawerPoint pt1, DrawerPoint pt2)
        {
            m_Type = DrawCommandType.eDrawBitmapScaled;
            Path = csPathToImage;
            Pt1 = pt1;
            Pt2 = pt2;
            // Z comes from pt1 only; pt2's depth is ignored for ordering.
            Z = pt1.dZ;
        }
        public void CommandFillRectangle(DrawerRectangle rec, Color clr1, Color clr2)
        {
            m_Type = DrawCommandType.eFillRect;
            Rec = rec;
            Color1 = clr1;
            Color2 = clr2;
            Z = rec.pt1.dZ;
        }
        public void CommandFillPolygon(DrawerPolygon poly, Color clr1, Color clr2)
        {
            m_Type = DrawCommandType.eFillPolygon;
            Color1 = clr1;
            Color2 = clr2;
            Poly = poly;
            DrawerPoint p = new DrawerPoint();
            // Reads the first vertex into p so that Z can be taken from it.
            poly.GetPointByIndex(0, ref p);
            Z = p.dZ;
        }
        public void CommandFillPolygonBitmap(DrawerPolygon poly, string csBitmap, Color transColor)
        {
            m_Type = DrawCommandType.eFillPolygonBitmap;
            Path = csBitmap;
            Poly = poly;
            TransColor = transColor;
            DrawerPoint p = new DrawerPoint();
            poly.GetPointByIndex(0, ref p);
            Z = p.dZ;
        }
        public void CommandFillPolygonBitmap(DrawerPolygon poly, Bitmap bmp, Color transColor)
        {
            // Uses eFillPolygonBitmapRef to tell this in-memory bitmap apart from the path-based
            // eFillPolygonBitmap.
            m_Type = DrawCommandType.eFillPolygonBitmapRef;
            Poly = poly;
            Bmp = bmp;
            TransColor = transColor;
            DrawerPoint p = new DrawerPoint();
            poly.GetPointByIndex(0, ref p);
            Z = p.dZ;
        }
        public void CommandDrawText(string csText, Font textFont, DrawerPoint pt1, Color textClr)
        {
            m_Type = DrawCommandType.eDrawText;
            Text = csText;
            TextFont = textFont;
            Pt1 = pt1;
            Color1 = textClr;
            Z = pt1.dZ;
        }
        public void CommandDrawText(string csText, Font textFont, DrawerPoint pt1, Color textClr, double dAngle)
        {
            m_Type = DrawCommandType.eDrawTextAngle;
            Text = csText;
            TextFont = textFont;
            Pt1 = pt1;
            Color1 = textClr;
            // The angle is stored in Width as a float, giving up double precision.
            Width = (float)dAngle;
            Z = pt1.dZ;
        }
        public void CommandDrawTextMulti(string csText, Font textFont, DrawerPoint pt1, DrawerPoint pt2, Color textClr)
        {
            m_Type = DrawCommandType.eDrawTextMulti;
            Text = csText;
            TextFont = textFont;
            Pt1 = pt1;
            Pt2 = pt2;
            Color1 = textClr;
            Z = pt1.dZ;
        }

        public int ID
        {
            get { return m_ID; }
        }
        public int DrawOrder
        {
            get { return m_DrawOrder; }
            set { m_DrawOrder = value; }
        }
        public DrawCommandType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        public double FloorLevel
        {
            get { return m_FloorLevel; }
            set { m_FloorLevel = value; }
        }
    }
}

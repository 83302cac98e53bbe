using System.Collections.Generic;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using NetCommon;
using NetCommon.Drawer;

namespace RoomScetch.DirectX
{
    /// <summary>
    /// Fills the vertex arrays of the 3-D view from the room data. Each method writes from index i on and moves i past
    /// what it wrote, by as many vertices as frmWizard.CreateVertices counted for the element: 6 for a wall, the
    /// triangulated count for a floor or ceiling, 12 faces and 16 line ends for a window or door, 2 per outline point.
    /// </summary>
    internal static class Tools
    {
        /// <summary>
        /// The terrain: a square of GroundSize metres around the origin at height 0, two triangles, the texture once a
        /// metre.
        /// </summary>
        public static void AddGround(CustomVertex.PositionNormalTextured[] verts)
        {
            float s = (float)Properties.Settings.Default.GroundSize / 2;
            float[,] c = { { -s, -s }, { s, -s }, { s, s }, { -s, -s }, { s, s }, { -s, s } };
            for (int i = 0; i < 6; i++)
                verts[i] = new CustomVertex.PositionNormalTextured(new Vector3(c[i, 0], c[i, 1], 0), new Vector3(0, 0, 1), c[i, 0], c[i, 1]);
        }

        /// <summary>
        /// A wall as two triangles over its outline points 0 to 3 (top start, bottom start, bottom end, top end); a floor
        /// or ceiling as the triangles of its outline (Triangulator). The texture coordinates count texture sizes of
        /// texW by texH centimetres.
        /// </summary>
        public static void AddArea(MyVertexWall[] verts, ref int i, Color clr, AX3000Room room, Wall w, float texW, float texH)
        {
            List<Grafic> points = new List<Grafic>();
            if (w.WFTType == (int)Wall.RD_WFT_TYPES.RD_WAND)
            {
                if (w.Grafic.Count < 4)
                {
                    i += 6;
                    return;
                }
                foreach (int k in new[] { 0, 1, 2, 0, 2, 3 })
                    points.Add(w.Grafic[k]);
            }
            else
            {
                List<Grafic> corners = Triangulator.Corners(w);
                foreach (int k in Triangulator.Triangulate(w))
                    points.Add(corners[k]);
            }

            Grafic start = points.Count > 0 ? points[0] : null;
            foreach (Grafic g in points)
            {
                MyVertexWall v = new MyVertexWall();
                v.Position = new Vector3((float)g.X, (float)g.Y, (float)g.Z);
                v.Color = clr.ToArgb();
                if (w.WFTType == (int)Wall.RD_WFT_TYPES.RD_WAND)
                {
                    v.Tu = (float)NetMath.GetDistance(new DrawerPoint(start.X, start.Y, 0), new DrawerPoint(g.X, g.Y, 0)) * 100 / texW;
                    v.Tv = (float)(g.Z - w.Grafic[1].Z) * 100 / texH;
                }
                else
                {
                    v.Tu = (float)g.X * 100 / texW;
                    v.Tv = (float)g.Y * 100 / texH;
                }
                v.wall = w.GetHashCode();
                verts[i++] = v;
            }
        }

        /// <summary>
        /// The outline of an element as line segments from each point to the next, the last back to the first.
        /// </summary>
        public static void AddLines(CustomVertex.PositionColored[] verts, ref int i, Color clr, List<Grafic> grafic)
        {
            for (int k = 0; k < grafic.Count; k++)
            {
                Grafic g1 = grafic[k], g2 = grafic[(k + 1) % grafic.Count];
                verts[i++] = new CustomVertex.PositionColored(new Vector3((float)g1.X, (float)g1.Y, (float)g1.Z), clr.ToArgb());
                verts[i++] = new CustomVertex.PositionColored(new Vector3((float)g2.X, (float)g2.Y, (float)g2.Z), clr.ToArgb());
            }
        }

        /// <summary>
        /// A window or door as its two faces, 0.1 m before and behind the wall (BuildingDrawer.GetWindowToDraw3D), each two
        /// triangles with the texture once over the opening.
        /// </summary>
        public static void AddArea(BuildingDrawer drawer, MyVertexWindow[] verts, ref int i, Color clr, AX3000Room room, Wall w, Window f)
        {
            if (f.Mp.Count == 0 || w.Grafic.Count < 3)
            {
                i += 12;
                return;
            }
            List<DrawerPoint> pts = drawer.GetWindowToDraw3D(w, f);
            float[,] tex = { { 0, 1 }, { 0, 0 }, { 1, 0 }, { 1, 1 } };
            foreach (int face in new[] { 0, 5 })
            {
                foreach (int k in new[] { 0, 1, 2, 0, 2, 3 })
                {
                    MyVertexWindow v = new MyVertexWindow();
                    DrawerPoint p = pts[face + k];
                    v.Position = new Vector3((float)p.dX, (float)p.dY, (float)p.dZ);
                    v.Color = clr.ToArgb();
                    v.Tu = tex[k, 0];
                    v.Tv = tex[k, 1];
                    v.window = f.GetHashCode();
                    verts[i++] = v;
                }
            }
        }

        /// <summary>
        /// The frames of a window or door: the four edges of each of its two faces.
        /// </summary>
        public static void AddLines(BuildingDrawer drawer, CustomVertex.PositionColored[] verts, ref int i, Color clr, Wall w, Window f)
        {
            if (f.Mp.Count == 0 || w.Grafic.Count < 3)
            {
                i += 16;
                return;
            }
            List<DrawerPoint> pts = drawer.GetWindowToDraw3D(w, f);
            foreach (int face in new[] { 0, 5 })
            {
                for (int k = 0; k < 4; k++)
                {
                    DrawerPoint p1 = pts[face + k], p2 = pts[face + k + 1];
                    verts[i++] = new CustomVertex.PositionColored(new Vector3((float)p1.dX, (float)p1.dY, (float)p1.dZ), clr.ToArgb());
                    verts[i++] = new CustomVertex.PositionColored(new Vector3((float)p2.dX, (float)p2.dY, (float)p2.dZ), clr.ToArgb());
                }
            }
        }
    }
}

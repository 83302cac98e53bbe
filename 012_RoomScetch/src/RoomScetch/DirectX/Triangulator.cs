using System.Collections.Generic;
using NetCommon;

namespace RoomScetch.DirectX
{
    /// <summary>
    /// Splits the outline of a floor or ceiling into triangles for the 3-D view, in plan (x, y), by cutting off ears: a
    /// corner whose triangle with its two neighbours turns the polygon's way and holds no other corner. An outline of n
    /// corners always gives n - 2 triangles; should no ear be found (points on one line), the rest is cut as a fan.
    /// </summary>
    internal static class Triangulator
    {
        public static int CountVertices(Wall w)
        {
            int n = Corners(w).Count;
            return n < 3 ? 0 : (n - 2) * 3;
        }

        /// <summary>
        /// The outline's points without the closing repeat of the first.
        /// </summary>
        public static List<Grafic> Corners(Wall w)
        {
            List<Grafic> corners = new List<Grafic>(w.Grafic);
            if (corners.Count > 1 && corners[0].X == corners[corners.Count - 1].X && corners[0].Y == corners[corners.Count - 1].Y)
                corners.RemoveAt(corners.Count - 1);
            return corners;
        }

        /// <summary>
        /// Indexes into Corners(w), three a triangle.
        /// </summary>
        public static List<int> Triangulate(Wall w)
        {
            List<Grafic> p = Corners(w);
            List<int> result = new List<int>();
            if (p.Count < 3)
                return result;

            double area = 0;
            for (int k = 0; k < p.Count; k++)
                area += p[k].X * p[(k + 1) % p.Count].Y - p[(k + 1) % p.Count].X * p[k].Y;

            List<int> rest = new List<int>();
            for (int k = 0; k < p.Count; k++)
                rest.Add(k);

            while (rest.Count > 3)
            {
                bool bFound = false;
                for (int k = 0; k < rest.Count && !bFound; k++)
                {
                    int a = rest[(k + rest.Count - 1) % rest.Count], b = rest[k], c = rest[(k + 1) % rest.Count];
                    if (Cross(p[a], p[b], p[c]) * area <= 0)
                        continue;
                    bool bInside = false;
                    foreach (int o in rest)
                        if (o != a && o != b && o != c && InTriangle(p[o], p[a], p[b], p[c]))
                            bInside = true;
                    if (bInside)
                        continue;
                    result.AddRange(new[] { a, b, c });
                    rest.RemoveAt(k);
                    bFound = true;
                }
                if (!bFound)
                    break;
            }
            for (int k = 1; k + 1 < rest.Count; k++)
                result.AddRange(new[] { rest[0], rest[k], rest[k + 1] });
            return result;
        }

        private static double Cross(Grafic a, Grafic b, Grafic c)
        {
            return (b.X - a.X) * (c.Y - b.Y) - (b.Y - a.Y) * (c.X - b.X);
        }

        private static bool InTriangle(Grafic p, Grafic a, Grafic b, Grafic c)
        {
            double d1 = Cross(a, b, p), d2 = Cross(b, c, p), d3 = Cross(c, a, p);
            return (d1 >= 0 && d2 >= 0 && d3 >= 0) || (d1 <= 0 && d2 <= 0 && d3 <= 0);
        }
    }
}

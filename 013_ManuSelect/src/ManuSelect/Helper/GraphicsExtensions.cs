/*
 * Adds Graphics.DrawPoint, which fills a 4-pixel circle centred on the given point, for integer
 * and float points.
 */
using System.Drawing;

namespace ManuSelect.Helper
{
  public static class GraphicsExtensions
  {
    public static void DrawPoint(this Graphics g, Brush brush, Point pt)
    {
      g.FillEllipse(brush, pt.X - 2, pt.Y - 2, 4, 4);
    }
    public static void DrawPoint(this Graphics g, Brush brush, PointF pt)
    {
      g.FillEllipse(brush, pt.X - 2f, pt.Y - 2f, 4f, 4f);
    }
  }
}

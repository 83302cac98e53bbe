/*
 * Converts colours between System.Windows.Media and System.Drawing in either direction, copying
 * the alpha, red, green and blue channels unchanged.
 */
namespace ScheduleEdit2.Extensions
{
  public static class ColorExtensions
  {
    public static System.Drawing.Color ToOtherColor(this System.Windows.Media.Color c)
    {
      return System.Drawing.Color.FromArgb(c.A, c.R, c.G, c.B);
    }
    public static System.Windows.Media.Color ToOtherColor(this System.Drawing.Color c)
    {
      return System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B);
    }
  }
}

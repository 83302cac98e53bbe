/*
 * Maps an index to a fixed color, from LightGreen for 0 through Cornsilk for 8. Any other value,
 * such as 9 or -1, gives White.
 */
using System.Drawing;

namespace ManuSelect.Helper
{
    public class ColorHelper
    {
        public static Color GetColor(int i)
        {
            switch (i)
            {
                case 0: return Color.LightGreen;
                case 1: return Color.Red;
                case 2: return Color.Blue;
                case 3: return Color.Brown;
                case 4: return Color.Black;
                case 5: return Color.BlueViolet;
                case 6: return Color.DarkCyan;
                case 7: return Color.Cyan;
                case 8: return Color.Cornsilk;
                default: return Color.White;
            }
        }
    }
}

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using NetCommon.BRINERIO.AX3000Imports;

namespace NetCommon.BRINERIO.AWin
{
    /// <summary>
    /// The host program's icons (readfiles GetAxIcon) as WPF pictures.
    /// </summary>
    public static class InteropTools
    {
        /// <summary>
        /// Null when the host has no icon of that id.
        /// </summary>
        public static BitmapSource FromIcon_Source(AxIcons icon, int sizeX, int sizeY)
        {
            IntPtr hIcon = ReadFiles.GetAxIcon(icon, sizeX, sizeY);
            if (hIcon == IntPtr.Zero)
            {
                return null;
            }
            return Imaging.CreateBitmapSourceFromHIcon(hIcon, Int32Rect.Empty, BitmapSizeOptions.FromWidthAndHeight(sizeX, sizeY));
        }

        /// <summary>
        /// A 16x16 picture for a menu item's Icon.
        /// </summary>
        public static Image FromIcon(AxIcons icon)
        {
            return new Image() { Source = FromIcon_Source(icon, 16, 16) };
        }
    }
}

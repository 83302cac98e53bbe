using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace MaterialLib.Helper
{
    public static class WindowExtensions
    {
        private const int GWL_STYLE = -16;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Takes the minimize button off the title bar; the window must have its handle
        /// (SourceInitialized).
        /// </summary>
        public static void HideMinimizeButton(this Window window)
        {
            IntPtr hWnd = new WindowInteropHelper(window).Handle;
            SetWindowLong(hWnd, GWL_STYLE, GetWindowLong(hWnd, GWL_STYLE) & ~WS_MINIMIZEBOX);
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace NetCommon
{
    public class SystemImports
    {

        /// <summary>
        /// This is a Unicode import, so both strings are marshalled as wide strings.
        /// </summary>
        [DllImport("uxtheme",EntryPoint="SetWindowTheme",CharSet=CharSet.Unicode)]
        public static extern int SetWindowTheme(IntPtr hWnd, string textSubAppName, string textSubIdList);


        /// <summary>
        /// Msg is the 32-bit UINT of user32's SendMessage; LParam carries the
        /// marshalled string.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
        public static extern int SendMessage(IntPtr hwnd, int Msg, IntPtr WParam, [MarshalAs(UnmanagedType.LPWStr)] string LParam);


        public const int ECM_FIRST = 0x1500;     // Edit control messages

        /// <summary>
        /// This evaluates to 0x1501, the offset one past ECM_FIRST.
        /// </summary>
        public const int EM_SETCUEBANNER = (ECM_FIRST + 1);// Set the cue banner with the lParam = LPCWSTR


        public const int WM_KEYDOWN = 0x100;
        public const int WM_KEYUP = 0x101;
        public const int WM_CHAR = 0x102;
       
        

    }
}

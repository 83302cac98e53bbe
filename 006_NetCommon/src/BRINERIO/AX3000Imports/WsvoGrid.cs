/*
 * Declares native entry points in the wsvogrid library. Roomdata and EN12831 are passed by ref, so
 * edits made in a native dialog come back into the caller's variables. bChange is handed through
 * unchanged.
 */
using System.Runtime.InteropServices;

namespace NetCommon.BRINERIO.AX3000Imports
{
    public class WsvoGrid
    {
        [DllImport("wsvogrid", EntryPoint = "NET_KWertWand")]
        public static extern int KWertWand(
            [MarshalAs(UnmanagedType.BStr)]string csWall,
            [MarshalAs(UnmanagedType.BStr)]ref string csRet,
            ref double dNewU,
            ref double dNewD);


        [DllImport("wsvogrid", EntryPoint="NET_ShowNeuesGeschossDlg")]
        public static extern bool ShowNeuesGeschossDlg(ref Roomdata rd, bool bChange);
        

        [DllImport("wsvogrid", EntryPoint="NET_ShowNeuenRaumDlg")]
        public static extern bool ShowNeuenRaumDlg(ref Roomdata rd,ref EN12831 info, bool bChange);
    }
}

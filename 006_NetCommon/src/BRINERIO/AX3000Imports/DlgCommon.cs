/*
 * Declares one native dialog entry point in dlgcommon.dll; its three BSTR strings are passed by
 * ref, so the native side can hand back changed values.
 */
using System.Runtime.InteropServices;

namespace NetCommon.BRINERIO.AX3000Imports
{
    public class DlgCommon
    {

        [DllImport("dlgcommon.dll", EntryPoint = "NET_ShowKlimaImportDlg")]
        public static extern bool ShowKlimaImportDlg(
            [MarshalAs(UnmanagedType.BStr)]ref string csCode,
            [MarshalAs(UnmanagedType.BStr)]ref string csImportFile,
            [MarshalAs(UnmanagedType.BStr)]ref string csName);
    }
}

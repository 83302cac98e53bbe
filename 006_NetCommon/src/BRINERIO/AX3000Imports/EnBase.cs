/*
 * Declares static P/Invoke entry points into the native enbase library, each bound to an export
 * whose name carries a NET_ prefix. The class holds no state, so callers use the methods directly.
 * Strings cross as BSTRs, and every ref parameter lets the native side hand a value back, such as
 * a new name or a graphic number, which the caller reads after the call returns. The library name
 * appears both with and without the .dll extension; the loader adds the extension when it is
 * missing, so both forms name the same file.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NetCommon.BRINERIO.AX3000Imports
{
    public class EnBase
    {
        [DllImport("enbase.dll", EntryPoint = "NET_FensterdefinitionOenorm")]
        public static extern bool FensterdefinitionOenorm([MarshalAs(UnmanagedType.BStr)] string bez, [MarshalAs(UnmanagedType.BStr)] ref string retbez);

        [DllImport("enbase.dll", EntryPoint = "NET_Tuerdefinition")]
        public static extern bool Tuerdefinition([MarshalAs(UnmanagedType.BStr)] string bez, [MarshalAs(UnmanagedType.BStr)] ref string retbez);

        [DllImport("enbase.dll", EntryPoint = "NET_ShowStammdatenEP")]
        public static extern bool ShowStammdatenEP(bool bNW, ref bool bNordSet);

        [DllImport("enbase.dll", EntryPoint = "NET_GetBaustoffIcon")]
        public static extern int GetBaustoffIcon(int nGrafikkennung);

        [DllImport("enbase", EntryPoint = "NET_ShowCreateNewCatalogDlg")]
        public static extern bool ShowCreateNewCatalogDlg([MarshalAs(UnmanagedType.BStr)] ref string NewCat, [MarshalAs(UnmanagedType.BStr)] ref string NewGroup);

        [DllImport("enbase", EntryPoint = "NET_ShowRenameCatalogDlg")]
        public static extern bool ShowRenameCatalogDlg([MarshalAs(UnmanagedType.BStr)] String OldCat, [MarshalAs(UnmanagedType.BStr)] ref string NewCat);

        [DllImport("enbase", EntryPoint = "NET_ShowCreateNewBaustoffGruppeDlg")]
        public static extern bool ShowCreateNewBaustoffGruppeDlg([MarshalAs(UnmanagedType.BStr)] String Catalog, [MarshalAs(UnmanagedType.BStr)] ref string NewGroup, ref Int32 nGrafik);

        [DllImport("enbase", EntryPoint = "NET_ShowRenameBaustoffGruppeDlg")]
        public static extern bool ShowRenameBaustoffGruppeDlg([MarshalAs(UnmanagedType.BStr)] String Catalog, [MarshalAs(UnmanagedType.BStr)] ref string NewGroup, ref Int32 Grafik, ref Boolean DoMaterials);

        [DllImport("enbase", EntryPoint = "NET_akImportOebox")]
        public static extern bool akImportOebox();
    }
}

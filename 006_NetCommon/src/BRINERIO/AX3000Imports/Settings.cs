/*
 * Declares P/Invoke bindings into the native settings.dll for copy-protection and licence queries,
 * toolbar drawing, room display settings and application preferences, plus four dimension
 * constants. Every method is static extern, so each call goes straight to the native export. The
 * DLL is located when a method is first called, and a missing DLL or export raises
 * DllNotFoundException or EntryPointNotFoundException at that call. Strings cross as COM BSTRs,
 * and ref string parameters let the native side hand back a new string that is converted into the
 * managed variable.
 */
using System;
using System.Runtime.InteropServices;

namespace NetCommon.BRINERIO.AX3000Imports
{
    public class Settings
    {
        #region Dimensionen
        /// <summary>
        /// DIM_M, DIM_CM and DIM_MM equal how many of each unit make up one metre (1, 100, 1000),
        /// while DIM_WC is 0 and sits outside that scale.
        /// </summary>
        public const int DIM_WC = 0;
        public const int DIM_M = 1;
        public const int DIM_CM = 100;
        public const int DIM_MM = 1000;
        #endregion

        #region Kopierschutz
        /// <summary>
        /// Declarations without an EntryPoint bind to the export whose name equals the C# method
        /// name, so renaming one of these methods breaks the lookup. Boolean results and parameters
        /// are marshaled as 4-byte Win32 BOOL values by default.
        /// </summary>
        [DllImport("settings.dll")]
        public static extern bool Copy_GetServerKey([MarshalAs(UnmanagedType.BStr)] string path, [MarshalAs(UnmanagedType.BStr)] ref string key, bool bUSB);

        [DllImport("settings.dll")]
        public static extern bool Copy_GetPCCode([MarshalAs(UnmanagedType.BStr)] ref string key);

        [DllImport("settings.dll")]
        public static extern int Copy_CheckUse();

        [DllImport("settings.dll")]
        public static extern bool Copy_GetUSBSettings([MarshalAs(UnmanagedType.BStr)] ref string usbPath, [MarshalAs(UnmanagedType.BStr)] ref string usbKey);

        /// <summary>
        /// nDaySpan is passed by reference so the native code can write an integer back into the
        /// caller's variable alongside the bool result.
        /// </summary>
        [DllImport("settings.dll")]
        public static extern bool Copy_CheckTimeCode([MarshalAs(UnmanagedType.BStr)] string timecode, ref int nDaySpan);

        [DllImport("settings.dll")]
        public static extern void Copy_DeleteTimeLic();

        [DllImport("settings.dll")]
        public static extern bool Copy_GetTimeLic([MarshalAs(UnmanagedType.BStr)] ref string timecode);

        [DllImport("settings.dll")]
        public static extern bool Copy_SetUse(int nType);

        [DllImport("settings.dll")]
        public static extern bool Copy_GetServerSettings([MarshalAs(UnmanagedType.BStr)] ref string serverPath, [MarshalAs(UnmanagedType.BStr)] ref string serverKey);

        [DllImport("settings.dll")]
        public static extern bool Copy_SetServerSettings([MarshalAs(UnmanagedType.BStr)] string serverPath, [MarshalAs(UnmanagedType.BStr)] string serverKey);

        [DllImport("settings.dll")]
        public static extern bool Copy_SetUSBSettings([MarshalAs(UnmanagedType.BStr)] string usbPath, [MarshalAs(UnmanagedType.BStr)] string usbKey);
        #endregion

        #region Symbolleisten
        /// <summary>
        /// Takes a raw window handle, and the caller must pass a handle that stays valid for the
        /// duration of the call.
        /// </summary>
        [DllImport("settings.dll")]
        public static extern void NET_SymbolDraw(System.IntPtr hwnd);
        #endregion

        #region Raum
        [DllImport("settings.dll")]
        public static extern bool NET_akGetRoomNrSeperator([MarshalAs(UnmanagedType.BStr)] ref string sep);
        /// <summary>
        /// EntryPoint maps this C# name onto the NET_-prefixed export, so the managed name can
        /// change freely while the string must match the native export exactly.
        /// </summary>
        [DllImport("settings.dll", EntryPoint = "NET_akGetDoorColor")]
        public static extern bool akGetDoorColor(ref Int32 nColor);
        [DllImport("settings.dll", EntryPoint = "NET_akGetWindowColor")]
        public static extern bool akGetWindowColor(ref Int32 nColor);
        #endregion

        #region Settings
        [DllImport("settings.dll", EntryPoint = "NET_IsArchline")]
        public static extern bool IsArchline();
        /// <summary>
        /// The ref bool is marshaled as a 4-byte BOOL and written back into bTopMost after the
        /// call, separately from the returned value.
        /// </summary>
        [DllImport("settings.dll", EntryPoint = "NET_akGetArchlineTopMost")]
        public static extern bool akGetArchlineTopMost(ref bool bTopMost);
        [DllImport("settings.dll", EntryPoint = "NET_akGetDimensionUsr")]
        public static extern int akGetDimensionUsr();
        /// <summary>
        /// The trade is passed here as a plain int, whereas akSetExcelPath takes the TgaGewerk
        /// enum. Both cross the boundary as integers, so the numeric values must agree with what
        /// the native side expects.
        /// </summary>
        [DllImport("settings.dll", EntryPoint = "NET_akGetExcelPath")]
        public static extern bool akGetExcelPath(int Gewerk, [MarshalAs(UnmanagedType.BStr)] ref string path, bool bUseDefault, bool bReadFromDefault);
        [DllImport("settings.dll", EntryPoint = "NET_akGetExcelThread")]
        public static extern bool akGetExcelThread(ref bool bThread);
        [DllImport("settings.dll", EntryPoint = "NET_akGetCurrentNorm")]
        public static extern int akGetCurrentNorm(bool bReadFromDefault);
        /// <summary>
        /// Two ref strings come back from one call, because the native code fills both csPath and
        /// ssDefPathExt.
        /// </summary>
        [DllImport("settings.dll", EntryPoint = "NET_akGetExcelDefPath")]
        public static extern bool akGetExcelDefPath(AxExcelDefsNames ExcelDef, [MarshalAs(UnmanagedType.BStr)] ref string csPath, [MarshalAs(UnmanagedType.BStr)] ref string ssDefPathExt);
        [DllImport("settings.dll", EntryPoint = "NET_AxEditor")]
        public static extern void AxEditor([MarshalAs(UnmanagedType.BStr)] string csPath);
        [DllImport("settings.dll", EntryPoint = "NET_akGetCurrentWinposFile")]
        public static extern bool akGetCurrentWinposFile([MarshalAs(UnmanagedType.BStr)] ref string csFile);
        [DllImport("settings.dll", EntryPoint = "NET_akGetCurrentCountry")]
        public static extern int akGetCurrentCountry();
        [DllImport("settings.dll", EntryPoint = "NET_IsSingleItalBuild")]
        public static extern bool IsSingleItalBuild();
        [DllImport("settings.dll", EntryPoint = "NET_IsSingle")]
        public static extern bool IsSingle();
        [DllImport("settings.dll", EntryPoint = "NET_IsAllplan")]
        public static extern bool IsAllplan();
        [DllImport("settings.dll", EntryPoint = "NET_akGetUseBauphysikAtt")]
        public static extern bool akGetUseBauphysikAtt(ref bool bUse);
        [DllImport("settings.dll", EntryPoint = "NET_BrowseForFolder")]
        public static extern bool BrowseForFolder([MarshalAs(UnmanagedType.BStr)] string csTitle, [MarshalAs(UnmanagedType.BStr)] string csInitDir, [MarshalAs(UnmanagedType.BStr)] ref string csRetPath);
        [DllImport("settings.dll", EntryPoint = "NET_akSetDimensionUsr")]
        public static extern bool akSetDimensionUsr(int nDim);
        [DllImport("settings.dll", EntryPoint = "NET_akSetArchlineTopMost")]
        public static extern bool akSetArchlineTopMost(bool bTopMost);
        [DllImport("settings.dll", EntryPoint = "NET_akSetExcelThread")]
        public static extern bool akSetExcelThread(bool bThread);
        [DllImport("settings.dll", EntryPoint = "NET_akSetCurrentCountry")]
        public static extern bool akSetCurrentCountry(int nCountry);
        [DllImport("settings.dll", EntryPoint = "NET_akSetCurrentNorm")]
        public static extern bool akSetCurrentNorm(int nNorm, bool bWriteToDefault);
        [DllImport("settings.dll", EntryPoint = "NET_akSetUseBauphysikAtt")]
        public static extern bool akSetUseBauphysikAtt(bool bUse);
        [DllImport("settings.dll", EntryPoint = "NET_akSetExcelPath")]
        public static extern bool akSetExcelPath(TgaGewerk gewerk, [MarshalAs(UnmanagedType.BStr)] string csPath, bool bWriteToDefault);
        [DllImport("settings.dll", EntryPoint = "NET_akSetDefaultBauphysikCatalog")]
        public static extern bool akSetDefaultBauphysikCatalog([MarshalAs(UnmanagedType.BStr)] string csCatalog);
        [DllImport("settings.dll", EntryPoint = "NET_akGetDefaultBauphysikCatalog")]
        public static extern bool akGetDefaultBauphysikCatalog([MarshalAs(UnmanagedType.BStr)] ref string csCatalog);
        /// <summary>
        /// Returns nothing, so the only output is the BSTR written back into csPath, and there is
        /// no success flag to check.
        /// </summary>
        [DllImport("settings.dll", EntryPoint = "NET_AxGetWorkPathTempData")]
        public static extern void AxGetWorkPathTempData([MarshalAs(UnmanagedType.BStr)] ref string csPath, [MarshalAs(UnmanagedType.BStr)] string csName);
        #endregion
    }
}

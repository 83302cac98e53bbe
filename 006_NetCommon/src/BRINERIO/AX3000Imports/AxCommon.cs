/*
 * Declares P/Invoke bindings to exports of the native "axcommon" library, and each method is bound
 * by EntryPoint to an export with a NET_ prefix. Strings cross the boundary as BSTRs, either as
 * marshaled return values or as ref parameters that the native side can overwrite. No managed
 * state is kept, so each call goes straight to the native library.
 * ConvertHelper.FromAcadColorIndex calls GetRGBFromColor and swaps the red and blue channels of
 * its result.
 */
using System;
using System.Runtime.InteropServices;

namespace NetCommon.BRINERIO.AX3000Imports
{
    public class AxCommon
    {
        #region axcommon->NET
        [DllImport("axcommon", EntryPoint = "NET_AxGetAuftragPath")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string AxGetAuftragPath();
        [DllImport("axcommon", EntryPoint = "NET_AxGetAuftragName")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string AxGetAuftragName();
        [DllImport("axcommon", EntryPoint = "NET_AxGetWorkPath")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string AxGetWorkPath();
        [DllImport("axcommon", EntryPoint = "NET_AxGetWorkPathLocal")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string AxGetWorkPathLocal();
        
        /// <summary>
        /// The 64-bit result is cast to int by ConvertHelper.FromAcadColorIndex, which keeps only
        /// the low 32 bits and then swaps red and blue, so the lowest byte ends up as red.
        /// </summary>
        [DllImport("axcommon",EntryPoint="NET_GetRGBFromColor")]
        public static extern UInt64 GetRGBFromColor(int nIndex);
        /// <summary>
        /// The array is marshaled in both directions, so BSTR entries written by the native side
        /// are copied back into the caller's array; the caller fixes its length.
        /// </summary>
        [DllImport("axcommon", EntryPoint = "NET_akGetAllNormenBez")]
        public static extern int akGetAllNormenBez([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.BStr), In, Out] string[] csNormen);
        [DllImport("axcommon", EntryPoint = "NET_akGetNormCount")]
        public static extern int akGetNormCount();
        /// <summary>
        /// The ref BSTR is passed in and copied back, so the caller's variable receives whatever
        /// string the native side leaves in it.
        /// </summary>
        [DllImport("axcommon", EntryPoint = "NET_akGetCountryCode")]
        public static extern void akGetCountryCode(int nActCountry, [MarshalAs(UnmanagedType.BStr)] ref string csCountryCode);
        [DllImport("axcommon", EntryPoint = "NET_GetKlimadatenPath")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string GetKlimadatenPath(int nActCountry);
        /// <summary>
        /// Both the bool parameter and the bool result use the default 4-byte Win32 BOOL
        /// marshaling.
        /// </summary>
        [DllImport("axcommon", EntryPoint = "NET_akFileExists")]
        public static extern bool akFileExists([MarshalAs(UnmanagedType.BStr)] string csFile, bool bMessage);
        [DllImport("axcommon", EntryPoint = "NET_akGetDefaultCountryToNorm")]
        public static extern int akGetDefaultCountryToNorm(int nNorm);
        [DllImport("axcommon", EntryPoint = "NET_akGetCountryName")]
        public static extern void akGetCountryName(int nCountry, [MarshalAs(UnmanagedType.BStr)] ref string csCountryName);
        [DllImport("axcommon", EntryPoint = "NET_akDeleteCountry")]
        public static extern bool akDeleteCountry([MarshalAs(UnmanagedType.BStr)]string csCountryName);
        [DllImport("axcommon", EntryPoint = "NET_akAddCountry")]
        public static extern bool akAddCountry([MarshalAs(UnmanagedType.BStr)] string csCountryCode, [MarshalAs(UnmanagedType.BStr)]string csCountryName);

        #endregion
    }
}

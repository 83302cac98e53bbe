/*
 * Declares P/Invoke entry points into the native library readfiles, which Windows resolves as
 * readfiles.dll. Each string marked BStr is passed as a COM BSTR. Each ref parameter is copied in
 * and back out, so the native side can read it and also replace it. A bool return uses the default
 * four-byte Win32 BOOL marshalling. Entry point names must match the native exports exactly,
 * including case.
 */
using System;
using System.Runtime.InteropServices;


namespace NetCommon.BRINERIO.AX3000Imports
{
    public class ReadFiles
    {
        #region LibReadDll

        /// <summary>
        /// All five string/int pairs and the two extra strings are passed by ref, so the native
        /// call may overwrite any of them.
        /// </summary>
        [DllImport("readfiles", EntryPoint = "NET_akReadCheckAutoBauteile")]
        public static extern
            bool akReadCheckAutoBauteile([MarshalAs(UnmanagedType.BStr)]ref string csFloor, ref int nFloor,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csCeiling, ref int nCeiling,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csWallExt, ref int nWallExt,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csWindow,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csDoor);



        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native copy.
        /// All eight inputs are ref, so callers must pass variables, not literals.
        /// </summary>
        [DllImport("readfiles", EntryPoint = "NET_FormatItemText")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern
            string FormatItemText([MarshalAs(UnmanagedType.BStr)]ref string csRoomNr,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csRoomName,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csRoomAltName,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csRoomTemp,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csLastChange,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csRoomArea,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csRoomVolumen,
                                         [MarshalAs(UnmanagedType.BStr)]ref string csTemplate);

        


        /// <summary>
        /// dDicke and dU come back through ref; csWall is also ref, so the native side may replace
        /// it.
        /// </summary>
        [DllImport("readfiles", EntryPoint = "NET_GetWandDaten")]
        public static extern bool GetWandDaten(
            [MarshalAs(UnmanagedType.BStr)] ref string csWall,
            ref double dDicke,
            ref double dU);


         [DllImport("readfiles", EntryPoint = "NET_GetWandDaten2")]
        public static extern bool GetWandDaten2(
            [MarshalAs(UnmanagedType.BStr)] ref string csWall,
            ref int nColor);




         /// <summary>
         /// Here csBez is passed by value, not by ref, so only dUValue flows back to the caller;
         /// GetTuerDaten below has the same shape.
         /// </summary>
         [DllImport("readfiles", EntryPoint = "NET_GetFensterDaten")]
         public static extern bool GetFensterDaten(
                 [MarshalAs(UnmanagedType.BStr)] string csBez,
                 ref double dUValue);

         [DllImport("readfiles", EntryPoint = "NET_GetTuerDaten")]
         public static extern bool GetTuerDaten(
                 [MarshalAs(UnmanagedType.BStr)] string csBez,
                 ref double dUValue);


          /// <summary>
          /// These two entry names have no NET_ prefix. The getter passes ep3 by ref so the native
          /// side can fill the caller's variable; the setter passes it without ref.
          /// </summary>
          [DllImport("readfiles", EntryPoint = "GetStammdatenEpass3")]
          public static extern void GetStammdatenEpass3(ref HK_HAUS_EPASS3 ep3);

          [DllImport("readfiles", EntryPoint = "SetStammdatenEpass3")]
          public static extern void SetStammdatenEpass3(HK_HAUS_EPASS3 ep3);



          [DllImport("readfiles", EntryPoint = "NET_GetWallDefs")]
          public static extern bool
                      GetWallDefs(int nInnen, int nWFTType, double dRichtung,
                                 [MarshalAs(UnmanagedType.BStr)]ref string csTyp,
                                 [MarshalAs(UnmanagedType.BStr)]ref string csHR);





          /// <summary>
          /// Returns a raw native pointer with no managed wrapper, so nothing releases what it
          /// points to automatically.
          /// </summary>
          [DllImport("readfiles", EntryPoint = "Net_GetAxIcon")]
          public static extern IntPtr
                          GetAxIcon(AxIcons icon, int sizeX, int sizeY);


          [DllImport("readfiles", EntryPoint = "NET_Catalog_CountBaseCatalog")]
          public static extern Int32 Catalog_CountBaseCatalog();


          /// <summary>
          /// The array is marshalled both ways as a C array of BSTRs, and no length goes with it.
          /// The caller must allocate enough elements before the call.
          /// </summary>
          [DllImport("readfiles", EntryPoint = "NET_Catalog_EnumBaseCatalog")]
          public static extern Int32 Catalog_EnumBaseCatalog([Out, In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.BStr)] String[] csaCatalogs);




          [DllImport("readfiles", EntryPoint = "NET_ImportKlimadatenFile")]
          public static extern bool ImportKlimadatenFile(
              [MarshalAs(UnmanagedType.BStr)] string csFile,
              [MarshalAs(UnmanagedType.BStr)] string csOutDir,
              bool bCreateDir);

          /// <summary>
          /// icon is ref, so the native call writes its result into the caller's variable.
          /// </summary>
          [DllImport("readfiles", EntryPoint = "NET_akGetIconToCountry")]
          public static extern bool akGetIconToCountry(
              [MarshalAs(UnmanagedType.BStr)] string csCountryCode,
              ref AxIcons icon);


          [DllImport("readfiles", EntryPoint = "NET_akGetDefaultCatalogDir")]
          public static extern bool akGetDefaultCatalogDir(
              [MarshalAs(UnmanagedType.BStr)] ref string csCatalogDir);


          [DllImport("readfiles", EntryPoint = "NET_CountDynSMaterials")]
          public static extern int CountDynSMaterials();


          /// <summary>
          /// Only pointers reach the native side, so csaMaterials and adValues must both be
          /// allocated with enough elements before the call.
          /// </summary>
          [DllImport("readfiles", EntryPoint = "NET_EnumDynSMaterials")]
          public static extern void EnumDynSMaterials([Out, In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.BStr)] String[] csaMaterials, [Out, In] double[] adValues);
        
    }
 
   #endregion
}

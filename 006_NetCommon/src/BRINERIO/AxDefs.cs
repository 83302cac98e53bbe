namespace NetCommon.BRINERIO
{
    /// <summary>
    /// Members rely on implicit numbering from 0, so the values depend on their position. Inserting
    /// or reordering members renumbers every later member.
    /// </summary>
    public enum AxExcelDefsNames  // enum for main materials for tec & geo calulations
    {
        AXED_LSTK	          , 
        AXED_LOEN	          , 
        AXED_LDV	          , 
        AXED_HSTK	          , 
        AXED_HEBT	          , 
        AXED_HVE	          , 
        AXED_HDV	          , 
        AXED_HEN12831	      ,   // Heizlast Wanddetails nach EN 12831
        AXED_HVDI6030	      , 
        AXED_SSTK	          , 
        AXED_SEBT	          , 
        AXED_SDVE	          , 
        AXED_SDV	          , 
        AXED_ZDVE	          , 
        AXED_ZDV	          , 
        AXED_ESTK	          , 
        AXED_EEBT	          , 
        AXED_GOST	          , 
        AXED_GSIM	          , 
        AXED_GZYEAR	          , 
        AXED_GZDAY	          , 
        AXED_GZMAX	          , 
        AXED_GVV	          , 
        AXED_GVDI2078	      , 
        AXED_GVDIV	          , 
        AXED_EXP	          , 
        /// <summary>
        /// Numbering is implicit: an insertion anywhere above shifts this value and every one after
        /// it.
        /// </summary>
        AXED_HEN1264	      ,    // D0331131196 Heizkörper Nach 16427031190
        AXED_ALP	          ,    // Heizlast Wanddetails nach EN 12831
        AXED_DLG	          , 
        AXED_DLG_E_STK        ,    // D05DE911C6A Heizlast...
        AXED_DLG_E_KAB        ,    // D05A188EC66, Kabel-Übersicht  16.09.2014
        AXED_DLG_FM	          , 
        AXED_EP_DIN	          ,    // D02D3B652EB
        AXED_EP_OEN	          ,    // D02C6BAA204 OENORM...
        AXED_DLG_HK           ,    // D02AB3F514B iterative HZ speichern
        AXED_DLG_BOOK         ,    // D02B76A432E
        AXED_EP_SCH           ,    // D03E07231E9 Wandattribut Dialog Sanierung
        AXED_EP_SW            ,    // D03E5388048 Wandattribut Dialog Dena
        AXED_HGOST            ,    // D04C61C2041 Normenwahl für Heiz-Berechnungen
        AXED_VDI2078          ,    // D04D1912319 Dialog VDI 2071 vorhanden
        AXED_EN13788          ,    // D050AEDD942 Dialog EN ISO13788 (im EP ll jetzt darin die Sonnenschutzfaktoren)
        AXED_EN_U              ,    // D050E265414 Dialog EN ISO6946
        AXED_EN13788_WALL	  ,     // D057F6402C5 Details Wand 13790
        AXED_EPLUS_ROOM	      ,     // D058EE523C3 EPlus Raum-Dialog RoomSoll-Temp
        AXED_AW               ,     // D05CE451225, Architektonische Objekte
        AXED_EP_ITA_IS        ,     // D0607487287
        AXED_EP_ITA_0         ,     // D0607479415
        AXED_EP_ITA_1         ,     // D0607482181
        AXED_EPLUS_BUILDING   ,     // D0629F95040, Building-Editor
        AXED_EPLUS_CTE        ,     // D062CE14364, CTE-Daten im Building-Editor anzeigen
        AXED_DLG_LAYERDEL     ,      // D063C76551E
        AXED_DLG_VERTMAN      ,      //D063C77516D
        AXED_DLG_NOISE        ,      //D063F94621C
        AXED_DLG_LP           ,       //D0663868416
        AXED_DLG_DOOR         ,  //D06666733E2
        AXED_DLG_EPLUSA       ,  //D06671D404E
        AXED_EP_FRA           ,  // D068382856E
        AXED_HDIN12831        ,  // Heizlast DIN Wanddetails nach EN 12831
        AXED_EP_ROM           ,  // EN2831
        AXED_EP_WBF_6A        ,  // External EN ISO 12831:2003 Energy performance of buildings -
        AXED_EP_WBF_6C        ,  // External EN ISO 12831:2003 Energy performance of buildings -
        AXED_EP_WALL_DETAIL   ,  // D06F1E528CD
        AXED_EP_OEN_SAN       ,  // D06F5D243FE
        AXED_EP_CH            ,  // D07512571A5 Energieausweis für OIB-Normen
        AXED_EP_HR            ,   // D075DCB01E3
        AXED_DLG_SCHALL       ,  // D07E37439B6 Abfrage Wert ausserhalb Schulbereich
        /// <summary>
        /// Last member; new members added after it keep all existing values unchanged.
        /// </summary>
        AXED_EP_B8115_4_R       // D07DD6D1445 Norm B8115 
    };

    /// <summary>
    /// Implicitly numbered from 0; the order fixes the values.
    /// </summary>
    public enum AxDWGDefsNames  // nordpfeil, zeichnungstitel
    {
        AXEDD_NORD	         ,    
        AXEDD_RAUM           ,    
        AXEDD_HK	         ,
        AXEDD_FBHK	         ,
        AXEDD_LAMPE	         ,
        AXEDD_EASYLINE       ,
        AXEDD_DESCR          ,
        AXEDD_AXO            ,
        AXEDD_VE             
    };
    /// <summary>
    /// EPSM_NORMAL is pinned to 0; EPSM_ALLPLAN follows as 1.
    /// </summary>
    public enum EP_Settings_Mode
    {
        EPSM_NORMAL=0,
        EPSM_ALLPLAN
    }
    /// <summary>
    /// Icon ids are numbered by position from 0. If the images are matched to these values by
    /// index, adding members anywhere but the end shifts every later icon.
    /// </summary>
    public enum AxIcons
    {
        axiProject,  		// icon Project
        axiRoom,  		// icon Raum
        axiFloor,  		// icon Fußboden
        axiWall,  		// icon Wand
        axiWindow,  		// icon Fenster
        axiDoor,  		// icon Tür
        axiTF,  		//  Typical floor
        axiRoomClimate,  	// Raum klimatisiert
        axiFloorClimate,  	// Boden klimatisiert
        axiClosedRooms,  	// Geschlossene Räume berechnung
        axiSpecialRoom,  	// Technikraum
        axiGroup,  		//  Gruppe anlegen
        axiRecycle,  		// Aufräumen
        axiRefresh,
        axiFB,			// Fußbodenheizung
        axiDE,			// Direktelektrisch
        axiStutzen,
        axiBridge,		// Wärmebrücken
        axiRM_Color,		// Farben für Anzeige im 2D umstellen
        axiRM_EPass,		// Energieausweise
        axiExcel,		// Exceldaten Export/Import
        axiWallFavs,		// Gespeicherte Wände
        axiRM_FM,
        axiRM_HK,
        axiPDF,
        axiExport,		// Export Planungsdaten
        axiImport,		// Import Planungsdaten
        axiRM_Klast,
        axiRM_GS,		// Gebäudesimulation
        axiModeless,
        axiBlock,		// Block Anlegen
        axiLayer,		// ebenen
        axiFolderOpen,
        axiFolderClose,
        axiDWG,
        axiSaveSymbol,
        axiDeleteSymbol,
        axiWarning,
        axiError,
        axiHelpBook,
        axiInformation,
        axiCalculator,
        axiVentil,		// Lüftung
        axiFont,		// Schriftart
        axiStammdaten,
        axiAttributeInvisible,
        axiAttributeVisible,
        axiALP,
        axiUndo,
        axiBack,
        axiNext,
        axiLockerOpen,
        axiLockerClose,
        axiUSB,
        axiLayerFrozen,
        axiLayerNotFrozen,
        axiLayerOff,
        axiLayerOn,
        axiLayerDeleted,
        axiFlanschA,		// Flanschen
        axiFlanschB,		// Flanschen
        axiQuestion,
        axiVarianten,		// Varianten
        axiFile,		// File
        axiObjectSel,		// Selektion Objekt
        axiComputer,
        axiPath,
        axiSmiley,
        axiCategory,
        axiGewerk,
        axiKanalVent,
        axiKanalHeat,
        axiKanalSan,
        axiEasyline,
        axiXData,
        axiKWSymbol,		// Kaltwasser Symbol
        axiWWSymbol,		// Warmwasser Symbol
        axiText,		// Text
        axiUCSSymbol,
        axiMaterial,
        axiEmpty,		// Leeres Icon
        axiOK,
        axiWeather,
        axiInfobox,
        axiBlockFavorites,
        axiFilter,
        axiListTree,
        axiSpecialFilter,
        axiVisualStyle,
        axiProjectMan,
        axiPosNumber,
        axiEditTable,
        axiEditor,
        axiSearchSymbol,
        axiSaveSpecialSymbol,
        axiRedo,
        axiCopy,
        axiRename,
        axiPaste,
        axiNewProject,
        axiImport_small,
        axiExport_small,
        axiEpass_IT,		// Energieausweis
        axiKatalog,
        axiOebox,
        axiSettings,
        axiDach,
        axiProperties,
        axiBlindflache,
        axiRandzone,
        axiHeizkreis,
        axiVerteiler,
        axiCut,
        axiPlus,
        axiMinus,
        axiEasylineStrang,
        axiEasylineAP_L,
        axiEasylineAP_H,
        axiEasylineAP_S,
        axiEasylineAP_Z,
        axiEasylineAP_E,
        axiEasylineLP_L,
        axiEasylineLP_H,
        axiEasylineLP_S,
        axiEasylineLP_E,
        axiEasylineSchuh,
        axiEasylineEtage,
        axiEasylineMatChange,
        axiEasylineStutzen,
        axiEasylineReGe,
        axiEasylineObGe,
        axiEasylineUnGe,
        axiEasylineLiGe,
        axiEasylineTStuck,
        axiEasylineSFT,
        axiEasylineKP,
        axiEasylineEBT,
        axiEasylineUnCo,
        axiEasylineSubStrang,
        axiEasylineUncheck,
        axiEasylineCheck,
        axiEleMainVert,
        axiEleVert,		// elektronisch - Vertikalschienen
        axiEleEBT,
        axiEleStk,
        axiEleUnconnectedParts,
        axiEleUnconnectedEBT,
        axiEleUnconnectedVert,
        axiViewTop,
        axiViewBottom,
        axiViewFront,
        axiViewBack,
        axiViewLeft,
        axiViewRight,
        axiViewSE,
        axiViewSW,
        axiViewNW,
        axiViewNE,
        axiNoten,
        axiEasylineABChange,
        axiCubus,
        axiClock,
        axiChart,
        axiSumme,
        axiSchalldampfer,
        axiTradeL,
        axiTradeH,
        axiTradeS,
        axiTradeE,
        axiMute,
        axiLoud,
        axiAssistent,
        axiProjectTree,
        axiKompass,
        axiTemperature,
        axiAutoBogen,
        axiAutoUbergang,
        axiAutoSprung,
        axiSizeDuct,
        axiFlagAut,
        axiFlagGer,
        axiFlagIta,
        axiFlagBul,
        axiFlagSlo,
        axiFlagRus,
        axiFlagEsp,
        axiFlagRom,
        axiFlagFra,
        axiFlagSui,
        axiAnlagen,
        //-------------------Start RibbonButtons 13.03.2012
        axiExcel_Ribbon,
        axiWall_Ribbon,
        axiWindow_Ribbon,
        axiDoor_Ribbon,
        axiKatalog_Ribbon,
        axiImport_Ribbon,
        axiExport_Ribbon,
        axiSettings_Ribbon,
        axiLockerOpen_Ribbon,
        axiStammdaten_Ribbon,
        axiAnlagen_Ribbon,
        axiNewProject_Ribbon,
        axiRename_Ribbon,
        axiDeleteSymbol_Ribbon,
        axiCopy_Ribbon,
        axiVarianten_Ribbon,
        axiStammdatenCopy_Ribbon,
        //-------------------Ende RibbonButtons 13.03.2012
        axiWindows,
        axiOverlay_OK,
        axiOverlay_NO,
        axiOverlay_Warning,
        axiNorm,
        axiUser,
        axiLombardia,
        axiUp,
        axiDown,
        axiInternet,
        axiFolderNew,
        axiEpass2,
        axiMissing,
        axiFlash,
        axiFlagBel,                 // -- Flagge Belgien
        axiFlagTur,                 // Türkei
        axiFlagHol,                 // Nederland
        axiFlagGrk,                 // Griechenland
        axiFlagEng,                 // England
        axiFlagCro,                 // Croatien
        axiFlagPol,                 // Polen
        axiFlagSlv,                 // Slovenia
        axiFlagTsc,                 // Tchechien
        axiFlagHun,                 // Ungarn
        axiFlagFin,                 // Finnland
        axiFlagUSA,                 // USA
        axiFlagChina,               // China
        axiCHM,                     
        axiWasserhahn,
        axiHeizkessel,
        axiPipes,
        axiZeus,
        axiSubFloor,
        axiNVClient,
        axiDena,
        axiRFix,
        axiUFix,
        axiZoomExtents,
        axiEuroSign,
        axiIsolation,
        axiBauStandard,
        axiBauStandardSelect,
        axiBauPutz,
        axiBauPutzSelect,
        axiBauBeton,
        axiBauBetonSelect,
        axiBauBauplatte,
        axiBauBauplatteSelect,
        axiBauMauerwerk,
        axiBauMauerwerkSelect,
        axiBauDaemmstoff,
        axiBauDaemmstoffSelect,
        axiBauHolz,
        axiBauHolzSelect,
        axiBauAbdichtung,
        axiBauAbdichtungSelect,
        axiBauSonstiges,
        axiBauSonstigesSelect,
        // The older names that the catalogue control of the material library uses for the same icons.
        IDB_FOLDER = axiFolderClose,
        IDB_CREATE_FOLB = axiFolderNew,
        IDB_OEBOX_ACTIVE = axiOebox,
        DELETE_SEL_ICON = axiDeleteSymbol,
        RENAME_FOLDER = axiRename
    };
    /// <summary>
    /// The single-trade values are bit flags (1, 2, 4 … 128) and can be OR-combined. The hex-style
    /// comments give the hex value, so 0x10 is 16 and 0x20 is 32.
    /// </summary>
    public enum TgaGewerk
    {
        /// <summary>
        /// -1 has all bits set, so as a mask it matches every trade.
        /// </summary>
        TGA_GEWERK_ALL = -1,
        TGA_GEWERK_UNDEFINIERT = 0,   
        TGA_GEWERK_LUEFTUNG = (1 << 0),  //   // ==1=
        TGA_GEWERK_HEIZUNG = (1 << 1),  //   // ==2=
        TGA_GEWERK_SANITAER = (1 << 2),  //   // ==4=
        TGA_GEWERK_AW = (1 << 3),  //   // ==8=
        TGA_GEWERK_ELEKTRO = (1 << 4),  //   // ==10=
        TGA_ARCHITECTURAL_OBJ = (1 << 5),  //   // ==20=  aw osoites
        TGA_GEWERK_KW = (1 << 6),  //   // ==40 (64)
        TGA_GEWERK_WW = (1 << 7),  //   // ==80 (128)
        /// <summary>
        /// The values from here on are plain numbers, not single bits. For example, 160 = 128 + 32,
        /// so masking it also matches TGA_GEWERK_WW and TGA_ARCHITECTURAL_OBJ.
        /// </summary>
        TGA_GEWERK_Z = 160,  //  (160) 
        TGA_GEWERK_RW = 224,  //  (224)
        TGA_GEWERK_VL = 526,
        TGA_GEWERK_RL = 558,
        TGA_GEWERK_VL_F = 590,
        TGA_GEWERK_RL_F = 622,
        /// <summary>
        /// Large values well above the flag range, used as separate codes.
        /// </summary>
        TGA_GEWERK_EA = 10000,
        TGA_GEWERK_SIM = 10010,
        TGA_GEWERK_USER = 20000  // (64 + Gewerk)....
    }

    /// <summary>
    /// Explicit, sparse values. Code that stores or compares them depends on these numbers, not on
    /// the order.
    /// </summary>
    public enum TgaNorm
    {
        L_UNDEF = -1,
        L_OENORM = 0,
        L_DIN = 1,
        L_ITALNORM = 2,
        L_GOST = 3,
        L_SLOVENIANORM = 4,
        L_SPAIN = 5,
        L_FRANCE = 6,
        L_ROMANIA = 7,
        L_ALP = 20,
        EN_12831 = 100,
        EP_OENORM = 300
    };
}

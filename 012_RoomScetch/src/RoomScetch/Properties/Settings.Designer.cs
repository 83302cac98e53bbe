namespace RoomScetch.Properties {
    
    
    /// <summary>
    /// The user settings of the room sketch: colours of the plan, the wizard preview and the 3-D view, the view options
    /// of the plan's menus, raster, terrain size and the input unit (0 m, 1 cm, 2 mm).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSkyBlue")]
        public global::System.Drawing.Color ActiveFormBackColor {
            get {
                return ((global::System.Drawing.Color)(this["ActiveFormBackColor"]));
            }
            set {
                this["ActiveFormBackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PaleGreen")]
        public global::System.Drawing.Color ActiveRoomBackColor {
            get {
                return ((global::System.Drawing.Color)(this["ActiveRoomBackColor"]));
            }
            set {
                this["ActiveRoomBackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddToSelection {
            get {
                return ((bool)(this["AddToSelection"]));
            }
            set {
                this["AddToSelection"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AnimationDrawDE {
            get {
                return ((bool)(this["AnimationDrawDE"]));
            }
            set {
                this["AnimationDrawDE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AnimationDrawFB {
            get {
                return ((bool)(this["AnimationDrawFB"]));
            }
            set {
                this["AnimationDrawFB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AnimationDrawTerrain {
            get {
                return ((bool)(this["AnimationDrawTerrain"]));
            }
            set {
                this["AnimationDrawTerrain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSteelBlue")]
        public global::System.Drawing.Color CellarAussenColor1 {
            get {
                return ((global::System.Drawing.Color)(this["CellarAussenColor1"]));
            }
            set {
                this["CellarAussenColor1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color CellarAussenColor2 {
            get {
                return ((global::System.Drawing.Color)(this["CellarAussenColor2"]));
            }
            set {
                this["CellarAussenColor2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BurlyWood")]
        public global::System.Drawing.Color CellarErdeFillColor1 {
            get {
                return ((global::System.Drawing.Color)(this["CellarErdeFillColor1"]));
            }
            set {
                this["CellarErdeFillColor1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SaddleBrown")]
        public global::System.Drawing.Color CellarErdeFillColor2 {
            get {
                return ((global::System.Drawing.Color)(this["CellarErdeFillColor2"]));
            }
            set {
                this["CellarErdeFillColor2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gainsboro")]
        public global::System.Drawing.Color CellarUnbeheiztColor1 {
            get {
                return ((global::System.Drawing.Color)(this["CellarUnbeheiztColor1"]));
            }
            set {
                this["CellarUnbeheiztColor1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
        public global::System.Drawing.Color CellarUnbeheiztColor2 {
            get {
                return ((global::System.Drawing.Color)(this["CellarUnbeheiztColor2"]));
            }
            set {
                this["CellarUnbeheiztColor2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WhiteSmoke")]
        public global::System.Drawing.Color DefaultFillColor {
            get {
                return ((global::System.Drawing.Color)(this["DefaultFillColor"]));
            }
            set {
                this["DefaultFillColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EndlessConstructionMode {
            get {
                return ((bool)(this["EndlessConstructionMode"]));
            }
            set {
                this["EndlessConstructionMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightYellow")]
        public global::System.Drawing.Color GroundActiveRoomColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundActiveRoomColor"]));
            }
            set {
                this["GroundActiveRoomColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color GroundBackColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundBackColor"]));
            }
            set {
                this["GroundBackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Peru")]
        public global::System.Drawing.Color GroundDefaultDoorColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundDefaultDoorColor"]));
            }
            set {
                this["GroundDefaultDoorColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color GroundDefaultFrameColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundDefaultFrameColor"]));
            }
            set {
                this["GroundDefaultFrameColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkGray")]
        public global::System.Drawing.Color GroundDefaultWallColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundDefaultWallColor"]));
            }
            set {
                this["GroundDefaultWallColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSkyBlue")]
        public global::System.Drawing.Color GroundDefaultWindowColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundDefaultWindowColor"]));
            }
            set {
                this["GroundDefaultWindowColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Khaki")]
        public global::System.Drawing.Color GroundHotFloorColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundHotFloorColor"]));
            }
            set {
                this["GroundHotFloorColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSalmon")]
        public global::System.Drawing.Color GroundHotRoomColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundHotRoomColor"]));
            }
            set {
                this["GroundHotRoomColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gainsboro")]
        public global::System.Drawing.Color GroundRasterColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundRasterColor"]));
            }
            set {
                this["GroundRasterColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color GroundSelectionColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundSelectionColor"]));
            }
            set {
                this["GroundSelectionColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public double GroundSize {
            get {
                return ((double)(this["GroundSize"]));
            }
            set {
                this["GroundSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color GroundWindowDoorFrameColor {
            get {
                return ((global::System.Drawing.Color)(this["GroundWindowDoorFrameColor"]));
            }
            set {
                this["GroundWindowDoorFrameColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InputDimensio {
            get {
                return ((int)(this["InputDimensio"]));
            }
            set {
                this["InputDimensio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
        public double RasterSize {
            get {
                return ((double)(this["RasterSize"]));
            }
            set {
                this["RasterSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color RoofAusgebautColor1 {
            get {
                return ((global::System.Drawing.Color)(this["RoofAusgebautColor1"]));
            }
            set {
                this["RoofAusgebautColor1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OrangeRed")]
        public global::System.Drawing.Color RoofAusgebautColor2 {
            get {
                return ((global::System.Drawing.Color)(this["RoofAusgebautColor2"]));
            }
            set {
                this["RoofAusgebautColor2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Silver")]
        public global::System.Drawing.Color RoofNichtAusgebautColor1 {
            get {
                return ((global::System.Drawing.Color)(this["RoofNichtAusgebautColor1"]));
            }
            set {
                this["RoofNichtAusgebautColor1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DimGray")]
        public global::System.Drawing.Color RoofNichtAusgebautColor2 {
            get {
                return ((global::System.Drawing.Color)(this["RoofNichtAusgebautColor2"]));
            }
            set {
                this["RoofNichtAusgebautColor2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowActiveRoom {
            get {
                return ((bool)(this["ShowActiveRoom"]));
            }
            set {
                this["ShowActiveRoom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowOrigin {
            get {
                return ((bool)(this["ShowOrigin"]));
            }
            set {
                this["ShowOrigin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowRoomTempColor {
            get {
                return ((bool)(this["ShowRoomTempColor"]));
            }
            set {
                this["ShowRoomTempColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowToolTips {
            get {
                return ((bool)(this["ShowToolTips"]));
            }
            set {
                this["ShowToolTips"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowWallsDefaultColor {
            get {
                return ((bool)(this["ShowWallsDefaultColor"]));
            }
            set {
                this["ShowWallsDefaultColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowWallsDefinitionColor {
            get {
                return ((bool)(this["ShowWallsDefinitionColor"]));
            }
            set {
                this["ShowWallsDefinitionColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowWallsUValueColor {
            get {
                return ((bool)(this["ShowWallsUValueColor"]));
            }
            set {
                this["ShowWallsUValueColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseObjectSnap {
            get {
                return ((bool)(this["UseObjectSnap"]));
            }
            set {
                this["UseObjectSnap"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UsePolar {
            get {
                return ((bool)(this["UsePolar"]));
            }
            set {
                this["UsePolar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseRasterSnap {
            get {
                return ((bool)(this["UseRasterSnap"]));
            }
            set {
                this["UseRasterSnap"] = value;
            }
        }
    }
}

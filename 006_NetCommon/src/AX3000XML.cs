using System;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;

namespace NetCommon
{
    #region Aufbau
    /// <summary>
    /// Layer of a building.
    /// </summary>
    [Serializable()]
    public class Layer
    {
        /// <summary>
        /// Name of Layer.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// Catalog Name if used.
        /// </summary>
        [XmlAttribute("Catalog")]
        public string Catalog;

        /// <summary>
        /// Thickness of layer (m).
        /// </summary>
        [XmlAttribute("Thickness")]
        public double Thickness;

        /// <summary>
        /// Sanierungsschicht.
        /// </summary>
        [XmlAttribute("SanMaterial")]
        public int SanMaterial;

        /// <summary>
        /// Density in kg/m³.
        /// </summary>
        [XmlAttribute("Density")]
        public double Density;

        /// <summary>
        /// Conductivity in W/mK.
        /// </summary>
        [XmlAttribute("Conductivity")]
        public double Conductivity;

        /// <summary>
        /// SpecificHeat in Wh/kgK.
        /// </summary>
        [XmlAttribute("SpecificHeat")]
        public double SpecificHeat;

        /// <summary>
        /// VaporKoeff.
        /// </summary>
        [XmlAttribute("VaporKoeff")]
        public double VaporKoeff;

        /// <summary>
        /// Percent.
        /// </summary>
        [XmlAttribute("Percent")]
        public double Percent;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Layer()
        {
        }
    }

    /// <summary>
    /// Bauelement (Wand-Decke) Aufbau.
    ///  </summary>
    [Serializable()]
    public class Walltype
    {
        /// <summary>
        /// Name ot the construction.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// Thickness of construction.
        /// </summary>
        [XmlAttribute("Thickness")]
        public double Thickness;

        /// <summary>
        /// U-value.
        /// </summary>
        [XmlAttribute("UValue")]
        public double UValue;

        /// <summary>
        /// Enumerator for all layers in this construction.
        /// [0] = innen - [xx] = aussen.
        /// </summary>
        [XmlElement()]
        public List<Layer> Layer = new List<Layer>();

        /// <summary>
        /// Constructor.
        /// </summary>
        public Walltype()
        {
        }
    }

    /// <summary>
    /// Window types.
    /// </summary>
    [Serializable()]
    public class Windowtype
    {
        /// <summary>
        /// Name ot the construction.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// U-value.
        /// </summary>
        [XmlAttribute("UValue")]
        public double UValue;

        /// <summary>
        /// Percent of glass.
        /// </summary>
        [XmlAttribute("PercentGlass")]
        public double PercentGlass;

        /// <summary>
        /// GValue.
        /// </summary>
        [XmlAttribute("GValue")]
        public double GValue;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Windowtype()
        {
        }
    }

    /// <summary>
    /// Door types.
    /// </summary>
    [Serializable()]
    public class Doortype
    {
        /// <summary>
        /// Name ot the construction.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// U-value.
        /// </summary>
        [XmlAttribute("UValue")]
        public double UValue;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Doortype()
        {
        }
    }
    #endregion

    /// <summary>
    /// The file header for BRINERIO roombook XML files.
    /// </summary>
    [Serializable()]
    public class AX3000Header
    {
        #region Globals

        /// <summary>
        /// Version of roombook file.
        /// </summary>
        [XmlAttribute("RoombookVersion")]
        public string RoombookVersion = "";

        /// <summary>
        /// Application the created the roombook.
        /// </summary>
        [XmlAttribute("RoombookSource")]
        public string RoombookSource = "";

        /// <summary>
        /// The area dimension (always m²).
        /// </summary>
        [XmlAttribute("AreaDimension")]
        public string AreaDimension = "";

        /// <summary>
        /// The volume dimension (always m³).
        /// </summary>
        [XmlAttribute("VolumeDimension")]
        public string VolumeDimension = "";

        /// <summary>
        /// The length dimension (always m).
        /// </summary>
        [XmlAttribute("LengthDimension")]
        public string LengthDimension = "";
   
        /// <summary>
        /// The north direction relating to north (0.0 = north direction on drawing ver north)
        /// </summary>
        [XmlAttribute("NorthDirection")]
        public double NorthDirection = 0.0;

        #endregion

        #region AX3000Room
        /// <summary>
        /// List of BRINERIO rooms in building.
        /// </summary>
        [XmlElement()]
        public List <AX3000Room> AX3000Room = new List<AX3000Room>();


        #endregion

        /// <summary>
        /// List of Walltypes.
        /// </summary>
        public List <Walltype > Walltypes = new List <Walltype> ();

        /// <summary>
        /// List of Windowtypes.
        /// </summary>
        public List <Windowtype > Windowtypes = new List <Windowtype> ();

        /// <summary>
        /// List of Doortypes.
        /// </summary>
        public List <Doortype > Doortypes = new List <Doortype> ();

        #region ObjContainer
        /// <summary>
        /// List of temporary objects.
        /// </summary>
        [XmlIgnore()]
        public List<object> TempObjects = new List<object>();
        #endregion

        #region AX3000Header Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public AX3000Header()
        {
            // These assignments overwrite the field initializers. XmlSerializer runs this
            // constructor before reading attributes, so any attribute present in a file replaces
            // these values. An attribute missing from a file keeps them, which lets older files
            // load with these defaults.
            this.RoombookVersion = "1.0";
            // Unit strings are fixed here. Nothing in these classes converts values when a file
            // states other units.
            this.AreaDimension = "m2";
            this.VolumeDimension = "m3";
            this.LengthDimension = "m";
            // A value of 0.0 means the drawing's north points to true north.
            this.NorthDirection = 0.0;
            // Marks files created by this model. A file read in keeps its own RoombookSource
            // attribute if it has one.
            this.RoombookSource = "AX3000Scetch";
        }
        #endregion
    }
}

/*
 * Room records that can be marshalled sequentially as Unicode and serialized by XmlSerializer,
 * with every field written as an XML attribute. EN12831 holds only doubles. Roomdata starts with
 * two BSTR strings, followed by integer flags and doubles.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NetCommon
{
    /// <summary>
    /// Field order defines the unmanaged layout, so reordering fields breaks interop with the
    /// native side.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [Serializable]
    public struct EN12831
    {
        /// <summary>
        /// The XML attribute names are fixed strings. Renaming a field keeps existing files
        /// readable, but changing a string breaks reading of XML that was already written.
        /// </summary>
        [XmlAttribute("ZCoord")]
        public double ZCoord;
        [XmlAttribute("Length")]
        public double Length;
        [XmlAttribute("Width")]
        public double Width;
        [XmlAttribute("MinLuwex")]
        public double MinLuwex;
        [XmlAttribute("LuwexN50")]
        public double LuwexN50;
        [XmlAttribute("Vsu")]
        public double Vsu;
        [XmlAttribute("Vex")]
        public double Vex;
        [XmlAttribute("Tsu")]
        public double Tsu;
        [XmlAttribute("fRH")]
        public double fRH;
        [XmlAttribute("hRH")]
        public double hRH;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [Serializable]
    public struct Roomdata
    {
        [MarshalAs(UnmanagedType.BStr)]
        [XmlAttribute("RoomNumber")] public string RoomNumber;
        [MarshalAs(UnmanagedType.BStr)]
        [XmlAttribute("Name")] public string Name;
        /// <summary>
        /// These flags are ints rather than bools, so they are read and written as plain numbers.
        /// </summary>
        [XmlAttribute("IsFloor")] public int IsFloor;          // EP_BOOLEAN IsFloor;
        [XmlAttribute("IsHeated")] public int IsHeated;        // EP_BOOLEAN IsHeated;
        [XmlAttribute("IsClimate")] public int IsClimate;        // EP_BOOLEAN IsCool;
        [XmlAttribute("InnerTemp")] public double InnerTemp;
        [XmlAttribute("Volume")] public double Volume;
        [XmlAttribute("VolumeNetto")] public double VolumeNetto;
        [XmlAttribute("AreaNetto")] public double AreaNetto;
        [XmlAttribute("Area")] public double Area;
        [XmlAttribute("FloorHeight")] public double FloorHeight;
        [XmlAttribute("RoomHeight")] public double RoomHeight;
        [XmlAttribute("FOK")] public double FOK;
        [XmlAttribute("Cellar")] public int Cellar;
        [XmlAttribute("ExternalWalls")] public int ExternalWalls;
        [XmlAttribute("SubFloor")] public int SubFloor;
        [XmlAttribute("RestBlind")] public int RestBlind;
    };
}

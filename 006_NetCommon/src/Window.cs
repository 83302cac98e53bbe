/*
 * Defines the geometry points and openings of a wall. Grafic and Mp are XYZ points with a handle,
 * and SaveData and SaveDataEx are small records attached to openings. A Window hangs on a parent
 * Wall: its first Mp point, its Height and the parent's Grafic[1].Z give FUK. Each change of
 * position through Move, SetMp or the FUK setter rebuilds SaveData into a single formatted string
 * record. Door reuses the Window's data and behaviour and declares its own Property and U-value
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using NetCommon.Drawer;

namespace NetCommon
{
    /// <summary>
    /// One wall outline point; Wall reads these by list index, so their order in the list carries
    /// meaning.
    /// </summary>
    [System.Serializable()]
    public class Grafic
    {
        [XmlAttribute("X")]
        public double X;
        [XmlAttribute("Y")]
        public double Y;
        [XmlAttribute("Z")]
        public double Z;
        [XmlAttribute("Handle")]
        public string Handle;

        public Grafic(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }

        public Grafic()
        {
        }

        public Grafic(Grafic rhs)
        {
            X = rhs.X;
            Y = rhs.Y;
            Z = rhs.Z;
            Handle = rhs.Handle;
        }
    }
    /// <summary>
    /// Opening position point with the same fields as Grafic; Window reads only its first entry for
    /// position and FUK.
    /// </summary>
    [System.Serializable()]
    public class Mp
    {
        [XmlAttribute("X")]
        public double X = 0;
        [XmlAttribute("Y")]
        public double Y = 0;
        [XmlAttribute("Z")]
        public double Z = 0;
        [XmlAttribute("Handle")]
        public string Handle;

        public Mp()
        {
        }

        public Mp(Mp rhs)
        {
            X = rhs.X;
            Y = rhs.Y;
            Z = rhs.Z;
            Handle = rhs.Handle;
        }

        public Mp(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }
    }
    /// <summary>
    /// Kept in Window.SaveDataEx, which is XmlIgnore, so these values are copied with a window but
    /// never written to XML.
    /// </summary>
    [System.Serializable()]
    public class SaveDataEx
    {
        [XmlAttribute("X1")]
        public double X1;
        [XmlAttribute("X2")]
        public double X2;
        [XmlAttribute("X3")]
        public double X3;
        [XmlAttribute("X4")]
        public double X4;
        [XmlAttribute("FUK")]
        public double FUK;

        public SaveDataEx()
        {
        }

        public SaveDataEx(SaveDataEx rhs)
        {
            X1 = rhs.X1;
            X2 = rhs.X2;
            X3 = rhs.X3;
            X4 = rhs.X4;
            FUK = rhs.FUK;
        }
    }
    /// <summary>
    /// A single string, which Window fills through MakeSaveData.
    /// </summary>
    [System.Serializable()]
    public class SaveData
    {
        [XmlAttribute("Value")]
        public string Value;

        public SaveData()
        {
        }

        public SaveData(SaveData rhs)
        {
            Value = rhs.Value;
        }
        public SaveData(string Value) 
        {
            this.Value = Value;
        }
    }
    [System.Serializable()]
    public class Window
    {
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("Area")]
        public double Area;
        [XmlAttribute("Count")]
        public int Count;
        [XmlAttribute("Width")]
        public double Width;
        [XmlAttribute("Height")]
        public double Height;
        [XmlAttribute("Comment")]
        public string Comment;
        [XmlAttribute("SanMassnahme")]
        public string SanMassnahme;
        [XmlAttribute("GroupName")]
        public string GroupName;
        [XmlAttribute("UAF")]
        public double UAF;
        [XmlAttribute("GostFactor")]
        public double GostFactor;
        /// <summary>
        /// Window reads only Mp[0], but Move and SetMp still update every entry.
        /// </summary>
        [XmlElement]
        public List<Mp> Mp = new List<Mp>();
        [XmlElement]
        public List<SaveData> SaveData = new List<SaveData>();
        [XmlIgnore]
        public List<SaveDataEx> SaveDataEx = new List<SaveDataEx>();
        [XmlIgnore]
        public WindowProperty Property;
        [XmlIgnore]
        public Wall Parent;
        [XmlIgnore]
        public Color Color;
        [XmlIgnore]
        public NetCommon.Drawer.DrawerInfo Info = new NetCommon.Drawer.DrawerInfo();

        /// <summary>
        /// XmlSerializer uses this constructor too, so deserialized windows have a WindowProperty;
        /// Parent stays null until AddWindow or AddDoor sets it.
        /// </summary>
        public Window()
        {
            Property = new WindowProperty(this);
        }

        /// <summary>
        /// Deep copy of the points and save data, with a copied DrawerInfo. Parent is not copied,
        /// so FUK on the copy reads 0 until a parent is set.
        /// </summary>
        public Window(Window rhs)
        {
            Name = rhs.Name;
            Area = rhs.Area;
            Count = rhs.Count;
            Width = rhs.Width;
            Height = rhs.Height;
            Comment = rhs.Comment;
            SanMassnahme = rhs.SanMassnahme;
            GroupName = rhs.GroupName;
            UAF = rhs.UAF;
            GostFactor = rhs.GostFactor;
            Mp.Clear();
            Color = rhs.Color;
            foreach (Mp m in rhs.Mp)
                Mp.Add(new Mp(m));
            SaveData.Clear();
            foreach (SaveData m in rhs.SaveData)
                SaveData.Add(new SaveData(m));
            SaveDataEx.Clear();
            foreach (SaveDataEx m in rhs.SaveDataEx)
                SaveDataEx.Add(new SaveDataEx(m));
            Info = new DrawerInfo(rhs.Info);
            Property = new WindowProperty(this);
        }

        /// <summary>
        /// Shifts every Mp point, then rebuilds SaveData so the stored string follows the new
        /// position.
        /// </summary>
        public void Move(double dDeltaX, double dDeltaY, double dDeltaZ)
        {
            foreach (Mp m in Mp)
            {
                m.X += dDeltaX;
                m.Y += dDeltaY;
                m.Z += dDeltaZ;
            }
            UpdateSaveData();
        }

        /// <summary>
        /// Puts every Mp entry at the same coordinates, then refreshes SaveData.
        /// </summary>
        public void SetMp(double dX, double dY, double dZ)
        {
            foreach (Mp m in Mp)
            {
                m.X = dX;
                m.Y = dY;
                m.Z = dZ;
            }
            UpdateSaveData();
        }

        /// <summary>
        /// Mp[0].Z minus half the Height, measured from the parent wall's Grafic[1].Z: Z 1.5 on a
        /// wall at 0 with Height 1.2 gives 1.5 - 0 - 0.6 = 0.9. Returns 0 with no Parent or no Mp;
        /// a parent with fewer than two Grafic points makes the list index throw.
        /// </summary>
        [XmlIgnore]
        public double FUK
        {
            get
            {
                if (Parent == null) return 0.0;
                if (Mp.Count <= 0) return 0.0;
                return Mp[0].Z - Parent.Grafic[1].Z - Height / 2;
            }
            // Inverse of the getter: 0.9 with Height 1.2 on a wall at 0 puts Mp[0].Z at 1.5. Only
            // Mp[0] moves, then SaveData is rebuilt; with no Parent or no Mp the value is dropped.
            set
            {
                if (Parent == null) return;
                if (Mp.Count <= 0) return;
                Mp[0].Z =  Parent.Grafic[1].Z + value + Height / 2;
                UpdateSaveData();
            }
        }

        /// <summary>
        /// Builds a pipe-separated string that starts with XF. It holds X, Y and dFOK, each passed
        /// through NetMath.DIM_M_CM, with two literal zeros between Y and dFOK, and ends with a
        /// trailing pipe.
        /// </summary>
        public SaveData MakeSaveData(double X, double Y, double dFOK)
        {
            return new SaveData(
                String.Format("XF|{0}|{1}|{2}|{3}|{4}|",
                NetMath.DIM_M_CM(X), NetMath.DIM_M_CM(Y),
                0,0,
                NetMath.DIM_M_CM(dFOK)));
        }

        /// <summary>
        /// Replaces all SaveData entries with one record built from Mp[0] and the current FUK; with
        /// no Mp the old entries stay.
        /// </summary>
        public void UpdateSaveData()
        {
            if (Mp.Count <= 0) return;
            SaveData.Clear();
            SaveData.Add(MakeSaveData(Mp[0].X,
                Mp[0].Y,
                FUK));
        }

        /// <summary>
        /// Looked up again on every read by passing Name to ReadFiles.GetFensterDaten, and 0.0 is
        /// returned unless that call writes the ref argument.
        /// </summary>
        [XmlIgnore]
        public double dUValue
        {
            get
            {
                double dUValue = 0.0;
                NetCommon.BRINERIO.AX3000Imports.ReadFiles.GetFensterDaten(Name, ref dUValue);
                return dUValue;
            }
        }
    }
    /// <summary>
    /// Property and dUValue here hide the Window members of the same name rather than override
    /// them, so code holding a Door through a Window reference sees the WindowProperty and the
    /// GetFensterDaten value.
    /// </summary>
    [System.Serializable()]
    public class Door : Window
    {
        [XmlIgnore]
        public DoorProperty Property;

        public Door()
        {
            Property = new DoorProperty(this);
        }

        /// <summary>
        /// The base constructor already builds a WindowProperty; this line adds the separate
        /// DoorProperty that the hiding field holds.
        /// </summary>
        public Door(Door rhs) : base(rhs)
        {
            Property = new DoorProperty(this);
        }
        
        /// <summary>
        /// Same lookup pattern as Window.dUValue but through ReadFiles.GetTuerDaten.
        /// </summary>
        [XmlIgnore]
        public double dUValue
        {
            get
            {
                double dUValue = 0.0;
                NetCommon.BRINERIO.AX3000Imports.ReadFiles.GetTuerDaten(Name, ref dUValue);
                return dUValue;
            }
        }
    }
}

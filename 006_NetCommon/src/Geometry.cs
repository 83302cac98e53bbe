/*
 * Models walls for XML persistence and drawing. A Wall carries serialized attributes plus lists of
 * Grafic points, Window and Door openings, thermal bridges and nested walls. It derives its start,
 * end, height, angle and length from fixed indices in the Grafic list. Structure groups walls and
 * repositions them as a unit by shifting every wall's points and openings by one offset. Openings
 * added through AddWindow or AddDoor get their Parent set, which Window.FUK needs to read the
 * wall's base Z. XmlIgnore members are never written to XML.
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
    /// Ordered set of walls; the first wall's Start point is the reference point SetPos moves to a
    /// target.
    /// </summary>
    public class Structure
    {
        private List<Wall> m_Walls = new List<Wall>();

        #region public methods

        public Structure()
        {
        }

        /// <summary>
        /// Copies the list but not the walls: the new Structure holds the same Wall instances as
        /// rhs, so moving or editing a wall through one is visible through the other.
        /// </summary>
        public Structure(Structure rhs)
        {
            Walls.Clear();
            foreach (Wall w in rhs.Walls)
                Walls.Add(w);
        }

        /// <summary>
        /// Drops the references only; the Wall objects themselves are not changed.
        /// </summary>
        public void Clear()
        {
            Walls.Clear();
        }

        /// <summary>
        /// Appends without any link back: unlike Wall.AddWindow, nothing on the wall points to this
        /// Structure.
        /// </summary>
        public void AddWall(Wall w)
        {
            Walls.Add(w);
        }

        /// <summary>
        /// Translates every wall so the first wall's Start lands on pt, leaving Z alone. With fewer
        /// than four walls it returns without moving anything. Example: first Start (1,2,0) and pt
        /// (4,6,0) give offsets 3 and 4, which are added to every point of every wall.
        /// </summary>
        public void SetPos(DrawerPoint pt)
        {
            if (Walls.Count < 4)
                return;
            // If wall 0 has fewer than two Grafic points, Start returns (-1,-1,-1) and the offset
            // is measured from that sentinel instead.
            DrawerPoint pt_org = Walls[0].Start();
            double dDx = pt.dX - pt_org.dX;
            double dDy = pt.dY - pt_org.dY;
            // Wall.Move skips any wall with fewer than four Grafic points, so such a wall and its
            // openings stay where they are while the others move.
            foreach (Wall w in Walls)
                w.Move(dDx, dDy, 0);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns the live list with no setter, so a caller's Add or Remove changes this Structure
        /// directly.
        /// </summary>
        public List<Wall> Walls
        {
            get { return m_Walls; }
        }
        #endregion
    }

    /// <summary>
    /// Attribute record written as the Geo child element of a Wall; the copy constructor copies all
    /// sixteen fields.
    /// </summary>
    [System.Serializable()]
    public class Geo
    {
        [XmlAttribute("Type")]
        public int Type;
        [XmlAttribute("Subtraction")]
        public int Subtraction;
        [XmlAttribute("Count")]
        public int Count;
        [XmlAttribute("Area")]
        public double Area;
        [XmlAttribute("dC")]
        public double dC;
        [XmlAttribute("dHC")]
        public double dHC;
        [XmlAttribute("dA")]
        public double dA;
        [XmlAttribute("dB")]
        public double dB;
        [XmlAttribute("dAT")]
        public double dAT;
        [XmlAttribute("dCT")]
        public double dCT;
        [XmlAttribute("dHT")]
        public double dHT;
        [XmlAttribute("dR")]
        public double dR;
        [XmlAttribute("dAlpha")]
        public double dAlpha;
        [XmlAttribute("DHS")]
        public double DHS;
        [XmlAttribute("DSS")]
        public double DSS;
        /// <summary>
        /// Written under the attribute name BGFSubtraction, not the field name, so renaming the
        /// field does not change the file format.
        /// </summary>
        [XmlAttribute("BGFSubtraction")]
        public int nBGF_Abzug;

        public Geo()
        {
        }

        public Geo(Geo rhs)
        {
            Area = rhs.Area;
            Count = rhs.Count;
            dA = rhs.dA;
            dAlpha = rhs.dAlpha;
            dAT = rhs.dAT;
            dB = rhs.dB;
            dC = rhs.dC;
            dCT = rhs.dCT;
            dHC = rhs.dHC;
            DHS = rhs.DHS;
            dHT = rhs.dHT;
            dR = rhs.dR;
            DSS = rhs.DSS;
            nBGF_Abzug = rhs.nBGF_Abzug;
            Subtraction = rhs.Subtraction;
            Type = rhs.Type;
        }
    }

    /// <summary>
    /// Attribute record kept in Wall.ThermalBridge and cloned field by field whenever its wall is
    /// copied.
    /// </summary>
    [System.Serializable()]
    public class ThermalBridge
    {
        [XmlAttribute("Type")]
        public string Type;
        [XmlAttribute("PsiE")]
        public double PsiE;
        [XmlAttribute("PsiOI")]
        public double PsiOI;
        [XmlAttribute("PsiI")]
        public double PsiI;
        [XmlAttribute("Length")]
        public double Length;
        /// <summary>
        /// The XML attribute names use hyphens while the fields use underscores, so both names
        /// matter when matching a file to this class.
        /// </summary>
        [XmlAttribute("Procent-Active")]
        public int Procent_Active;
        [XmlAttribute("Procent-Value")]
        public double Procent_Value;

        public ThermalBridge()
        {
        }

        public ThermalBridge(ThermalBridge rhs)
        {
            Length = rhs.Length;
            Procent_Active = rhs.Procent_Active;
            Procent_Value = rhs.Procent_Value;
            PsiE = rhs.PsiE;
            PsiI = rhs.PsiI;
            PsiOI = rhs.PsiOI;
            Type = rhs.Type;
        }
    }

    /// <summary>
    /// Public fields marked XmlAttribute become attributes, the XmlElement lists become repeated
    /// child elements, and XmlIgnore members exist only at runtime.
    /// </summary>
    [System.Serializable()]
    public class Wall
    {
        [XmlAttribute("Type")]
        public string Type;
        [XmlAttribute("HR")]
        public string HR;
        [XmlAttribute("WFTType")]
        public int WFTType;
        [XmlAttribute("WallName")]
        public string WallName;
        [XmlAttribute("Handle")]
        public string Handle;
        [XmlAttribute("WallType")]
        public int WallType;
        [XmlAttribute("Area")]
        public double Area;
        [XmlAttribute("Direction")]
        public double Direction;
        [XmlAttribute("Slope")]
        public double Slope;
        [XmlAttribute("EPlusKey")]
        public string EPlusKey;
        [XmlAttribute("InteriorType")]
        public int InteriorType;
        [XmlAttribute("OutTemp")]
        public double OutTemp;
        [XmlAttribute("NeighborRoom")]
        public string NeighborRoom;
        [XmlAttribute("Comment")]
        public string Comment;
        [XmlAttribute("SanMassnahme")]
        public string SanMassnahme;
        [XmlAttribute("AddInfo")]
        public int AdditionalWallInfo;
        [XmlAttribute("GroupName")]
        public string GroupName;
        [XmlAttribute("GroupType")]
        public int GroupType;
        [XmlAttribute("NeighborIndex")]
        public int NeighborIndex;
        [XmlAttribute("EN12831_CorrFactor")]
        public double EN12831_CorrFactor;
        [XmlAttribute("ZCoord")]
        public double ZCoord;
        [XmlAttribute("EN12831_CorrFactorEP")]
        public double EN12831_CorrFactorEP;
        [XmlAttribute("EN12831_Width")]
        public double EN12831_Width;
        [XmlAttribute("EN12831_UAF")]
        public double EN12831_UAF;
        [XmlAttribute("EN12831_Height")]
        public double EN12831_Height;
        [XmlAttribute("OriginalArea")]
        public int OriginalArea;
        [XmlAttribute("WallID")]
        public string WallID;
        [XmlAttribute("Gost_WallFactor")]
        public double Gost_WallFactor;
        [XmlAttribute("Gost_Zone")]
        public int Gost_Zone;
        /// <summary>
        /// Group_A through Group_H start at -1.0 on a new Wall, and a file that lacks these
        /// attributes leaves that value in place after deserialization.
        /// </summary>
        [XmlAttribute("Group_A")]
        public double Group_A = -1.0;
        [XmlAttribute("Group_B")]
        public double Group_B = -1.0;
        [XmlAttribute("Group_C")]
        public double Group_C = -1.0;
        [XmlAttribute("Group_D")]
        public double Group_D = -1.0;
        [XmlAttribute("Group_E")]
        public double Group_E = -1.0;
        [XmlAttribute("Group_F")]
        public double Group_F = -1.0;
        [XmlAttribute("Group_G")]
        public double Group_G = -1.0;
        [XmlAttribute("Group_H")]
        public double Group_H = -1.0;
        [XmlAttribute("KI")]
        public double KI;
        /// <summary>
        /// Outline points. Start, End and Height read indices 0 to 2, and most geometry methods
        /// need at least four entries.
        /// </summary>
        [XmlElement]
        public List<Grafic> Grafic = new List<Grafic>();
        /// <summary>
        /// A public field with no attribute, so XmlSerializer writes it as a Geo child element.
        /// </summary>
        public Geo Geo = new Geo();
        [XmlElement]
        public List<Window> Window = new List<Window>();
        [XmlElement]
        public List<Door> Door = new List<Door>();
        [XmlElement]
        public List<ThermalBridge> ThermalBridge = new List<ThermalBridge>();
        /// <summary>
        /// Nested walls, written as child elements named Wall; the copy constructor clones them
        /// recursively.
        /// </summary>
        [XmlElement("Wall")]
        public List<Wall> TF = new List<Wall>();
        /// <summary>
        /// Rebuilt by every constructor and bound to its own wall, so it is not persisted and not
        /// shared between copies.
        /// </summary>
        [XmlIgnore]
        public WallProperty Property;
        [XmlIgnore]
        public double dDicke;
        [XmlIgnore]
        public double dU;
        [XmlIgnore]
        public Color Color;
        /// <summary>
        /// Next and Prev are plain Wall references, and the copy constructor resets both to null.
        /// </summary>
        [XmlIgnore]
        public Wall Next;
        [XmlIgnore]
        public Wall Prev;
        [XmlIgnore]
        public NetCommon.Drawer.DrawerInfo Info = new NetCommon.Drawer.DrawerInfo();

        /// <summary>
        /// Flags combined in AdditionalWallInfo. Each value is a distinct bit, so several can be
        /// set at once: FreeDraw with UStruct gives 5.
        /// </summary>
        public enum AddWallInfoTypes
        {
            FreeDraw = 1,
            LStruct = 2,
            UStruct = 4,
            TStruct = 8,
            RStruct = 16,
        }

        public enum InteriorTypes
        {
            AUSSENWAND = 0,
            INNENWAND = 1,
            UNBEHEIZT = 2,
            EINGESCHRAENKT = 3,
            DACH = 4,
            EN_ERDREICH = 5,
            B_WOHNUNG = 6,
            B_GEBAEUDE = 7,
            WSVOMIN_FENSTER = 10,
            WSVOMIN_TUER = 11,
        }

        /// <summary>
        /// WFTType holds one of these values as an int, and GetWallTypeName casts it back to this
        /// enum.
        /// </summary>
        public enum RD_WFT_TYPES
        {
            RD_WAND = 1,
            RD_FUSSBODEN = 10,
            RD_DECKE = 11,
            RD_KBODEN = 12,
            RD_DACH = 13,
            RD_FENSTER = 2,
            RD_TUER = 3,
            RD_TBRIDGE = 20,
            RD_FASSADE_S = 30,
            RD_DACH_S = 31,
            RD_PRINT_WBF6 = 100,
            RD_PRINT_SCHALL = 101,
            RD_PRINT_DETAIL = 102
        }
        #region public methods
        /// <summary>
        /// XmlSerializer calls this constructor too, so deserialized walls also get a WallProperty
        /// bound to themselves.
        /// </summary>
        public Wall()
        {
            Property = new WallProperty(this);
        }

        /// <summary>
        /// Deep copy: the Grafic, opening, thermal bridge and nested wall lists and Geo are cloned
        /// into new objects, while value and string fields are assigned.
        /// </summary>
        public Wall(Wall rhs)
        {
            Area = rhs.Area;
            Comment = rhs.Comment;
            dDicke = rhs.dDicke;
            Color = rhs.Color;
            Direction = rhs.Direction;
            Door.Clear();
            // The Door and Window copy constructors do not set Parent, so copied openings have a
            // null Parent, and their FUK reads 0 until a caller sets it.
            for (int i = 0; i < rhs.Door.Count; i++)
                Door.Add(new Door(rhs.Door[i]));
            dU = rhs.dU;
            EN12831_CorrFactor = rhs.EN12831_CorrFactor;
            EN12831_CorrFactorEP = rhs.EN12831_CorrFactorEP;
            EN12831_Height = rhs.EN12831_Height;
            EN12831_UAF = rhs.EN12831_UAF;
            EN12831_Width = rhs.EN12831_Width;
            EPlusKey = rhs.EPlusKey;
            Geo = new Geo(rhs.Geo);
            Gost_WallFactor = rhs.Gost_WallFactor;
            Gost_Zone = rhs.Gost_Zone;
            Grafic.Clear();
            for (int i = 0; i < rhs.Grafic.Count; i++)
                Grafic.Add(new Grafic(rhs.Grafic[i]));
            Group_A = rhs.Group_A;
            Group_B = rhs.Group_B;
            Group_C = rhs.Group_C;
            Group_D = rhs.Group_D;
            Group_E = rhs.Group_E;
            Group_F = rhs.Group_F;
            Group_G = rhs.Group_G;
            Group_H = rhs.Group_H;
            GroupName = rhs.GroupName;
            GroupType = rhs.GroupType;
            Handle = rhs.Handle;
            HR = rhs.HR;
            // Drawing info is not carried over; the copy starts with a fresh DrawerInfo.
            Info = new NetCommon.Drawer.DrawerInfo();
            InteriorType = rhs.InteriorType;
            KI = rhs.KI;
            NeighborIndex = rhs.NeighborIndex;
            NeighborRoom = rhs.NeighborRoom;
            // The copy is not linked to rhs's Next or Prev walls.
            Next = null;
            Prev = null;
            OriginalArea = rhs.OriginalArea;
            OutTemp = rhs.OutTemp;
            // Bound to the new wall, not to rhs.
            Property = new WallProperty(this);
            SanMassnahme = rhs.SanMassnahme;
            AdditionalWallInfo = rhs.AdditionalWallInfo;
            Slope = rhs.Slope;
            TF.Clear();
            for (int i = 0; i < rhs.TF.Count; i++)
                TF.Add(new Wall(rhs.TF[i]));
            ThermalBridge.Clear();
            for (int i = 0; i < rhs.ThermalBridge.Count; i++)
                ThermalBridge.Add(new ThermalBridge(rhs.ThermalBridge[i]));
            Type = rhs.Type;
            WallID = rhs.WallID;
            WallName = rhs.WallName;
            WallType = rhs.WallType;
            WFTType = rhs.WFTType;
            Window.Clear();
            for (int i = 0; i < rhs.Window.Count; i++)
                Window.Add(new Window(rhs.Window[i]));
            ZCoord = rhs.ZCoord;
        }

        /// <summary>
        /// Start is Grafic[1]. With fewer than two points it returns the sentinel (-1,-1,-1)
        /// instead of throwing.
        /// </summary>
        public DrawerPoint Start()
        {
            if (Grafic.Count <= 1)
                return new DrawerPoint(-1, -1, -1);
            return new DrawerPoint(Grafic[1].X, Grafic[1].Y, Grafic[1].Z);
        }

        /// <summary>
        /// End is Grafic[2] but needs at least four points: with exactly three, Grafic[2] exists,
        /// yet the sentinel is still returned.
        /// </summary>
        public DrawerPoint End()
        {
            if (Grafic.Count <= 3)
                return new DrawerPoint(-1, -1, -1);
            return new DrawerPoint(Grafic[2].X, Grafic[2].Y, Grafic[2].Z);
        }

        /// <summary>
        /// Angle and Length both pass Start and End to NetMath. For a wall with fewer than four
        /// points, at least one of them is the (-1,-1,-1) sentinel, and the result is computed from
        /// it.
        /// </summary>
        public double Angle()
        {
            return NetMath.GetAngleDeg(Start(), End());
        }

        public double Length()
        {
            return NetMath.GetDistance(Start(), End());
        }

        /// <summary>
        /// Vertical distance between Grafic[0] and Grafic[1]: Z values 2.5 and 0.0 give 2.5. With
        /// fewer than four points it returns 0, which makes CheckAddWindow reject any window taller
        /// than 0.
        /// </summary>
        public double Height()
        {
            if (Grafic.Count <= 3)
                return 0.0;
            return Math.Abs(Grafic[0].Z - Grafic[1].Z);
        }

        /// <summary>
        /// Each test masks a single bit, so other flags do not affect it: for AdditionalWallInfo 5,
        /// FreeDraw and UStruct test true and the rest test false.
        /// </summary>
        public bool IsWallFreeDrawn()
        {
            return (AdditionalWallInfo & (int)AddWallInfoTypes.FreeDraw) == (int)AddWallInfoTypes.FreeDraw;
        }
        public bool IsWallFromRStruct()
        {
            return (AdditionalWallInfo & (int)AddWallInfoTypes.RStruct) == (int)AddWallInfoTypes.RStruct;
        }
        public bool IsWallFromLStruct()
        {
            return (AdditionalWallInfo & (int)AddWallInfoTypes.LStruct) == (int)AddWallInfoTypes.LStruct;
        }

        public bool IsWallFromTStruct()
        {
            return (AdditionalWallInfo & (int)AddWallInfoTypes.TStruct) == (int)AddWallInfoTypes.TStruct;
        }

        public bool IsWallFromUStruct()
        {
            return (AdditionalWallInfo & (int)AddWallInfoTypes.UStruct) == (int)AddWallInfoTypes.UStruct;
        }

        /// <summary>
        /// Each setter ORs its bit in or ANDs it out, keeping every other bit: clearing FreeDraw
        /// from 5 leaves 4.
        /// </summary>
        public void SetWallFreeDrawn(bool bFree)
        {
            if (bFree)
                AdditionalWallInfo |= (int)AddWallInfoTypes.FreeDraw;
            else
                AdditionalWallInfo &= ~(int)AddWallInfoTypes.FreeDraw;
        }

        public void SetWallFromRStruct(bool bStruct)
        {
            if (bStruct)
                AdditionalWallInfo |= (int)AddWallInfoTypes.RStruct;
            else
                AdditionalWallInfo &= ~(int)AddWallInfoTypes.RStruct;
        }

        public void SetWallFromLStruct(bool bStruct)
        {
            if (bStruct)
                AdditionalWallInfo |= (int)AddWallInfoTypes.LStruct;
            else
                AdditionalWallInfo &= ~(int)AddWallInfoTypes.LStruct;
        }

        public void SetWallFromUStruct(bool bStruct)
        {
            if (bStruct)
                AdditionalWallInfo |= (int)AddWallInfoTypes.UStruct;
            else
                AdditionalWallInfo &= ~(int)AddWallInfoTypes.UStruct;
        }

        public void SetWallFromTStruct(bool bStruct)
        {
            if (bStruct)
                AdditionalWallInfo |= (int)AddWallInfoTypes.TStruct;
            else
                AdditionalWallInfo &= ~(int)AddWallInfoTypes.TStruct;
        }


        /// <summary>
        /// Shifts the wall's points, windows and doors by the same offset. With fewer than four
        /// points nothing moves, openings included.
        /// </summary>
        public void Move(double dDeltaX, double dDeltaY, double dDeltaZ)
        {
            if (Grafic.Count <= 3)
                return;

            // Openings move first, and each rebuilds its SaveData using the wall's Grafic[1].Z
            // from before the wall's points shift. With a zero Z offset, as SetPos passes, the
            // stored FUK is unaffected.
            foreach (Window w in Window)
                w.Move(dDeltaX, dDeltaY, dDeltaZ);
            foreach (Door w in Door)
                w.Move(dDeltaX, dDeltaY, dDeltaZ);
            foreach (Grafic g in Grafic)
            {
                g.X += dDeltaX;
                g.Y += dDeltaY;
                g.Z += dDeltaZ;
            }
        }

        /// <summary>
        /// Accepts a window only if it is no taller than Height and no wider than Length, and if
        /// the widths of existing windows and doors plus its own stay strictly under Length.
        /// Example: Length 5.0 with a 1.2 window and a 1.0 door; a new 2.8 window brings the sum to
        /// 5.0, so it is rejected.
        /// </summary>
        public bool CheckAddWindow(Window w)
        {
            if (w.Height > Height())
                return false;
            if (w.Width > Length())
                return false;
            // Adds each opening's Width once; its Count is not multiplied in.
            double dWindowWidth = 0;
            foreach (Window win in Window)
                dWindowWidth += win.Width;
            foreach (Door dr in Door)
                dWindowWidth += dr.Width;
            if (dWindowWidth + w.Width >= Length())
                return false;
            return true;
        }

        /// <summary>
        /// Sets Parent before adding, which Window.FUK and UpdateSaveData rely on. No fit test runs
        /// here, so callers that want one call CheckAddWindow first.
        /// </summary>
        public void AddWindow(Window w)
        {
            w.Parent = this;
            Window.Add(w);
        }

        public void AddDoor(Door d)
        {
            d.Parent = this;
            Door.Add(d);
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no points. Otherwise it returns new
        /// DrawerPoint values in Grafic order, so editing them does not change the wall.
        /// </summary>
        public List<DrawerPoint> GetPolygon()
        {
            if (Grafic.Count <= 0) return null;
            List<DrawerPoint> pts = new List<DrawerPoint>();
            foreach (Grafic g in Grafic)
                pts.Add(new DrawerPoint(g.X, g.Y, g.Z));
            return pts;
        }

        /// <summary>
        /// Three fixed names cover RD_DACH with RD_DACH_S, RD_DECKE and RD_WAND. Any other WFTType
        /// falls back to the enum member name, so 2 gives RD_FENSTER, and an int with no member,
        /// such as 99, gives 99.
        /// </summary>
        public string GetWallTypeName()
        {
            if ((RD_WFT_TYPES)WFTType == RD_WFT_TYPES.RD_DACH ||
                (RD_WFT_TYPES)WFTType == RD_WFT_TYPES.RD_DACH_S)
                return "Dach";
            if ((RD_WFT_TYPES)WFTType == RD_WFT_TYPES.RD_DECKE)
                return "Decke";
            if ((RD_WFT_TYPES)WFTType == RD_WFT_TYPES.RD_WAND)
                return "Wand";
            return ((RD_WFT_TYPES)WFTType).ToString();
        }

        /// <summary>
        /// Sets every point strictly above dFOK to height dFOK + dDZ and leaves points at or below
        /// dFOK alone. Example: dFOK 0 and dDZ 3 turn Z values 0, 0, 2.5, 2.5 into 0, 0, 3, 3.
        /// Windows and doors are not adjusted.
        /// </summary>
        public void Stretch(double dFOK, double dDZ)
        {
            foreach (Grafic g in Grafic)
            {
                if (g.Z > dFOK)
                    g.Z = dFOK + dDZ;
            }
        }

        #endregion
    }

}

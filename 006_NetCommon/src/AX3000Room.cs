/*
 * Defines the XML-serialized data model of one room: the cooling-load entry classes (lighting,
 * electrical devices, machines, goods and a block of 24 numeric values) and AX3000Room, which
 * holds those entries next to the room's other data sets, walls, volumes and drawing state. Scalar
 * fields of the entry classes are written as XML attributes, and the room's lists marked
 * XmlElement are written as repeated elements. Every class shown here has a parameterless
 * constructor plus a copy constructor. AX3000Room's copy constructor builds a new room by routing
 * each member through those copy constructors or its own copy helpers. Move and Stretch change the
 * room's floor level or height and pass the same change on to every wall.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using NetCommon.Drawer;

namespace NetCommon
{
    /// <summary>
    /// Kühllast beleuchtung.
    /// </summary>
    [Serializable()]
    public class CoolLoadLight
    {
        /// <summary>
        /// Beleuchtungsart.
        /// </summary>
        [XmlAttribute("Type")]
        public int Type;

        /// <summary>
        /// Anzahl.
        /// </summary>
        [XmlAttribute("Count")]
        public int Count;

        /// <summary>
        /// Leistung.
        /// </summary>
        [XmlAttribute("Power")]
        public int Power;

        /// <summary>
        /// Wärmestromdichte in W/m².
        /// </summary>
        [XmlAttribute("Wm2")]
        public double Wm2;

        /// <summary>
        /// Reduzierungsfaktor.
        /// </summary>
        [XmlAttribute("Factor")]
        public double Factor;

        /// <summary>
        /// Wärmeübergang an Raumluft.
        /// </summary>
        [XmlAttribute("BelGrad")]
        public double BelGrad;

        /// <summary>
        /// Gesamtleistung.
        /// </summary>
        [XmlAttribute("OverallPower")]
        public double OverallPower;

        /// <summary>
        /// Grafik
        /// </summary>
        [XmlAttribute("GraficSystem")]
        public int GraficSystem;

        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs to create instances while reading;
        /// all fields start at zero.
        /// </summary>
        public CoolLoadLight()
        {
        }

        /// <summary>
        /// Copies all eight fields one by one; rhs must be non-null, since its fields are read
        /// without a check.
        /// </summary>
        public CoolLoadLight(CoolLoadLight rhs)
        {
            this.BelGrad = rhs.BelGrad;
            this.Count = rhs.Count;
            this.Factor = rhs.Factor;
            this.GraficSystem = rhs.GraficSystem;
            this.OverallPower = rhs.OverallPower;
            this.Power = rhs.Power;
            this.Type = rhs.Type;
            this.Wm2 = rhs.Wm2;
        }
    }

    /// <summary>
    /// KLT elektrische Geräte.
    /// </summary>
    [Serializable()]
    public class CoolLoadEdv
    {
        /// <summary>
        /// Name.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// Anzahl
        /// </summary>
        [XmlAttribute("Count")]
        public int Count;

        /// <summary>
        /// Power in W.
        /// </summary>
        [XmlAttribute("Power")]
        public int Power;

        /// <summary>
        /// Faktor.
        /// </summary>
        [XmlAttribute("Factor")]
        public double Factor;

        /// <summary>
        /// Parameterless constructor for XmlSerializer; Name starts as null and the numeric fields
        /// as zero.
        /// </summary>
        public CoolLoadEdv()
        {
        }

        /// <summary>
        /// Copies all four fields. Name is a string, so sharing the reference cannot let changes to
        /// one entry show up in the other.
        /// </summary>
        public CoolLoadEdv(CoolLoadEdv rhs)
        {
            this.Name = rhs.Name;
            this.Count = rhs.Count;
            this.Factor = rhs.Factor;
            this.Power = rhs.Power;
        }
    }


    /// <summary>
    /// Kühllast Maschinen.
    /// </summary>
    [Serializable()]
    public class CoolLoadMaschinen
    {
        /// <summary>
        /// Bezeichnung.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// Anzahl.
        /// </summary>
        [XmlAttribute("Count")]
        public int Count;

        /// <summary>
        /// Leistung.
        /// </summary>
        [XmlAttribute("Power")]
        public int Power;

        /// <summary>
        /// Faktor.
        /// </summary>
        [XmlAttribute("Factor")]
        public double Factor;

        /// <summary>
        /// Wärmeübergang im Heizgrad.
        /// </summary>
        [XmlAttribute("WGrad")]
        public double WGrad;

        /// <summary>
        /// Wärmeübergang im Kühlgrad.
        /// </summary>
        [XmlAttribute("BelGrad")]
        public double BelGrad;

        /// <summary>
        /// Parameterless constructor for XmlSerializer; all numeric fields start at zero and Name
        /// at null.
        /// </summary>
        public CoolLoadMaschinen()
        {
        }

        /// <summary>
        /// Copies all six fields; rhs must be non-null.
        /// </summary>
        public CoolLoadMaschinen(CoolLoadMaschinen rhs)
        {
            this.BelGrad = rhs.BelGrad;
            this.Count = rhs.Count;
            this.Factor = rhs.Factor;
            this.Name = rhs.Name;
            this.Power = rhs.Power;
            this.WGrad = rhs.WGrad;
        }
    }

    /// <summary>
    /// KLT Stoff (Produkte).
    /// </summary>
    [Serializable()]
    public class CoolLoadStoff
    {
        /// <summary>
        /// Bezeichnung.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name;

        /// <summary>
        /// Masse.
        /// </summary>
        [XmlAttribute("Mass")]
        public double Mass;

        /// <summary>
        /// Wärmeübergang.
        /// </summary>
        [XmlAttribute("HeatingCapacity")]
        public double HeatingCapacity;

        /// <summary>
        /// Eingangstemperatur.
        /// </summary>
        [XmlAttribute("ETemp")]
        public double ETemp;

        /// <summary>
        /// Ausgangstemperatur.
        /// </summary>
        [XmlAttribute("ATemp")]
        public double ATemp;

        /// <summary>
        /// Parameterless constructor for XmlSerializer; all fields start at zero and Name at null.
        /// </summary>
        public CoolLoadStoff()
        {
        }

        /// <summary>
        /// Copies all five fields; rhs must be non-null.
        /// </summary>
        public CoolLoadStoff(CoolLoadStoff rhs)
        {
            this.ATemp = rhs.ATemp;
            this.ETemp = rhs.ETemp;
            this.HeatingCapacity = rhs.HeatingCapacity;
            this.Mass = rhs.Mass;
            this.Name = rhs.Name;
        }
    }

    /// <summary>
    /// Kühllast EPlus.
    /// </summary>
    [Serializable()]
    public class CoolLoadEPlus
    {
        /// <summary>
        /// Value1 to Value24 are 24 independent doubles, each written as an XML attribute with the
        /// same name as its field and left at 0 when not set.
        /// </summary>
        [XmlAttribute("Value1")]
        public Double Value1;

        [XmlAttribute("Value2")]
        public Double Value2;

        [XmlAttribute("Value3")]
        public Double Value3;

        [XmlAttribute("Value4")]
        public Double Value4;

        [XmlAttribute("Value5")]
        public Double Value5;

        [XmlAttribute("Value6")]
        public Double Value6;

        [XmlAttribute("Value7")]
        public Double Value7;

        [XmlAttribute("Value8")]
        public Double Value8;

        [XmlAttribute("Value9")]
        public Double Value9;

        [XmlAttribute("Value10")]
        public Double Value10;

        [XmlAttribute("Value11")]
        public Double Value11;

        [XmlAttribute("Value12")]
        public Double Value12;

        [XmlAttribute("Value13")]
        public Double Value13;

        [XmlAttribute("Value14")]
        public Double Value14;

        [XmlAttribute("Value15")]
        public Double Value15;

        [XmlAttribute("Value16")]
        public Double Value16;

        [XmlAttribute("Value17")]
        public Double Value17;

        [XmlAttribute("Value18")]
        public Double Value18;

        [XmlAttribute("Value19")]
        public Double Value19;

        [XmlAttribute("Value20")]
        public Double Value20;

        [XmlAttribute("Value21")]
        public Double Value21;

        [XmlAttribute("Value22")]
        public Double Value22;

        [XmlAttribute("Value23")]
        public Double Value23;

        [XmlAttribute("Value24")]
        public Double Value24;

        public CoolLoadEPlus()
        {
        }

        /// <summary>
        /// Unlike the other cool-load copy constructors, this one accepts null: a null rhs returns
        /// at once and leaves all 24 values at 0, so AX3000Room's copy constructor still gets an
        /// instance when the source's CoolLoadEPlus is null.
        /// </summary>
        public CoolLoadEPlus(CoolLoadEPlus rhs)
        {
            if (rhs == null)
                return;

            // Each of the 24 fields is assigned exactly once; the order of the assignments has no
            // effect.
            this.Value1 = rhs.Value1;
            this.Value10 = rhs.Value10;
            this.Value11 = rhs.Value11;
            this.Value12 = rhs.Value12;
            this.Value13 = rhs.Value13;
            this.Value14 = rhs.Value14;
            this.Value15 = rhs.Value15;
            this.Value16 = rhs.Value16;
            this.Value17 = rhs.Value17;
            this.Value18 = rhs.Value18;
            this.Value19 = rhs.Value19;
            this.Value2 = rhs.Value2;
            this.Value20 = rhs.Value20;
            this.Value21 = rhs.Value21;
            this.Value22 = rhs.Value22;
            this.Value23 = rhs.Value23;
            this.Value24 = rhs.Value24;
            this.Value3 = rhs.Value3;
            this.Value4 = rhs.Value4;
            this.Value5 = rhs.Value5;
            this.Value6 = rhs.Value6;
            this.Value7 = rhs.Value7;
            this.Value8 = rhs.Value8;
            this.Value9 = rhs.Value9;
        }

    }

    /// <summary>
    /// Representing an BRINERIO room.
    /// </summary>
    [Serializable()]
    public class AX3000Room
    {
        #region nDrawStatus
        /// <summary>
        /// Drawing status counter; it carries no XmlIgnore, so XmlSerializer writes it, but the
        /// copy constructor resets it to 0 instead of copying it.
        /// </summary>
        public int nDrawStatus;
        #endregion

        #region Property
        /// <summary>
        /// Not serialized; both constructors rebuild it and pass it the room that owns it, so it
        /// always refers to its own room instance.
        /// </summary>
        [XmlIgnore]
        public RoomProperty Property;
        #endregion

        #region Roomdata
        /// <summary>
        /// Class holding data for al rooms.
        /// </summary>
        public Roomdata Roomdata = new Roomdata();
        #endregion

        /// <summary>
        /// GOST 30494.
        /// </summary>
        public GostRoomdata GostRoomdata = new GostRoomdata();

        #region FloorHeating
        /// <summary>
        /// Class holding Zusatzheizflächen data.
        /// </summary>
        public FloorHeating FloorHeating = new FloorHeating();
        #endregion

        #region UNI
        /// <summary>
        /// Class holding Unbeheizt data.
        /// </summary>
        public UNI UNI = new UNI();
        #endregion

        #region Radiators
        /// <summary>
        /// Class holding Heizkörper data.
        /// </summary>
        public Radiators Radiators = new Radiators();
        #endregion

        #region N0
        /// <summary>
        /// Class holding n0 data.
        /// </summary>
        public N0  N0 = new N0();
        #endregion

        #region EN12831
        /// <summary>
        /// EN 12831 rooms fresh air.
        /// </summary>
        public EN12831 EN12831 = new EN12831();

        #endregion

        #region GU
        /// <summary>
        /// GU rooms fresh air.
        /// </summary>
        public GU GU = new GU();
        #endregion

        #region SU
        /// <summary>
        /// SU inner loads.
        /// </summary>
        public SU  SU = new SU();
        #endregion

        #region KR
        /// <summary>
        /// KR settings of the room.
        /// </summary>
        public KR KR = new KR();
        #endregion

        #region Eplus
        /// <summary>
        /// Eplus settings of the room.
        /// </summary>
        public Eplus Eplus = new Eplus();

        #endregion

        #region Walls
        /// <summary>
        /// List holding all the walls in this room.
        /// </summary>
        [XmlElement()]
        public System.Collections.Generic.List<Wall > Wall = new System.Collections.Generic.List<Wall>();

        #endregion

        /// <summary>
        /// List of Volumes.
        /// </summary>
        [XmlElement()]
        public System.Collections.Generic.List<Volumes > Volumes = new System.Collections.Generic.List<Volumes>();

        /// <summary>
        /// TIR Area.
        /// </summary>
        [XmlElement()]
        public System.Collections.Generic.List<TirAreas> TirAreas = new System.Collections.Generic.List<TirAreas>();

        #region Cool loads.
        /// <summary>
        /// KLT personen.
        /// </summary>
        public CoolLoadPersons CoolLoadPersons = new CoolLoadPersons();

        /// <summary>
        /// KLT Beleuchtung.
        /// </summary>
        [XmlElement()]
        public System.Collections.Generic.List<CoolLoadLight> CoolLoadLight = new System.Collections.Generic.List<CoolLoadLight>();

        /// <summary>
        /// KLT el. Geräte.
        /// </summary>
        [XmlElement()]
        public System.Collections.Generic.List<CoolLoadEdv> CoolLoadEdv = new System.Collections.Generic.List<CoolLoadEdv>();

        /// <summary>
        /// KLT Maschinen.
        /// </summary>
        [XmlElement()]
        public System.Collections.Generic.List<CoolLoadMaschinen> CoolLoadMaschinen = new System.Collections.Generic.List<CoolLoadMaschinen>();

        /// <summary>
        /// KLT Stoff (Produkte).
        /// </summary>
        [XmlElement()]
        public System.Collections.Generic.List<CoolLoadStoff> CoolLoadStoff = new System.Collections.Generic.List<CoolLoadStoff>();

        /// <summary>
        /// KLT EPlus.
        /// </summary>
        public CoolLoadEPlus CoolLoadEPlus = new CoolLoadEPlus();

        #endregion

        /// <summary>
        /// Rectangle to find all objects in the room.
        /// </summary>
        [XmlIgnore]
        public DrawerRectangle  Extents = new DrawerRectangle();

        /// <summary>
        /// The drawer info for dxf.
        /// </summary>
        [XmlIgnore]
        public DrawerInfo Info = new DrawerInfo();

        /// <summary>
        /// List of structures in this room.
        /// </summary>
        [XmlIgnore]
        public System.Collections.Generic.List<Structure> Structures = new System.Collections.Generic.List<Structure>();

        /// <summary>
        /// Constructor.
        /// </summary>
        public AX3000Room()
        {
            // XmlSerializer calls this constructor, so rooms read from XML also get a Property
            // bound to themselves, even though Property itself is excluded from the XML.
            this.Property = new RoomProperty(this);
        }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        public AX3000Room(AX3000Room rhs)
        {
            // The copy's lists are filled with new objects made by each element type's copy
            // constructor, not with rhs's entries. Adding or removing entries in the copy
            // therefore leaves rhs's lists unchanged.
            this.CoolLoadEdv.Clear();
            for (int i = 0; i < rhs.CoolLoadEdv.Count; i++)
                this.CoolLoadEdv.Add(new CoolLoadEdv(rhs.CoolLoadEdv[i]));
            // Passes the source block even when it is null; the CoolLoadEPlus copy constructor
            // then yields an all-zero block instead of throwing.
            this.CoolLoadEPlus = new CoolLoadEPlus(rhs.CoolLoadEPlus);
            this.CoolLoadLight.Clear();
            for (int i = 0; i < rhs.CoolLoadLight.Count; i++)
                this.CoolLoadLight.Add(new CoolLoadLight(rhs.CoolLoadLight[i]));
            this.CoolLoadMaschinen.Clear();
            for (int i = 0; i < rhs.CoolLoadMaschinen.Count; i++)
                this.CoolLoadMaschinen.Add(new CoolLoadMaschinen(rhs.CoolLoadMaschinen[i]));
            this.CoolLoadPersons = new CoolLoadPersons(rhs.CoolLoadPersons);
            this.CoolLoadStoff.Clear();
            for (int i = 0; i < rhs.CoolLoadStoff.Count; i++)
                this.CoolLoadStoff.Add(new CoolLoadStoff(rhs.CoolLoadStoff[i]));
            // EN12831 and Roomdata are copied by the helper methods below rather than by copy
            // constructors. Only the fields those helpers list are carried over.
            this.EN12831 = this.CopyEn12831(rhs.EN12831);
            this.Eplus = new Eplus(rhs.Eplus);
            this.Extents = new DrawerRectangle(rhs.Extents);
            this.FloorHeating = new FloorHeating(rhs.FloorHeating);
            this.GostRoomdata = new GostRoomdata(rhs.GostRoomdata);
            this.GU = new GU(rhs.GU);
            // Drawing info is not copied: the new room starts with an empty DrawerInfo, while
            // Extents is copied from rhs.
            this.Info = new DrawerInfo();
            this.KR = new KR(rhs.KR);
            this.N0 = new N0(rhs.N0);
            // The draw status is reset rather than taken from rhs, so the copy starts in status 0.
            this.nDrawStatus = 0;
            // Recreated here so that the copy's Property refers to the new room rather than to
            // rhs.
            this.Property = new RoomProperty(this);
            this.Radiators = new Radiators(rhs.Radiators);
            // Only the 17 Roomdata fields listed in CopyRoomdata reach the new room. Any other
            // Roomdata field keeps the value a new Roomdata gets.
            this.Roomdata = this.CopyRoomdata(rhs.Roomdata);
            this.SU = new SU(rhs.SU);
            this.TirAreas.Clear();
            for (int i = 0; i < rhs.TirAreas.Count; i++)
                this.TirAreas.Add(new TirAreas(rhs.TirAreas[i]));
            this.UNI = new UNI(rhs.UNI);
            this.Volumes.Clear();
            for (int i = 0; i < rhs.Volumes.Count; i++)
                this.Volumes.Add(new Volumes(rhs.Volumes[i]));
            this.Wall.Clear();
            for (int i = 0; i < rhs.Wall.Count; i++)
                this.Wall.Add(new Wall(rhs.Wall[i]));
            // Structures is excluded from XML but is still copied entry by entry, so a copied room
            // keeps its structures while the room exists in memory.
            this.Structures.Clear();
            for (int i = 0; i < rhs.Structures.Count; i++)
                this.Structures.Add(new Structure(rhs.Structures[i]));
        }


        /// <summary>
        /// Copy EN12831 object.
        /// </summary>
        public EN12831 CopyEn12831(EN12831 rhs)
        {
            // Builds a fresh EN12831 and copies ten fields: fRH, hRH, Length, LuwexN50, MinLuwex,
            // Tsu, Vex, Vsu, Width and ZCoord. It reads no state of the current room; a null rhs
            // throws when its first field is read.
            EN12831 lhs = new EN12831();

            lhs.fRH = rhs.fRH;
            lhs.hRH = rhs.hRH;
            lhs.Length = rhs.Length;
            lhs.LuwexN50 = rhs.LuwexN50;
            lhs.MinLuwex = rhs.MinLuwex;
            lhs.Tsu = rhs.Tsu;
            lhs.Vex = rhs.Vex;
            lhs.Vsu = rhs.Vsu;
            lhs.Width = rhs.Width;
            lhs.ZCoord = rhs.ZCoord;

            // Returns a new object, so the copy and rhs never share this EN12831 instance.
            return lhs;
        }

        /// <summary>
        /// Copy Roomdata object.
        /// </summary>
        public Roomdata CopyRoomdata(Roomdata rhs)
        {
            // Builds a fresh Roomdata from 17 fields of rhs, from Area through VolumeNetto. Name
            // is a string, so sharing the reference is harmless. A null rhs throws at the first
            // field read.
            Roomdata lhs = new Roomdata();

            lhs.Area = rhs.Area;
            lhs.AreaNetto = rhs.AreaNetto;
            lhs.Cellar = rhs.Cellar;
            lhs.ExternalWalls = rhs.ExternalWalls;
            lhs.FloorHeight = rhs.FloorHeight;
            lhs.FOK = rhs.FOK;
            lhs.InnerTemp = rhs.InnerTemp;
            lhs.IsClimate = rhs.IsClimate;
            lhs.IsFloor = rhs.IsFloor;
            lhs.IsHeated = rhs.IsHeated;
            lhs.Name = rhs.Name;
            lhs.RestBlind = rhs.RestBlind;
            lhs.RoomHeight = rhs.RoomHeight;
            lhs.RoomNumber = rhs.RoomNumber;
            lhs.SubFloor = rhs.SubFloor;
            lhs.Volume = rhs.Volume;
            lhs.VolumeNetto = rhs.VolumeNetto;

            return lhs;
        }
        /// <summary>
        /// Move all nodes in this room.
        /// </summary>
        /// <param name="dX">The amount of movement in x-direction.</param>
        /// <param name="dY">The amount of movement in y-direction.</param>
        /// <param name="dZ">The amount of movement in z-direction.</param>
        public void Move(double dX, double dY, double dZ)
        {
            // Only the floor level follows the move, and only its vertical part; dX and dY change
            // no room-level data. Example: FOK 3.0 with dZ 2.5 becomes 5.5. Extents is not updated
            // here.
            this.Roomdata.FOK = this.Roomdata.FOK + dZ;

            // Every wall receives the full (dX, dY, dZ) offset, in list order; volumes, TIR areas
            // and structures are not moved by this method.
            foreach (Wall w in this.Wall)
            {
                w.Move(dX, dY, dZ);
            }
        }

        /// <summary>
        /// Change the height of all nodes in this room.
        /// </summary>
        /// <param name="dDZ">The amount of height change in z-direction.</param>
        public void Stretch(double dDZ)
        {
            // FloorHeight is set to dDZ, not increased by it. Example: FloorHeight 2.8 and dDZ 3.0
            // gives 3.0, not 5.8. FOK is not changed.
            this.Roomdata.FloorHeight = dDZ;

            foreach (Wall w in this.Wall)
            {
                // Each wall gets the room's current FOK as its base level together with dDZ. Move
                // changes FOK, so calling Move before Stretch changes the base level the walls
                // receive.
                w.Stretch(this.Roomdata.FOK, dDZ);
            }
        }
    }
}

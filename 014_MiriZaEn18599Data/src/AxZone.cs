using MiriZa.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Media;
using System.Xml.Serialization;

namespace MiriZa.En18599.Data
{
    /// <summary>
    /// Zone class to be used by user via GUI or LCDL
    /// One AxZone can have multiple rooms from AutoCAD. each room has a RoomNr
    /// AxZone is saved as circuit board connected via PlugIns to the Gebaeude and the AV 
    /// which should be selected for the following calculation.
    /// 
    /// Die Zonenklasse soll vom Nutzer per GUI oder LCDL verwendet werden.
    /// Eine Zone kann mehrere Räume aus AutoCAD besitzen. Jeder Raum hat eine RoomNr.
    /// Die Zone wird als Schaltbrett abgespeichert, das sich an die SchceidenPlugs anschließt
    /// so dass die Rechnungen an die entsprchenenden Gebäude angeschlossen werden kann.
    /// </summary>
    [Serializable]
    public class AxZone : INotifyPropertyChanged
    {
        #region Fields

        // Name of the Zone
        // Name der Zone
        private string m_csName;
        // Remark Field for data input
        // Kommentarfeld für die Dateneingabe des Benutzers.
        private string m_csData;
        // associate this zone with a nutzungsProfil
        // hier steht der Profilname. Über den Profilnamen
        // kann das Profil über die Property gesucht werden.
        private string m_csProfilNumber;
        // the nutzungsProfil is linked to this zone
        // die Nutzungsprofilklasse
        public Ax18599NutzungsProfil profil;
        // The AxZone can be associated with multiple Rooms. 
        // That means that rooms must be pushed automatically with an ObservableCollection or similar.
        // Die Zone könnte mehrere AutoCAD-Räume zugeordnet bekommen. d.h. die Räume müssen via
        // Observablecollection nachgeschaltet werden automaitsch
        private ObservableCollection<string> m_csaRoomNumbers;
        // Enables Heating for this zone. This is only possible if
        // a Gebaeude with GebTyp=Wohngebaeude -> "1" is selected. 
        // bHeating aktiviert die Heizkalkulation in der Zone.
        // dafür mussa eine Gebäudeklasse selektiert sein, welche die
        // Eigenschaft aCore.GeometryInputValues.m_GebaeudegeometryValues.sGebTyp = 1 "Wohngebäude"
        private bool m_bHeating;
        // Enables Cooling for this zone. This is only possible if
        // "bRLT" is enabled and "bKuehlung" is enabled in the AV class (TAktSheet)
        private bool m_bCooling;
        // Enables Lghting calculation
        // LED statt Lichtberechungne 
        private bool m_bLightnig;
        // Enable RLT calculation
        // RLT Berechnung für diese Zone
        private bool m_bRLT;
        // Enable Water Calculation
        // Berechnung der Trinkwarmwasanlage.
        private bool m_bWater;
        // Enabe Lüftung calculation.
        // Lüftungsanlage berechnen
        private bool m_bLuftung;
        /// <summary>
        /// Keine Zone sondern nur ein Raum -> Gebaeude -> UsedZones 
        /// mit aktueller Zone beschreiben.
        /// </summary>
        private AxZone_EinZone m_einZone;
        /// <summary>
        /// Freie Eingabe statt der Berechnung.
        /// </summary>
        private bool m_bFreeInput;
        /// <summary>
        /// Number of the fill color of this zone. This number is taken from AutoCad.
        /// Nummer der Farbe die verwendet wird aus AutoCAD.
        /// </summary>
        private int m_nCADColor;
        /// <summary>
        /// The color of the Zone in the RGB Color value for backgrounds to be used via binding in the BackgroundColor Property
        /// Die RGB Farbe die in ein SolidColorBrush properties der Klasse umgewandelt wird 
        /// für Hintergrundsetzungen im UX via binding.
        /// Property: BackGroundClr
        /// </summary>
        private Color m_clrRGB;
        // Liefervolumenstrom
        // Luftvolumen im Gebäude für die U-Wert-Berechnung u11
        private double m_dNettoLuftVol;
        // Luftwechel der Zone für die U-Wert-Berechnung -> u11
        private double m_n_nutz;
        // Nutzeinheit der Zone.
        private double m_V_nutz;
        // Art der Nutzung Nr.
        // Nummer der Nutzungsart aus folgenden Möglichkeiten
        // Enum Typ2to8, p100 -Tabelle Zeile.
        private int m_nNrArtNutzung;
        // Nr. der Luftdichtheitsklasse aus der Tab 112.
        // Nummer der Zeile mit der Lufitdichtheitsklasse
        private int m_nNrLuftdichtheit;
        // Lage der Zone
        // Lage der Zone an den 4 Hauptorientierungen und
        // oben unten oder alles (7Seiten) Geschossdecken und data_72 an den Seiten
        private AxZoneLage m_lage;
        // Die Fassadenarten -> Ausrichtung für einzelne Seiten.
        // Fassadentyp. Mit oder ohne Glas(passive, aktive, Fenster) bei Geschossdecken auf der
        // unteren Seite als auch auf den Außenwänden
        // Wand holzleicht, massive Baurtt, Mauerwerk oder Hochwärmedämmung etc
        // siehe data_73 tab 73.
        private AxZoneWindFassaden m_fassaden;
        // Fenster
        // Schaltet die Mindestluftwechselrate der Fenster ein.
        private bool m_bFenster;
        // Infiltration der AV ist eingeschaltet
        // Bei hohen Infiltrationsrationsraten, könnte es verkommen,
        // dass der Luftwechsel nicht mehr wächst, weil die
        // thermische Aufheizung den Effekt aufzuheben scheint.
        // In diesem Fall sollte der Luftwechsel nur im Rahmen
        // der Infiltrationsrate auf den Luftwechsel angerechnet werden.
        // Sollte dieses Option ausgeschaltet sein, wird der minimale
        // Luftwechsel aus der gewählten Hygienebedingung verwendet.
        private bool m_bInfiltration;
        // Luftvolumenströme der Zone -> Zu/Abluft
        // Schaltet die Luftvolumen Kalkulation der Zone zu und weg.
        private bool m_bLuweZonen;
        // Luftdichtung der Zone
        // Hier steht der Luftmengenwert für den Infiltrationswert.
        private double m_dN50;
        // Die Spezifische Infiltrationsrate aus der Luftvolumenstrom größter TUR in der Zone.
        private double m_dInfTUR;
        // Der Nummer der Raumkategory
        // Directory Line Nr. Für die Räume "Raumkategorien" -> combobox
        private int m_nNrBelDichteTUR;
        // Anzahl der Personen der Toilette 
        private int m_nPersonsTUR;
        /// <summary>
        /// Anzahl der Personen für die Berechnung der Warmwasser anhand BGF/Person(Nutzung)
        /// </summary>
        private int m_nPersonsWW_TUR;
        /// <summary>
        /// Trinkwarmwasseranlage Sammlung an Nutzungen die diese Zone gedeckt.
        /// </summary>
        private ObservableCollection<AxZoneWasserNutzung> m_WasserNutzung;
        /// <summary>
        /// Zonen Luftwechsel Daten
        /// </summary>
        private ObservableCollection<AxZoneLuwe> m_ZoneLuwe;
        // Zuluft ist vorhanden
        // Via Checkbox schalter: zuluft ja nein. 
        private bool m_bZuluft;
        // Abluft ist vorhanden
        // Via Checkbox schalter: Abluft ja nein. 
        private bool m_bAbluft;
        // Zuluft volumenstrom
        // Eingabefeld Volumenstrom Zuluft 
        private double m_dVolZuluft;
        // Abluft volumenstrom
        // Eingabefeld Volumenstrom Abluft
        private double m_dVolAbluft;
        // Abschalten der Lüftung ist möglich bei Nichtnutzung
        // Abschaltung der Lüftung möglich bei Nichtnutzung
        // Diese Bedingung kommt aus dem Nutzungsprofil und ist via DataGrid im Gui steuerbar.
        private bool m_bAbschaltungNichtNutzung;
        // Bedarfsorientierte Kühlung? ja nein
        //Bedarsforientierte Kühlung ist eingerschaltet -> checkbox
        // Diese Bedingung kommt aus dem Nutzungsprofil und ist via DataGrid im Gui steuerbar.
        private bool m_bBedarfsOrientierteKuhlung;
        // Heizung an der Zuluft angeschlossen
        // Heizungseinrichtung der Zone.ist vorhanaden -> Checkbox schalter
        private bool m_bHeizungZuluft;
        // Kühlung an der Zuluft angeschlossen           
        // Kühlungseinrichtung der Zone -> Checkbox schalter
        private bool m_bKuhlungZuluft;
        // Befeuchtung an der Zuluft angeschlossen
        // Befechungsanlage der Zone -> Checkbox schalter
        private bool m_bBefeuchtungZuluft;
        // Sollwert Zulufttemperatur für Heizung 
        // Sollwert der Zulufttemperatur
        // Diese Bedingung kommt aus dem Nutzungsprofil und ist via DataGrid im Gui steuerbar.
        private double m_dHeizungTemp;
        // c-Wirk Wert aus tabelle data_29 zeilennummer -> combo box
        // Raumbedingung sowie Anlagenlage -> Ini aus der Gebäudeklasse wird beschrieben
        // Wert kommt aus der Tabelle und ist via combobox auswählbar.      
        private int m_nCWirk_Nr;
        // U-Wert der Bahutlle also der Fenster oder Wand
        // Uwert der Zone  (Schätzwert)
        // Ein guter  Uwert hat 0,15. Aus der TAb 130 Bedingung 11
        // Der Wert kann auch aus der Bedingeung 11, falls ausgewählt sein sollte, entnommen werden.
        private double m_dUwb;
        /// <summary>
        /// Die Bedingung aus der Tabelle die als Uwert genommen wird.
        /// </summary>
        private int m_nUwbSel;
        /// <summary>
        /// Setting wenn die Zone die Nachtabsenkung im reduzierten Betrieb hat.
        /// </summary>
        private AxZoneHeizungReduziert m_reduziert_NA;
        /// <summary>
        /// Setting wenn die Zone an Wochenenden abgesenkt wird.
        /// </summary>
        private AxZoneHeizungReduziert m_reduziert_WE;
        // Temperaturkorrekturfaktor -> anlage aus tab 27
        // anlagespezifische Temp für einzelne Bauteile
        // anlagenspezifisch definiert in der Tab data_27
        private double m_aTB;
        // AWO für Zonen die unbekannt sind.
        // Werte aus Tab data_114
        // Haustypfaktor bearfsorientiert aus Tab. 114 (Wert durch den in VEC eingegebenen AWO Input bestimmt)
        private double m_AWO_Input;
        // AWO für Zonen die unbekannt sind  
        // wird automatisch gesetzt Wert von 11 Tab data_114 
        // Haustypfaktor die Nichtbedarsgeführt ist -> wert AWO aus bedingung 11-> zonenlage Tab 114)
        private double m_AWO_11_Input;
        // Bedarfsgeführt? ja nein -> eingabetyp aus der AV muss bedarfsgeführt sein (true oder gar IH3?) 
        private int m_nBedarfsGefuehrt;
        // Nutzer-Endenergiebedarf Heizung Nutzenergiebedarf /(ETA Heizung * ETA Verteilung *   data_68 p.53 
        private double m_nNutz_EH_MH;
        // Nutzer-Endenergiebedarf Heziung des Mechsystems - "Z" Wert aus Tab 72
        private double m_nMech_EH_MH;
        // GebäudeKlasse: Wohngebäude(1) oder NICHT Wohngebäude(0)
        private int m_nGebTyp3G;
        // Kühlung für Enev (in Gebaeude.auslegung_enev ist Kuhl_Enev aktiviert)
        private bool m_bKuhlEnev;
        // Kühlungswirkungsgrad für Enev
        private int m_nKuhlEnevSel;
        // Bild des Innenraums als Textur für das GUI
        private AxZonePic m_mainPic;
        // Noch viele Bilder des Innenraums als Textur für das GUI
        private ObservableCollection<AxZonePic> m_otherPics;
        // Zone can not renamed from Name comparison between CAD and EnBV2013 GUI any more
        // Zone nicht umbenennbar nach der Namensabgleichung zwischen CAD und EnBV2013
        private bool m_bNameLocked;
        // Zone can not be unassigned by the GUI color comparison from the CAD clrRGB color and EnBV2013 GUI color any more
        // Nach der Namensabgleichung kann nicht die Farbe geändert werden und muss der AutoCAD-Farbe entsprechen!
        private bool m_bColorLocked;

        #endregion

        #region Constructor
        /// <summary>
        /// Init the ObservableCollection and also the CollectionChanged Eventhandler.
        /// </summary>
        public AxZone()
        {
            // The room list is created here and never left null by the constructor, so bindings
            // and callers can add room numbers right away.
            m_csaRoomNumbers = new ObservableCollection<string>();
            // Adding, removing or replacing a room number raises PropertyChanged for RoomNumbers,
            // so views bound to the property see edits inside the list and not only a swap of the
            // whole list.
            m_csaRoomNumbers.CollectionChanged += m_csaRoomNumbers_CollectionChanged;

            // The same pattern holds for each collection below: it is created empty, and its
            // CollectionChanged is forwarded as a change of the owning property.
            m_otherPics = new ObservableCollection<AxZonePic>();
            m_otherPics.CollectionChanged += m_otherPics_CollectionChanged;

            // Hot-water uses start empty. A zone with no entries covers no uses.
            m_WasserNutzung = new ObservableCollection<AxZoneWasserNutzung>();
            m_WasserNutzung.CollectionChanged += m_WasserNutzung_CollectionChanged;

            // Air flows to and from other zones start empty. An empty list means no exchange with
            // other zones is recorded.
            m_ZoneLuwe = new ObservableCollection<AxZoneLuwe>();
            m_ZoneLuwe.CollectionChanged += m_ZoneLuwe_CollectionChanged;
        }
        #endregion

        #region Properties:
        /// <summary>
        /// Each element name is fixed, so renaming the C# property does not change the stored XML.
        /// Changing the name string would stop older files from loading this value.
        /// </summary>
        [XmlElement("csName")]
        public string Name
        {
            get => m_csName;
            set
            {
                // Strings are compared by value with ==, and null equals null. Setting the same
                // text again raises no event, which keeps two-way bindings from looping.
                if (m_csName == value)
                    return;
                m_csName = value;

                NotifyPropertyChanged(nameof(Name));
            }
        }

        [XmlElement("csData")]
        public string Data
        {
            get => m_csData;
            set
            {
                if (m_csData == value)
                    return;
                m_csData = value;

                NotifyPropertyChanged(nameof(Data));
            }
        }
        [XmlElement("csProfilNumber")]
        public string ProfilNumber
        {
            get => m_csProfilNumber;
            set
            {
                if (m_csProfilNumber == value)
                    return;
                m_csProfilNumber = value;

                NotifyPropertyChanged(nameof(ProfilNumber));
            }
        }

        [XmlElement("csaRoomNumbers")]
        public ObservableCollection<string> RoomNumbers
        {
            get => m_csaRoomNumbers;
            set
            {
                // This check is reference equality. Assigning the same list instance is ignored,
                // but an equal copy is stored and announced.
                if (m_csaRoomNumbers == value)
                    return;
                // The handler hooked in the constructor stays on the list created there. A list
                // assigned here has no CollectionChanged handler attached by this class.
                m_csaRoomNumbers = value;

                NotifyPropertyChanged(nameof(RoomNumbers));
            }
        }
        private void m_csaRoomNumbers_CollectionChanged
            (object sender, NotifyCollectionChangedEventArgs e)
        {
            // The property name is sent instead of a collection event, so a listener only learns
            // that the list changed, not which item changed.
            NotifyPropertyChanged(nameof(RoomNumbers));
        }

        [XmlElement("bHeating")]
        public bool Heating
        {
            get
            {
                return m_bHeating;
            }

            set
            {
                // Every bool setter here follows the same rule: PropertyChanged is raised only
                // when the value actually flips.
                if (m_bHeating == value)
                    return;
                m_bHeating = value;

                NotifyPropertyChanged(nameof(Heating));
            }
        }

        [XmlElement("bCooling")]
        public bool Cooling
        {
            get
            {
                return m_bCooling;
            }

            set
            {
                if (m_bCooling == value)
                    return;
                m_bCooling = value;

                NotifyPropertyChanged(nameof(Cooling));
            }
        }

        /// <summary>
        /// The element name keeps the spelling "bLightnig". Correcting it would leave stored files
        /// unread for this flag.
        /// </summary>
        [XmlElement("bLightnig")]
        public bool Lightnig
        {
            get
            {
                return m_bLightnig;
            }

            set
            {
                if (m_bLightnig == value)
                    return;
                m_bLightnig = value;

                NotifyPropertyChanged(nameof(Lightnig));
            }
        }

        [XmlElement("bRLT")]
        public bool RLT
        {
            get
            {
                return m_bRLT;
            }

            set
            {
                if (m_bRLT == value)
                    return;
                m_bRLT = value;

                NotifyPropertyChanged(nameof(RLT));
            }
        }


        [XmlElement("bWater")]
        public bool Water
        {
            get
            {
                return m_bWater;
            }

            set
            {
                if (m_bWater == value)
                    return;
                m_bWater = value;

                NotifyPropertyChanged(nameof(Water));
            }
        }

        [XmlElement("bLuftung")]
        public bool Luftung
        {
            get
            {
                return m_bLuftung;
            }

            set
            {
                if (m_bLuftung == value)
                    return;
                m_bLuftung = value;

                NotifyPropertyChanged(nameof(Luftung));
            }
        }

        /// <summary>
        /// This property has no XmlElement attribute, no equality check and no change event.
        /// Bindings are not told when it is replaced.
        /// </summary>
        public AxZone_EinZone EinZone
        {
            get
            {
                return m_einZone;
            }

            set
            {
                m_einZone = value;
            }
        }

        [XmlElement("bFreeInput")]
        public bool FreeInput
        {
            get
            {
                return m_bFreeInput;
            }

            set
            {
                if (m_bFreeInput == value)
                    return;
                m_bFreeInput = value;

                NotifyPropertyChanged(nameof(FreeInput));
            }
        }

        [XmlElement("nCADColor")]
        public int CADColor
        {
            get => m_nCADColor;
            set
            {
                if (m_nCADColor == value)
                    return;
                m_nCADColor = value;

                NotifyPropertyChanged(nameof(CADColor));
            }
        }

        /// <summary>
        /// Without an XmlElement attribute, the colour is written under the property name ClrRGB.
        /// </summary>
        public Color ClrRGB
        {
            get => m_clrRGB;
            set
            {
                // Color is a value type, so == compares the channel values. Setting an identical
                // colour raises nothing.
                if (m_clrRGB == value)
                    return;
                m_clrRGB = value;

                NotifyPropertyChanged(nameof(ClrRGB));
            }
        }

        /// <summary>
        /// Get the SolidColorBrush from the ClrRGB from Color to
        /// bind the ListBox Color for instance.
        /// ClrRGB Farbe in ein SolidColorBrush für Listbox Bindungen
        /// </summary>
        public SolidColorBrush BackGroundClr
        {
            get
            {
                // A new brush is built on every read from the current ClrRGB. No brush instance is
                // shared between reads or zones.
                return new SolidColorBrush(ClrRGB);
            }
        }

        [XmlElement("dNettoLuftVol")]
        public double NettoLuftVol
        {
            get { return m_dNettoLuftVol; }
            set
            {
                // Doubles are compared with AlmostValue rather than ==. A new value that
                // AlmostValue counts as equal is dropped, and the old value stays stored without
                // an event.
                if (m_dNettoLuftVol.AlmostValue(value))
                    return;

                m_dNettoLuftVol = value;

                NotifyPropertyChanged(nameof(NettoLuftVol));
            }
        }

        /// <summary>
        /// The element name "N_nutz" has no "d" prefix, unlike the other doubles. Saved files
        /// depend on this exact spelling.
        /// </summary>
        [XmlElement("N_nutz")]
        public double N_nutz
        {
            get { return m_n_nutz; }

            set
            {
                if (m_n_nutz.AlmostValue(value))
                    return;

                m_n_nutz = value;

                NotifyPropertyChanged(nameof(N_nutz));
            }
        }

        [XmlElement("V_nutz")]
        public double V_nutz
        {
            get { return m_V_nutz; }

            set
            {
                if (m_V_nutz.AlmostValue(value))
                    return;

                m_V_nutz = value;

                NotifyPropertyChanged(nameof(V_nutz));
            }
        }

        /// <summary>
        /// This holds a table row number, not a measured quantity. The setter does no range check,
        /// so any int, including zero or a negative value, is stored.
        /// </summary>
        [XmlElement("nNrArtNutzung")]
        public int NrArtNutzung
        {
            get
            {
                return m_nNrArtNutzung;
            }
            set
            {
                if (m_nNrArtNutzung == value)
                    return;

                m_nNrArtNutzung = value;

                NotifyPropertyChanged(nameof(NrArtNutzung));
            }
        }

        [XmlElement("nNrLuftdichtheit")]
        public int NrLuftdichtheit
        {
            get
            {
                return m_nNrLuftdichtheit;
            }
            set
            {
                if (m_nNrLuftdichtheit == value)
                    return;

                m_nNrLuftdichtheit = value;

                NotifyPropertyChanged(nameof(NrLuftdichtheit));
            }
        }

        [XmlElement("lage")]
        public AxZoneLage Lage
        {
            get
            {
                return m_lage;
            }
            set
            {
                // Reference comparison: only assigning the very same AxZoneLage instance is
                // skipped. A changed field inside the current instance raises nothing here.
                if (m_lage == value)
                    return;

                m_lage = value;

                NotifyPropertyChanged(nameof(Lage));
            }
        }

        [XmlElement("fassaden")]
        public AxZoneWindFassaden Fassaden
        {
            get
            {
                return m_fassaden;
            }
            set
            {
                // As with Lage, changes inside the assigned facade object are not reported through
                // this zone.
                if (m_fassaden == value)
                    return;

                m_fassaden = value;

                NotifyPropertyChanged(nameof(Fassaden));
            }
        }

        [XmlElement("bFenster")]
        public bool Fenster
        {
            get
            {
                return m_bFenster;
            }
            set
            {
                if (m_bFenster == value)
                    return;

                m_bFenster = value;

                NotifyPropertyChanged(nameof(Fenster));
            }
        }

        [XmlElement("bInfiltration")]
        public bool Infiltration
        {
            get
            {
                return m_bInfiltration;
            }
            set
            {
                if (m_bInfiltration == value)
                    return;

                m_bInfiltration = value;

                NotifyPropertyChanged(nameof(Infiltration));
            }
        }

        [XmlElement("bLuweZonen")]
        public bool LuweZonen
        {
            get
            {
                return m_bLuweZonen;
            }
            set
            {
                if (m_bLuweZonen == value)
                    return;

                m_bLuweZonen = value;

                NotifyPropertyChanged(nameof(LuweZonen));
            }
        }

        [XmlElement("dN50")]
        public double N50
        {
            get { return m_dN50; }

            set
            {
                if (m_dN50.AlmostValue(value))
                    return;

                m_dN50 = value;

                NotifyPropertyChanged(nameof(N50));
            }
        }

        [XmlElement("dInfTUR")]
        public double InfTUR
        {
            get { return m_dInfTUR; }

            set
            {
                if (m_dInfTUR.AlmostValue(value))
                    return;

                m_dInfTUR = value;

                NotifyPropertyChanged(nameof(InfTUR));
            }
        }

        [XmlElement("nNrBelDichteTUR")]
        public int NrBelDichteTUR
        {
            get
            {
                return m_nNrBelDichteTUR;
            }

            set
            {
                if (m_nNrBelDichteTUR == value)
                    return;

                m_nNrBelDichteTUR = value;

                NotifyPropertyChanged(nameof(NrBelDichteTUR));
            }
        }

        /// <summary>
        /// Person counts are stored as given. Zero or negative values are not rejected.
        /// </summary>
        [XmlElement("nPersonsTUR")]
        public int PersonsTUR
        {
            get
            {
                return m_nPersonsTUR;
            }
            set
            {
                if (m_nPersonsTUR == value)
                    return;

                m_nPersonsTUR = value;

                NotifyPropertyChanged(nameof(PersonsTUR));
            }
        }

        [XmlElement("nPersonsWW_TUR")]
        public int PersonsWW_TUR
        {
            get
            {
                return m_nPersonsWW_TUR;
            }
            set
            {
                if (m_nPersonsWW_TUR == value)
                    return;

                m_nPersonsWW_TUR = value;

                NotifyPropertyChanged(nameof(PersonsWW_TUR));
            }
        }

        /// <summary>
        /// Liste der gedeckten Nutzungen für Trinkwarmwasseranlage
        /// </summary>
        public ObservableCollection<AxZoneWasserNutzung> WasserNutzung
        {
            get => m_WasserNutzung;
            // This setter has no equality check, so assigning the same list still raises
            // PropertyChanged.
            set
            {
                // There is no XmlElement attribute, so the list is serialized under the property
                // name WasserNutzung.
                m_WasserNutzung = value;
                NotifyPropertyChanged(nameof(WasserNutzung));
            }
        }

        private void m_WasserNutzung_CollectionChanged
            (object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(WasserNutzung));
        }

        /// <summary>
        /// Liste der Luftvolumenströme von und zu anderen Zonen
        /// </summary>
        public ObservableCollection<AxZoneLuwe> ZoneLuwe
        {
            // The list holds one AxZoneLuwe per exchange entry. Nothing here prevents two entries
            // naming the same zone.
            get => m_ZoneLuwe;
            set
            {
                // As with WasserNutzung, the event is raised on every assignment, even when the
                // instance is unchanged.
                m_ZoneLuwe = value;
                NotifyPropertyChanged(nameof(ZoneLuwe));
            }
        }

        private void m_ZoneLuwe_CollectionChanged
            (object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(ZoneLuwe));
        }

        [XmlElement("bZuluft")]
        public bool Zuluft
        {
            get
            {
                return m_bZuluft;
            }
            set
            {
                if (m_bZuluft == value)
                    return;

                m_bZuluft = value;

                NotifyPropertyChanged(nameof(Zuluft));
            }
        }

        [XmlElement("bAbluft")]
        public bool Abluft
        {
            get
            {
                return m_bAbluft;
            }
            set
            {
                if (m_bAbluft == value)
                    return;

                m_bAbluft = value;

                NotifyPropertyChanged(nameof(Abluft));
            }
        }

        [XmlElement("dVolZuluft")]
        public double VolZuluft
        {
            get
            {
                return m_dVolZuluft;
            }
            set
            {
                if (m_dVolZuluft.AlmostValue(value))
                    return;

                m_dVolZuluft = value;

                NotifyPropertyChanged(nameof(VolZuluft));
            }
        }

        [XmlElement("dVolAbluft")]
        public double VolAbluft
        {
            get { return m_dVolAbluft; }
            set
            {
                if (m_dVolAbluft.AlmostValue(value))
                    return;

                m_dVolAbluft = value;

                NotifyPropertyChanged(nameof(VolAbluft));
            }
        }

        [XmlElement("bAbschaltungNichtNutzung")]
        public bool AbschaltungNichtNutzung
        {
            get
            {
                return m_bAbschaltungNichtNutzung;
            }
            set
            {
                if (m_bAbschaltungNichtNutzung == value)
                    return;

                m_bAbschaltungNichtNutzung = value;

                NotifyPropertyChanged(nameof(AbschaltungNichtNutzung));
            }
        }

        [XmlElement("bBedarfsOrientierteKuhlung")]
        public bool BedarfsOrientierteKuhlung
        {
            get
            {
                return m_bBedarfsOrientierteKuhlung;
            }
            set
            {
                if (m_bBedarfsOrientierteKuhlung == value)
                    return;

                m_bBedarfsOrientierteKuhlung = value;

                NotifyPropertyChanged(nameof(BedarfsOrientierteKuhlung));
            }
        }

        [XmlElement("bHeizungZuluft")]
        public bool HeizungZuluft
        {
            get
            {
                return m_bHeizungZuluft;
            }
            set
            {
                if (m_bHeizungZuluft == value)
                    return;

                m_bHeizungZuluft = value;

                NotifyPropertyChanged(nameof(HeizungZuluft));
            }
        }

        [XmlElement("bKuhlungZuluft")]
        public bool KuhlungZuluft
        {
            get
            {
                return m_bKuhlungZuluft;
            }
            set
            {
                if (m_bKuhlungZuluft == value)
                    return;

                m_bKuhlungZuluft = value;

                NotifyPropertyChanged(nameof(KuhlungZuluft));
            }
        }

        [XmlElement("bBefeuchtungZuluft")]
        public bool BefeuchtungZuluft
        {
            get
            {
                return m_bBefeuchtungZuluft;
            }
            set
            {
                if (m_bBefeuchtungZuluft == value)
                    return;

                m_bBefeuchtungZuluft = value;

                NotifyPropertyChanged(nameof(BefeuchtungZuluft));
            }
        }

        [XmlElement("dHeizungTemp")]
        public double HeizungTemp
        {
            get { return m_dHeizungTemp; }

            set
            {
                if (m_dHeizungTemp.AlmostValue(value))
                    return;

                m_dHeizungTemp = value;

                NotifyPropertyChanged(nameof(HeizungTemp));
            }
        }

        [XmlElement("nCWirk_Nr")]
        public int CWirk_Nr
        {
            get
            {
                return m_nCWirk_Nr;
            }

            set
            {
                if (m_nCWirk_Nr == value)
                    return;

                m_nCWirk_Nr = value;

                NotifyPropertyChanged(nameof(CWirk_Nr));
            }
        }

        [XmlElement("dUwb")]
        public double Uwb
        {
            get { return m_dUwb; }

            set
            {
                if (m_dUwb.AlmostValue(value))
                    return;

                m_dUwb = value;

                NotifyPropertyChanged(nameof(Uwb));
            }
        }

        [XmlElement("nUwbSel")]
        public int UwbSel
        {
            get
            {
                return m_nUwbSel;
            }

            set
            {
                if (m_nUwbSel == value)
                    return;

                m_nUwbSel = value;

                NotifyPropertyChanged(nameof(UwbSel));
            }
        }

        /// <summary>
        /// This reference is null until assigned, because the constructor does not create it.
        /// Readers must handle a missing setting.
        /// </summary>
        [XmlElement("reduziert_NA")]
        public AxZoneHeizungReduziert Reduziert_NA
        {
            get
            {
                return m_reduziert_NA;
            }

            set
            {
                if (m_reduziert_NA == value)
                    return;

                m_reduziert_NA = value;

                NotifyPropertyChanged(nameof(Reduziert_NA));
            }
        }
        [XmlElement("reduziert_WE")]
        public AxZoneHeizungReduziert Reduziert_WE
        {
            get
            {
                return m_reduziert_WE;
            }

            set
            {
                if (m_reduziert_WE == value)
                    return;

                m_reduziert_WE = value;

                NotifyPropertyChanged(nameof(Reduziert_WE));
            }
        }

        /// <summary>
        /// The property name matches the field-style name aTB, so the XML element and the binding
        /// path are both "aTB".
        /// </summary>
        [XmlElement("aTB")]
        public double aTB
        {
            get { return m_aTB; }

            set
            {
                if (m_aTB.AlmostValue(value))
                    return;

                m_aTB = value;

                NotifyPropertyChanged(nameof(aTB));
            }
        }

        [XmlElement("AWO_Input")]
        public double AWO_Input
        {
            get { return m_AWO_Input; }

            set
            {
                if (m_AWO_Input.AlmostValue(value))
                    return;

                m_AWO_Input = value;

                NotifyPropertyChanged(nameof(AWO_Input));
            }
        }

        /// <summary>
        /// This is kept separate from AWO_Input so that both values survive a save. Each has its
        /// own element name.
        /// </summary>
        [XmlElement("AWO_11_Input")]
        public double AWO_11_Input
        {
            get { return m_AWO_11_Input; }

            set
            {
                if (m_AWO_11_Input.AlmostValue(value))
                    return;

                m_AWO_11_Input = value;

                NotifyPropertyChanged(nameof(AWO_11_Input));
            }
        }

        [XmlElement("nBedarfsGefuehrt")]
        public int BedarfsGefuehrt
        {
            get
            {
                return m_nBedarfsGefuehrt;
            }

            set
            {
                if (m_nBedarfsGefuehrt == value)
                    return;

                m_nBedarfsGefuehrt = value;

                NotifyPropertyChanged(nameof(BedarfsGefuehrt));
            }
        }

        /// <summary>
        /// Despite the n prefix on the field and element, this is a double, compared with
        /// AlmostValue.
        /// </summary>
        [XmlElement("nNutz_EH_MH")]
        public double Nutz_EH_MH
        {
            get { return m_nNutz_EH_MH; }

            set
            {
                if (m_nNutz_EH_MH.AlmostValue(value))
                    return;

                m_nNutz_EH_MH = value;

                NotifyPropertyChanged(nameof(Nutz_EH_MH));
            }
        }

        [XmlElement("nMech_EH_MH")]
        public double Mech_EH_MH
        {
            get { return m_nMech_EH_MH; }

            set
            {
                if (m_nMech_EH_MH.AlmostValue(value))
                    return;

                m_nMech_EH_MH = value;

                NotifyPropertyChanged(nameof(Mech_EH_MH));
            }
        }

        [XmlElement("nGebTyp3G")]
        public int GebTyp3G
        {
            get
            {
                return m_nGebTyp3G;
            }

            set
            {
                if (m_nGebTyp3G == value)
                    return;

                m_nGebTyp3G = value;

                NotifyPropertyChanged(nameof(GebTyp3G));
            }
        }

        /// <summary>
        /// The XML name "Kuhl_Enev" differs from the property name KuhlEnev. Files use the
        /// attribute name.
        /// </summary>
        [XmlElement("Kuhl_Enev")]
        public bool KuhlEnev
        {
            get
            {
                return m_bKuhlEnev;
            }

            set
            {
                if (m_bKuhlEnev == value)
                    return;

                m_bKuhlEnev = value;

                NotifyPropertyChanged(nameof(KuhlEnev));
            }
        }

        [XmlElement("Kuhl_Enev_Sel")]
        public int KuhlEnevSel
        {
            get
            {
                return m_nKuhlEnevSel;
            }

            set
            {
                if (m_nKuhlEnevSel == value)
                    return;

                m_nKuhlEnevSel = value;

                NotifyPropertyChanged(nameof(KuhlEnevSel));
            }
        }

        /// <summary>
        /// The element is named "AxZonePic" after the type, not after MainPic. It is null until a
        /// picture is assigned, and it is announced on every assignment.
        /// </summary>
        [XmlElement("AxZonePic")]
        public AxZonePic MainPic
        {
            get => m_mainPic;
            set
            {
                m_mainPic = value;
                NotifyPropertyChanged(nameof(MainPic));
            }
        }

        /// <summary>
        /// The extra pictures have no XmlElement attribute and are written under the name
        /// OtherPics.
        /// </summary>
        public ObservableCollection<AxZonePic> OtherPics
        {
            get => m_otherPics;
            set
            {
                m_otherPics = value;

                NotifyPropertyChanged(nameof(OtherPics));
            }
        }

        private void m_otherPics_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(OtherPics));
        }

        [XmlElement("bNameLocked")]
        public bool NameLocked
        {
            get => m_bNameLocked;
            set
            {
                if (m_bNameLocked == value)
                    return;

                m_bNameLocked = value;

                // The event carries the string "bNameLocked" rather than nameof(NameLocked).
                // Listeners filtering on the property name receive that string.
                NotifyPropertyChanged("bNameLocked");
            }
        }

        [XmlElement("bColorLocked")]
        public bool ColorLocked
        {
            get
            {
                return m_bColorLocked;
            }

            set
            {
                if (m_bColorLocked == value)
                    return;

                m_bColorLocked = value;

                NotifyPropertyChanged(nameof(ColorLocked));
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Selber definierbare Eigenschaften werden genutzt von GUI
        /// </summary>
        /// <param name="propertyName">Name der Eigenschaft als string</param>
        protected void NotifyPropertyChanged(String propertyName)
        {
            // When nothing is subscribed, raising a change is a no-op, so property setters work
            // outside any UI.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

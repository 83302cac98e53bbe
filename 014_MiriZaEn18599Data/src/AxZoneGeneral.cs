using MiriZa.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MiriZa.En18599.Data
{
    /// <summary>
    /// ZoneGeneral class to be used by user via GUI or LCDL
    /// Saved express in ZoneGeneral.xml
    /// Die Zonenklasse soll vom Nutzer per GUI oder LCDL verwendet werden.
    /// </summary>
    [Serializable]
    public class AxZoneGeneral : INotifyPropertyChanged
    {
        #region Fields

        // Button um die allgemeine Gebäudegeometrie zu übernehmen oder diese manuel von der Zone gesetzt wird.
        private bool m_bUseBuildingGeometry;
        // Versorgungsbereiche die zu Fassaden zugeordnet werden.
        // Lage und           Fassade zugeordnet werden   
        private ObservableCollection<Ax18599VersBereich> m_versBereiche;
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
        // Lage der Zone
        // Lage der Zone an den 4 Hauptorientierungen und
        // oben unten oder alles (7Seiten) Geschossdecken und data_72 an den Seiten
        private AxZoneLage m_lage;
        // Die Fassadenarten -> Ausrichtung für einzelne Seiten.
        // Fassadentyp. Mit oder ohne Glas(passive, aktive, Fenster) bei Geschossdecken auf der
        // unteren Seite als auch auf den Außenwänden
        // Wand holzleicht, massive Baurtt, Mauerwerk oder Hochwärmedämmung etc
        // siehe data_73 tab 73.
        private AxZoneWindFassaden m_fassade;
        // Luftdichtung der Zone
        // Hier steht der Luftmengenwert für den Infiltrationswert.
        private int nNrLuftdichtheit;
        // U-Wert der Bahutlle also der Fenster oder Wand
        // Uwert der Zone  (Schätzwert)
        // Ein guter  Uwert hat 0,15. Aus der TAb 130 Bedingung 11
        // Der Wert kann auch aus der Bedingeung 11, falls ausgewählt sein sollte, entnommen werden.
        private double m_dUwb;
        /// <summary>
        /// Die Bedingung aus der Tabelle die als Uwert genommen wird.
        /// </summary>
        private int m_nUwbSel;
        // c-Wirk Wert aus tabelle data_29 zeilennummer -> combo box
        // Raumbedingung sowie Anlagenlage -> Ini aus der Gebäudeklasse wird beschrieben
        // Wert kommt aus der Tabelle und ist via combobox auswählbar.      
        private int m_nCWirk_Nr;
        #endregion

        #region Constructor
        /// <summary>
        /// Init the ObservableCollection and also the CollectionChanged Eventhandler.
        /// </summary>
        public AxZoneGeneral()
        {
            // The supply areas start as an empty list. Edits inside it are reported as a change of
            // VersBereiche.
            m_versBereiche = new ObservableCollection<Ax18599VersBereich>();
            m_versBereiche.CollectionChanged += m_versBereiche_CollectionChanged;


        }

        #endregion

        #region Properties:
        /// <summary>
        /// These element names match the ones used in AxZone, such as bFenster, dUwb and nCWirk_Nr.
        /// The class carries a general version of those zone settings.
        /// </summary>
        [XmlElement("bUseBuildingGeometry")]
        public bool UseBuildingGeometry
        {
            get => m_bUseBuildingGeometry;
            set
            {
                if (m_bUseBuildingGeometry == value)
                    return;
                m_bUseBuildingGeometry = value;

                NotifyPropertyChanged(nameof(UseBuildingGeometry));
            }
        }

        /// <summary>
        /// This property has no XmlElement attribute, so the list is stored under the property name
        /// VersBereiche.
        /// </summary>
        public ObservableCollection<Ax18599VersBereich> VersBereiche
        {
            get => m_versBereiche;
            set
            {
                // Only reference equality stops a notification. A list assigned here is not hooked
                // to m_versBereiche_CollectionChanged.
                if (m_versBereiche == value)
                    return;
                m_versBereiche = value;

                NotifyPropertyChanged(nameof(VersBereiche));
            }
        }
        private void m_versBereiche_CollectionChanged
            (object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or replace in the supply areas is sent as one change of
            // VersBereiche.
            NotifyPropertyChanged(nameof(VersBereiche));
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

        /// <summary>
        /// The element name here is "Lage" with a capital L, unlike "lage" in AxZone. The two
        /// classes do not share XML layouts for this value.
        /// </summary>
        [XmlElement("Lage")]
        public AxZoneLage Lage
        {
            get
            {
                return m_lage;
            }
            set
            {
                if (m_lage == value)
                    return;

                m_lage = value;

                NotifyPropertyChanged(nameof(Lage));
            }
        }

        /// <summary>
        /// This is stored as "Fassade", while AxZone uses "fassaden". The two element names are not
        /// interchangeable.
        /// </summary>
        [XmlElement("Fassade")]
        public AxZoneWindFassaden Fassade
        {
            get
            {
                return m_fassade;
            }
            set
            {
                if (m_fassade == value)
                    return;

                m_fassade = value;

                NotifyPropertyChanged(nameof(Fassade));
            }
        }

        /// <summary>
        /// This is a row number, like NrLuftdichtheit in AxZone. No range check is made.
        /// </summary>
        [XmlElement("nNrLuftdichtheit")]
        public int NrLuftdichtheit
        {
            get
            {
                return nNrLuftdichtheit;
            }
            set
            {
                if (nNrLuftdichtheit == value)
                    return;

                nNrLuftdichtheit = value;

                NotifyPropertyChanged(nameof(NrLuftdichtheit));
            }
        }

        [XmlElement("dUwb")]
        public double Uwb
        {
            get { return m_dUwb; }

            set
            {
                // A change that AlmostValue counts as equal to the current U-value is ignored and
                // not stored.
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


        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Selber definierbare Eigenschaften werden genutzt von GUI
        /// </summary>
        /// <param name="propertyName">Name der Eigenschaft als string</param>
        protected void NotifyPropertyChanged(String propertyName)
        {
            // When there are no subscribers, nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

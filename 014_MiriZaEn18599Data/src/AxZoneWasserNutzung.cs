using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MiriZa.En18599.Data
{
    /// <summary>
    /// Nutzung im Warmwasserbereich die in einer Zone gedeckt wird.
    /// </summary>
    [Serializable]
    public class AxZoneWasserNutzung : INotifyPropertyChanged
    {
        /// <summary>
        /// Nutzungs Proxy Nummer aus LCDL_Db Minimalset
        /// </summary>
        private int m_nNutzungNr;
        /// <summary>
        /// Nutzungs Zahl des Nutzungsprofils
        /// </summary>
        private int m_nNutzung;
        /// <summary>
        /// Nutzungsanzahl
        /// </summary>
        private int m_nNutzungCount;
        /// <summary>
        /// Name der Zone welche gedeckt wird mit Anzahl.
        /// </summary>
        private string m_csGedecktInZone;

        /// <summary>
        /// NutzungNr and Nutzung are separate ints. One is a lookup number and the other is the
        /// usage value of the profile, so they must not be swapped.
        /// </summary>
        [XmlElement("nNutzungNr")]
        public int NutzungNr
        {
            get => m_nNutzungNr;
            set
            {
                if (m_nNutzungNr == value)
                    return;
                m_nNutzungNr = value;

                NotifyPropertyChanged(nameof(NutzungNr));
            }
        }

        [XmlElement("nNutzung")]
        public int Nutzung
        {
            get { return m_nNutzung; }
            set
            {
                if (m_nNutzung == value)
                    return;
                m_nNutzung = value;

                NotifyPropertyChanged(nameof(Nutzung));
            }
        }

        /// <summary>
        /// The count is stored as given. Zero or negative counts are not rejected here.
        /// </summary>
        [XmlElement("nNutzungCount")]
        public int NutzungCount
        {
            get => m_nNutzungCount;
            set
            {
                if (m_nNutzungCount == value)
                    return;
                m_nNutzungCount = value;

                NotifyPropertyChanged(nameof(NutzungCount));
            }
        }

        /// <summary>
        /// The covering zone is referenced by its name string. A renamed zone no longer matches
        /// this entry.
        /// </summary>
        [XmlElement("csGedecktInZone")]
        public string GedecktInZone
        {
            get { return m_csGedecktInZone; }
            set
            {
                // null and empty are distinct here. Changing between them raises an event.
                if (m_csGedecktInZone == value)
                    return;
                m_csGedecktInZone = value;

                NotifyPropertyChanged(nameof(GedecktInZone));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Selber definierbare Eigenschaften werden genutzt von GUI
        /// </summary>
        /// <param name="propertyName">Name der Eigenschaft als string</param>
        protected void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                // Every listener receives this object as the sender, so shared handlers can tell
                // entries apart.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

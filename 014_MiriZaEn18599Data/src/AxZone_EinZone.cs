/*
 * Holds ten plain values for XML serialization and raises PropertyChanged when any of them
 * changes. Each value lives in a private field behind a property whose setter returns early on an
 * unchanged value, so listeners see only real changes. Double properties compare through
 * AlmostValue from MiriZa.Extensions, while int and bool properties use exact equality. XmlElement
 * names are fixed strings, so renaming a property leaves the XML format unchanged. No property is
 * computed from another: the sums are stored exactly as a caller sets them.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using MiriZa.Extensions;
using System;

namespace MiriZa.En18599.Data
{
    [Serializable]
    public class AxZone_EinZone : INotifyPropertyChanged
    {
        /// <summary>
        /// All fields start at zero or false, and a deserialized object keeps these values for any
        /// element missing from the XML.
        /// </summary>
        private bool m_bEinZonenModell = false;
        private double m_dNettoServer = 0;
        private double m_dNettoVerkauf = 0;
        private double m_dServerSum = 0;
        private double m_dVerkaufSum = 0;
        private double m_dEinZonenSum = 0;
        private int m_nSitzplatz = 0;
        private int m_nBeschaftigte = 0;
        private bool m_bDuschen = false;
        private int m_nPerson = 0;

        [XmlElement("bEinZonenModell")]
        public bool EinZonenModell
        {
            get => m_bEinZonenModell;
            set
            {
                // Skipping equal values keeps listeners from getting change events for no-op
                // assignments.
                if (m_bEinZonenModell == value) return;
                m_bEinZonenModell = value;
                // This string must match the property name exactly, because listeners match on it;
                // a rename must update it by hand.
                NotifyPropertyChanged("EinZonenModell");
            }
        }

        [XmlElement("dNettoServer")]
        public double NettoServer
        {
            get => m_dNettoServer;
            set
            {
                // Values within AlmostValue's tolerance count as unchanged, so the stored value
                // stays as it was and no event fires.
                if (m_dNettoServer.AlmostValue(value)) return;
                m_dNettoServer = value;
                NotifyPropertyChanged("NettoServer");
            }
        }

        [XmlElement("dNettoVerkauf")]
        public double NettoVerkauf
        {
            get => m_dNettoVerkauf;
            set
            {
                if (m_dNettoVerkauf.AlmostValue(value)) return;
                m_dNettoVerkauf = value;
                NotifyPropertyChanged("NettoVerkauf");
            }
        }

        [XmlElement("dServerSum")]
        public double ServerSum
        {
            get => m_dServerSum;
            set
            {
                if (m_dServerSum.AlmostValue(value)) return;
                m_dServerSum = value;
                NotifyPropertyChanged("ServerSum");
            }
        }

        [XmlElement("dVerkaufSum")]
        public double VerkaufSum
        {
            get => m_dVerkaufSum;
            set
            {
                if (m_dVerkaufSum.AlmostValue(value)) return;
                m_dVerkaufSum = value;
                NotifyPropertyChanged("VerkaufSum");
            }
        }

        [XmlElement("dEinZonenSum")]
        public double EinZonenSum
        {
            get => m_dEinZonenSum;
            set
            {
                if (m_dEinZonenSum.AlmostValue(value)) return;
                m_dEinZonenSum = value;
                NotifyPropertyChanged("EinZonenSum");
            }
        }

        [XmlElement("nSitzplatz")]
        public int Sitzplatz
        {
            get => m_nSitzplatz;
            set
            {
                // Integers compare exactly, so changing 3 to 4 fires an event, while setting 3
                // again does nothing.
                if (m_nSitzplatz == value) return;
                m_nSitzplatz = value;
                NotifyPropertyChanged("Sitzplatz");
            }
        }

        [XmlElement("nBeschaftigte")]
        public int Beschaftigte
        {
            get => m_nBeschaftigte;
            set
            {
                if (m_nBeschaftigte == value) return;
                m_nBeschaftigte = value;
                NotifyPropertyChanged("Beschaftigte");
            }
        }

        [XmlElement("bDuschen")]
        public bool Duschen
        {
            get => m_bDuschen;
            set
            {
                if (m_bDuschen == value) return;
                m_bDuschen = value;
                NotifyPropertyChanged("Duschen");
            }
        }

        [XmlElement("nPerson")]
        public int Person
        {
            get => m_nPerson;
            set
            {
                if (m_nPerson == value) return;
                m_nPerson = value;
                NotifyPropertyChanged("Person");
            }
        }
        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected so a derived class can raise the event for its own properties.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName)
        {
            // The event is null while nothing is subscribed, so this check keeps a setter from
            // throwing before any listener attaches.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        } 
        #endregion
    }
}

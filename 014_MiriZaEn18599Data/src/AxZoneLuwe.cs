using MiriZa.Extensions;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MiriZa.En18599.Data
{
    /// <summary>
    /// Luftvolumen verschieben von und nach.
    /// </summary>
    [Serializable]
    public class AxZoneLuwe : INotifyPropertyChanged
    {
        /// <summary>
        /// Name der Zone die Luft liefert oder die Luft entfernt
        /// </summary>
        private string m_csZoneName;
        /// <summary>
        /// Luftvolumen in einer Zone die Luft nimmt
        /// </summary>
        private double m_dVolStromIn;
        /// <summary>
        /// Luftvolumen in einer Zone die Luft abgibt
        /// </summary>
        private double m_dVolStromAus;

        /// <summary>
        /// The zone is referred to by name, not by object reference. Renaming the other zone leaves
        /// this entry pointing at the old name.
        /// </summary>
        [XmlElement("csZoneName")]
        public string ZoneName
        {
            get
            {
                return m_csZoneName;
            }
            set
            {
                if (m_csZoneName == value)
                    return;

                m_csZoneName = value;

                NotifyPropertyChanged(nameof(ZoneName));
            }
        }

        /// <summary>
        /// Inflow and outflow are kept as separate values, so one entry can record both directions
        /// with the same zone.
        /// </summary>
        [XmlElement("dVolStromIn")]
        public double VolStromIn
        {
            get
            {
                return m_dVolStromIn;
            }
            set
            {
                // A small change that AlmostValue treats as equal is dropped, and no event is
                // raised.
                if (m_dVolStromIn.AlmostValue(value))
                    return;

                m_dVolStromIn = value;

                NotifyPropertyChanged(nameof(VolStromIn));
            }
        }

        [XmlElement("dVolStromAus")]
        public double VolStromAus
        {
            get
            {
                return m_dVolStromAus;
            }
            set
            {
                // As with inflow, near-equal values are ignored.
                if (m_dVolStromAus.AlmostValue(value))
                    return;

                m_dVolStromAus = value;

                NotifyPropertyChanged(nameof(VolStromAus));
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
                // Raised synchronously on the caller's thread.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

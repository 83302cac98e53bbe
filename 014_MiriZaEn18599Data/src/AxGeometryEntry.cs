/*
 * Observable record for one geometry entry holding Name, Length, Width, Mittlere_Hoehe, Color and
 * nG. Each setter raises PropertyChanged with its own property name, but only when it actually
 * changes the stored value. XmlElement attributes fix the XML element names to field-style names
 * such as dLength, so properties can be renamed without changing stored XML; changing the
 * attribute strings, however, does change it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiriZa.Extensions;

namespace MiriZa.En18599.Data
{
    [Serializable]
    public class AxGeometryEntry : INotifyPropertyChanged
    {
        string m_csName;
        [XmlElement("csName")]
        public string Name
        {
            get
            {
                return m_csName;
            }
            set
            {
                if (m_csName == value)
                    return;
                m_csName = value;
                NotifyPropertyChanged("Name");
            }
        }
        double m_dLength;
        [XmlElement("dLength")]
        public double Length
        {
            get
            {
                return m_dLength;
            }
            set
            {
                // Doubles are compared with AlmostValue from MiriZa.Extensions instead of ==. When
                // it reports the new value as matching, the old value stays stored and no event
                // fires.
                if (m_dLength.AlmostValue(value))
                    return;
                m_dLength = value;
                NotifyPropertyChanged("Length");
            }
        }
        double m_dWidth;
        [XmlElement("dWidth")]
        public double Width
        {
            get
            {
                return m_dWidth;
            }
            set
            {
                if (m_dWidth.AlmostValue(value))
                    return;
                m_dWidth = value;
                NotifyPropertyChanged("Width");
            }
        }

        int m_nColor;
        [XmlElement("nColor")]
        public int Color
        {
            get
            {
                return m_nColor;
            }
            set
            {
                // Integers compare exactly, so Color and nG raise an event for any different
                // value, even a change of one.
                if (m_nColor == value)
                    return;
                m_nColor = value;
                NotifyPropertyChanged("Color");
            }
        }
        int m_nG;
        [XmlElement("nG")]
        public int nG
        {
            get
            {
                return m_nG;
            }
            set
            {
                if (m_nG == value)
                    return;
                m_nG = value;
                NotifyPropertyChanged("nG");
            }
        }


        private double m_dMittlere_Hoehe;
        [XmlElement("dMittlere_Hoehe")]
        public double Mittlere_Hoehe
        {
            get { return m_dMittlere_Hoehe; }
            set 
            {
                if (m_dMittlere_Hoehe.AlmostValue(value))
                    return;
                m_dMittlere_Hoehe = value;
                NotifyPropertyChanged("Mittlere_Hoehe");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event names are passed as literal strings. Renaming a property therefore needs its
        /// literal changed as well, or listeners keyed on the name stop seeing updates.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
    }
}

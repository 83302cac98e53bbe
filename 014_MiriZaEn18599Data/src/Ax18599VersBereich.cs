/*
 * Observable container that pairs a Name and an integer nG with a collection of AxGeometryEntry
 * items. It raises PropertyChanged when any of these is assigned a new value, and also when the
 * collection created in the constructor gains, loses, replaces or moves items, so bound views can
 * refresh.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Specialized;

namespace MiriZa.En18599.Data
{
    [Serializable]
    public class Ax18599VersBereich : INotifyPropertyChanged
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
                // String == compares contents, so assigning an equal name raises no event.
                if (m_csName == value)
                    return;
                m_csName = value;
                NotifyPropertyChanged("Name");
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
        ObservableCollection<AxGeometryEntry> m_geometry;
        public ObservableCollection<AxGeometryEntry> Geometry
        {
            get
            {
                return m_geometry;
            }
            set
            {
                m_geometry = value;
                NotifyPropertyChanged("Geometry");
            }
        }
        public Ax18599VersBereich()
        {
            m_geometry = new ObservableCollection<AxGeometryEntry>();
            // Subscribing here forwards each Add, Remove, Replace, Move or Clear on this
            // collection as a Geometry change. Editing a property inside an entry raises only that
            // entry's own PropertyChanged, not this one.
            m_geometry.CollectionChanged += m_geometry_CollectionChanged;
        }

        private void m_geometry_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged("Geometry");
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
    }
}

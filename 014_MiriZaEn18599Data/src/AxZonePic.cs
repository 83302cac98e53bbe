using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MiriZa.En18599.Data
{
    /// <summary>
    /// Zonenbild ProxyKlasse zum Abspeicher rtl.
    /// </summary>
    [Serializable]
    public class AxZonePic : INotifyPropertyChanged
    {

        /// <summary>
        /// Bildpfad, der rtl mit AxZone gespeichert wird.
        /// </summary>
        private string m_csPicPath;

        /// <summary>
        /// Only the path is stored, not the image data. The file itself must still exist wherever
        /// the path points when it is read back.
        /// </summary>
        [XmlElement("csPicPath")]
        public string PicPath
        {
            get => m_csPicPath;
            set
            {
                // The path is compared as a string by value. A different spelling of the same file
                // counts as a change.
                if (m_csPicPath == value)
                    return;

                m_csPicPath = value;
                NotifyPropertyChanged(nameof(PicPath));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Selber definierbare Eigenschaften werden genutzt von GUI
        /// </summary>
        /// <param name="propertyName">Name der Eigenschaft als string</param>
        protected void NotifyPropertyChanged(String propertyName)
        {
            // This is a no-op without subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

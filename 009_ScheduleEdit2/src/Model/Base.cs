using System.ComponentModel;

namespace ScheduleEdit2.Model
{
    /// <summary>
    /// Name and change notification shared by days, weeks and years. The extension is the part of
    /// the written name from "&lt;&lt;" on; lists and combo boxes show the name alone.
    /// </summary>
    public abstract class Base : INotifyPropertyChanged
    {
        private string m_Name;
        private string m_Extension;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get { return this.m_Name; }
            set
            {
                if (this.m_Name == value) return;
                this.m_Name = value;
                this.NotifyPropertyChanged("Name");
            }
        }

        public string Extension
        {
            get { return this.m_Extension; }
            set
            {
                if (this.m_Extension == value) return;
                this.m_Extension = value;
                this.NotifyPropertyChanged("Extension");
            }
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}

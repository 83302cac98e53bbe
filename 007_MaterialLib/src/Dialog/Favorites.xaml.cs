using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace MaterialLib.Dialog
{
    /// <summary>
    /// Ticks the favourite catalogues for the search. The items of FavKatalogs are changed in place,
    /// so the settings keep them; Cancel puts the ticks back.
    /// </summary>
    public partial class Favorites : Window
    {
        private List<FavoriteItem> m_favs;
        private List<bool> m_checked;

        public Favorites()
        {
            InitializeComponent();
        }

        public List<FavoriteItem> FavKatalogs
        {
            get { return m_favs; }
            set
            {
                m_favs = value;
                m_checked = value.Select(f => f.Checked).ToList();
                lbFavs.ItemsSource = value;
            }
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            if (DialogResult != true && m_favs != null)
            {
                for (int i = 0; i < m_favs.Count; i++)
                {
                    m_favs[i].Checked = m_checked[i];
                }
            }
        }
    }
}

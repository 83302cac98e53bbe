/*
 * Clicking an element flips one hour of a given day between the stored values "0.00" and "1.00".
 */
using System;
using System.Drawing.Printing;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using ScheduleEdit2.Tools;
using ScheduleEdit2.Model;

namespace ScheduleEdit2.Views.DayView
{
    /// <summary>
    /// Interaction logic for DayFractionEdit.xaml
    /// </summary>
    public partial class DayFractionEdit : System.Windows.Controls.UserControl
    {
        private Model.Day m_CurDay;

        public DayFractionEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before any click, because the mouse handler reads m_CurDay.
        /// </summary>
        public void SetData(Model.Day curDay)
        {
            m_CurDay = curDay;
        }

        private void imgDay0_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The clicked element's Tag holds the index into the day's Hours.
            int nHour = Converter.ToInt(((FrameworkElement)sender).Tag.ToString());
            double hour = Converter.ToDouble(m_CurDay.Hours[nHour].Hour);
            // Any positive value becomes "0.00" and anything else becomes "1.00", so "0.5" turns
            // into "0.00".
            m_CurDay.Hours[nHour].Hour = hour > 0 ? "0.00" : "1.00";
        }

    }
}

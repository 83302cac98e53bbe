/*
 * A WPF editor for a day with a fractional schedule type. SetData binds the day, the list of types
 * and the chart dteDayFractionEdit, and it must run before editing has any effect. Two spinners
 * pick a 1-based hour range, and the change button sets every hour in it to "1.00" when rdoUser is
 * checked and to "0.00" when it is not.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ScheduleEdit2.Views.DayView
{
    /// <summary>
    /// Interaktionslogik für DayDetailFraction.xaml
    /// </summary>
    public partial class DayDetailFraction : UserControl
    {
        #region Member

        /// <summary>
        /// Set by SetData; ChangeHours does nothing while it is null.
        /// </summary>
        private ScheduleEdit2.Model.Day m_CurDay = null;
        #endregion
        #region Construction

        public DayDetailFraction()
            : base()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods

        #region Public

        /// <summary>
        /// Unlike DayDetail, the day is passed to the chart directly instead of through its
        /// DataContext.
        /// </summary>
        public void SetData(ScheduleEdit2.Model.Day curDay)
        {
            this.DataContext = curDay;
            m_CurDay = curDay;

            cmbEditDayTyp.DataContext = ScheduleEdit2.Controller.Collection.ElementCollection
                .Instance.Types;

            gridEditDayFraction.DataContext = m_CurDay;
            dteDayFractionEdit.SetData(curDay);
        }
        #endregion
        #region Private

        #region Events
        private void spinVon_Spin( object sender, Xceed.Wpf.Toolkit.SpinEventArgs e )
        {
            ChangeVonBis( sender, e );
        }

        private void spinBis_Spin( object sender, Xceed.Wpf.Toolkit.SpinEventArgs e )
        {
            ChangeVonBis( sender, e );
        }

        private void btnChange_Click( object sender, RoutedEventArgs e )
        {
            ChangeHours();
        }

        /// <summary>
        /// Clamps both ends to 1..HoursInDay and raises bis to von when it is lower, then writes
        /// one of two fixed strings into Hours[von-1] through Hours[bis-1]. For example, a range of
        /// 2 to 4 with rdoUser checked sets Hours[1] through Hours[3] to "1.00".
        /// </summary>
        private void ChangeHours()
        {
            if(m_CurDay == null)
            {
                return;
            }

            int von = ScheduleEdit2.Tools.Converter.ToInt( spinVon.Content.ToString() );
            int bis = ScheduleEdit2.Tools.Converter.ToInt( spinBis.Content.ToString() );

            if(von < 1)
            {
                von = 1;
            }
            if(von > ScheduleEdit2.Model.Constants.HoursInDay)
            {
                von = ScheduleEdit2.Model.Constants.HoursInDay;
            }

            if(bis < 1)
            {
                bis = 1;
            }

            if(bis > ScheduleEdit2.Model.Constants.HoursInDay)
            {
                bis = ScheduleEdit2.Model.Constants.HoursInDay;
            }

            if(bis < von)
            {
                bis = von;
            }

            for(int i = von - 1; i < bis && i < ScheduleEdit2.Model.Constants.HoursInDay; i++)
            {
                m_CurDay.Hours[i].Hour = (rdoUser.IsChecked.Value ? "1.00" : "0.00");
            }
        }

        /// <summary>
        /// Same stepping as in DayDetail. Empty content counts as 0, and the result always stays
        /// between 1 and HoursInDay.
        /// </summary>
        private void ChangeVonBis( object sender, Xceed.Wpf.Toolkit.SpinEventArgs e )
        {
            Xceed.Wpf.Toolkit.ButtonSpinner buttonSpinner = (Xceed.Wpf.Toolkit.ButtonSpinner)sender;

            int actVal = String.IsNullOrEmpty( buttonSpinner.Content.ToString() ) ? 0 :
                Convert.ToInt32( buttonSpinner.Content );

            if(e.Direction == Xceed.Wpf.Toolkit.SpinDirection.Increase)
            {
                actVal += 1;
            }
            else
            {
                actVal -= 1;
            }

            if(actVal < 1)
            {
                actVal = 1;
            }

            if(actVal > ScheduleEdit2.Model.Constants.HoursInDay)
            {
                actVal = ScheduleEdit2.Model.Constants.HoursInDay;
            }
            buttonSpinner.Content = actVal.ToString();
        }
        #endregion

        #endregion

        #endregion
    }
}

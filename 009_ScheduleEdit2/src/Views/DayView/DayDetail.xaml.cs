/*
 * A WPF editor for one day's hourly values. SetData binds the day, the list of types and the bar
 * chart dteDayTempEdit. Hours change in two ways. Dragging a bar turns its pixel height back into
 * a value, and the text field writes one value over an hour range chosen with two spinners. Both
 * ways write into m_CurDay.Hours, so SetData has to be called first, and until then both handlers
 * do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;
using ScheduleEdit2.Extensions;

namespace ScheduleEdit2.Views.DayView
{
    /// <summary>
    /// Interaction-Logik für DayDetail.xaml
    /// </summary>
    public partial class DayDetail : UserControl
    {
        #region Member

        /// <summary>
        /// The day being edited. It stays null until SetData runs, and the edit handlers check for
        /// null before doing anything.
        /// </summary>
        private ScheduleEdit2.Model.Day m_CurDay = null;
        #endregion
        #region Construction

        public DayDetail()
            : base()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods

        #region Public

        /// <summary>
        /// Sets both DataContexts to the day and calls SetData on the chart after that, so the
        /// chart already has its DataContext when it reads it.
        /// </summary>
        public void SetData(ScheduleEdit2.Model.Day curDay)
        {
            this.DataContext = curDay;
            m_CurDay = curDay;

            cmbEditDayTyp.DataContext = ScheduleEdit2.Controller.Collection.ElementCollection
                .Instance.Types;

            gridEditDay.DataContext = m_CurDay;
            dteDayTempEdit.DataContext = curDay;
            dteDayTempEdit.SetData();
        }
        #endregion
        #region Private

        #region Events

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the 1-based range from the two spinners and clamps each end to 1..HoursInDay,
        /// raising the end to the start when it is lower. It then writes the text of txtVonBisVal
        /// into Hours[von-1] through Hours[bis-1]. For example, spinners at 5 and 3 become 5 to 5,
        /// so only Hours[4] changes.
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


            // Resets the chart binding before the hours are changed.
            dteDayTempEdit.ResetBinding();
            for(int i = von - 1; i < bis && i < ScheduleEdit2.Model.Constants.HoursInDay; i++)
            {
                m_CurDay.Hours[i].Hour = txtVonBisVal.Text;
            }
        }

        /// <summary>
        /// Turns the height of a dragged bar back into a value. ratio is pixels per unit, so value
        /// = height × maxHour / barHeight. With a BarHeight of 200, a MaxHour of 30 and a bar 100
        /// px high, ratio is 6.67 and the value is 15, stored as "15.0".
        /// </summary>
        private void dteDayTempEdit_DaySize( object sender, EventHandler.DaySizeEventArgs e )
        {
            if(m_CurDay == null)
            {
                return;
            }
            Visuals.DayRectangle rect = (Visuals.DayRectangle)sender;

            double barHeight = dteDayTempEdit.BarHeight;
            double height = rect.ActualHeight;
            double maxHour = m_CurDay.MaxHour;

            // A maximum of almost zero would make ratio zero and the division meaningless, so the
            // drag is ignored.
            if(maxHour.AlmostZero())
            {
                return;
            }

            double ratio = barHeight / maxHour;
            double newValue = height / ratio;
            // The bar's Tag holds the zero-based index of its hour in Hours.
            int num = ScheduleEdit2.Tools.Converter.ToInt( ((FrameworkElement)sender).Tag.ToString() );

            // Invariant culture gives a point as the decimal separator with one decimal, whatever
            // the user's locale is.
            m_CurDay.Hours[num].Hour = String.Format( CultureInfo.InvariantCulture.NumberFormat, "{0:N1}", newValue );

        }

        /// <summary>
        /// Return applies the range here and is marked handled, so it does not go on to other
        /// handlers.
        /// </summary>
        private void txtVonBisVal_PreviewKeyDown( object sender, KeyEventArgs e )
        {
            if(e.Key == Key.Return)
            {
                e.Handled = true;
                ChangeHours();
            }
        }

        /// <summary>
        /// Moves a spinner's number by one and keeps it in 1..HoursInDay. Empty content counts as
        /// 0, so a first Decrease gives -1, which is clamped to 1, and a first Increase gives 1.
        /// </summary>
        private void ChangeVonBis( object sender, Xceed.Wpf.Toolkit.SpinEventArgs e )
        {
            Xceed.Wpf.Toolkit.ButtonSpinner buttonSpinner = (Xceed.Wpf.Toolkit.ButtonSpinner)sender;

            int actVal = String.IsNullOrEmpty(buttonSpinner.Content.ToString()) ? 0 :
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
        #endregion
        #endregion

        #endregion
    }
}

/*
 * A WPF control that shows the days of ElementCollection in the list lstDays and builds a detail
 * panel for each selected day. Each selection change clears and refills the grid stckDayDetail,
 * choosing a fractional or a normal detail control per day from its schedule type. Every selection
 * change also starts a one-shot 100 ms timer that passes the same days to those controls again,
 * pairing them by position through m_added. Add, delete and copy run both from buttons and from
 * keys in the list, and each changes the shared Days collection that the list is bound to.
 */
using System;
using System.Collections.Generic;
using ScheduleEdit2.Translation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace ScheduleEdit2.Views.DayView
{
    /// <summary>
    /// Interaction-Logik für Day.xaml
    /// </summary>
    public partial class Day : UserControl
    {
        #region Member

        /// <summary>
        /// Detail controls made by the last selection change, in the same order as
        /// lstDays.SelectedItems, so timer_Tick can match entry i to selected day i.
        /// </summary>
        private List<object> m_added;
        #endregion
        #region Construction

        public Day()
            : base()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods

        #region Public

        /// <summary>
        /// Binds the list to the shared Days collection and, when nothing is selected yet and at
        /// least one day exists, selects the first day so a detail panel appears.
        /// </summary>
        public void SetData()
        {
            lstDays.DataContext = Controller.Collection.ElementCollection.Instance.Days;

            if( (lstDays.SelectedItem == null) && 
                (Controller.Collection.ElementCollection.Instance.Days.Count > 0) )
            {
                lstDays.SelectedItem = 
                    Controller.Collection.ElementCollection.Instance.Days[0];
            }
        }
        #endregion
        #region Private

        private void UserControl_Loaded(Object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Clearing SelectedItems first drops any multi-selection, so afterwards only toSelect
        /// stays selected.
        /// </summary>
        public void SelectDay(ScheduleEdit2.Model.Day toSelect)
        {
            lstDays.SelectedItems.Clear();
            lstDays.SelectedItem = toSelect;
        }
        private void lstDays_SelectionChanged(object sender, 
            SelectionChangedEventArgs e)
        {
            // The grid is rebuilt from scratch on every change, so panels for days that are no
            // longer selected disappear.
            stckDayDetail.Children.Clear();
            stckDayDetail.RowDefinitions.Clear();
            int count = lstDays.SelectedItems.Count;

            // A fresh list is made even when nothing is selected, so a pending tick then finds no
            // controls to refresh.
            m_added = new List<object>();

            if(count == 0)
            {
                return;
            }


            // One star-sized row per selected day gives each panel an equal share of the height;
            // three selected days each get a third.
            for(int i = 0; i < count; i++)
            {
                RowDefinition row = new RowDefinition();
                row.Height = new GridLength( 1, GridUnitType.Star );
                stckDayDetail.RowDefinitions.Add( row );
            }

            int act = 0;
            foreach(var item in lstDays.SelectedItems)
            {
                var day = (ScheduleEdit2.Model.Day)item;
                Border border = new Border();
                border.BorderThickness = new Thickness( 2.0 );
                border.Margin = new Thickness( 1.0 );
                border.BorderBrush = Brushes.White;
                border.CornerRadius = new CornerRadius( 10.0 );

                // Fractional schedule types get a DayDetailFraction and the rest get a DayDetail;
                // both are recorded in m_added at the same position as their day.
                if(day.ScheduleType.IsFractionType())
                {
                    DayDetailFraction dayDetail = new DayDetailFraction();
                    dayDetail.VerticalContentAlignment = VerticalAlignment.Stretch;
                    dayDetail.Margin = new Thickness( 0.0, 0.0, 0.0, 5.0 );
                    dayDetail.Style = FindResource( "gridFadeStyle" ) as Style;
                    dayDetail.SetData( (ScheduleEdit2.Model.Day) item );
                    m_added.Add(dayDetail);
                    border.Child = dayDetail;
                }
                else
                {
                    DayDetail dayDetail = new DayDetail();
                    dayDetail.VerticalContentAlignment = VerticalAlignment.Stretch;
                    dayDetail.Margin = new Thickness( 0.0, 0.0, 0.0, 5.0 );
                    dayDetail.Style = FindResource( "gridFadeStyle" ) as Style;
                    dayDetail.SetData( (ScheduleEdit2.Model.Day)item );
                    m_added.Add(dayDetail);
                    border.Child = dayDetail;
                }
                stckDayDetail.Children.Add( border );
                // act follows the foreach order, so the panel for the k-th selected day lands in
                // row k.
                Grid.SetRow( border, act );

                act++;
            }

            // A new one-shot timer is made for every selection change; after 100 ms it calls
            // SetData on each new control a second time.
            DispatcherTimer timer = new DispatcherTimer();

            timer.Tick  += new System.EventHandler(timer_Tick);

            timer.Interval = new TimeSpan( 0, 0, 0, 0, 100 );

            timer.Start();
        }

        /// <summary>
        /// The timer stops itself on the first tick, so each refresh runs once. It reads whatever
        /// m_added holds at that moment and takes the day at the same index of the current
        /// SelectedItems.
        /// </summary>
        void timer_Tick( object sender, EventArgs e )
        {
            ((DispatcherTimer)sender).Stop();
            int i = 0;
            foreach(object obj in m_added)
            {
                if(obj is DayDetail)
                {
                    ((DayDetail)obj).SetData( (ScheduleEdit2.Model.Day)lstDays.SelectedItems[i] );
                }
                else if(obj is DayDetailFraction)
                {
                    ((DayDetailFraction)obj).SetData( (ScheduleEdit2.Model.Day)lstDays.SelectedItems[i] );
                }
                i++;
            }
        }

        private void btnDayAdd_Click(object sender, RoutedEventArgs e)
        {
            AddDay();
        }

        /// <summary>
        /// Builds a new day with a unique name, the type looked up by the name "Temperatur", and
        /// HoursInDay hours all set to "0". It then adds the day to the shared collection and
        /// selects it, which opens its detail panel.
        /// </summary>
        private void AddDay()
        {
            ScheduleEdit2.Model.Day day = new ScheduleEdit2.Model.Day();
            day.Name = Controller.Collection.ElementCollection.Instance.GetUniqueDayName(String.Empty);
            day.ScheduleType = Controller.Collection.ElementCollection.Instance.GetType("Temperatur");
            day.Extension = "<<NUMBER>>";

            for(int i = 0; i < ScheduleEdit2.Model.Constants.HoursInDay; i++)
            {

                day.Hours.Add( new ScheduleEdit2.Model.Day.DayHour( day, "0" ) );
            }

            Controller.Collection.ElementCollection.Instance.Days.Add( day );
            lstDays.SelectedItem = day;
        }

        private void btnDayDel_Click(object sender, RoutedEventArgs e)
        {
            DelDay();
        }

        /// <summary>
        /// A day that ElementCollection reports as in use is not removed; a localized message is
        /// shown instead.
        /// </summary>
        private void DelDay()
        {
            ScheduleEdit2.Model.Day day = (ScheduleEdit2.Model.Day)lstDays.SelectedItem;

            if(ScheduleEdit2.Controller.Collection.ElementCollection.Instance.DayInUse( day ))
            {
                MessageBox.Show( Global.GetString( "DayInUse" ) );
                return;
            }

            Controller.Collection.ElementCollection.Instance.Days.Remove( day );
        }

        private void btnDayCopy_Click(object sender, RoutedEventArgs e)
        {
            CopyDay();
        }

        /// <summary>
        /// Uses the Day copy constructor on the selected day, adds the copy to the shared
        /// collection and selects it.
        /// </summary>
        private void CopyDay()
        {
            ScheduleEdit2.Model.Day day = new ScheduleEdit2.Model.Day((ScheduleEdit2.Model.Day)lstDays.SelectedItem);

            Controller.Collection.ElementCollection.Instance.Days.Add( day );
            lstDays.SelectedItem = day;
        }
        /// <summary>
        /// Delete removes the day, the keypad or main-keyboard plus key adds one, and C copies only
        /// while Control is held down.
        /// </summary>
        private void lstDays_KeyUp(object sender, KeyEventArgs e)
        {
            switch(e.Key)
            {
                case Key.Delete:
                    DelDay();
                    break;
                case Key.Add:
                case Key.OemPlus:
                    AddDay();
                    break;
                case Key.C:
                    if((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                    {
                        CopyDay();
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #endregion
    }
}

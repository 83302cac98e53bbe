/*
 * Shows one weekday row of a week: its name, the assigned day shown through an inner day view, a
 * drop target for dragged days and clear and jump buttons. SetData replaces the inner view with a
 * fraction editor or a plain view, chosen by the day's schedule type, and can start a 100 ms timer
 * that later hands the day to that view. Drag, clear and jump only raise events with this control
 * as sender; the owner decides what changes in the model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using ScheduleEdit2.Tools;
using ScheduleEdit2.Extensions;
using ScheduleEdit2.Views.DayView;
using ScheduleEdit2.Translation;
using Trans = ScheduleEdit2.Translation.Global;
using ScheduleEdit2.Controller.Collection;
using static ScheduleEdit2.Model.Constants;
using ScheduleEdit2.EventHandler;

namespace ScheduleEdit2.Views.WeekView
{
    /// <summary>
    /// Interaction logic for WeekDay.xaml
    /// </summary>
    public partial class WeekDay : UserControl
    {

        /// <summary>
        /// The inner views made by the last SetData; timer_Tick walks this list.
        /// </summary>
        private List<object> m_added = null;

        public delegate void DropOnDayFinishedEventHandler(object sender, DropOnDayEventArgs e);
        public event WeekDay.DropOnDayFinishedEventHandler DropOnDayFinished;

        public delegate void DelDayEventHandler(object sender, DelDayEventArgs e);
        public event WeekDay.DelDayEventHandler DelDay;

        public delegate void JumpDayEventHandler(object sender, JumpDayEventArgs e);
        public event WeekDay.JumpDayEventHandler JumpDay;

        public string DayName { get; set; }

        private Model.Day m_CurDay = null;

        public WeekDay()
        {
            InitializeComponent();
        }

        public void SetData(Model.Day curDay, bool bWithTimer = true)
        {
            // Kept for timer_Tick, which reads it when the timer fires, not when it starts.
            this.m_CurDay = curDay;

            this.m_added = new List<object>();

            // A null day returns before the placeholder panel is cleared, so the panel is left as
            // it is.
            if (curDay == null)
            {
                this.DataContext = null;
                return;
            }

            this.stckPlaceholder.Children.Clear();

            if (curDay.ScheduleType.IsFractionType())
            {
                ScheduleEdit2.Views.DayView.DayFractionEdit add = new ScheduleEdit2.Views.DayView.DayFractionEdit();
                add.Height = 60;
                add.Width = 550;
                this.m_added.Add(add);
                this.stckPlaceholder.Children.Add(add);
            }
            else
            {
                ScheduleEdit2.Views.DayView.DayTempView add = new ScheduleEdit2.Views.DayView.DayTempView();
                add.Height = 60;
                add.Width = 200;
                this.m_added.Add(add);
                this.stckPlaceholder.Children.Add(add);
            }
            this.DataContext = curDay;

            // Each call with the flag starts its own one-shot timer; two calls within 100 ms give
            // two ticks that both use the latest day and inner view.
            if (bWithTimer)
            {
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                timer.Tick += new System.EventHandler(timer_Tick);
                timer.Interval = new TimeSpan(0, 0, 0, 0, 100);
                timer.Start();
            }
        }

        void timer_Tick(object sender, EventArgs e)
        {
            ((System.Windows.Threading.DispatcherTimer)sender).Stop();
            foreach (object o in this.m_added)
            {
                if (o is ScheduleEdit2.Views.DayView.DayFractionEdit)
                    ((ScheduleEdit2.Views.DayView.DayFractionEdit)o).SetData(m_CurDay);
                else if (o is ScheduleEdit2.Views.DayView.DayTempView)
                    ((ScheduleEdit2.Views.DayView.DayTempView)o).SetData(m_CurDay);
            }
        }

        private void btnClearMo_Click(object sender, RoutedEventArgs e)
        {
            if (DelDay != null)
                DelDay(this, new DelDayEventArgs() { todel = (Model.Day)this.DataContext });
        }

        private void lblWeek_Drop(object sender, DragEventArgs e)
        {
            // Yields null when the dragged data is not a Day, and the event is still raised with
            // that null.
            Model.Day newday = e.Data.GetData(typeof(Model.Day)) as Model.Day;

            if (DropOnDayFinished != null)
                DropOnDayFinished(this, new DropOnDayEventArgs() { newday = newday });

            // The highlight from DragEnter is reset here because DragLeave does not run after a
            // drop.
            if (sender is TextBlock)
                (sender as TextBlock).Background = new SolidColorBrush(Colors.Transparent);
            else if (sender is Grid)
                (sender as Grid).Background = new SolidColorBrush(Colors.Transparent);
        }

        private void lblWeek_DragEnter(object sender, DragEventArgs e)
        {
            if (sender is TextBlock)
                (sender as TextBlock).Background = new SolidColorBrush(ScheduleEdit2.Properties.Settings.Default.DragBrush.ToOtherColor());
            else if (sender is Grid)
                (sender as Grid).Background = new SolidColorBrush(ScheduleEdit2.Properties.Settings.Default.DragBrush.ToOtherColor());
        }

        private void lblWeek_DragLeave(object sender, DragEventArgs e)
        {
            if (sender is TextBlock)
                (sender as TextBlock).Background = new SolidColorBrush(Colors.Transparent);
            else if (sender is Grid)
                (sender as Grid).Background = new SolidColorBrush(Colors.Transparent);
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Points the label's bindings at this control so it can read properties such as
            // DayName; this is repeated on each show and hide.
            this.lblDayName.DataContext = this;
        }

        private void btnJumpMo_Click(object sender, RoutedEventArgs e)
        {
            if (JumpDay != null)
                JumpDay(this, new JumpDayEventArgs() { tojump = (Model.Day)this.DataContext });
        }
    }
}

/*
 * Shows one editable week as seven WeekDay rows beside a list of weeks and a list of days, and
 * lets the user assign a day to each row by dragging it from the day list. Choosing a week stores
 * it in m_CurWeek and SetContext pushes each of its seven day slots into the matching row. The
 * rows report back through shared handlers that tell the days apart by sender, write the new value
 * into m_CurWeek and redraw every row. Adding, copying and deleting weeks work on the shared
 * ElementCollection and then select the week, which drives the same refresh path.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;

using ScheduleEdit2.Tools;
using ScheduleEdit2.Extensions;
using ScheduleEdit2.Views.DayView;
using ScheduleEdit2.Translation;
using ScheduleEdit2.EventHandler;
using Trans = ScheduleEdit2.Translation.Global;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Model;

namespace ScheduleEdit2.Views.WeekView
{
    /// <summary>
    /// Interaction logic for Week.xaml
    /// </summary>
    public partial class Week : UserControl
    {
        /// <summary>
        /// Set on each press in the day list, just before the drag starts.
        /// </summary>
        private ListView m_dragSource = null;
        /// <summary>
        /// The week being edited; null when nothing or a non-Week is selected, which the day
        /// handlers and the colour button check for.
        /// </summary>
        private ScheduleEdit2.Model.Week m_CurWeek = null;


        public Week()
        {
            InitializeComponent();

            // All seven rows share one handler per event, so each handler must find the weekday
            // from the sender reference.
            wvMo.DropOnDayFinished += new WeekDay.DropOnDayFinishedEventHandler(wvMo_DropOnDayFinished);
            wvTu.DropOnDayFinished += new WeekDay.DropOnDayFinishedEventHandler(wvMo_DropOnDayFinished);
            wvWe.DropOnDayFinished += new WeekDay.DropOnDayFinishedEventHandler(wvMo_DropOnDayFinished);
            wvTh.DropOnDayFinished += new WeekDay.DropOnDayFinishedEventHandler(wvMo_DropOnDayFinished);
            wvFr.DropOnDayFinished += new WeekDay.DropOnDayFinishedEventHandler(wvMo_DropOnDayFinished);
            wvSa.DropOnDayFinished += new WeekDay.DropOnDayFinishedEventHandler(wvMo_DropOnDayFinished);
            wvSu.DropOnDayFinished += new WeekDay.DropOnDayFinishedEventHandler(wvMo_DropOnDayFinished);

            wvMo.DelDay += new WeekDay.DelDayEventHandler(wvMo_DelDay);
            wvTu.DelDay += new WeekDay.DelDayEventHandler(wvMo_DelDay);
            wvWe.DelDay += new WeekDay.DelDayEventHandler(wvMo_DelDay);
            wvTh.DelDay += new WeekDay.DelDayEventHandler(wvMo_DelDay);
            wvFr.DelDay += new WeekDay.DelDayEventHandler(wvMo_DelDay);
            wvSa.DelDay += new WeekDay.DelDayEventHandler(wvMo_DelDay);
            wvSu.DelDay += new WeekDay.DelDayEventHandler(wvMo_DelDay);

            wvMo.JumpDay += new WeekDay.JumpDayEventHandler(wvMo_JumpDay);
            wvTu.JumpDay += new WeekDay.JumpDayEventHandler(wvMo_JumpDay);
            wvWe.JumpDay += new WeekDay.JumpDayEventHandler(wvMo_JumpDay);
            wvTh.JumpDay += new WeekDay.JumpDayEventHandler(wvMo_JumpDay);
            wvFr.JumpDay += new WeekDay.JumpDayEventHandler(wvMo_JumpDay);
            wvSa.JumpDay += new WeekDay.JumpDayEventHandler(wvMo_JumpDay);
            wvSu.JumpDay += new WeekDay.JumpDayEventHandler(wvMo_JumpDay);
        }

        /// <summary>
        /// The public JumpDay event below is typed with WeekDay's delegate, not with this one.
        /// </summary>
        public delegate void JumpDayEventHandler(object sender, JumpDayEventArgs e);
        public event WeekDay.JumpDayEventHandler JumpDay;

        /// <summary>
        /// Called after every load, copy, rename and undo; the row handlers are attached once, in the
        /// constructor.
        /// </summary>
        public void SetData()
        {
            this.lstWeekDayList.DataContext = ElementCollection.Instance.Days;
            this.lstWeeks.DataContext = ElementCollection.Instance.Weeks;

            wvMo.DayName = Trans.GetString("Monday");
            wvTu.DayName = Trans.GetString("Tuesday");
            wvWe.DayName = Trans.GetString("Wednesday");
            wvTh.DayName = Trans.GetString("Thursday");
            wvFr.DayName = Trans.GetString("Friday");
            wvSa.DayName = Trans.GetString("Saturday");
            wvSu.DayName = Trans.GetString("Sunday");


            // Picks the first week only when nothing is selected yet, so an existing selection
            // survives repeated calls.
            if (this.lstWeeks.SelectedItem == null && ElementCollection.Instance.Weeks.Count > 0)
                this.lstWeeks.SelectedItem = ElementCollection.Instance.Weeks[0];

            this.tippBorder1.Visibility = ScheduleEdit2.Properties.Settings.Default.ShowTipps ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Forwards a row's request unchanged, so subscribers receive the WeekDay row as sender,
        /// not this control.
        /// </summary>
        private void wvMo_JumpDay(object sender, JumpDayEventArgs e)
        {
            if (JumpDay != null)
                JumpDay(sender, e);
        }
        /// <summary>
        /// The slot to clear is chosen by which row raised the event; e.todel is not read.
        /// </summary>
        private void wvMo_DelDay(object sender, DelDayEventArgs e)
        {
            if (sender == this.wvMo)
                this.m_CurWeek.Monday = null;
            else if (sender == this.wvTu)
                this.m_CurWeek.Tuesday = null;
            else if (sender == this.wvWe)
                this.m_CurWeek.Wednesday = null;
            else if (sender == this.wvTh)
                this.m_CurWeek.Thursday = null;
            else if (sender == this.wvFr)
                this.m_CurWeek.Friday = null;
            else if (sender == this.wvSa)
                this.m_CurWeek.Saturday = null;
            else if (sender == this.wvSu)
                this.m_CurWeek.Sunday = null;

            // Redraws all seven rows, so the cleared row falls back to a null DataContext.
            SetContext();
        }
        private void wvMo_DropOnDayFinished(object sender, DropOnDayEventArgs e)
        {
            // With no week selected, a drop is ignored and the row keeps its old content.
            if (this.m_CurWeek == null)
                return;

            // e.newday is null when the dragged data was not a Day, and that null is then stored
            // in the slot.
            if (sender == this.wvMo)
                this.m_CurWeek.Monday = e.newday;
            else if (sender == this.wvTu)
                this.m_CurWeek.Tuesday = e.newday;
            else if (sender == this.wvWe)
                this.m_CurWeek.Wednesday = e.newday;
            else if (sender == this.wvTh)
                this.m_CurWeek.Thursday = e.newday;
            else if (sender == this.wvFr)
                this.m_CurWeek.Friday = e.newday;
            else if (sender == this.wvSa)
                this.m_CurWeek.Saturday = e.newday;
            else if (sender == this.wvSu)
                this.m_CurWeek.Sunday = e.newday;

            (sender as UserControl).DataContext = e.newday;
            // SetContext calls SetData on every row, not only the one dropped on, and each call
            // starts a new delay timer in that row.
            SetContext();
        }

        private void lstWeeks_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The edit grid binds to the raw selection while m_CurWeek holds it cast to Week.
            this.gridEditWeek.DataContext = this.lstWeeks.SelectedItem;
            m_CurWeek = this.lstWeeks.SelectedItem as ScheduleEdit2.Model.Week;
            SetContext();
        }

        /// <summary>
        /// bWithTimer is passed to each row; when false the rows get their DataContext but their
        /// inner day views are never handed the day.
        /// </summary>
        private void SetContext(bool bWithTimer = true)
        {
            // Every row is emptied with a null day, which returns before any timer is started, so
            // the true flag has no effect there.
            if (this.m_CurWeek == null)
            {
                this.wvMo.SetData(null, true);
                this.wvTu.SetData(null, true);
                this.wvWe.SetData(null, true);
                this.wvTh.SetData(null, true);
                this.wvFr.SetData(null, true);
                this.wvSa.SetData(null, true);
                this.wvSu.SetData(null, true);
                return;
            }

            this.wvMo.SetData(this.m_CurWeek.Monday, bWithTimer);
            this.wvTu.SetData(this.m_CurWeek.Tuesday, bWithTimer);
            this.wvWe.SetData(this.m_CurWeek.Wednesday, bWithTimer);
            this.wvTh.SetData(this.m_CurWeek.Thursday, bWithTimer);
            this.wvFr.SetData(this.m_CurWeek.Friday, bWithTimer);
            this.wvSa.SetData(this.m_CurWeek.Saturday, bWithTimer);
            this.wvSu.SetData(this.m_CurWeek.Sunday, bWithTimer);
        }

        private void lstWeekDayList_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListView parent = (ListView)sender;
            m_dragSource = parent;
            // Finds the list item under the mouse; a press on empty space gives null and starts no
            // drag.
            object data = UIHelper.GetDataFromListBox(m_dragSource, e.GetPosition(parent));

            // DoDragDrop runs the whole drag before returning; a WeekDay row reads the data back
            // with GetData(typeof(Model.Day)).
            if (data != null)
                DragDrop.DoDragDrop(parent, data, DragDropEffects.Copy);
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (m_CurWeek == null)
                return;

            // A Windows Forms dialog is used, so the colour is converted with ToOtherColor going
            // in and coming out.
            System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();

            cd.Color = (m_CurWeek.Color).ToOtherColor();

            System.Windows.Forms.DialogResult result = cd.ShowDialog();

            // Cancel or close leaves the week's colour unchanged.
            if (result != System.Windows.Forms.DialogResult.OK)
                return;

            m_CurWeek.Color = cd.Color.ToOtherColor();
        }

        private void btnWeekAdd_Click(object sender, RoutedEventArgs e)
        {
            AddWeek();
        }

        private void AddWeek()
        {
            ScheduleEdit2.Model.Week newWeek = new ScheduleEdit2.Model.Week();
            // The collection supplies a name not yet taken by another week.
            newWeek.Name = ElementCollection.Instance.GetUniqueWeekName(string.Empty);
            newWeek.Extension = "<<NUMBER>>";

            ElementCollection.Instance.Weeks.Add(newWeek);
            // Selecting the new week fires lstWeeks_SelectionChanged, which sets m_CurWeek and
            // fills the rows.
            this.lstWeeks.SelectedItem = newWeek;
        }

        private void btnWeekDel_Click(object sender, RoutedEventArgs e)
        {
            DelWeek();
        }

        private void DelWeek()
        {
            if (m_CurWeek == null)
                return;
            // A week that WeekInUse reports as in use is kept, and the user only sees a message.
            if (ElementCollection.Instance.WeekInUse(m_CurWeek))
            {
                MessageBox.Show(Trans.GetString("WeekInUse"));
                return;
            }
            ElementCollection.Instance.Weeks.Remove(m_CurWeek);
            // Cleared so that later drops and colour changes are ignored until another week is
            // selected.
            m_CurWeek = null;
        }

        private void btnWeekCopy_Click(object sender, RoutedEventArgs e)
        {
            CopyWeek();
        }

        private void CopyWeek()
        {
            if (m_CurWeek == null)
                return;
            // The copy is built from the current week by Week's copy constructor; no new name is
            // requested here.
            ScheduleEdit2.Model.Week newWeek = new ScheduleEdit2.Model.Week(m_CurWeek);
            ElementCollection.Instance.Weeks.Add(newWeek);
            this.lstWeeks.SelectedItem = newWeek;
        }



        /// <summary>
        /// IsVisibleChanged fires on both show and hide, so this flag limits the work to the first
        /// change.
        /// </summary>
        bool bFirstTimeVisible = true;
        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (bFirstTimeVisible)
            {
                bFirstTimeVisible = false;
                // Fills the rows without timers on first display; later refreshes come from
                // selection, drop and delete.
                this.SetContext(false);
            }
        }

        private void lstWeeks_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                    DelWeek();
                    break;

                // Both the main-keyboard plus key and the keypad plus add a week.
                case Key.OemPlus:
                case Key.Add:
                    AddWeek();
                    break;

                case Key.C:
                    // Tests only the Control bit, so Ctrl+Shift+C also copies.
                    if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                        CopyWeek();
                    break;
            }
        }
    }
}

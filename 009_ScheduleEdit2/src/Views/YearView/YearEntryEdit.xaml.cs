/*
 * Edits one week entry of a year and the week it uses. SetData stores the year, binds the entry to
 * the detail grid, and fills four day and month text boxes and two date pickers. Closing a date
 * picker only copies its day and month into the text boxes. The Add and Change buttons read those
 * text boxes through Converter.ToInt and call the year's insert or change methods; the other
 * buttons divide, remove or compact entries. Most failures are shown in a message box. After each
 * edit UpdateDraw is raised so the host can redraw, while undo and redo reload the whole main
 * window instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Model;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Views.YearView
{
    /// <summary>
    /// Interaction logic for YearEntryEdit.xaml
    /// </summary>
    public partial class YearEntryEdit : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Null until SetData runs; the handlers that use it check for null first.
        /// </summary>
        private Model.Year m_CurYear;
        /// <summary>
        /// Starts with an empty delegate, so raising the event never needs a null check.
        /// </summary>
        public event UpdateEventHandler UpdateDraw = delegate { };
        public delegate void UpdateEventHandler(object sender, EventArgs e);

        public YearEntryEdit()
        {
            InitializeComponent();
        }

        public void SetData(Model.WeekEntry we, ScheduleEdit2.Model.Year year)
        {
            m_CurYear = year;
            this.grdYearDetail.DataContext = we;
            this.cmbWeek.DataContext = ScheduleEdit2.Controller.Collection.ElementCollection.Instance.Weeks;
            // m_CurYear and the data context are already set, so a selection change here reaches
            // cmbWeek_SelectionChanged, which applies the entry's own week again and raises
            // UpdateDraw.
            this.cmbWeek.SelectedItem = we == null ? null : we.Week;

            if (we != null)
            {
                this.txtStartDay.Text = we.StartDay.ToString();
                this.txtStartMonth.Text = we.StartMonth.ToString();
                this.txtEndDay.Text = we.EndDay.ToString();
                this.txtEndMonth.Text = we.EndMonth.ToString();

                // The picker dates use the current year, so the DateTime constructor throws
                // ArgumentOutOfRangeException for a day that does not exist then, such as 29 in
                // month 2 of a non-leap year.
                this.dtpBis.SelectedDate = new DateTime(DateTime.Now.Year, Converter.ToInt(this.txtEndMonth.Text), Converter.ToInt(this.txtEndDay.Text));
                this.dtpVon.SelectedDate = new DateTime(DateTime.Now.Year, Converter.ToInt(this.txtStartMonth.Text), Converter.ToInt(this.txtStartDay.Text));
            }
        }

        private void btnYearEntryDivide_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WeekEntry we = (WeekEntry)this.grdYearDetail.DataContext;
            if (we == null)
            {
                return;
            }

            try
            {
                // UpdateDraw is raised after this call even when the divide failed and its message
                // was shown.
                this.m_CurYear.DivdeEntry(we);
            }
            catch (Exception ex)
            {                
                System.Windows.MessageBox.Show(ex.Message);
            }

            UpdateDraw(this, new EventArgs());
        }

        private void dtpVon_CalendarClosed(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!this.dtpVon.SelectedDate.HasValue)
            {
                return;
            }

            // Only the day and month are kept and the picked year is dropped; no entry changes
            // until Add or Change is pressed.
            this.txtStartDay.Text = this.dtpVon.SelectedDate.Value.Day.ToString();
            this.txtStartMonth.Text = this.dtpVon.SelectedDate.Value.Month.ToString();

        }

        private void dtpVon_CalendarOpened(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void dtpBis_CalendarClosed(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!this.dtpBis.SelectedDate.HasValue)
            {
                return;
            }

            this.txtEndDay.Text = this.dtpBis.SelectedDate.Value.Day.ToString();
            this.txtEndMonth.Text = this.dtpBis.SelectedDate.Value.Month.ToString();
        }

        private void dtpBis_CalendarOpened(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The is-check also rejects null, so the null test before it only short-circuits.
            if (this.grdYearDetail.DataContext == null || !(this.grdYearDetail.DataContext is WeekEntry))
            {
                return;
            }

            WeekEntry we = (WeekEntry)this.grdYearDetail.DataContext;
            try
            {
                m_CurYear.RemoveEntry(we);
            }
            catch (ArgumentException ex)
            {                
                System.Windows.MessageBox.Show(ex.Message);
            }

            UpdateDraw(this, new EventArgs());
        }

        private void cmbWeek_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.m_CurYear == null)
            {
                return;
            }

            // get current data
            WeekEntry we = (WeekEntry)this.grdYearDetail.DataContext;
            if (we == null)
            {
                return;
            }

            we.ChangeWeek((Week)this.cmbWeek.SelectedItem);
            UpdateDraw(this, new EventArgs());
        }

        private void btnYearCleanUp_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.m_CurYear == null)
            {
                return;
            }

            try
            {
                // The whole entry list of the year is compacted, not just the entry that is shown.
                this.m_CurYear.CompactEntries();
            }
            catch (Exception ex)
            {                
                System.Windows.MessageBox.Show(ex.Message);
            }

            UpdateDraw(this, new EventArgs());
        }

        private void btnYearEntryAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.m_CurYear == null)
            {
                return;
            }

            WeekEntry oldWe = (WeekEntry)this.grdYearDetail.DataContext;
            // The new entry copies the shown entry through its copy constructor, or uses
            // GetLastWeek when none is shown; the dates below then replace its range. For example,
            // text boxes holding 3, 4, 10 and 4 give an entry from day 3 to day 10 of month 4.
            WeekEntry newWE = oldWe == null ? new WeekEntry() { Week = ElementCollection.Instance.GetLastWeek() } : new WeekEntry(oldWe);
            WeekEntry we = newWE;
            we.StartDay = Converter.ToInt(this.txtStartDay.Text);
            we.StartMonth = Converter.ToInt(this.txtStartMonth.Text);
            we.EndDay = Converter.ToInt(this.txtEndDay.Text);
            we.EndMonth = Converter.ToInt(this.txtEndMonth.Text);

            try
            {
                this.m_CurYear.InsertEntry(we);
            }
            catch (Exception ex)
            {                
                System.Windows.MessageBox.Show(ex.Message);
            }

            UpdateDraw(this, new EventArgs());
        }

        private void btnYearEntryChange_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.m_CurYear == null)
            {
                return;
            }

            WeekEntry we = (WeekEntry)this.grdYearDetail.DataContext;
            if (we == null)
            {
                return;
            }

            try
            {
                // The shown entry is not edited directly; the year receives it together with the
                // four parsed text box values and applies them.
                this.m_CurYear.ChangeEntry(we, Converter.ToInt(this.txtStartDay.Text), Converter.ToInt(this.txtStartMonth.Text), Converter.ToInt(this.txtEndDay.Text), Converter.ToInt(this.txtEndMonth.Text));
            }
            catch (Exception ex)
            {                
                System.Windows.MessageBox.Show(ex.Message);
            }

            UpdateDraw(this, new EventArgs());
        }

        private void btnUndo_Click(object sender, RoutedEventArgs e)
        {
            // After undo, every view is reloaded through MainWindow.SetData rather than by raising
            // UpdateDraw.
            ScheduleEdit2.Controller.Undo.UndoRedoController.Undo();
            ((MainWindow)System.Windows.Application.Current.MainWindow).SetData();
        }

        private void btnRedo_Click(object sender, RoutedEventArgs e)
        {
            // Redo refreshes the views the same way as undo.
            ScheduleEdit2.Controller.Undo.UndoRedoController.Redo();
            ((MainWindow)System.Windows.Application.Current.MainWindow).SetData();
        }
    }
}

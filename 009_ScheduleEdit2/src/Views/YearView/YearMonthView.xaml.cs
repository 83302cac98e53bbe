/*
 * Shows a year's week entries as month columns. DrawYear empties every month grid, then adds each
 * entry of the current Year as one row in each month grid it spans; a row is a coloured rectangle
 * bound through weekToBrushConverter plus a date label. Clicking an entry, dropping a Week on it
 * or double-clicking a month label changes the Year or its selection and passes the entry to
 * grdYearDetail. After each change the whole view is rebuilt from m_CurYear, so no drawn element
 * outlives a change, and every handler reads that one field set by SetData.
 */
using ScheduleEdit2.Extensions;
using ScheduleEdit2.Model;
using ScheduleEdit2.Properties;
using ScheduleEdit2.Tools;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ScheduleEdit2.Views.YearView
{
    /// <summary>
    /// Interaktionslogik für YearMonthView.xaml
    /// </summary>
    public partial class YearMonthView : UserControl
    {
        private Model.Year m_CurYear;

        public YearMonthView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the year and rebuilds at once; a null year leaves all month grids empty.
        /// </summary>
        public void SetData(Model.Year curYear)
        {
            m_CurYear = curYear;
            DrawYear();
        }

        private void DrawYear()
        {
            // Clearing comes before the null check, so setting no year still removes the old rows.
            ClearAll();

            if (m_CurYear == null)
            {
                return;
            }

            foreach (var curEntry in m_CurYear.Entries)
            {
                AddToGrid(curEntry);
            }
        }

        private void AddToGrid(WeekEntry w)
        {
            List<Grid> grids = GetGrid(w);

            if (grids == null || grids.Count == 0)
            {
                return;
            }

            int i = 0;
            foreach (var curGrid in grids)
            {
                // Each entry adds its own Auto row, so rows stack in the order of
                // m_CurYear.Entries, and the new row's index is RowDefinitions.Count - 1.
                curGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                Rectangle rect = new Rectangle();
                rect.Height = 25;
                rect.Margin = new Thickness(1);
                rect.DataContext = w;

                // A Binding with no Path binds to the DataContext itself, so the converter
                // receives the whole WeekEntry and chooses the fill from it.
                Binding b = new Binding();
                b.Converter = FindResource("weekToBrushConverter") as System.Windows.Data.IValueConverter;
                rect.SetBinding(Rectangle.FillProperty, b);
                curGrid.Children.Add(rect);
                Grid.SetRow(rect, curGrid.RowDefinitions.Count - 1);
                Grid.SetColumn(rect, 1);

                rect.AllowDrop = true;
                rect.Drop += r_Drop;
                rect.DragEnter += r_DragEnter;
                rect.DragLeave += r_DragLeave;
                rect.MouseDown += r_MouseDown;

                Label lblContent = new Label();
                // i counts the grids the entry spans: the first gets the start date, the last the
                // end date, and middle months an empty label. For 25.01. to 05.03. the three
                // labels read "25.01. - ", "" and " - 05.03.".
                lblContent.Content = this.GetLabelContent(w, i == 0, i == (grids.Count - 1));
                lblContent.Width = 80; 
                lblContent.HorizontalContentAlignment = this.GetLabelAlignment(w, i == 0, i == (grids.Count - 1));
                lblContent.VerticalAlignment = VerticalAlignment.Center;
                lblContent.HorizontalAlignment = HorizontalAlignment.Right;
                curGrid.Children.Add(lblContent);
                Grid.SetRow(lblContent, curGrid.RowDefinitions.Count - 1);
                Grid.SetColumn(lblContent, 0);
                i++;
            }
        }

        /// <summary>
        /// A one-month entry and the last or middle piece of a longer entry are right-aligned; only
        /// the first piece is left-aligned, so its start date sits at the left. bEnd does not
        /// affect the result.
        /// </summary>
        private HorizontalAlignment GetLabelAlignment(WeekEntry w, bool bStart, bool bEnd)
        {
            if (w.StartMonth == w.EndMonth)
            {
                return HorizontalAlignment.Right;
            }

            if (bStart == true)
            {
                return HorizontalAlignment.Left;
            }

            return HorizontalAlignment.Right;
        }

        private object GetLabelContent(WeekEntry w, bool bStart, bool bEnd)
        {
            if (w.StartMonth == w.EndMonth)
            {
                return string.Format("{0:00}.{1:00}. - {2:00}.{3:00}.", w.StartDay, w.StartMonth, w.EndDay, w.EndMonth);
            }

            if (bStart == true)
            {
                return string.Format("{0:00}.{1:00}. - ", w.StartDay, w.StartMonth);
            }
            if (bEnd == true)
            {
                return string.Format(" - {0:00}.{1:00}.", w.EndDay, w.EndMonth);
            }

            return string.Empty;
        }

        /// <summary>
        /// Month grids are found by the name grid{month - 1}, so January is grid0. Months 3 to 5
        /// give grid2, grid3 and grid4. If EndMonth is before StartMonth, iDiff is negative, the
        /// loop does not run and AddToGrid draws nothing.
        /// </summary>
        private List<Grid> GetGrid(WeekEntry w)
        {
            if (w.StartMonth == w.EndMonth)
            {
                return new List<Grid>() { this.gridYearMonthViewBase.FindChild<Grid>(string.Format("grid{0}", w.StartMonth - 1)) };
            }

            int iDiff = w.EndMonth - w.StartMonth;
            List<Grid> grids = new List<Grid>();

            for (int i = 0; i <= iDiff; i++)
            {
                grids.Add(this.gridYearMonthViewBase.FindChild<Grid>(string.Format("grid{0}", w.StartMonth - 1 + i)));
            }

            return grids;
        }

        private void ClearAll()
        {
            // Children and row definitions are both cleared, so the row count restarts at 0 and
            // new rows are not placed below old ones. A grid not found by name is skipped.
            for (int i = 0; i < Constants.MonthsInYear; i++)
            {
                var grd = this.gridYearMonthViewBase.FindChild<Grid>(string.Format("grid{0}", i));

                if (grd != null)
                {
                    grd.Children.Clear();
                    grd.RowDefinitions.Clear();
                }
            }
        }

        private void r_DragLeave(object sender, DragEventArgs e)
        {
            Rectangle sender2 = (Rectangle)sender;
            // Restores the entry's own week colour after the drag highlight; an entry without a Week
            // gets no fill, as from the converter.
            WeekEntry we = (WeekEntry)sender2.DataContext;
            sender2.Fill = we.Week == null ? null : new SolidColorBrush(we.Week.Color);
        }

        private void r_DragEnter(object sender, DragEventArgs e)
        {
            Rectangle sender2 = (Rectangle)sender;
            // The highlight colour replaces the bound fill until DragLeave or a redraw.
            sender2.Fill = new SolidColorBrush(Settings.Default.DragBrush.ToOtherColor());
        }

        private void r_Drop(object sender, DragEventArgs e)
        {
            WeekEntry we = (WeekEntry)((FrameworkElement)sender).DataContext;
            Week sourceWeek = e.Data.GetData(typeof(Week)) as Week;
            we.ChangeWeek(sourceWeek);
            // ChangeWeek alters the model only, so a full redraw is needed to show the new colour.
            DrawYear();
        }

        private void r_MouseDown(object sender, MouseButtonEventArgs e)
        {
            WeekEntry we = (WeekEntry)((FrameworkElement)sender).DataContext;
            // Clearing first leaves exactly this entry selected; the redraw rebuilds the
            // rectangles, so the converter runs again with the new selection.
            m_CurYear.ClearSelection();
            we.Selected = true;
            grdYearDetail.SetData(we, m_CurYear);
            DrawYear();
        }

        private void gridYearMonthViewBase_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Re-applying the stored year rebuilds the grids whenever visibility changes.
            SetData(m_CurYear);
        }

        private void grdYearDetail_UpdateDraw(object sender, EventArgs e)
        {
            DrawYear();
        }

        private void Label_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Label s = sender as Label;

            if(s == null || m_CurYear == null)
            {
                return;
            }

            // The label's Tag holds the month number as text, which is converted to an int here.
            int iMonth = Converter.ToInt(s.Tag.ToString());

            // Dates are built in the fixed year 2013. end is the month's last day if GetMaxDay
            // gives its length, e.g. 30 for month 4 gives 1 April to 30 April. DayOfYear - 1 turns
            // that into the zero-based day index DayToDayAndMonth expects.
            DateTime start = new DateTime(2013, iMonth, 1);
            DateTime end = start.AddDays(EPHelper.GetMaxDay(iMonth) - 1);
            int iDay, iEndMonth;
            EPHelper.DayToDayAndMonth(end.DayOfYear - 1, out iDay, out iEndMonth);

            // The new entry has no Week, so it gets no colour until one is dropped on it.
            WeekEntry newWE = new WeekEntry() { StartDay = 1, StartMonth = iMonth, EndDay = iDay, EndMonth = iEndMonth };
            newWE.Week = null;

            m_CurYear.InsertEntry(newWE);

            grdYearDetail.SetData(newWE, m_CurYear);

            DrawYear();
        }


    }
}

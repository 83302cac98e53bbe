/*
 * Draws a year as a horizontal timeline on canDrawYear. Each day gets m_WithPerDay pixels, each
 * entry returned by the Year becomes one YearEntryRectangle as wide as its days, and uncovered
 * days become black one-day bars. Dashed week lines and solid month lines with clickable labels
 * are drawn over them. Every change (resizing an entry, dropping a Week, selecting, or
 * double-clicking a week or month label to insert an entry) updates the Year and then calls
 * DrawYear, which clears and rebuilds the whole canvas. m_WithPerDay, set on each draw, is what
 * the resize and tooltip handlers use to turn pixel drags into days.
 */
using ScheduleEdit2.EventHandler;
using ScheduleEdit2.Extensions;
using ScheduleEdit2.Model;
using ScheduleEdit2.Properties;
using ScheduleEdit2.Tools;
using ScheduleEdit2.Translation;
using ScheduleEdit2.Visuals;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ScheduleEdit2.Views.YearView
{
    /// <summary>
    /// Interaktionslogik für YearSchedule.xaml
    /// </summary>
    public partial class YearSchedule : UserControl
    {
        private Model.Year m_CurYear;
        private double m_WithPerDay;

        public YearSchedule()
        {
            InitializeComponent();
        }

        public void SetData(Model.Year curYear)
        {
            m_CurYear = curYear;

            // The detail panel is reset to no entry each time data is applied, including on
            // visibility changes.
            grdYearDetail.SetData(null, curYear);

            tippBorder1.Visibility = Settings.Default.ShowTipps ? Visibility.Visible : Visibility.Collapsed;

            DrawYear();
        }

        private void canDrawYear_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            DrawYear();
        }

        private void DrawYear()
        {
            canDrawYear.Children.Clear();

            if(m_CurYear == null)
            {
                return;
            }

            // Before layout the canvas has no height, so nothing is drawn; the SizeChanged handler
            // redraws once a size exists.
            if(canDrawYear.ActualHeight.AlmostZero())
            {
                return;
            }

            // The top 40 pixels hold the month labels (top 7) and the week labels (top 30); the
            // bars start below them.
            double iHeight = canDrawYear.ActualHeight - 40;
            m_WithPerDay = canDrawYear.ActualWidth / Constants.DaysInYear;

            for (int i = 0; i < Constants.DaysInYear; )
            {
                int iEndIndex;
                // iEndIndex is the day index just after the entry, so the entry covers days i to
                // iEndIndex - 1 and the loop resumes at iEndIndex. With a canvas 730 wide and 365
                // days, m_WithPerDay is 2, so an entry from day 10 with iEndIndex 17 is 14 pixels
                // wide at left 20.
                var weekEntry = m_CurYear.GetEntryToDay(i, out iEndIndex);

                // A day covered by no entry is drawn as a black one-day bar, and the loop advances
                // by one.
                if(weekEntry == null)
                {
                    Rectangle rect = new Rectangle();
                    rect.Fill = new SolidColorBrush(Colors.Black);
                    rect.Height = iHeight;
                    rect.Width = m_WithPerDay;

                    canDrawYear.Children.Add(rect);
                    Canvas.SetLeft(rect, i * m_WithPerDay);
                    Canvas.SetTop(rect, 40);
                    i++;
                    continue;
                }

                YearEntryRectangle rect2 = new YearEntryRectangle();
                rect2.Height = iHeight;
                rect2.Width = m_WithPerDay * (iEndIndex - i);
                rect2.DataContext = weekEntry;
                // The end index is stored on the rectangle, next to the entry in its DataContext.
                rect2.Tag = iEndIndex;
                
                Binding b = new Binding();
                b.Converter = FindResource("weekToBrushConverter") as System.Windows.Data.IValueConverter;
                // With no Path, the binding passes the whole WeekEntry to the converter, which
                // sets the rectangle's Background.
                rect2.SetBinding(UserControl.BackgroundProperty, b);

                rect2.MouseDown += r_MouseDown;
                rect2.YearEntrySize += r_YearEntrySize;
                rect2.YearEntryTooltip += r_YearEntryTooltip;

                rect2.AllowDrop = true;
                rect2.Drop += r_Drop;
                rect2.DragEnter += r_DragEnter;
                rect2.DragLeave += r_DragLeave;

                rect2.ToolTip = string.Format(Global.GetString("ToolTip1"), weekEntry.Week == null ? string.Empty : weekEntry.Week.Name, weekEntry.StartDay, weekEntry.StartMonth, weekEntry.EndDay, weekEntry.EndMonth);

                canDrawYear.Children.Add(rect2);
                Canvas.SetLeft(rect2, i * m_WithPerDay);
                Canvas.SetTop(rect2, 40);

                i = iEndIndex;
            }

            int iDay = 1;
            int iMonth = 1;

            // Second pass, drawn over the entries. Hit testing is disabled on the lines so clicks
            // still reach the entries. Week labels are placed on every day where i is a multiple
            // of 7, for example i = 0, 7 and 14. The labels are numbered consecutively from 1.
            for (int i = 0; i < Constants.DaysInYear; i++)
            {
                if (i % 7 == 0)
                {
                    Rectangle rect = new Rectangle();
                    rect.Stroke = Brushes.DarkGray;
                    rect.Width = 1;
                    rect.StrokeDashArray = new DoubleCollection() { 5, 4 };
                    rect.Height = iHeight + 20;
                    rect.Opacity = 0.5;
                    rect.IsHitTestVisible = false;
                    canDrawYear.Children.Add(rect);
                    Canvas.SetLeft(rect, i * m_WithPerDay);
                    Canvas.SetTop(rect, 20);

                    Label lbl = new Label();
                    lbl.Content = iDay.ToString();
                    lbl.FontSize = 7;
                    lbl.Tag = i;
                    lbl.Cursor = Cursors.Hand;
                    lbl.MouseDoubleClick += b_MouseDoubleClickWeek;

                    canDrawYear.Children.Add(lbl);
                    Canvas.SetLeft(lbl, i * m_WithPerDay + 2);
                    Canvas.SetTop(lbl, 30);
                    lbl.Width = 100 * m_WithPerDay;

                    iDay++;
                }
                // A month line is placed on day 0 and after each month end. Tag is the month's
                // first day (0, else i + 1 after a month end), which the month double-click converts.
                if (EPHelper.IsMonthEnd(i + 1) || i == 0)
                {
                    Rectangle rect = new Rectangle();
                    rect.Stroke = Brushes.DarkGray;
                    rect.Width = 1;
                    rect.Height = iHeight + 40;
                    rect.IsHitTestVisible = false;
                    canDrawYear.Children.Add(rect);
                    Canvas.SetLeft(rect, i * m_WithPerDay);

                    Label lbl = new Label();
                    lbl.Content = EPHelper.GetMonthName(iMonth);
                    lbl.FontSize = 11;
                    // For month lines after day 0, Tag is i + 1, one past the month's last day
                    // index.
                    lbl.Tag = i == 0 ? 0 : i + 1;
                    lbl.Cursor = Cursors.Hand;
                    lbl.MouseDoubleClick += b_MouseDoubleClickMonth;

                    canDrawYear.Children.Add(lbl);
                    Canvas.SetLeft(lbl, i * m_WithPerDay + 2);
                    Canvas.SetTop(lbl, 7);
                    lbl.Width = 30 * m_WithPerDay;

                    iMonth++;
                }
            }
        }

        private void r_YearEntryTooltip(object sender, YearEntrySizeEventArgs e)
        {
            // DiffAllFinish is a pixel offset; dividing by m_WithPerDay gives days, possibly
            // fractional. Unlike a resize, the result is not limited to 2013, and the text has no
            // zero padding, e.g. "3.4".
            double iDays = e.DiffAllFinish / m_WithPerDay;
            DateTime date = new DateTime(2013, e.Week.EndMonth, e.Week.EndDay);
            date = date.AddDays(iDays);

            e.ToolTip = string.Format("{0}.{1}", date.Day, date.Month);
        }

        private void r_YearEntrySize(object sender, YearEntrySizeEventArgs e)
        {
            // The fraction becomes a time of day, so Day effectively rounds down. With
            // m_WithPerDay 2, a drag of 7 pixels adds 3.5 days: an end of 10 March becomes 13
            // March 12:00, so day 13. A drag of -7 gives 6 March 12:00, so day 6.
            double iDays = e.DiffAllFinish / m_WithPerDay;
            DateTime date = new DateTime(2013, e.Week.EndMonth, e.Week.EndDay);
            date = date.AddDays(iDays);

            // Only ends that stay in 2013 are kept; otherwise the model is unchanged and the
            // redraw snaps the rectangle back. The start date is always kept.
            if (date.Year == 2013)
            {
                m_CurYear.ChangeEntry(e.Week,
                    e.Week.StartDay, e.Week.StartMonth,
                    date.Day, date.Month);
            }

            DrawYear();
        }

        private void b_MouseDoubleClickMonth(object sender, MouseButtonEventArgs e)
        {
            Label b = sender as Label;

            if (b == null)
            {
                return;
            }

            int iDay, iMonth;
            // The Tag is a zero-based day index that DayToDayAndMonth splits into day and month.
            EPHelper.DayToDayAndMonth((int)b.Tag, out iDay, out iMonth);

            DateTime start = new DateTime(2013, iMonth, iDay);
            // The new entry runs from the clicked month start for GetMaxDay(iMonth) days, then
            // converts the end back through its zero-based day index.
            DateTime end = start.AddDays(EPHelper.GetMaxDay(iMonth) - 1);
            int iEndDay, iEndMonth;
            EPHelper.DayToDayAndMonth(end.DayOfYear - 1, out iEndDay, out iEndMonth);


            WeekEntry newWE = new WeekEntry() { StartDay = iDay, StartMonth = iMonth, EndDay = iEndDay, EndMonth = iEndMonth };
            newWE.Week = null;

            m_CurYear.InsertEntry(newWE);

            grdYearDetail.SetData(newWE, m_CurYear);

            DrawYear();
        }

        private void b_MouseDoubleClickWeek(object sender, MouseButtonEventArgs e)
        {
            Label b = sender as Label;

            if(b == null)
            {
                return;
            }

            int iDay, iMonth;
            EPHelper.DayToDayAndMonth((int)b.Tag, out iDay, out iMonth);

            DateTime start = new DateTime(2013, iMonth, iDay);
            // A week entry spans seven days, from start to start + 6. Near year end it is cut at
            // 31 December: a start of 28 December would end on 3 January, so it ends on 31
            // December instead.
            DateTime end = start.AddDays(6);
            if (end.Year != start.Year)
            {
                end = new DateTime(start.Year, 12, 31);
            }
            int iEndDay, iEndMonth;
            EPHelper.DayToDayAndMonth(end.DayOfYear - 1, out iEndDay, out iEndMonth);
           
            
            WeekEntry newWE = new WeekEntry() { StartDay = iDay, StartMonth = iMonth, EndDay = iEndDay, EndMonth = iEndMonth };
            newWE.Week = null;

            m_CurYear.InsertEntry(newWE);

            grdYearDetail.SetData(newWE, m_CurYear);

            DrawYear();
        }

        private void r_DragLeave(object sender, DragEventArgs e)
        {
            YearEntryRectangle sender2 = (YearEntryRectangle)sender;
            // Restores the entry colour after a drag highlight, using Week.Color directly; an entry
            // without a Week gets no background, as from the converter.
            WeekEntry we = (WeekEntry)sender2.DataContext;
            // This restores the colour straight from Week.Color, bypassing the binding that was
            // overwritten during the drag highlight.
            sender2.Background = we.Week == null ? null : new SolidColorBrush(we.Week.Color);
        }

        private void r_DragEnter(object sender, DragEventArgs e)
        {
            YearEntryRectangle sender2 = (YearEntryRectangle)sender;
            sender2.Background = new SolidColorBrush(Settings.Default.DragBrush.ToOtherColor());
        }

        private void r_Drop(object sender, DragEventArgs e)
        {
            WeekEntry w = (WeekEntry)((FrameworkElement)sender).DataContext;
            Week sourceWeek = e.Data.GetData(typeof(Week)) as Week;
            // The Week comes from the drag data; the redraw shows the entry's new colour.
            w.ChangeWeek(sourceWeek);
            DrawYear();
        }

        private void r_MouseDown(object sender, MouseButtonEventArgs e)
        {
            WeekEntry w = (WeekEntry)((FrameworkElement)sender).DataContext;
            // Clearing first leaves only this entry selected; the redraw lets the converter
            // reflect the new selection.
            m_CurYear.ClearSelection();
            w.Selected = true;

            grdYearDetail.SetData(w, m_CurYear);
            DrawYear();
        }

        private void Grid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Re-running SetData redraws and also resets the detail panel and the tips border.
            SetData(m_CurYear);
        }

        private void grdYearDetail_UpdateDraw(object sender, EventArgs e)
        {
            DrawYear();
        }
    }
}

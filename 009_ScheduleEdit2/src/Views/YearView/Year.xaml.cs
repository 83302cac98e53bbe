/*
 * Lists the shared years, edits the selected one, and passes it to the overview and month tabs.
 * SetData binds the year list, week list and type combo to the ElementCollection singleton, and it
 * must run before the control is used. Every change of selection in lstYears goes through
 * lstYears_SelectionChanged, which sets m_CurYear, the edit grid's context and both tabs. Adding
 * and copying select the new year, so they reach the tabs by the same path. Weeks can be dragged
 * out of the week list as copies, and keys on the year list add, delete or copy years.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Views.YearView
{
    /// <summary>
    /// Interaction logic for Year.xaml
    /// </summary>
    public partial class Year : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// The list a drag started from, set again on each left mouse press in the week list.
        /// </summary>
        private ListView m_dragSource;
        /// <summary>
        /// Mirrors lstYears.SelectedItem; DelYear clears it so a second delete returns early.
        /// </summary>
        private Model.Year m_CurYear;

        public Year()
        {
            InitializeComponent();
        }

        public void SetData()
        {
            lstYears.DataContext = ElementCollection.Instance.Years;
            lstYearWeekList.DataContext = ElementCollection.Instance.Weeks;
            cmbEditYearTyp.DataContext = ElementCollection.Instance.Types;
            this.tippBorder1.Visibility = Properties.Settings.Default.ShowTipps ? Visibility.Visible : Visibility.Collapsed;

            // Setting SelectedItem fires lstYears_SelectionChanged, which feeds the first year to
            // the tabs; with no years nothing is selected.
            if (this.lstYears.SelectedItem == null && ElementCollection.Instance.Years.Count > 0)
            {
                this.lstYears.SelectedItem = ElementCollection.Instance.Years[0];
            }
        }

        private void lstYears_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // SelectedItem can be null, for example after a removal, and that null is passed
            // unchanged to the grid and both tabs.
            this.gridEditYear.DataContext = (Model.Year)this.lstYears.SelectedItem;
            this.m_CurYear = (Model.Year)this.lstYears.SelectedItem;
            this.tabYearOverview.SetData(m_CurYear);
            this.tabYearMonthView.SetData(m_CurYear);
        }

        private void btnYearAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            AddYear();
        }

        private void AddYear()
        {
            // A new year gets a unique name built from an empty base and one entry from 1 January
            // to day 31 of month MonthsInYear.
            Model.Year giYear = new Model.Year();
            giYear.Name = ElementCollection.Instance.GetUniqueYearName(string.Empty);
            giYear.Extension = "<<NUMBER>>";

            Model.WeekEntry WE = new Model.WeekEntry();
            WE.StartDay = 1;
            WE.StartMonth = 1;
            WE.EndDay = 31;
            WE.EndMonth = Model.Constants.MonthsInYear;
            // First() throws InvalidOperationException when the week collection is empty.
            WE.Week = ElementCollection.Instance.Weeks.First();

            giYear.Entries.Add(WE);

            ElementCollection.Instance.Years.Add(giYear);
            // Selecting the new year triggers lstYears_SelectionChanged, which loads it into the
            // tabs.
            lstYears.SelectedItem = giYear;
        }

        private void btnYearDel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DelYear();
        }

        private void DelYear()
        {
            if (this.m_CurYear == null)
            {
                return;
            }

            ElementCollection.Instance.Years.Remove(m_CurYear);
            this.m_CurYear = null;
        }

        private void lstYearWeekList_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListView curList = (ListView)sender;
            m_dragSource = curList;
            // A drag only starts when the press lands on an item; DoDragDrop does not return until
            // the drop ends.
            object data = UIHelper.GetDataFromListBox(m_dragSource, e.GetPosition(curList));

            if (data != null)
            {
                DragDrop.DoDragDrop(curList, data, DragDropEffects.Copy);
            }
        }

        private void btnYearCopy_Click(object sender, RoutedEventArgs e)
        {
            CopyYear();
        }

        private void CopyYear()
        {
            if (this.m_CurYear == null)
            {
                return;
            }

            // Copies the selected year through the Year copy constructor.
            Model.Year giNewYear = new Model.Year(m_CurYear);
            // The copy is added at the end of the list and selected, so the tabs switch to it.
            ElementCollection.Instance.Years.Add(giNewYear);
            this.lstYears.SelectedItem = giNewYear;
        }

        private void lstYears_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                    DelYear();
                    break;
                // Both the main-keyboard plus and the numeric keypad plus add a year.
                case Key.OemPlus:
                case Key.Add:
                    this.AddYear();
                    break;
                case Key.C:
                    // C on its own does nothing; only Ctrl+C copies.
                    if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                    {
                        CopyYear();
                    }

                    break;
                default:
                    break;
            }
        }
    }
}

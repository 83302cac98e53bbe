/*
 * Displays a given Day as 24 bars. Their heights are multi-bound through the dayBarConverter
 * resource to gridBarsView's first row definition, that hour's Hour value and the day's MaxHour.
 * SetData assigns the day, rebuilds the bindings and lays out gridBarsView.
 */
using ScheduleEdit2.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ScheduleEdit2.Views.DayView
{
	/// <summary>
	/// Interaction logic for DayTempView.xaml
	/// </summary>
	public partial class DayTempView : UserControl
	{
		public DayTempView()
		{
			InitializeComponent();
		}

		public void SetData(Model.Day curDay)
		{
			// The bindings built next carry no Source, so their Hours and MaxHour paths resolve
			// against this data context.
			DataContext = curDay;
			ResetBinding();
			// Forcing measure and arrange here gives row 0 an ActualHeight right away, rather than
			// after the next layout pass.
			gridBarsView.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
			gridBarsView.Arrange(new Rect(new Point(0, 0), gridBarsView.DesiredSize));
			gridBarsView.DataContext = curDay;
		}

		private void ResetBinding()
		{
			IMultiValueConverter conv = FindResource("dayBarConverter") as IMultiValueConverter;
			ResetBinding(barDayView0, conv, 0);
			ResetBinding(barDayView1, conv, 1);
			ResetBinding(barDayView2, conv, 2);
			ResetBinding(barDayView3, conv, 3);
			ResetBinding(barDayView4, conv, 4);
			ResetBinding(barDayView5, conv, 5);
			ResetBinding(barDayView6, conv, 6);
			ResetBinding(barDayView7, conv, 7);
			ResetBinding(barDayView8, conv, 8);
			ResetBinding(barDayView9, conv, 9);
			ResetBinding(barDayView10, conv, 10);
			ResetBinding(barDayView11, conv, 11);
			ResetBinding(barDayView12, conv, 12);
			ResetBinding(barDayView13, conv, 13);
			ResetBinding(barDayView14, conv, 14);
			ResetBinding(barDayView15, conv, 15);
			ResetBinding(barDayView16, conv, 16);
			ResetBinding(barDayView17, conv, 17);
			ResetBinding(barDayView18, conv, 18);
			ResetBinding(barDayView19, conv, 19);
			ResetBinding(barDayView20, conv, 20);
			ResetBinding(barDayView21, conv, 21);
			ResetBinding(barDayView22, conv, 22);
			ResetBinding(barDayView23, conv, 23);
		}

		private static void ResetBinding(System.Windows.Shapes.Rectangle barDayEdit, IMultiValueConverter conv, int nIndex)
		{
			MultiBinding mb = new MultiBinding() { Converter = conv };
			// The height reference here is row 0, where the edit control uses row 3. For nIndex
			// 23, the hour path is Hours[23].Hour.
			mb.Bindings.Add(new Binding() { ElementName = "gridBarsView", Path = new PropertyPath("RowDefinitions[0]") });
			mb.Bindings.Add(new Binding() { Path = new PropertyPath(String.Format("Hours[{0}].Hour", nIndex)) });
			mb.Bindings.Add(new Binding() { Path = new PropertyPath("MaxHour") });
			barDayEdit.SetBinding(HeightProperty, mb);

		}


	}
}

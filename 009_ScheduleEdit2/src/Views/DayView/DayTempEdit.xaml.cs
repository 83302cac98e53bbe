/*
 * Shows a day's 24 hourly bars from the DataContext. Each bar's Height is multi-bound through the
 * dayBarConverter resource to gridBars' fourth row definition, that hour's Hour value and the
 * day's MaxHour. SetData rebuilds those bindings and lays out gridBars. Text edits and DaySize
 * events are passed straight on.
 */
using ScheduleEdit2.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ScheduleEdit2.Views.DayView
{
	/// <summary>
	/// Interaction logic for DayTempEdit.xaml
	/// </summary>
	public partial class DayTempEdit : UserControl
	{
		public DayTempEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Row index 3 is the same row the bar bindings hand to the converter. Its ActualHeight
		/// stays 0 until gridBars has been laid out.
		/// </summary>
		public double BarHeight
		{
			get
			{
				return gridBars.RowDefinitions[3].ActualHeight;
			}
		}


		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
		}

		public void SetData()
		{
			// With no data context there is nothing to bind to, so the bars keep their earlier
			// bindings.
			if (DataContext == null)
				return;
			ResetBinding();
			// Measuring at unbounded size and then arranging at the desired size gives gridBars'
			// rows an ActualHeight without waiting for the normal layout pass.
			gridBars.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
			gridBars.Arrange(new Rect(new Point(0, 0), gridBars.DesiredSize));
			gridBars.DataContext = DataContext;
		}

		public void ResetBinding()
		{
			IMultiValueConverter conv = FindResource("dayBarConverter") as IMultiValueConverter;
			ResetBinding(barDayEdit0, conv, 0);
			ResetBinding(barDayEdit1, conv, 1);
			ResetBinding(barDayEdit2, conv, 2);
			ResetBinding(barDayEdit3, conv, 3);
			ResetBinding(barDayEdit4, conv, 4);
			ResetBinding(barDayEdit5, conv, 5);
			ResetBinding(barDayEdit6, conv, 6);
			ResetBinding(barDayEdit7, conv, 7);
			ResetBinding(barDayEdit8, conv, 8);
			ResetBinding(barDayEdit9, conv, 9);
			ResetBinding(barDayEdit10, conv, 10);
			ResetBinding(barDayEdit11, conv, 11);
			ResetBinding(barDayEdit12, conv, 12);
			ResetBinding(barDayEdit13, conv, 13);
			ResetBinding(barDayEdit14, conv, 14);
			ResetBinding(barDayEdit15, conv, 15);
			ResetBinding(barDayEdit16, conv, 16);
			ResetBinding(barDayEdit17, conv, 17);
			ResetBinding(barDayEdit18, conv, 18);
			ResetBinding(barDayEdit19, conv, 19);
			ResetBinding(barDayEdit20, conv, 20);
			ResetBinding(barDayEdit21, conv, 21);
			ResetBinding(barDayEdit22, conv, 22);
			ResetBinding(barDayEdit23, conv, 23);
		}

		private static void ResetBinding(Visuals.DayRectangle barDayEdit, IMultiValueConverter conv, int nIndex)
		{
			// The first binding yields the RowDefinition object itself, not a number, so the
			// converter receives the row. For nIndex 5, the second path becomes Hours[5].Hour.
			MultiBinding mb = new MultiBinding() { Converter = conv };
			mb.Bindings.Add(new Binding() { ElementName = "gridBars", Path = new PropertyPath("RowDefinitions[3]") });
			mb.Bindings.Add(new Binding() { Path = new PropertyPath(String.Format("Hours[{0}].Hour", nIndex)) });
			mb.Bindings.Add(new Binding() { Path = new PropertyPath("MaxHour") });
			barDayEdit.SetBinding(HeightProperty, mb);
		}

		public delegate void DaySizeEventHandler(object sender, EventHandler.DaySizeEventArgs e);

		public event Visuals.DayRectangle.DaySizeEventHandler DaySize;
		
		private void gridBars_SizeChanged(object sender, SizeChangedEventArgs e)
		{
		}

		private void txtDayEdit0_TextChanged(object sender, TextChangedEventArgs e)
		{
			System.Diagnostics.Debug.WriteLine("txtDayEdit_TextChanged");
			// Pushes the typed text to the source on every change instead of waiting for the
			// binding's own update trigger.
			var be = ((TextBox)sender).GetBindingExpression(TextBox.TextProperty);
			be.UpdateSource();
		}

		private void barDayEdit0_DaySize(object sender, EventHandler.DaySizeEventArgs e)
		{
			System.Diagnostics.Debug.WriteLine("barDayEdit0_DaySize");
			// The null check makes the forward a no-op when nobody has subscribed.
			if (DaySize != null)
				DaySize(sender, e);
		}
	}
}

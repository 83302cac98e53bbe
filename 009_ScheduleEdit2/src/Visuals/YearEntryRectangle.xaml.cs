/*
 * Resizes a year entry horizontally by dragging a Border. Pressing captures the mouse and lifts
 * the entry's ZIndex. Each move changes Width, adds the change to DiffAll and fills a tooltip from
 * YearEntryTooltip. Releasing restores the ZIndex, hides the tip and raises YearEntrySize with
 * DiffAll and the WeekEntry DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ScheduleEdit2.EventHandler;
using ScheduleEdit2.Extensions;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Visuals
	{
	/// <summary>
	/// Interaction logic for YearEntryRectangle.xaml
	/// </summary>
	public partial class YearEntryRectangle : UserControl
		{
		public delegate void YearEntrySizeEventHandler(object sender, ScheduleEdit2.EventHandler.YearEntrySizeEventArgs e);
		public event YearEntrySizeEventHandler YearEntrySize;
		public delegate void YearEntryTooltipEventHandler(object sender, ScheduleEdit2.EventHandler.YearEntrySizeEventArgs e);
		public event YearEntryTooltipEventHandler YearEntryTooltip;

		private Point startPoint;
		private bool m_MouseDown = false;
		private double DiffAll = 0;
		private int OldZ;
		private ToolTip tip = new ToolTip();

		public YearEntryRectangle()
			{
			InitializeComponent();
			}

		private void thumbSize_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
			{
			if (m_MouseDown == true)
				{
				return;
				}
			if (Converter.ToInt(this.Tag.ToString()) == Model.Constants.DaysInYear)
				{
				return;
				}
			Border b = sender as Border;
			startPoint = e.GetPosition(null);
			e.Handled = true;
			m_MouseDown = true;
			b.CaptureMouse();
			// The old ZIndex is kept so that release can restore it, and 100 draws the dragged
			// entry above its siblings meanwhile.
			OldZ = Panel.GetZIndex(this);
			Panel.SetZIndex(this, 100);
			}

		private void thumbSize_MouseMove(object sender, MouseEventArgs e)
			{
			if (m_MouseDown == false)
				{
				return;
				}
			Border b = sender as Border;
			Point mousePos = e.GetPosition(null);
			double diff = mousePos.X - startPoint.X;

			if (rect.Height.AlmostZero())
				{
				return;
				}
			if (Width < diff && diff < 0)
				{
				return;
				}
			// A leftward move that would take Width below zero is skipped. For example, Width 30
			// and diff -40 give 30 - 40 < 0. Because startPoint is not updated, the next diff is
			// measured from the same place.
			if ((Width - Math.Abs(diff)) < 0 && diff < 0)
				{
				return;
				}

			this.Width = Width + diff;
			// DiffAll sums every applied change; it is the value both events report.
			DiffAll = DiffAll + diff;
			startPoint = e.GetPosition(null);
			if (YearEntryTooltip != null)
				{
				YearEntrySizeEventArgs ye = new YearEntrySizeEventArgs {DiffAllFinish = DiffAll, Week = (Model.WeekEntry)this.DataContext};
				YearEntryTooltip(this, ye);
				// The handler is expected to set ye.ToolTip, which is read back here after the
				// call returns.
				tip.Content = ye.ToolTip;
				b.ToolTip = tip;
				tip.IsOpen = true;
				}
			}

		private void thumbSize_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
			{
			Border b = sender as Border;
			m_MouseDown = false;
			b.ReleaseMouseCapture();
			Panel.SetZIndex(this, OldZ);
			tip.IsOpen = false;
			if (YearEntrySize != null)
				{
				YearEntrySize(this, new YearEntrySizeEventArgs {DiffAllFinish = DiffAll, Week = (Model.WeekEntry)this.DataContext});
				}
			}
		}
	}

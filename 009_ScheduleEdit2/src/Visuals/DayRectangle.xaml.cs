/*
 * Resizes the control vertically by dragging thumbSize. Pressing captures the mouse and records
 * the start point. Each move changes Height by the vertical distance and raises DaySize with the
 * new height. Releasing clears the flag and the capture.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ScheduleEdit2.EventHandler;
using ScheduleEdit2.Extensions;
using ScheduleEdit2.Model;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Visuals
	{
	/// <summary>
	/// Interaction logic for DayRectangle.xaml
	/// </summary>
	public partial class DayRectangle : UserControl
		{
		public delegate void DaySizeEventHandler(object sender, ScheduleEdit2.EventHandler.DaySizeEventArgs e);
		public event DaySizeEventHandler DaySize;

		private Point startPoint;
		private bool m_MouseDown = false;

		public DayRectangle()
			{
			InitializeComponent();
			}

		private void Thumb_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
			{
			// A second press during an active drag is ignored.
			if (m_MouseDown == true)
				{
				return;
				}
			startPoint = e.GetPosition(null);
			e.Handled = true;
			m_MouseDown = true;
			thumbSize.CaptureMouse();
			}

		private void Thumb_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
			{
			m_MouseDown = false;
			thumbSize.ReleaseMouseCapture();
			}

		private void Thumb_PreviewMouseMove(object sender, MouseEventArgs e)
			{
			if (m_MouseDown == false)
				{
				return;
				}
			Point mousePos = e.GetPosition(null);
			// Moving down gives a positive diff and shrinks the control. For example, a start Y of
			// 200 and a mouse Y of 210 give a diff of 10, so a Height of 120 becomes 110.
			double diff = mousePos.Y - startPoint.Y;

			if (rect.Height.AlmostZero())
				{
				return;
				}

			this.Height = this.Height - diff;
			// Resetting the start point makes each diff the distance since the last move, not
			// since the press.
			startPoint = e.GetPosition(null);
			if (DaySize != null)
				{
				DaySize(this, new DaySizeEventArgs { CurHeight = this.Height });
				}
			}

		private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
			{
			}
		}
	}

/*
 * A Thumb that resizes the Control held in its DataContext on a Canvas. Its own alignment picks
 * the edge: Top and Left thumbs move the item's Canvas position and shrink it by the same amount,
 * while Bottom and Right thumbs change only its size.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace ScheduleEdit2.Visuals
	{
	internal class ResizeThumb : Thumb
		{
		public ResizeThumb()
			{
			this.DragDelta += new DragDeltaEventHandler(this.ResizeThumb_DragDelta);
			}

		private void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
			{
			Control item = this.DataContext as Control;
			if (item != null)
				{
				double adjustValue;
				switch (this.VerticalAlignment)
					{
					case System.Windows.VerticalAlignment.Top:
						{
						// Shrinking is capped at ActualHeight minus MinHeight. For example, with
						// ActualHeight 100, MinHeight 20 and a drag down of 90, the adjustment is
						// 80, so the top moves 80 and the height becomes 20.
						adjustValue = Math.Min(e.VerticalChange, item.ActualHeight - item.MinHeight);
						Canvas.SetTop(item, Canvas.GetTop(item) + adjustValue);
						item.Height = item.Height - adjustValue;
						}
						break;
					case System.Windows.VerticalAlignment.Bottom:
						{
						// A downward drag gives a negative VerticalChange. Negating it makes
						// growth a negative adjustment, which the subtraction turns into a larger
						// Height; the cap applies only to shrinking.
						adjustValue = Math.Min(-e.VerticalChange, item.ActualHeight - item.MinHeight);
						item.Height = item.Height - adjustValue;
						}
						break;
					default:
						{
						break;
						}
					}

				switch (this.HorizontalAlignment)
					{
					case System.Windows.HorizontalAlignment.Left:
						{
						adjustValue = Math.Min(e.HorizontalChange, item.ActualWidth - item.MinWidth);
						Canvas.SetLeft(item, Canvas.GetLeft(item) + adjustValue);
						item.Width = item.Width - adjustValue;
						}
						break;
					case System.Windows.HorizontalAlignment.Right:
						{
						adjustValue = Math.Min(-e.HorizontalChange, item.ActualWidth - item.MinWidth);
						item.Width = item.Width - adjustValue;
						}
						break;
					default:
						{
						break;
						}
					}
				}
			// The event is marked handled even when the DataContext is not a Control.
			e.Handled = true;
			}
		}
	}

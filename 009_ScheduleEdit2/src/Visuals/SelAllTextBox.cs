/*
 * A TextBox that selects all of its text after the base handling of gaining focus or a mouse down.
 * Its default style is keyed to its own type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ScheduleEdit2.Visuals
	{
	public class SelAllTextBox : TextBox
		{
		static SelAllTextBox()
			{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SelAllTextBox), new FrameworkPropertyMetadata(typeof(SelAllTextBox)));
			}
		protected override void OnGotFocus(RoutedEventArgs e)
			{
			base.OnGotFocus(e);
			SelectAll();
			}
		protected override void OnMouseDown(MouseButtonEventArgs e)
			{
			base.OnMouseDown(e);
			SelectAll();
			}
		}
	}

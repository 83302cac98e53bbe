// Stand-in for the ButtonSpinner of the Extended WPF Toolkit (Xceed), which no registry serves here: the control's content
// with an up and a down button beside it. Each click raises Spin with its direction; the caller changes the content.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public enum SpinDirection
    {
        Increase,
        Decrease,
    }

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(SpinDirection direction)
        {
            Direction = direction;
        }

        public SpinDirection Direction { get; private set; }
    }

    public class ButtonSpinner : ContentControl
    {
        public event EventHandler<SpinEventArgs> Spin;

        public ButtonSpinner()
        {
            var buttons = new FrameworkElementFactory(typeof(UniformGrid));
            buttons.SetValue(UniformGrid.ColumnsProperty, 1);
            buttons.SetValue(DockPanel.DockProperty, Dock.Right);
            buttons.AppendChild(SpinButton("\u25B2", SpinDirection.Increase));
            buttons.AppendChild(SpinButton("\u25BC", SpinDirection.Decrease));
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            content.SetValue(MarginProperty, new Thickness(2, 0, 2, 0));
            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(buttons);
            panel.AppendChild(content);
            Template = new ControlTemplate(typeof(ButtonSpinner)) { VisualTree = panel };
        }

        private FrameworkElementFactory SpinButton(string glyph, SpinDirection direction)
        {
            var button = new FrameworkElementFactory(typeof(RepeatButton));
            button.SetValue(ContentProperty, glyph);
            button.SetValue(FontSizeProperty, 7.0);
            // Both buttons always raise Spin here. This stub has no ValidSpinDirection that could
            // disable one of them, unlike the toolkit's ButtonSpinner.
            button.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((sender, e) =>
            {
                if (Spin != null)
                    Spin(this, new SpinEventArgs(direction));
            }));
            return button;
        }
    }
}

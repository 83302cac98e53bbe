/*
 * Paints a year's week entry in its week's color. Normally the brush is solid; when the entry is
 * selected, it is a vertical gradient darkened at both edges. A null value or an entry without a
 * week gives null, and other types throw.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Model;
using Type = System.Type;

namespace ScheduleEdit2.Converters
{
    class WeekToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            if (value is WeekEntry)
            {
                WeekEntry we = (WeekEntry)value;
                if (we.Week == null)
                    return null;
                if (we.Selected)
                    return new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1),
                        GradientStops = { new GradientStop(Colors.Black, -0.2),
                                    new GradientStop(we.Week.Color, 0.25),
                                    new GradientStop(we.Week.Color, 0.75),
                                    new GradientStop(Colors.Black, 1.2) } };
                else
                    return new SolidColorBrush(we.Week.Color);
            }
            Type valueType = value.GetType();
            throw new InvalidOperationException("Unsupported type [" + valueType.Name + "]");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * A WPF value converter that wraps a Color in a new SolidColorBrush for bindings. Null passes
 * through as null, and any other type throws InvalidOperationException naming that type.
 * Converting back always throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ScheduleEdit2.Converters
{
    internal class ColorToBrush : IValueConverter
    {
        public object Convert(object value, Type targetType, 
                              object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return (null);
            }
            if (value is Color)
            {
                return (new SolidColorBrush((Color)value));
            }
            var t = value.GetType();
            throw new InvalidOperationException("Unsupported type [" + t.Name + "]");
        }

        public object ConvertBack(object value, Type targetType, 
                                  object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

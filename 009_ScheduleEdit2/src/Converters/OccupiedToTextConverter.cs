/*
 * Gives the German label for an occupied flag, "Besetzt" or "Nicht besetzt". Anything that is not
 * a bool becomes empty text.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ScheduleEdit2.Converters
{
    class OccupiedToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool) ? string.Empty : ((bool)value ? "Besetzt" : "Nicht besetzt");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

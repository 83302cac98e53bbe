/*
 * Maps an hour value, given as a string, to a brush for the hour grid. Higher values get warmer
 * vertical gradients.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Converters
{
    class HourToColor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double d = Converter.ToDouble(value as string);
            // Thresholds are tested from the highest down, and the first match wins: 22 passes 30
            // and 25 and lands in the IndianRed to DarkOrange band. Anything below 10, negatives
            // included, is plain light gray.
            if (d >= 30)
                return (new LinearGradientBrush(Colors.Red, Colors.DarkRed, 90));
            if (d >= 25)
                return (new LinearGradientBrush(Colors.Red, Colors.IndianRed, 90));
            if (d >= 20)
                return (new LinearGradientBrush(Colors.IndianRed, Colors.DarkOrange, 90));
            if (d >= 15)
                return (new LinearGradientBrush(Colors.DarkOrange, Colors.DeepSkyBlue, 90));
            if (d >= 10)
                return (new LinearGradientBrush(Colors.DeepSkyBlue, Colors.Cyan, 90));
            return (new SolidColorBrush(Colors.LightGray));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

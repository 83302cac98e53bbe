/*
 * Picks the occupancy icon for an hour value string: a value above zero shows user.png, and zero
 * or less shows user2.png. Both images come from the application's packed resources, and a
 * non-string value gives no image.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Converters
{
    class OccupiedToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string))
                return null;
            double d = Converter.ToDouble((string)value);

            BitmapImage bi = new BitmapImage();
            // UriSource has to be set between BeginInit and EndInit.
            bi.BeginInit();
            if (d > 0)
                bi.UriSource = new Uri(@"pack://application:,,,/Resources/Img/user.png", UriKind.Absolute);
            else
                bi.UriSource = new Uri(@"pack://application:,,,/Resources/Img/user2.png", UriKind.Absolute);
            bi.EndInit();

            return (bi);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

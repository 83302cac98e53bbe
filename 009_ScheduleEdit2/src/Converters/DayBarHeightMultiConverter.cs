using ScheduleEdit2.Extensions;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ScheduleEdit2.Converters
{
    class DayBarHeightMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(values[0] is RowDefinition))
            {
                return 0.0;
            }
            double rowheight = ((RowDefinition)values[0]).ActualHeight;
            
            // ActualHeight stays 0 until the row has been laid out, so MinHeight is used instead.
            if (rowheight.AlmostZero())
            {
                rowheight = ((RowDefinition)values[0]).MinHeight;
            }
            double maxhhour = ScheduleEdit2.Tools.Converter.ToDouble(values[1].ToString());


            if (!(values[2] is double))
            {
                return 0.0;
            }
            double maxvalue = (double)values[2];

            if (maxvalue.AlmostZero())
            {
                return 0.0;
            }

            double valueperpixel = rowheight / maxvalue;

            return (maxhhour) * valueperpixel;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

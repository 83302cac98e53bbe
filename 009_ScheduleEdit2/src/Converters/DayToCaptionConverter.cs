/*
 * Turns a Day into the localized caption for its hour column. The caption is chosen by comparing
 * the day's schedule type name with translated type names. Only Temperature and Anything get
 * captions of their own; Control, Fraction and every other name fall back to the plain Hours text.
 * A null value gives null and any other type throws. ConvertBack is unsupported, so this converter
 * fits one-way bindings only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Model;
using Type = System.Type;
using ScheduleEdit2.Translation;

namespace ScheduleEdit2.Converters
{
    class DayToCaptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            if (value is Day)
            {
                Day d = (Day)value;
                // The type name is compared with Global.GetString results, so a match needs the
                // name to be stored exactly as the current translation spells it.
                if (d.ScheduleType.Name == Global.GetString("Temperature"))
                    return (string.Format(Global.GetString("HoursGrades")));
                else if (d.ScheduleType.Name == Global.GetString("Anything"))
                    return (string.Format(Global.GetString("HoursOcc")));
                else if (d.ScheduleType.Name == Global.GetString("Control"))
                    return (string.Format(Global.GetString("Hours")));
                else if (d.ScheduleType.Name == Global.GetString("Fraction"))
                    return (string.Format(Global.GetString("Hours")));
                else
                    return (string.Format(Global.GetString("Hours")));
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

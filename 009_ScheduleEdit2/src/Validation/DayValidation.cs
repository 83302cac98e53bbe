/*
 * Accepts a day number from 1 to 31 and otherwise fails with a translated message, as a WPF
 * binding validation rule.
 */
using ScheduleEdit2.Model;
using System;
using System.Text;
using System.Windows.Controls;

namespace ScheduleEdit2.Validation
{
	class DayValidation : ValidationRule
	{
		public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			int nDay = Tools.Converter.ToInt((string)value);
			if (nDay < 1)
				return new ValidationResult(false, Translation.Global.GetString("StartDayError"));
			// The upper limit is a fixed 31, whatever the month.
			if (nDay > 31)
				return new ValidationResult(false, Translation.Global.GetString("StartDayError2"));
			return new ValidationResult(true, string.Empty);
		}
	}
}

/*
 * Accepts a month number from 1 to Constants.MonthsInYear and otherwise fails with a translated
 * message, as a WPF binding validation rule.
 */
using ScheduleEdit2.Model;
using System;
using System.Text;
using System.Windows.Controls;

namespace ScheduleEdit2.Validation
{
	class MonthValidation : ValidationRule
	{
		public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			int nMonth = Tools.Converter.ToInt((string)value) ;
            if (nMonth < 1)
				return new ValidationResult(false, Translation.Global.GetString("MonthError"));
			if (nMonth > Constants.MonthsInYear)
				return new ValidationResult(false, String.Format(Translation.Global.GetString("MonthError2"), Constants.MonthsInYear));
			return new ValidationResult(true, string.Empty);
		}
	}
}

/*
 * Declares an export contract: convert from string arguments, or show a dialog that returns a
 * bool.
 */
using System;

namespace ScheduleEdit
{
	public interface IScheduleEditExport
	{
		void Convert(string[] args);
		bool ShowDialog(int nType, string csSchedToSelect);
	}
}

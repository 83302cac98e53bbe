/*
 * Lists the schedule kinds the editor distinguishes.
 */
namespace ScheduleEdit
{
	public enum ScheduleType { Beliebig, Fraktion, Temperatur, Regelung };
}

/*
 * A date range from StartDay/StartMonth to EndDay/EndMonth assigned to one Week, plus a Selected
 * flag. The copy constructor copies the dates and shares the Week reference but not Selected.
 * ChangeWeek saves an undo snapshot before switching the week.
 */
using System.Runtime.CompilerServices;

namespace ScheduleEdit2.Model
{
  public class WeekEntry
  {
    public WeekEntry() { }

    public WeekEntry(WeekEntry rhs)
    {
      this.StartDay = rhs.StartDay;
      this.StartMonth = rhs.StartMonth;
      this.EndDay = rhs.EndDay;
      this.EndMonth = rhs.EndMonth;
      this.Week = rhs.Week;
    }

    public Week Week { get; set; }

    public int StartDay { get; set; }

    public int StartMonth { get; set; }

    public int EndDay { get; set; }

    public int EndMonth { get; set; }

    public bool Selected { get; set; }

    public void ChangeWeek(Week w)
    {
      Controller.Undo.UndoRedoController.Save(Controller.Collection.ElementCollection.Instance);
      this.Week = w;
    }
  }
}

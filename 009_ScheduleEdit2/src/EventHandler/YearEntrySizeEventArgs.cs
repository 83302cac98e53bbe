/*
 * Event payload pairing a WeekEntry with a DiffAllFinish value and tooltip text.
 */
using ScheduleEdit2.Model;
using System;

namespace ScheduleEdit2.EventHandler
{
  public class YearEntrySizeEventArgs
  {
    public double DiffAllFinish { get; set; }
    public WeekEntry Week { get; set; }
    public string ToolTip { get; set; }
  }
}

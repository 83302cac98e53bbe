/*
 * Event payload carrying a single Day in the newday property.
 */
using ScheduleEdit2.Model;
using System;

namespace ScheduleEdit2.EventHandler
{
  public class DropOnDayEventArgs
  {
    public Day newday { get; set; }
  }
}

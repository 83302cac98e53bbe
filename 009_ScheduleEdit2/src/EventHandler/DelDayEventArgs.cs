/*
 * Event payload carrying a single Day in the todel property.
 */
using ScheduleEdit2.Model;
using System;

namespace ScheduleEdit2.EventHandler
{
  public class DelDayEventArgs
  {
    public Day todel { get; set; }
  }
}

/*
 * Event payload carrying a single Day in the tojump property.
 */
using ScheduleEdit2.Model;
using System;

namespace ScheduleEdit2.EventHandler
{
  public class JumpDayEventArgs
  {
    public Day tojump { get; set; }
  }
}

/*
 * Event payload holding one height, CurHeight, and nothing else.
 */
using System;

namespace ScheduleEdit2.EventHandler
{
  public class DaySizeEventArgs
  {
    public double CurHeight { get; set; }
  }
}

// Example for the COM class ScheduleEditExport of 004_ScheduleEdit: it does the host program's part. The host
// opens the editor on one schedule, listing only schedules of one type, and after OK has that schedule written
// to %K_DATA%\GS\schedules.part, which it then reads (here: prints).
// Usage: bash start.sh ScheduleEditExample <schedule> [type: 0 Beliebig, 1 Fraktion, 2 Temperatur, 3 Regelung]
using System;
using System.IO;
using ScheduleEdit;

class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string schedule = args.Length > 0 ? args[0] : string.Empty;
        int type = args.Length > 1 ? int.Parse(args[1]) : -1;
        IScheduleEditExport editor = new ScheduleEditExport();
        if (!editor.ShowDialog(type, schedule))
        {
            Console.WriteLine("cancelled");
            return;
        }
        editor.Convert(new[] { schedule });
        string part = Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("K_DATA"), "GS"), "schedules.part");
        Console.WriteLine("read " + part);
        Console.Write(File.Exists(part) ? File.ReadAllText(part) : "nothing written\n");
    }
}

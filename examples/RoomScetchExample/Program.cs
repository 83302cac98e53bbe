// Example for 012_RoomScetch, doing what the host program does through COM: it hands RoomScetchEx its data folder
// (SetEnvironment) and opens the sketch wizard (ShowWizardDlg), then prints the answer and the building that the wizard
// wrote to <data folder>\exchange.xml.
// Usage: bash start.sh RoomScetchExample [data folder]   (default: %K_DATA%\NET, where the images are)
//        bash start.sh RoomScetchExample -export [exchange.xml]   opens the room export test dialog (ShowRoomExportTestDlg)
//        on that file (default: the data folder's exchange.xml) and prints its answer.
using System;
using System.IO;
using System.Xml.Serialization;
using NetCommon;
using RoomScetch;

class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        bool bExport = args.Length > 0 && args[0] == "-export";
        string folder = args.Length > 0 && !bExport ? args[0] : Path.Combine(Environment.GetEnvironmentVariable("K_DATA") ?? "", "NET");
        string file = Path.Combine(folder, "exchange.xml");
        DateTime before = File.Exists(file) ? File.GetLastWriteTime(file) : DateTime.MinValue;

        RoomScetchEx sketch = new RoomScetchEx();
        sketch.SetEnvironment(folder, string.Empty);
        if (bExport)
        {
            Console.WriteLine("ShowRoomExportTestDlg: " + sketch.ShowRoomExportTestDlg(args.Length > 1 ? args[1] : string.Empty));
            return;
        }
        bool bOK = sketch.ShowWizardDlg();
        Console.WriteLine("ShowWizardDlg: " + bOK);

        if (!File.Exists(file) || File.GetLastWriteTime(file) == before)
        {
            Console.WriteLine("no new " + file);
            return;
        }
        AX3000Header header;
        using (StreamReader reader = new StreamReader(file))
            header = (AX3000Header)new XmlSerializer(typeof(AX3000Header)).Deserialize(reader);
        Console.WriteLine("{0}: {1} rooms", Path.GetFullPath(file), header.AX3000Room.Count);
        foreach (AX3000Room room in header.AX3000Room)
        {
            int nWindows = 0, nDoors = 0;
            foreach (Wall w in room.Wall)
            {
                nWindows += w.Window.Count;
                nDoors += w.Door.Count;
            }
            Console.WriteLine("  {0} {1}: FOK {2} m, {3} m², {4} m³, {5} walls, {6} windows, {7} doors", room.Roomdata.RoomNumber,
                room.Roomdata.Name, room.Roomdata.FOK, room.Roomdata.Area, room.Roomdata.Volume, room.Wall.Count, nWindows, nDoors);
        }
    }
}

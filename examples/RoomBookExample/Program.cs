// Example for the library 006_NetCommon, doing what the room sketch (012) does with it: a room of 5 m x 4 m with a
// window and a door gets its areas and volume from RoomCalc, is saved as a room book through XmlSerializer and read
// back, and its floor is drawn by DrawerGDI in the colour of its temperature, beside the North control.
// Usage: bash start.sh RoomBookExample [roombook.xml]
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using NetCommon;
using NetCommon.Controls;
using NetCommon.Drawer;
using NetCommon.Room;

class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var room = new AX3000Room();
        room.Roomdata.RoomNumber = "0.01";
        room.Roomdata.Name = "Wohnen";
        room.Roomdata.InnerTemp = 20;
        // Floor corners in metres, in order round the room; corner i and corner (i + 1) % 4 bound
        // wall i, so the long sides of 5 m run along x.
        double[,] c = { { 0, 0 }, { 5, 0 }, { 5, 4 }, { 0, 4 } };
        var floor = new Wall { WFTType = (int)Wall.RD_WFT_TYPES.RD_FUSSBODEN };
        var ceiling = new Wall { WFTType = (int)Wall.RD_WFT_TYPES.RD_DECKE };
        for (int i = 0; i < 4; i++)
        {
            var wall = new Wall { WFTType = (int)Wall.RD_WFT_TYPES.RD_WAND, Type = "AW 1" };
            // Each wall is a closed outline of five points: corner i at 2.5 m, down to 0, along to
            // the next corner, up, and back to the start. For i = 1 that is (5,0,2.5), (5,0,0),
            // (5,4,0), (5,4,2.5), (5,0,2.5); for i = 3 the modulo wraps to (0,0).
            foreach (double[] g in new[] { new[] { c[i, 0], c[i, 1], 2.5 }, new[] { c[i, 0], c[i, 1], 0 },
                new[] { c[(i + 1) % 4, 0], c[(i + 1) % 4, 1], 0 }, new[] { c[(i + 1) % 4, 0], c[(i + 1) % 4, 1], 2.5 }, new[] { c[i, 0], c[i, 1], 2.5 } })
                wall.Grafic.Add(new Grafic(g[0], g[1], g[2]));
            room.Wall.Add(wall);
            // Floor and ceiling take the same four corners at 0 and 2.5 m, without repeating the
            // first point.
            floor.Grafic.Add(new Grafic(c[i, 0], c[i, 1], 0));
            ceiling.Grafic.Add(new Grafic(c[i, 0], c[i, 1], 2.5));
        }
        // Added after the four walls, so the floor is Wall[4] and the ceiling Wall[5]; the Shown
        // handler relies on these indices.
        room.Wall.Add(floor);
        room.Wall.Add(ceiling);
        // Wall 0 is the side y = 0, so the window point at x = 2.5 is mid-wall; the door goes on
        // wall 1, the side x = 5.
        room.Wall[0].AddWindow(new Window { Name = "FE 1", Area = 1.5, Mp = { new Mp(2.5, 0, 0.9) } });
        room.Wall[1].AddDoor(new Door { Name = "TÜ 1", Area = 2, Mp = { new Mp(5, 1, 0) } });
        // Runs once walls and openings are in place and before saving, so whatever it sets goes
        // into the file.
        RoomCalc.akCalcRaumArea(ref room);
        RoomCalc.akCalcRaumVolume(ref room);
        RoomCalc.akCalcRaumL_B(ref room);

        // A relative path, the default included, resolves against the working directory.
        string file = args.Length > 0 ? args[0] : "roombook.xml";
        var book = new AX3000Header();
        book.AX3000Room.Add(room);
        var serializer = new XmlSerializer(typeof(AX3000Header));
        using (var writer = new StreamWriter(file))
            serializer.Serialize(writer, book);
        // The built room is replaced by the one read back, so the printout and drawing show what
        // survived the XML round trip.
        using (var reader = new StreamReader(file))
            room = ((AX3000Header)serializer.Deserialize(reader)).AX3000Room[0];
        Console.WriteLine("written and read " + Path.GetFullPath(file));
        Console.WriteLine("{0} {1}: {2} m², {3} m³, {4} m x {5} m, {6} walls, window {7}, door {8}", room.Roomdata.RoomNumber,
            room.Roomdata.Name, room.Roomdata.Area, room.Roomdata.Volume, room.EN12831.Length, room.EN12831.Width,
            room.Wall.Count, room.Wall[0].Window[0].Name, room.Wall[1].Door[0].Name);

        var form = new Form { Text = room.Roomdata.RoomNumber + " " + room.Roomdata.Name, ClientSize = new Size(420, 260) };
        var plan = new Label { Location = new Point(10, 10), Size = new Size(240, 240), BorderStyle = BorderStyle.FixedSingle };
        var north = new North { Location = new Point(260, 10) };
        north.NorthChanged += (sender, e) => Console.WriteLine("north " + north.Angle + "°");
        form.Controls.Add(plan);
        form.Controls.Add(north);
        // Runs when the form is first shown, drawing into the plan label.
        form.Shown += delegate
        {
            var drawer = new DrawerGDI(DrawerView.dvGroud, plan);
            Wall ground = room.Wall[4];
            Color colour = RoomDraw.GetRoomTempColor(room.Roomdata.InnerTemp);
            int id = 0;
            // The overview is set from the floor outline before StartDraw; the same id is passed
            // on from call to call.
            drawer.SetOverview(ground.GetPolygon());
            drawer.StartDraw(true, Color.White);
            drawer.FillPolygon(new DrawerPolygon(ground.GetPolygon()), colour, colour, ref id);
            for (int i = 0; i < 4; i++)
                drawer.DrawLine(room.Wall[i].GetPolygon(), Color.Black, 2, ref id);
            drawer.EndDraw();
            Console.WriteLine("floor drawn in " + colour);
        };
        Application.Run(form);
    }
}

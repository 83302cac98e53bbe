using System.IO;
using System.Xml.Serialization;
using NetCommon;
using Xunit;

namespace Program.Tests.NetCommonPart
{
    public class RoomBookTests
    {
        /// <summary>A room of 5 m x 4 m, 2.5 m high: four walls, a floor and a ceiling, a window and a door.</summary>
        public static AX3000Room SampleRoom()
        {
            var room = new AX3000Room();
            room.Roomdata.RoomNumber = "0.01";
            room.Roomdata.Name = "Wohnen";
            room.Roomdata.InnerTemp = 20;
            // The corners are listed in order around the rectangle. Wall i runs from corner i to
            // corner i + 1.
            double[,] corners = { { 0, 0 }, { 5, 0 }, { 5, 4 }, { 0, 4 } };
            for (int i = 0; i < 4; i++)
            {
                // The (i + 1) % 4 wraps the last wall back to the first corner, so wall 3 runs
                // from (0, 4) to (0, 0).
                double x1 = corners[i, 0], y1 = corners[i, 1], x2 = corners[(i + 1) % 4, 0], y2 = corners[(i + 1) % 4, 1];
                var wall = new Wall { WFTType = (int)Wall.RD_WFT_TYPES.RD_WAND, Type = "AW 1" };
                // A closed outline of five points: top start, foot start, foot end, top end, then
                // top start again. Wall 0 is 5 x 2.5 = 12.5 m² and wall 1 is 4 x 2.5 = 10 m².
                wall.Grafic.Add(new Grafic(x1, y1, 2.5));
                wall.Grafic.Add(new Grafic(x1, y1, 0));
                wall.Grafic.Add(new Grafic(x2, y2, 0));
                wall.Grafic.Add(new Grafic(x2, y2, 2.5));
                wall.Grafic.Add(new Grafic(x1, y1, 2.5));
                room.Wall.Add(wall);
            }
            // The window sits at the middle of wall 0, 0.9 m up. Its Mp moves with the wall when
            // the wall is moved.
            room.Wall[0].Window.Add(new Window { Name = "FE 1", Area = 1.5, Mp = { new Mp(2.5, 0, 0.9) } });
            room.Wall[1].Door.Add(new Door { Name = "TÜ 1", Area = 2, Mp = { new Mp(5, 1, 0) } });
            foreach (int type in new[] { (int)Wall.RD_WFT_TYPES.RD_FUSSBODEN, (int)Wall.RD_WFT_TYPES.RD_DECKE })
            {
                var plane = new Wall { WFTType = type };
                for (int i = 0; i < 4; i++)
                    plane.Grafic.Add(new Grafic(corners[i, 0], corners[i, 1], type == 10 ? 0 : 2.5));
                // Floor and ceiling follow the four walls, at indices 4 and 5. Other tests rely on
                // index 5 being the ceiling.
                room.Wall.Add(plane);
            }
            return room;
        }

        [Fact]
        public void RoomBookIsWrittenAndReadBackAsXml()
        {
            var book = new AX3000Header { NorthDirection = 30 };
            book.AX3000Room.Add(SampleRoom());
            book.Walltypes.Add(new Walltype { Name = "AW 1" });
            var serializer = new XmlSerializer(typeof(AX3000Header));
            string file = Path.Combine(Programs.TempFolder(), "exchange.xml");
            using (var writer = new StreamWriter(file))
                serializer.Serialize(writer, book);

            AX3000Header back;
            using (var reader = new StreamReader(file))
                back = (AX3000Header)serializer.Deserialize(reader);

            // The written file carries RoombookSource="AX3000Scetch" although the test never sets
            // it.
            Assert.Contains("RoombookSource=\"AX3000Scetch\"", File.ReadAllText(file));
            Assert.Equal(30, back.NorthDirection);
            AX3000Room room = Assert.Single(back.AX3000Room);
            Assert.Equal("0.01", room.Roomdata.RoomNumber);
            Assert.Equal("Wohnen", room.Roomdata.Name);
            Assert.Equal(6, room.Wall.Count);
            // Wall 1 runs from (5, 0) to (5, 4). Its second and third points are the foot at z 0.
            Assert.Equal(new[] { 5.0, 5.0, 0.0 }, new[] { room.Wall[1].Grafic[1].X, room.Wall[1].Grafic[2].X, room.Wall[1].Grafic[2].Z });
            Window window = Assert.Single(room.Wall[0].Window);
            Assert.Equal("FE 1", window.Name);
            Assert.Equal(0.9, Assert.Single(window.Mp).Z);
            Door door = Assert.Single(room.Wall[1].Door);
            Assert.Equal("TÜ 1", door.Name);
            Assert.Equal(10, room.Wall[4].WFTType);
            Assert.Equal("AW 1", Assert.Single(back.Walltypes).Name);
        }
    }
}

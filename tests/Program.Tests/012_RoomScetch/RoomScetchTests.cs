/*
 * Tests the room sketch wizard and its room creator. One test opens the wizard through the host,
 * drives it from a Windows Forms timer that reads its private controls by reflection, and then
 * checks the exchange.xml the wizard writes into a copied data folder. The other tests call
 * RoomCreator directly to check floor count, numbering, storey levels, outer wall rings and the
 * adding and removing of floors. All tests share two helpers: Read deserializes an exchange file,
 * and Exchange builds creator input for 9 m by 9 m floors of 3 m storey height.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using NetCommon;
using RoomExchange;
using RoomScetch;
using Xunit;

namespace Program.Tests.RoomScetchPart
{
    /// <summary>
    /// The wizard's window needs the keyboard focus, so it runs apart from the other tests that show windows and type.
    /// </summary>
    [Collection("K_DATA")]
    public partial class RoomScetchTests
    {
        /// <summary>
        /// Deserializes a whole exchange file into its header object; the reader is disposed as
        /// soon as the object is built.
        /// </summary>
        static AX3000Header Read(string file)
        {
            using (var reader = new StreamReader(file))
                return (AX3000Header)new XmlSerializer(typeof(AX3000Header)).Deserialize(reader);
        }

        /// <summary>
        /// The 9 by 9 footprint and the 3 m storey height give the rectangle's area of 81 and its
        /// volume of 81 * 3 = 243 in the theory below. Every level is a multiple of 3 (0, 3, 6,
        /// ...).
        /// </summary>
        static RoomCreator.CreatorExchange Exchange(RoomCreator.FormSelection form, int nFloors)
        {
            return new RoomCreator.CreatorExchange
            {
                FormSelection = form, nFloors = nFloors, dDefLength = 9, dDefWidth = 9, dDefRoomHeight = 3,
                WallName = "AW", GroundName = "FB", CeilingName = "DE"
            };
        }

        /// <summary>
        /// Looks up the private instance field by name on frmWizard. A misspelt name makes GetField
        /// return null, so the GetValue call throws instead of returning a default.
        /// </summary>
        static T Field<T>(Form form, string name)
        {
            return (T)typeof(frmWizard).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// The images the wizard loads (the host's data folder, here stubs/K_DATA/NET), copied to a folder of its own.
        /// </summary>
        static string DataFolder()
        {
            // Climbs five folders up from the test output folder to the repository's stubs, so
            // this depends on how deep the build output lies.
            string source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/K_DATA/NET/NET"));
            // The wizard writes exchange.xml into this fresh random folder, which keeps the stubs
            // unchanged between runs.
            string folder = Programs.TempFolder();
            // Only one level of subfolders below NET is copied; files lying directly in the source
            // and any deeper folders are left out.
            foreach (string dir in Directory.GetDirectories(source))
            {
                string target = Path.Combine(folder, "NET", Path.GetFileName(dir));
                Directory.CreateDirectory(target);
                foreach (string file in Directory.GetFiles(dir))
                    File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            return folder;
        }

        /// <summary>
        /// Acts on the wizard once it shows, on a timer of the dialog's own message loop; done says whether the act is
        /// over (Next needs the focus on its button).
        /// </summary>
        static void WhenShown(Func<Form, bool> act)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so it still fires while
            // ShowWizardDlg runs the dialog modally.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Polls every 50 ms until a visible wizard exists. If act returns false the timer
                // keeps running, and the whole act is tried again on the next tick.
                Form form = Application.OpenForms.OfType<frmWizard>().FirstOrDefault();
                if (form != null && form.Visible && act(form))
                    timer.Stop();
            };
            timer.Start();
        }

        [Fact]
        public void HostOpensWizardWhoseNextCreatesTheFloorsAndCloseHandsThemOver()
        {
            // BasePath is saved before the host runs and put back in finally, so later tests see
            // the old value.
            string folder = DataFolder(), basePath = NetCommonPath.BasePath;
            int page = -1, nodes = -1;
            string next = null;
            try
            {
                var host = new RoomScetchEx();
                host.SetEnvironment(folder, string.Empty);
                // Records the Next caption, asks for 2 floors and clicks btnU. If btnOK can't take
                // the focus, the act returns false and is repeated from the start on the next
                // tick.
                WhenShown(form =>
                {
                    next = Field<Button>(form, "btnOK").Text;
                    Field<NumericUpDown>(form, "txtFloors").Value = 2;
                    Field<Button>(form, "btnU").PerformClick();
                    if (!Field<Button>(form, "btnOK").Focus())
                        return false;
                    Field<Button>(form, "btnOK").PerformClick();
                    // The page index and the tree's node count are read before btnClose, while the
                    // form still exists.
                    page = Field<TabControl>(form, "tabControl1").SelectedIndex;
                    // Counts the children of the tree's first root node, or 0 when the tree is
                    // empty.
                    nodes = Field<TreeView>(form, "treeView1").Nodes.Count > 0 ? Field<TreeView>(form, "treeView1").Nodes[0].Nodes.Count : 0;
                    Field<Button>(form, "btnClose").PerformClick();
                    return true;
                });
                // Closing after the floors were created makes ShowWizardDlg return true; the
                // second run cancels and expects false.
                Assert.True(host.ShowWizardDlg());
                WhenShown(form =>
                {
                    Field<Button>(form, "btnCancel").PerformClick();
                    return true;
                });
                Assert.False(host.ShowWizardDlg());
            }
            finally
            {
                NetCommonPath.BasePath = basePath;
            }

            Assert.Equal("Weiter >", next);
            Assert.Equal(1, page);
            Assert.Equal(2, nodes);
            // exchange.xml lands in the folder handed to SetEnvironment.
            AX3000Header header = Read(Path.Combine(folder, "exchange.xml"));
            Assert.Equal("AX3000Scetch", header.RoombookSource);
            Assert.Equal(new[] { "01", "02" }, header.AX3000Room.Select(r => r.Roomdata.RoomNumber));
            // Floor and ceiling plus eight outer walls, the same 10 as the Uformig case of the
            // theory below.
            Assert.All(header.AX3000Room, r => Assert.Equal(2 + 8, r.Wall.Count));
            Assert.Equal(2, header.AX3000Room[0].nDrawStatus);         // the floor in work
        }

        /// <summary>
        /// Each wall count is 2 (floor and ceiling) plus the outline's outer walls: 4, 6, 8 and 8.
        /// FreeForm yields no walls and zero area.
        /// </summary>
        [Theory]
        [InlineData(RoomCreator.FormSelection.Rechteckig, 6, 81.0)]
        [InlineData(RoomCreator.FormSelection.Lformig, 8, 60.75)]
        [InlineData(RoomCreator.FormSelection.Uformig, 10, 63.0)]
        [InlineData(RoomCreator.FormSelection.Tformig, 10, 45.0)]
        [InlineData(RoomCreator.FormSelection.FreeForm, 0, 0.0)]
        public void CreateRoomsWritesTheFloorsOfEachOutline(RoomCreator.FormSelection form, int nWalls, double area)
        {
            // CreateRooms both writes the file and fills created through ref; this test checks
            // only what was written to the file.
            string file = Path.Combine(Programs.TempFolder(), "exchange.xml");
            AX3000Header created = null;

            RoomCreator.CreateRooms(file, Exchange(form, 2), ref created);

            AX3000Header header = Read(file);
            Assert.Equal(2, header.AX3000Room.Count);
            for (int i = 0; i < 2; i++)
            {
                AX3000Room room = header.AX3000Room[i];
                Assert.Equal((i + 1).ToString("00"), room.Roomdata.RoomNumber);
                // Floor i sits at 3 * i, the storey height from Exchange; for example the second
                // floor has FOK 3.
                Assert.Equal(3.0 * i, room.Roomdata.FOK);
                Assert.Equal(1, room.Roomdata.IsFloor);
                Assert.Equal(nWalls, room.Wall.Count);                  // floor, ceiling and the outer walls
                Assert.Equal(area, room.Roomdata.Area, 6);
                Assert.Equal(area * 3, room.Roomdata.Volume, 6);
                // Only the walls of type 1 are checked. For the second floor they must span Z from
                // 3 to 6.
                foreach (Wall w in room.Wall.Where(w => w.WFTType == 1))
                {
                    Assert.Equal(3.0 * i, w.Grafic.Min(g => g.Z));        // from the floor's level ...
                    Assert.Equal(3.0 * i + 3, w.Grafic.Max(g => g.Z));    // ... up by the storey height
                }
            }
        }

        [Fact]
        public void OuterWallsCloseARingFacingOutwardsAndFloorAndCeilingFollowCellarAndRoof()
        {
            // A one-floor U outline, standing on a cellar with code 1 and under a heated roof.
            RoomCreator.CreatorExchange ex = Exchange(RoomCreator.FormSelection.Uformig, 1);
            ex.nCellarGround = 1;
            ex.bRoofHeated = true;

            // The list starts with floor and ceiling; the outer walls follow in ring order.
            var walls = RoomCreator.CreateWalls_U(0, 3, ex);

            Assert.Equal(new[] { 10, 13 }, walls.Take(2).Select(w => w.WFTType));   // floor, ceiling under a heated roof
            Assert.Equal(2, walls[0].InteriorType);                                    // cellar code 1
            var outer = walls.Skip(2).ToList();
            for (int i = 0; i < outer.Count; i++)
            {
                // The modulo wraps the last wall back to the first, so the ring must be closed
                // through Next and through matching end and start points.
                Wall w = outer[i], next = outer[(i + 1) % outer.Count];
                Assert.Same(next, w.Next);
                Assert.True(NetCommon.Drawer.DrawerPoint.IsSamePoint(w.End(), next.Start()));
                Assert.True(w.IsWallFromUStruct());
                Assert.Equal("AW", w.WallName);
            }
            // direction (north 0): the plan angle of the wall less 90
            Assert.Equal(new double[] { 180, -90, 0, 90, 180, 90, 0, 90 }, outer.Select(w => w.Direction));

            // The same input is reused with no cellar and an unheated roof, and a rectangle
            // outline is built, so floor and ceiling types are seen to follow these flags and not
            // the outline.
            ex.nCellarGround = 0;
            ex.bRoofHeated = false;
            walls = RoomCreator.CreateWalls_Rect(0, 3, ex);
            Assert.Equal(new[] { 10, 11 }, walls.Take(2).Select(w => w.WFTType));
            Assert.Equal(5, walls[0].InteriorType);                                    // on the ground
        }

        [Fact]
        public void ModifyRoomsAddsFloorsBelowTheTopOneAndTakesThemFromThere()
        {
            AX3000Header header = null;
            // Three floors at levels 0, 3 and 6; the top one is kept to check that it is the same
            // object afterwards.
            RoomCreator.CreateRooms(Path.Combine(Programs.TempFolder(), "exchange.xml"), Exchange(RoomCreator.FormSelection.Rechteckig, 3), ref header);
            AX3000Room top = header.AX3000Room[2];

            // Growing to five floors keeps the top object last and lifts it to 12, inserts new
            // floors below it at 6 and 9, and renumbers them all.
            RoomCreator.ModifyRooms(header, 5);

            Assert.Equal(new[] { 0.0, 3, 6, 9, 12 }, header.AX3000Room.Select(r => r.Roomdata.FOK));
            Assert.Same(top, header.AX3000Room[4]);
            Assert.Equal(new[] { "01", "02", "03", "04", "05" }, header.AX3000Room.Select(r => r.Roomdata.RoomNumber));
            // Wall[2] is the top floor's first outer wall, just after floor and ceiling; it must
            // have moved up with its floor.
            Assert.Equal(12.0, header.AX3000Room[4].Wall[2].Grafic.Min(g => g.Z));

            // Shrinking to two floors removes floors from below the top one, and the top one drops
            // to level 3.
            RoomCreator.ModifyRooms(header, 2);

            Assert.Equal(new[] { 0.0, 3 }, header.AX3000Room.Select(r => r.Roomdata.FOK));
            Assert.Same(top, header.AX3000Room[1]);
            Assert.Equal(3.0, top.Wall[2].Grafic.Min(g => g.Z));
            Assert.Equal(new[] { "01", "02" }, header.AX3000Room.Select(r => r.Roomdata.RoomNumber));
        }

        [Fact]
        public void ModifyRoomsStacksTheCopiesOfASingleFloorUpwards()
        {
            AX3000Header header = null;
            RoomCreator.CreateRooms(Path.Combine(Programs.TempFolder(), "exchange.xml"), Exchange(RoomCreator.FormSelection.Rechteckig, 1), ref header);

            // With one floor as the only source, the copies are stacked above it at 3 and 6.
            RoomCreator.ModifyRooms(header, 3);

            Assert.Equal(new[] { 0.0, 3, 6 }, header.AX3000Room.Select(r => r.Roomdata.FOK));
        }
    }
}

/*
 * Drives page 2 of the room wizard, the plan editor, the way a user would, and checks the
 * exchange.xml the wizard writes when it closes. OnPlan opens the wizard from the RoomScetchEx
 * host on a fresh data folder, creates the floors with the OK button, runs the test's steps and
 * presses Close. The helpers reach the form's private members by reflection: Type enters
 * coordinates, ClickAt converts metres to screen points for the mouse handler, Edit changes a
 * property and raises the grid's event, and Answer fills in the next dialog from a timer. The last
 * tests build a single floor straight with BuildingDrawer (Plan) to check picking, rectangle
 * selection and deletion, and run RoomUndo on its own header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetCommon;
using NetCommon.Drawer;
using RoomExchange;
using RoomScetch;
using Xunit;

namespace Program.Tests.RoomScetchPart
{
    /// <summary>
    /// Page 2 of the wizard, the plan editor: each job through the form's own menus, buttons and handlers on the
    /// floors that Next creates (10 x 8 m, 3 m high); BuildingDrawer's picking and RoomUndo's steps.
    /// </summary>
    public partial class RoomScetchTests
    {
        static T Get<T>(object o, string name)
        {
            // Looks on the object's runtime type only, so a private field declared in a base class
            // is not found and GetValue then throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static object Call(Form form, string name, params object[] args)
        {
            // Takes the first private method of frmWizard with that name and number of parameters;
            // an exception inside the handler comes back wrapped in TargetInvocationException.
            return typeof(frmWizard).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        static void Click(Form form, string item)
        {
            // PerformClick runs the item's Click handler as a menu choice would, which puts the
            // plan into that drawing mode.
            Field<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>Typed coordinates "x,y" (whole metres), taken by the OK button beside the field.</summary>
        static void Type(Form form, params string[] points)
        {
            foreach (string point in points)
            {
                // One point per round: the text is set and then taken by the OK button, so "2,2",
                // "8,2" gives a wall its start and then its end.
                Field<TextBox>(form, "txtEnter").Text = point;
                Field<Button>(form, "btnCoordOK").PerformClick();
            }
        }

        /// <summary>A left click on the plan at a point in metres.</summary>
        static void ClickAt(Form form, double x, double y)
        {
            // Goes through the ground drawer's current zoom and offset, so the click lands on the
            // same metre point whatever the view.
            var pt = Field<DrawerGDI>(form, "m_GroundDrawer").Convert2DToScreen(new DrawerPoint(x, y, 0));
            // Calls the handler straight away with a single left click; no mouse message passes
            // through the window.
            Call(form, "MouseDownGround", new MouseEventArgs(MouseButtons.Left, 1, pt.X, pt.Y, 0));
        }

        /// <summary>An edit in the property grid: the property set on the selected object, then the grid's event.</summary>
        static void Edit(Form form, BaseProperty property, string name, object value)
        {
            // The value is set through reflection with the property's own type, so a string such
            // as "2.5" suits only a string property; a mismatch throws here.
            property.GetType().GetProperty(name).SetValue(property, value);
            // The grid's handler is what carries the change into the drawing and the undo steps;
            // setting the property alone would not.
            Call(form, "propGrid_PropertyValueChanged", Field<PropertyGrid>(form, "propGrid"), null);
        }

        static AX3000Header Header(Form form)
        {
            return Field<AX3000Header>(form, "m_Header");
        }

        /// <summary>Answers the next dialog of type T: set, then OK.</summary>
        static void Answer<T>(Action<T> set) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the modal
            // dialog runs its own message loop; it must be armed before the click that opens the
            // dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // Stopped before set runs, so each call answers exactly one dialog even if set
                // takes longer than a tick.
                timer.Stop();
                set(dialog);
                // Setting DialogResult on a modal form closes it and hands OK back to the code
                // that showed it.
                dialog.DialogResult = DialogResult.OK;
            };
            timer.Start();
        }

        /// <summary>
        /// Opens the wizard from the host on a data folder of its own, creates the floors with Next, runs plan on page 2
        /// and closes with Close; returns the data folder, where exchange.xml is.
        /// </summary>
        static string OnPlan(int nFloors, Action<Form> plan)
        {
            // BasePath is saved here and restored in finally, so each test leaves it as it found
            // it.
            string folder = DataFolder(), basePath = NetCommonPath.BasePath;
            Exception failure = null;
            try
            {
                var host = new RoomScetchEx();
                host.SetEnvironment(folder, string.Empty);
                // A false return means btnOK cannot take focus yet, and nothing is done on that
                // call; true marks the steps as run.
                WhenShown(form =>
                {
                    Field<NumericUpDown>(form, "txtFloors").Value = nFloors;
                    if (!Field<Button>(form, "btnOK").Focus())
                        return false;
                    try
                    {
                        // OK moves to page 2 and creates the floors, each 10 x 8 m and 3 m high,
                        // which all later points refer to.
                        Field<Button>(form, "btnOK").PerformClick();
                        plan(form);
                    }
                    catch (Exception ex) { failure = ex; }
                    Field<Button>(form, "btnClose").PerformClick();
                    return true;
                });
                // Returns once Close has ended the wizard, which has then written exchange.xml
                // into the folder.
                Assert.True(host.ShowWizardDlg());
            }
            finally
            {
                NetCommonPath.BasePath = basePath;
            }
            if (failure != null)
                throw new Exception("on the plan: " + failure.Message, failure);
            return folder;
        }

        [Fact]
        public void TreeAddsASubFloorWithItsStructureCopiesHidesAndDeletesFloors()
        {
            int[] shown = null, hidden = null;
            string folder = OnPlan(2, form =>
            {
                TreeView tree = Field<TreeView>(form, "treeView1");
                // The root node holds one node per floor, keyed by floor number; the first child
                // of "01" is the node the menu acts on.
                tree.SelectedNode = tree.Nodes[0].Nodes["01"].Nodes[0];
                // The name "A" makes the saved sub-floor "01.A".
                Answer<frmTeilgeschoss>(d => Get<TextBox>(d, "txtName").Text = "A");
                Click(form, "neuesTeilgeschossToolStripMenuItem");
                Type(form, "1,1");                                  // its rectangle (5 x 4 m) from there

                tree.SelectedNode = tree.Nodes[0].Nodes["02"].Nodes[0];
                // The copy of floor 02 is named 03 and moved by 3 in the third offset field; floor
                // 02 lies at 3 m, so its copy's walls start at 3 + 3 = 6 m, as the last assert
                // checks.
                Answer<frmFloorCopy>(d =>
                {
                    d.NewRoomName = "03";
                    Get<NumericUpDown[]>(d, "numDiff")[2].Value = 3;
                });
                Click(form, "raumGeschossKopierenToolStripMenuItem");

                TreeNode second = tree.Nodes[0].Nodes["02"].Nodes[0];
                // The check box drives nDrawStatus of floor 02: 1 when checked, 0 when not; the
                // sub-floor in work keeps 2 and the copy 0.
                second.Checked = true;
                shown = Header(form).AX3000Room.Select(r => r.nDrawStatus).ToArray();
                second.Checked = false;
                hidden = Header(form).AX3000Room.Select(r => r.nDrawStatus).ToArray();
                tree.SelectedNode = second;
                // Deletes floor 02, so only 01, 01.A and 03 are saved.
                Click(form, "raumGeschossLöschenToolStripMenuItem");
            });

            Assert.Equal(new[] { 1, 1, 2, 0 }, shown);                // 01, 02, the sub-floor in work, the copy
            Assert.Equal(new[] { 1, 0, 2, 0 }, hidden);
            AX3000Header header = Read(Path.Combine(folder, "exchange.xml"));
            Assert.Equal(new[] { "01", "01.A", "03" }, header.AX3000Room.Select(r => r.Roomdata.RoomNumber));
            AX3000Room sub = header.AX3000Room[1];
            Assert.Equal(1, sub.Roomdata.SubFloor);
            Assert.Equal(6, sub.Wall.Count);                        // floor, ceiling and four walls
            // The sub-floor's rectangle is 5 x 4 m, giving 20 m², and its walls start at x = 1,
            // the typed point.
            Assert.Equal(20.0, sub.Roomdata.Area, 6);
            Assert.Equal(1.0, sub.Wall.Where(w => w.WFTType == 1).Min(w => w.Grafic.Min(g => g.X)), 6);
            Assert.Equal(6.0, header.AX3000Room[2].Wall.Where(w => w.WFTType == 1).Min(w => w.Grafic.Min(g => g.Z)), 6);
        }

        [Fact]
        public void PlanDrawsWallWindowDoorAndStructureSelectsAndDeletesAndZoomsToAWindow()
        {
            int selected = 0;
            bool fits = false, beyond = false;
            string folder = OnPlan(1, form =>
            {
                Click(form, "neueWandToolStripMenuItem");
                // A free wall 6 m long across the floor at y = 2.
                Type(form, "2,2", "8,2");
                Click(form, "neuesFensterToolStripMenuItem");
                // The window is placed at x = 5 on that wall.
                Type(form, "5,2");
                Click(form, "neueTürToolStripMenuItem");
                // (0,4) lies on the west wall, so the door goes there.
                Type(form, "0,4");
                Click(form, "neueLförmigeStrukturToolStripMenuItem");
                // The L structure is placed at x = 12, outside the 10 m floor, so the selection
                // frame from (11,-1) to (18,5) takes only its parts.
                Type(form, "12,0");
                Click(form, "mehrfachauswahlToolStripMenuItem");
                Type(form, "11,-1", "18,5");
                selected = Field<List<object>>(form, "m_LastSelObject").Count;
                // Removes the eight selected parts, so the saved room has no L left.
                Click(form, "löschenToolStripMenuItem");

                Click(form, "splitZoom_Window");
                // After zooming to the frame (0,0)-(5,5), the point (5,5) must fall inside the
                // label and the far corner (10,8) outside it.
                Type(form, "0,0", "5,5");
                var drawer = Field<DrawerGDI>(form, "m_GroundDrawer");
                var label = Field<Label>(form, "lblGround").ClientRectangle;
                fits = label.Contains(drawer.Convert2DToScreen(new DrawerPoint(5, 5, 0)));
                beyond = !label.Contains(drawer.Convert2DToScreen(new DrawerPoint(10, 8, 0)));
            });

            Assert.Equal(8, selected);                              // the L's six walls, its floor and ceiling
            Assert.True(fits && beyond);
            AX3000Room room = Read(Path.Combine(folder, "exchange.xml")).AX3000Room[0];
            // Floor, ceiling, four outer walls and the free wall make 7.
            Assert.Equal(7, room.Wall.Count);
            Wall drawn = room.Wall.Single(w => w.IsWallFreeDrawn());
            Assert.Equal(2.0, drawn.Start().dX, 6);
            Assert.Equal(8.0, drawn.End().dX, 6);
            Assert.Equal(6.0, drawn.Length(), 6);
            Window window = Assert.Single(drawn.Window);
            Assert.Equal(5.0, window.Mp[0].X, 6);
            Assert.Equal(0.9 + 0.7, window.Mp[0].Z, 6);             // sill and half the height
            Wall west = room.Wall.Single(w => w.Door.Count > 0);
            Assert.Equal(0.0, west.Start().dX, 6);
            // The door sits on the west wall at y = 4, where it was typed.
            Assert.Equal(4.0, west.Door[0].Mp[0].Y, 6);
        }

        [Fact]
        public void KeypadDigitsTypedOnThePlanGiveTheWallsPoints()
        {
            string folder = OnPlan(1, form =>
            {
                Click(form, "neueWandToolStripMenuItem");
                // OnPreviewKeyDown raises the label's PreviewKeyDown event, where the plan gathers
                // typed digits.
                MethodInfo preview = typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                // Keypad and top-row digits are both accepted, comma separates x and y, and Return
                // takes the point: this spells "2,2" and then "8,2".
                foreach (Keys key in new[] { Keys.NumPad2, Keys.Oemcomma, Keys.NumPad2, Keys.Return, Keys.NumPad8, Keys.Oemcomma, Keys.D2, Keys.Return })
                    preview.Invoke(Field<Label>(form, "lblGround"), new object[] { new PreviewKeyDownEventArgs(key) });
            });

            Wall drawn = Read(Path.Combine(folder, "exchange.xml")).AX3000Room[0].Wall.Single(w => w.IsWallFreeDrawn());
            Assert.Equal(2.0, drawn.Start().dX, 6);
            Assert.Equal(8.0, drawn.End().dX, 6);
            Assert.Equal(2.0, drawn.End().dY, 6);
        }

        [Fact]
        public void ZoomFrameDraggedUpAndLeftIsDrawn()
        {
            int red = 0;
            OnPlan(1, form =>
            {
                Click(form, "splitZoom_Window");
                Label plan = Field<Label>(form, "lblGround");
                Point centre = new Point(plan.Width / 2, plan.Height / 2);
                // The first move and the release at +40 px set the frame's first corner; the next
                // move to -40 px drags it up and left, 80 px a side.
                foreach (var move in new[] { new { name = "OnMouseMove", at = 40 }, new { name = "OnMouseUp", at = 40 }, new { name = "OnMouseMove", at = -40 } })
                    typeof(Control).GetMethod(move.name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plan,
                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, centre.X + move.at, centre.Y + move.at, 0) });
                using (var bitmap = new Bitmap(plan.Width, plan.Height))
                {
                    // DrawToBitmap makes the label paint itself, frame included, into the bitmap,
                    // whose red pixels are then counted.
                    plan.DrawToBitmap(bitmap, plan.ClientRectangle);
                    for (int x = 0; x < bitmap.Width; x++)
                        for (int y = 0; y < bitmap.Height; y++)
                            if (bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) red++;
                }
            });

            Assert.True(red > 4 * 60, red.ToString());              // the frame's 2-pixel red border, about 80 pixels a side
        }

        [Fact]
        public void DeletingASubFloorKeepsTheNextOneInWorkInTheTree()
        {
            Color shown = Color.Empty;
            OnPlan(1, form =>
            {
                TreeView tree = Field<TreeView>(form, "treeView1");
                foreach (string name in new[] { "A", "B" })
                {
                    tree.SelectedNode = tree.Nodes[0].Nodes["01"].Nodes[0];
                    Answer<frmTeilgeschoss>(d =>
                    {
                        Get<TextBox>(d, "txtName").Text = name;
                        // With FreeForm no rectangle is asked for, so no coordinates are typed
                        // after the dialog.
                        Get<ComboBox>(d, "cmbForm").SelectedIndex = (int)RoomCreator.FormSelection.FreeForm;
                    });
                    Click(form, "neuesTeilgeschossToolStripMenuItem");
                }
                TreeNodeCollection subFloors = tree.Nodes[0].Nodes["01"].Nodes[0].Nodes;
                // The last sub-floor created, B, is the one in work.
                tree.SelectedNode = subFloors[0];                   // A; B is the floor in work
                Click(form, "raumGeschossLöschenToolStripMenuItem");
                // Exactly one sub-floor node is left, and it must keep the colour that marks the
                // floor in work.
                shown = Assert.Single(subFloors.Cast<TreeNode>()).BackColor;
            });

            Assert.Equal(RoomScetch.Properties.Settings.Default.ActiveRoomBackColor, shown);
        }

        [Fact]
        public void PropertyGridEditsWallWindowAndRoomAndUndoRedoStepsThroughThem()
        {
            var undone = new List<string>();
            string folder = OnPlan(1, form =>
            {
                ClickAt(form, 0.1, 4);                              // the west wall
                // The click near the west wall at x = 0.1 selects that wall alone.
                Wall wall = (Wall)Field<List<object>>(form, "m_LastSelObject").Single();
                Edit(form, wall.Property, "Height", "2.5");
                Click(form, "neuesFensterToolStripMenuItem");
                // (5,0) lies on the south wall; the new window becomes the selection.
                Type(form, "5,0");
                Window window = (Window)Field<List<object>>(form, "m_LastSelObject").Single();
                Edit(form, window.Property, "FUK", "1.1");
                // The middle of the floor hits no wall or window, so the room itself is selected.
                ClickAt(form, 5, 4);
                AX3000Room room = (AX3000Room)Field<List<object>>(form, "m_LastSelObject").Single();
                Edit(form, room.Property, "Name", "Wohnen");
                TreeView tree = Field<TreeView>(form, "treeView1");
                // The tree shows the floor number followed by the new name, "01 Wohnen".
                undone.Add(tree.Nodes[0].Nodes["01"].Nodes[0].Text);

                Func<string> state = () =>
                {
                    AX3000Room r = Header(form).AX3000Room[0];
                    // The west wall is the outer wall with both ends at x = 0; a missing window
                    // reads as -1.
                    Wall w = r.Wall.Single(x => x.WFTType == 1 && x.Start().dX == 0 && x.End().dX == 0);
                    Window f = r.Wall.SelectMany(x => x.Window).SingleOrDefault();
                    return string.Format("{0} {1:0.0} {2:0.0}", r.Roomdata.Name, w.Height(), f == null ? -1 : f.FUK);
                };
                // Each undo takes back one edit in reverse order: the name back to "Geschoss", FUK
                // 1.1 back to 0.9, the window gone, the height back to 3.0; the four redos then
                // replay them forward to "Wohnen 2.5 1.1".
                foreach (string button in new[] { "btnUndo", "btnUndo", "btnUndo", "btnUndo", "btnRedo", "btnRedo", "btnRedo", "btnRedo" })
                {
                    Field<Button>(form, button).PerformClick();
                    undone.Add(state());
                }
            });

            Assert.Equal(new[] { "01 Wohnen",
                "Geschoss 2.5 1.1", "Geschoss 2.5 0.9", "Geschoss 2.5 -1.0", "Geschoss 3.0 -1.0",
                "Geschoss 2.5 -1.0", "Geschoss 2.5 0.9", "Geschoss 2.5 1.1", "Wohnen 2.5 1.1" }, undone);
            AX3000Room saved = Read(Path.Combine(folder, "exchange.xml")).AX3000Room[0];
            // The last redo left the name in place, so Close saves "Wohnen".
            Assert.Equal("Wohnen", saved.Roomdata.Name);
        }

        [Fact]
        public void StructureBesideTheFloorAddsItsAreaAndVolumeToTheRoom()
        {
            string folder = OnPlan(1, form =>
            {
                Click(form, "neueRechteckigeStrukturToolStripMenuItem");
                Field<TextBox>(form, "txtStructLength").Text = "4";
                Field<TextBox>(form, "txtStructWidth").Text = "3";
                // A 4 x 3 m structure placed at (10,0), against the east side of the 10 x 8 m
                // floor.
                Type(form, "10,0");
            });

            Roomdata room = Read(Path.Combine(folder, "exchange.xml")).AX3000Room[0].Roomdata;
            // The structure's area adds to the floor's: 80 + 12 = 92 m², and the volume at 3 m
            // height is 92 x 3 = 276 m³.
            Assert.Equal(10 * 8 + 4 * 3, room.Area, 6);
            Assert.Equal(92 * 3, room.Volume, 6);
        }

        [Fact]
        public void UndoTakesTheReplacedWallOutOfTheGrid()
        {
            object shown = null;
            OnPlan(1, form =>
            {
                ClickAt(form, 0.1, 4);
                Wall wall = (Wall)Field<List<object>>(form, "m_LastSelObject").Single();
                Edit(form, wall.Property, "Height", "2.5");
                // Undo swaps in the earlier state of the drawing, so the wall shown in the grid is
                // no longer part of it and the grid must be cleared.
                Field<Button>(form, "btnUndo").PerformClick();
                shown = Field<PropertyGrid>(form, "propGrid").SelectedObject;
            });

            Assert.Null(shown);
        }

        [Fact]
        public void SaveWritesTheDrawingAndTheHostReadsItBackInTheExportTestDialog()
        {
            int wallsSaved = 0;
            string folder = OnPlan(1, form =>
            {
                Click(form, "neueWandToolStripMenuItem");
                Type(form, "2,2", "8,2");
                // Save writes exchange.xml under BasePath while the wizard is still open; the
                // window added afterwards reaches the file only through Close.
                Field<Button>(form, "btnSave").PerformClick();
                wallsSaved = Read(Path.Combine(NetCommonPath.BasePath, "exchange.xml")).AX3000Room[0].Wall.Count;
                Click(form, "neuesFensterToolStripMenuItem");
                Type(form, "5,2");
            });
            string file = Path.Combine(folder, "exchange.xml");

            string[] listed = null;
            Answer<Form1>(d => listed = Get<ListBox>(d, "lstRooms").Items.Cast<string>().ToArray());
            // The export test dialog reads the closed wizard's file; 80 m² and 240 m³ are the 10 x
            // 8 m floor at 3 m height, with 7 parts and the one window added after Save.
            Assert.True(new RoomScetchEx().ShowRoomExportTestDlg(file));

            Assert.Equal(7, wallsSaved);
            Assert.Equal(new[] { "01 Geschoss: FOK 0 m, 80 m², 240 m³, 7 Bauteile, 1 Fenster, 0 Türen" }, listed);
        }
        /// <summary>
        /// One floor (9 x 9 m) as the plan shows it: the ring of walls with its outline and a window in the wall on
        /// y = 0, painted once, which gives the window its outline.
        /// </summary>
        static BuildingDrawer Plan(out AX3000Room room, out Window window)
        {
            AX3000Header header = null;
            // Builds one rectangular floor into a new header from the exchange data.
            RoomCreator.CreateRooms(Path.Combine(Programs.TempFolder(), "exchange.xml"), Exchange(RoomCreator.FormSelection.Rechteckig, 1), ref header);
            room = header.AX3000Room[0];
            // Draw status 1 makes the room visible; picking and selection ignore it at 0, as the
            // first picking test shows.
            room.nDrawStatus = 1;
            room.Extents = new DrawerRectangle(new DrawerPoint(0, 0, 0), new DrawerPoint(9, 9, 3));
            // Computes the drawn outlines of the walls, which the picks and selections below test
            // against.
            BuildingDrawer.SetWallToDraw(room.Wall);
            window = new Window { Width = 1.2, Height = 1.4 };
            // The window's midpoint (6, 0, 1.5) puts it in the middle of the south wall; 1.2 m
            // wide, it spans x 5.4 to 6.6.
            window.Mp.Add(new Mp(6, 0, 1.5));
            room.Wall.Single(w => w.WFTType == 1 && w.Start().dY == 0 && w.End().dY == 0).AddWindow(window);
            // Both drawers paint on the same 400 x 400 label, one as the ground plan and one as
            // the axonometric view.
            var label = new Label { Size = new Size(400, 400) };
            var drawer = new BuildingDrawer(new DrawerGDI(DrawerView.dvGroud, label), new DrawerGDI(DrawerView.dvAxo, label), header);
            drawer.PaintGround();
            return drawer;
        }

        static DrawerPoint Centre(List<DrawerPoint> outline)
        {
            // The mean of the first four outline points is the middle of the drawn rectangle, so
            // it hits the element and not its edge.
            return new DrawerPoint(outline.Take(4).Average(p => p.dX), outline.Take(4).Average(p => p.dY), 0);
        }

        [Fact]
        public void PickingTakesTheWindowBeforeItsWallBeforeTheRoomInVisibleRoomsOnly()
        {
            AX3000Room room;
            Window window;
            BuildingDrawer drawer = Plan(out room, out window);
            Wall south = window.Parent;
            DrawerPoint onWindow = Centre(window.Info.Points), onWall = Centre(south.Info.Points);

            // At the window's middle the window wins over the wall it sits in, and on the wall
            // beside it the wall wins over the room.
            Assert.Same(window, drawer.GetElement(onWindow, BuildingDrawer.SelectFilter.eAll));
            Assert.Same(south, drawer.GetElement(onWall, BuildingDrawer.SelectFilter.eAll));
            // eOnlyRooms skips walls and windows, so the same point gives the room.
            Assert.Same(room, drawer.GetElement(onWindow, BuildingDrawer.SelectFilter.eOnlyRooms));
            Assert.Same(room, drawer.GetElement(new DrawerPoint(4.5, 4.5, 0), BuildingDrawer.SelectFilter.eAll));
            // The last pick hit the room, which marks it as hot.
            Assert.True(room.Info.Hot);
            Assert.Null(drawer.GetElement(new DrawerPoint(20, 20, 0), BuildingDrawer.SelectFilter.eAll));

            // A menu on an element carries that element in Tag and offers change and delete; on
            // empty space its first item is save.
            ContextMenuStrip menu = drawer.GetContextMenu(onWall);
            Assert.Same(south, menu.Tag);
            Assert.Equal(new object[] { BuildingDrawer.MenuItemKey.eKeyChange, BuildingDrawer.MenuItemKey.eKeyDelete },
                menu.Items.Cast<ToolStripItem>().Where(i => i.Tag != null).Select(i => i.Tag));
            Assert.Equal(BuildingDrawer.MenuItemKey.eKeySave, drawer.GetContextMenu(new DrawerPoint(20, 20, 0)).Items[0].Tag);

            room.nDrawStatus = 0;                                   // hidden by its check in the tree
            Assert.Null(drawer.GetElement(onWindow, BuildingDrawer.SelectFilter.eAll));
            // Even a frame around the whole floor selects nothing once the room is hidden.
            Assert.Empty(drawer.SelectElements(new DrawerRectangle(new DrawerPoint(-1, -1, 0), new DrawerPoint(10, 10, 0)), false));
        }

        [Fact]
        public void SelectionTakesWhatLiesInsideTheRectangleAndWhenCrossingWhatItCutsToo()
        {
            AX3000Room room;
            Window window;
            BuildingDrawer drawer = Plan(out room, out window);
            // The frame spans x 5 to 7 and y -1 to 1, which holds the whole window (x 5.4 to 6.6)
            // but only part of its wall.
            var aroundWindow = new DrawerRectangle(new DrawerPoint(7, 1, 0), new DrawerPoint(5, -1, 0));   // drawn right to left

            // Without crossing, only elements lying wholly inside count: the window alone.
            Assert.Equal(new object[] { window }, drawer.SelectElements(aroundWindow, false));
            List<object> crossing = drawer.SelectElements(aroundWindow, true);
            // Crossing adds the wall the frame cuts, listed before its window.
            Assert.Equal(new object[] { window.Parent, window }, crossing);
            Assert.True(window.Parent.Info.Selected);
            // The frame around the whole floor holds every wall plus the one window.
            Assert.Equal(room.Wall.Count + 1, drawer.SelectElements(new DrawerRectangle(new DrawerPoint(-1, -1, 0), new DrawerPoint(10, 10, 0)), false).Count);

            Assert.True(drawer.DeleteObjects(crossing));
            // Deleting the wall removes it from the room: 6 walls become 5.
            Assert.Equal(5, room.Wall.Count);
            // An empty list deletes nothing and returns false.
            Assert.False(drawer.DeleteObjects(new List<object>()));
        }

        [Fact]
        public void CrossingSelectionTakesADiagonalWallThatRunsToTheLeft()
        {
            AX3000Room room;
            Window window;
            BuildingDrawer drawer = Plan(out room, out window);
            var wall = new Wall { WFTType = 1, dDicke = 0.2 };
            // The outline runs from (8,1) to (2,7), the wall running to the left, with the first
            // point repeated to close it.
            foreach (double[] p in new[] { new double[] { 8, 1, 3 }, new double[] { 8, 1, 0 }, new double[] { 2, 7, 0 }, new double[] { 2, 7, 3 }, new double[] { 8, 1, 3 } })
                wall.Grafic.Add(new Grafic(p[0], p[1], p[2]));
            // The drawn outline comes from GetWallToDraw, which the selection tests against.
            wall.Info.SetPoints(BuildingDrawer.GetWallToDraw(true, wall, wall.Length(), 0));
            room.Wall.Add(wall);

            // The frame x 1 to 3, y 4 to 7, drawn from right to left, cuts the wall near its end
            // at (2,7), so a crossing selection takes it.
            Assert.Contains(wall, drawer.SelectElements(new DrawerRectangle(new DrawerPoint(3, 7, 0), new DrawerPoint(1, 4, 0)), true));
        }

        [Fact]
        public void UndoStepsBackAndRedoForwardUntilANewStepCutsTheRedoOff()
        {
            var header = new AX3000Header();
            header.AX3000Room.Add(new AX3000Room());
            var undo = new RoomUndo(header);
            Func<int> rooms = () => undo.GetHeader().AX3000Room.Count;
            // Each round saves a step before adding a room, so steps hold 1, 2 and 3 rooms and the
            // header ends with 4.
            for (int i = 0; i < 3; i++)
            {
                undo.SaveUndoStep();
                undo.GetHeader().AX3000Room.Add(new AX3000Room());
            }
            Assert.False(undo.RedoEnabled());

            var counts = new List<int>();
            // Three undos give 3, 2, 1 rooms; three redos give 2, 3 and then 4, the state that was
            // current before the first undo.
            foreach (bool bUndo in new[] { true, true, true, false, false, false })
            {
                Assert.True(undo.LoadUndoStep(bUndo));
                counts.Add(rooms());
            }
            Assert.Equal(new[] { 3, 2, 1, 2, 3, 4 }, counts);
            Assert.False(undo.RedoEnabled());

            undo.LoadUndoStep(true);
            // Saving a step after an undo drops the redo steps ahead of it, so the state of four
            // plain rooms can no longer be reached.
            undo.SaveUndoStep();                                    // a new edit on the state of three rooms
            undo.GetHeader().AX3000Room.Add(new AX3000Room { Roomdata = { Name = "new" } });
            Assert.False(undo.RedoEnabled());
            Assert.True(undo.LoadUndoStep(true));
            Assert.Equal(3, rooms());
            // Redo now leads to the new branch, where the fourth room is "new".
            Assert.True(undo.LoadUndoStep(false));
            Assert.Equal("new", undo.GetHeader().AX3000Room[3].Roomdata.Name);

            undo.ClearUndoSteps();
            Assert.False(undo.UndoEnabled());
            Assert.False(undo.LoadUndoStep(true));
            // Clearing also deletes the .undo files in the temp folder x.scetch.
            Assert.Empty(Directory.GetFiles(Path.Combine(NetCommonPath.GetTempFolder(), "x.scetch"), "*.undo"));
        }
    }
}

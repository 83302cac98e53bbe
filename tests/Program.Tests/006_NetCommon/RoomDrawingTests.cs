using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NetCommon;
using NetCommon.Controls;
using NetCommon.Drawer;
using NetCommon.Room;
using Xunit;

namespace Program.Tests.NetCommonPart
{
    public class RoomDrawingTests
    {
        [Fact]
        public void RoomGetsItsAreasAndIsDrawnInItsTemperatureColour()
        {
            AX3000Room room = RoomBookTests.SampleRoom();
            // Floor 5 x 4 = 20 m² and volume 20 x 2.5 = 50 m³. Width 5 and length 4 are the
            // floor's x and y extents.
            RoomCalc.akCalcRaumArea(ref room);
            RoomCalc.akCalcRaumVolume(ref room);
            RoomCalc.akCalcRaumL_B(ref room);

            Assert.Equal(12.5, room.Wall[0].Area);
            Assert.Equal(10, room.Wall[1].Area);
            Assert.Equal(20, room.Roomdata.Area);
            Assert.Equal(50, room.Roomdata.Volume);
            Assert.Equal(5, room.EN12831.Width);
            Assert.Equal(4, room.EN12831.Length);

            Color green = RoomDraw.GetRoomTempColor(room.Roomdata.InnerTemp);   // 19|3 in room_temp.txt
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), green.ToArgb());
            var label = new Label { Size = new Size(200, 160) };
            // DrawerGDI paints into the label's Image, which the pixel checks below read.
            var drawer = new DrawerGDI(DrawerView.dvGroud, label);
            Wall floor = room.Wall[4];
            // The view is fitted to the floor outline before drawing. Every screen conversion
            // below depends on this fit.
            drawer.SetOverview(floor.GetPolygon());
            int id = 0;
            drawer.StartDraw(true, Color.White);
            drawer.FillPolygon(new DrawerPolygon(floor.GetPolygon()), green, green, ref id);
            drawer.DrawLine(room.Wall[0].GetPolygon(), Color.Black, 1, ref id);
            drawer.EndDraw();

            var image = (Bitmap)label.Image;
            Point middle = drawer.Convert2DToScreen(new DrawerPoint(2.5, 2, 0));
            // The floor's middle is green, the top pixel row is still the white background, and
            // the south edge at y 0 carries the black wall line.
            Assert.Equal(green.ToArgb(), image.GetPixel(middle.X, middle.Y).ToArgb());
            Assert.Equal(Color.White.ToArgb(), image.GetPixel(middle.X, 2).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), image.GetPixel(middle.X, drawer.Convert2DToScreen(new DrawerPoint(2.5, 0, 0)).Y).ToArgb());
            // Screen points are whole pixels, so the round trip only holds to one decimal.
            DrawerPoint back = drawer.ConvertScreenTo2D(drawer.Convert2DToScreen(new DrawerPoint(4, 3, 0)));
            Assert.Equal(4, back.dX, 1);
            Assert.Equal(3, back.dY, 1);
        }

        [Fact]
        public void LargeSitesFitAngledTextTurnsAboutItsAnchorAndReplacedImagesAreReleased()
        {
            var label = new Label { Size = new Size(200, 160) };
            var drawer = new DrawerGDI(DrawerView.dvGroud, label);
            // 1.6 km across a 160 px side: scale 0.1 px/m, three quarters of it for the margin
            drawer.SetOverview(new System.Collections.Generic.List<DrawerPoint> { new DrawerPoint(0, 0, 0), new DrawerPoint(1600, 400, 0) });
            Assert.Equal(130, drawer.Convert2DToScreen(new DrawerPoint(1600, 0, 0)).X);
            // At 0.1 px/m one pixel spans 10 m, so the round trip is checked only to whole metres.
            Assert.Equal(800, drawer.ConvertScreenTo2D(drawer.Convert2DToScreen(new DrawerPoint(800, 0, 0))).dX, 0);

            // With dvNone the anchor (100, 40) is taken as a pixel position, which is where the
            // scan below looks.
            var text = new DrawerGDI(DrawerView.dvNone, label);
            int id = 0;
            text.StartDraw(true, Color.White);
            text.DrawText("WAND", new Font(FontFamily.GenericSansSerif, 12), new DrawerPoint(100, 40, 0), Color.Black, 90, ref id);
            text.EndDraw();
            // turned a quarter clockwise about (100, 40), the text runs down the label left of x = 100
            var image = (Bitmap)label.Image;
            bool inked = false;
            // The scan covers the strip 30 px left of the anchor, from its y downward.
            for (int x = 70; x < 100; x++)
                for (int y = 40; y < 160; y++)
                    inked |= image.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
            Assert.True(inked);

            text.StartDraw(true, Color.White);
            text.EndDraw();
            Assert.Throws<ArgumentException>(() => image.Width);   // the image the new one replaced is disposed
            // The replacing image keeps the label's height of 160 px.
            Assert.Equal(160, label.Image.Height);
        }

        [Fact]
        public void NorthControlShowsItsNeedleAndReportsTheNewAngle()
        {
            var north = new North();
            var form = new Form();
            form.Controls.Add(north);
            double reported = -1;
            north.NorthChanged += (sender, e) => reported = north.Angle;
            // The form is closed in the finally block, so a failing assertion doesn't leave it
            // open.
            form.Show();
            try
            {
                var compass = (Label)typeof(North).GetField("picNorth", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(north);
                // Height - Height / 2 rounds up for odd heights. A 101 px image gives y = 51.
                int x = compass.Width / 2, y = compass.Height - compass.Height / 2;                    // the needle's foot
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)compass.Image).GetPixel(x, y - 15).ToArgb());   // 90: up

                var label45 = (Label)typeof(North).GetField("lbl45", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(north);
                // Label has no PerformClick, so the protected OnClick is invoked to raise the
                // click on the 45 label.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label45, new object[] { EventArgs.Empty });

                Assert.Equal(45, reported);
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)compass.Image).GetPixel(x + 10, y - 10).ToArgb());   // 45: up and right
                // The pixel of the old needle is no longer blue, so the image is redrawn, not
                // drawn over.
                Assert.NotEqual(Color.Blue.ToArgb(), ((Bitmap)compass.Image).GetPixel(x, y - 15).ToArgb());
            }
            finally
            {
                form.Close();
            }
        }
    }
}

/*
 * Pins down, with worked numbers, the rounding, plane geometry, area and volume sums, outline
 * sorting, wall editing and colour lookup of NetMath, RoomCalc, Wall and RoomDraw. Most tests
 * either take RoomBookTests.SampleRoom or build an AX3000Room from raw Grafic points tagged with a
 * WFTType. They then run a RoomCalc step on it by ref and read the result back from Roomdata,
 * EN12831 or the walls.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NetCommon;
using NetCommon.Drawer;
using NetCommon.Room;
using Xunit;

namespace Program.Tests.NetCommonPart
{
    /// <summary>The rules of NetMath, Geometry, RoomCalc and RoomDraw that the room book and its drawing rest on.</summary>
    public class RulesTests
    {
        /// <summary>
        /// Shorthand for a DrawerPoint; z defaults to 0, so plan points lie in the floor plane.
        /// </summary>
        static DrawerPoint P(double x, double y, double z = 0) { return new DrawerPoint(x, y, z); }

        [Fact]
        public void RoundingGoesHalfUpAwayFromZero()
        {
            // With RND_N2, 2.3456 comes back with three decimals: the trailing 5 lifts the third
            // place, and the negative value mirrors it.
            Assert.Equal(2.346, NetMath.Round(2.3456, NetMath.RND_N2));
            Assert.Equal(-2.346, NetMath.Round(-2.3456, NetMath.RND_N2));
            Assert.Equal(20, NetMath.Round(20, NetMath.RND_N2));
            // DRound snaps to a step, so 2.37 goes to the nearest 0.05, which is 2.35. The
            // comparison uses 9 places because 0.05 is not exact in binary.
            Assert.Equal(2.35, NetMath.DRound(2.37, 0.05), 9);
            // RoundD takes halves upward: 2.5 becomes 3, and on the next line -2.5 becomes -2, not
            // -3.
            Assert.Equal(3, NetMath.RoundD(2.5));
            Assert.Equal(-2, NetMath.RoundD(-2.5));
        }

        [Fact]
        public void AreasOfFloorsWallsAndSlopesAreMeasuredInTheirOwnPlane()
        {
            Assert.Equal(20, NetMath.APolygonFlaeche(new List<DrawerPoint> { P(0, 0), P(0, 4), P(5, 4), P(5, 0) }, true));
            // a wall along the y axis: 4 m long, 2.5 m high
            Assert.Equal(10, NetMath.APolygonFlaeche(new List<DrawerPoint> { P(5, 0, 2.5), P(5, 0, 0), P(5, 4, 0), P(5, 4, 2.5) }, true), 6);
            // a roof over 4 m x 5 m rising 3 m: slope length 5 m
            Assert.Equal(25, NetMath.APolygonFlaeche(new List<DrawerPoint> { P(0, 0, 0), P(4, 0, 3), P(4, 5, 3), P(0, 5, 0) }, true), 6);
            // Two points enclose nothing, so the area is 0.
            Assert.Equal(0, NetMath.APolygonFlaeche(new List<DrawerPoint> { P(0, 0), P(1, 1) }, true));
        }

        [Fact]
        public void PointsLinesAndAnglesFollowTheDrawingPlane()
        {
            // The outline repeats its first point to close it.
            DrawerPoint[] square = { P(0, 0), P(4, 0), P(4, 4), P(0, 4), P(0, 0) };
            Assert.True(NetMath.PointInPolygon(P(2, 2), square, false));
            Assert.False(NetMath.PointInPolygon(P(5, 2), square, false));
            // (4, 2) lies on the right edge and is reported inside when the last flag is set.
            Assert.True(NetMath.PointInPolygon(P(4, 2), square, true));

            DrawerPoint cross = P(-1, -1);
            // The diagonals of the square cross at (2, 2), which is written back through the ref
            // parameter.
            Assert.True(NetMath.akIntersectLine(P(0, 0), P(4, 4), P(0, 4), P(4, 0), ref cross));
            Assert.Equal(new[] { 2.0, 2.0 }, new[] { cross.dX, cross.dY });
            Assert.False(NetMath.akIntersectLine(P(0, 0), P(4, 0), P(0, 1), P(4, 1), ref cross));
            // The lines would meet at (2, 2), but the first segment ends at (1, 1), so segments
            // and not infinite lines are tested.
            Assert.False(NetMath.akIntersectLine(P(0, 0), P(1, 1), P(0, 4), P(4, 0), ref cross));

            // Angles are in degrees, measured from the x axis: straight up is 90 and up-left is
            // 135.
            Assert.Equal(90, NetMath.GetAngleDeg(P(1, 1), P(1, 3)));
            Assert.Equal(135, NetMath.GetAngleDeg(P(0, 0), P(-2, 2)), 9);
            // Walking 2 units from (1, 1) at 90° reaches (1, 3) and keeps z = 2. x and y are
            // rounded because cos 90° is not exactly 0 in floating point.
            DrawerPoint end = NetMath.GetPoint2(P(1, 1, 2), 2, NetMath.DRAD(90));
            Assert.Equal(new[] { 1.0, 3.0, 2.0 }, new[] { System.Math.Round(end.dX, 6), System.Math.Round(end.dY, 6), end.dZ });
            Assert.Equal(5, NetMath.GetDistance(P(0, 0), P(3, 4)));
        }

        [Fact]
        public void VolumeUnderASlopedCeilingIsSummedOverItsTriangles()
        {
            AX3000Room room = RoomBookTests.SampleRoom();
            // The sample room's wall at index 5 is dropped before the sloped ceiling below is
            // added.
            room.Wall.RemoveAt(5);
            var ceiling = new Wall { WFTType = (int)Wall.RD_WFT_TYPES.RD_DECKE };
            // The ceiling covers 5 x 4 m, at 2 m along y = 0 and at 4 m along y = 4.
            foreach (DrawerPoint p in new[] { P(0, 0, 2), P(5, 0, 2), P(5, 4, 4), P(0, 4, 4) })
                ceiling.Grafic.Add(new Grafic(p.dX, p.dY, p.dZ));
            room.Wall.Add(ceiling);

            RoomCalc.akCalcRaumVolume(ref room);

            // A mean height of 3 m over 20 m² gives 60 m³.
            Assert.Equal(60, room.Roomdata.Volume, 3);
        }

        [Fact]
        public void ConcaveOutlinesAreCutIntoEarsNotFannedFromTheFirstCorner()
        {
            // an L of 4 x 4 m less 2 x 2 m, outline starting at (4, 0): 12 m² in plan, under a roof rising 0.5 m per metre of y
            double[,] l = { { 4, 0 }, { 4, 2 }, { 2, 2 }, { 2, 4 }, { 0, 4 }, { 0, 0 } };
            var room = new AX3000Room();
            // Floor and roof share one outline: the floor (type 10 in the check below) stays at z
            // 0, while the roof rises as 2 + 0.5 y.
            foreach (int type in new[] { (int)Wall.RD_WFT_TYPES.RD_FUSSBODEN, (int)Wall.RD_WFT_TYPES.RD_DACH })
            {
                var w = new Wall { WFTType = type };
                for (int i = 0; i < 6; i++)
                    w.Grafic.Add(new Grafic(l[i, 0], l[i, 1], type == 10 ? 0 : 2 + 0.5 * l[i, 1]));
                room.Wall.Add(w);
            }

            RoomCalc.akCalcRaumArea(ref room);
            RoomCalc.akCalcRaumVolume(ref room);

            // A slope of 0.5 stretches each plan metre by √(1 + 0.25), so 12 m² becomes about
            // 13.42 m².
            Assert.Equal(12 * System.Math.Sqrt(1.25), room.Wall[1].Area, 2);   // the sloped roof face
            Assert.Equal(34, room.Roomdata.Volume, 3);                          // 8 m² under 2.5 m mean, 4 m² under 3.5 m
        }

        [Theory]
        [InlineData(11)]
        [InlineData(13)]
        public void GableRoofVolumeIsThePrismUnderEachOfItsPlanes(int type)
        {
            // 6 x 4 m, eaves 2.0 m, ridge 3.5 m over y = 2: 6 * 4 * 2 + 6 * 4 * 1.5 / 2 = 66 m³
            var room = new AX3000Room();
            foreach (DrawerPoint[] plane in new[] {
                new[] { P(0, 0), P(6, 0), P(6, 4), P(0, 4) },
                new[] { P(0, 0, 2), P(6, 0, 2), P(6, 2, 3.5), P(0, 2, 3.5) },
                new[] { P(0, 2, 3.5), P(6, 2, 3.5), P(6, 4, 2), P(0, 4, 2) } })
            {
                // The first plane is the floor with type 10. Both roof halves get the theory's
                // type, 11 or 13, and each type must yield the same volume.
                var w = new Wall { WFTType = room.Wall.Count == 0 ? 10 : type };
                foreach (DrawerPoint p in plane)
                    w.Grafic.Add(new Grafic(p.dX, p.dY, p.dZ));
                room.Wall.Add(w);
            }

            RoomCalc.akCalcRaumVolume(ref room);

            Assert.Equal(66, room.Roomdata.Volume, 3);
        }

        [Fact]
        public void SortingAnOutlineStartsAtItsTopLeftPointAlsoWhenThatIsTheLastAndKeepsAClosedOneClosed()
        {
            foreach (int nPoints in new[] { 4, 5 })   // open, and closed by a point that repeats the first
            {
                var s = new List<RoomSortContainer>();
                // Take keeps the repeated (0, 0) only in the closed case.
                foreach (DrawerPoint p in new[] { P(0, 0), P(4, 0), P(4, 4), P(0, 4), P(0, 0) }.Take(nPoints))
                    s.Add(new RoomSortContainer { pt = p });
                Assert.True(RoomCalc.akSortRaum(ref s));
                // The expected pairs are (0, 4), (0, 0), (4, 0), (4, 4) and, when closed, (0, 4)
                // again. The top-left (0, 4) was last in the open input and is rotated to the
                // front, with the order of the rest kept.
                Assert.Equal(new[] { 0.0, 4, 0, 0, 4, 0, 4, 4, 0, 4 }.Take(2 * nPoints), s.SelectMany(c => new[] { c.pt.dX, c.pt.dY }));
            }
        }

        [Fact]
        public void LengthAndWidthFallBackWhenThereIsNoFloor()
        {
            AX3000Room room = new AX3000Room();
            room.Roomdata.Area = 24;
            // With the length known, the width is area / length: 24 / 6 = 4.
            room.EN12831.Length = 6;
            Assert.True(RoomCalc.akCalcRaumL_B(ref room));
            Assert.Equal(4, room.EN12831.Width);

            room = new AX3000Room();
            // Without a length, the 16 m² area becomes a 4 x 4 square.
            room.Roomdata.Area = 16;
            Assert.True(RoomCalc.akCalcRaumL_B(ref room));
            Assert.Equal(new[] { 4.0, 4.0 }, new[] { room.EN12831.Length, room.EN12831.Width });

            room = new AX3000Room();
            // A fresh room has neither area nor length, so nothing can be derived and false is
            // returned.
            Assert.False(RoomCalc.akCalcRaumL_B(ref room));
        }

        [Fact]
        public void WallHeightMovesTheTopOfBothEnds()
        {
            AX3000Room room = RoomBookTests.SampleRoom();
            Wall closed = room.Wall[0];
            // The height is given as text with a comma decimal and a unit. Setting it moves top
            // points 0, 3 and 4 of the closed five-point outline, so the closing point still
            // equals the first.
            closed.Property.Height = "3,0 m";
            Assert.Equal(new[] { 3.0, 3.0, 3.0 }, new[] { closed.Grafic[0].Z, closed.Grafic[3].Z, closed.Grafic[4].Z });
            Assert.Equal(3, closed.Height());

            Wall open = room.Wall[1];
            // With the closing point removed the outline is open, so only points 0 and 3 are tops.
            // A dot decimal without a unit also parses.
            open.Grafic.RemoveAt(4);
            open.Property.Height = "2.75";
            Assert.Equal(new[] { 2.75, 2.75 }, new[] { open.Grafic[0].Z, open.Grafic[3].Z });

            // Moving by (1, 2, 0) shifts start and end, so end x goes from 5 to 6; the wall's
            // single window is then expected at x 3.5.
            closed.Move(1, 2, 0);
            Assert.Equal(new[] { 1.0, 2.0, 6.0 }, new[] { closed.Start().dX, closed.Start().dY, closed.End().dX });
            Assert.Equal(3.5, Assert.Single(closed.Window).Mp[0].X);
        }

        [Fact]
        public void WallAngleTurnsTheWallAtItsLengthAndItsStartMovesTheClosingPointToo()
        {
            Wall wall = RoomBookTests.SampleRoom().Wall[0];   // (0, 0) to (5, 0), point 4 closes the outline
            // Turning to 90° keeps the start and the 5 m length, so the end lands at (0, 5).
            wall.Property.Angle = "90";
            Assert.Equal(new[] { 0.0, 5.0 }, new[] { System.Math.Round(wall.End().dX, 6), System.Math.Round(wall.End().dY, 6) });
            // Setting the start also carries point 4, which closes the outline, and point 4 keeps
            // its z of 2.5.
            wall.Property.Start = new ElementPos(1, 2, 0);
            Assert.Equal(new[] { 1.0, 2.0, 2.5 }, new[] { wall.Grafic[4].X, wall.Grafic[4].Y, wall.Grafic[4].Z });
        }

        [Fact]
        public void ColoursComeFromTheRowAtOrBelowTheValue()
        {
            // room_temp.txt: 0|5 16|4 19|3 21|2 23|30 25|1; room_uvalue.txt: 0|3 0.35|2 0.7|30 1.4|1
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), RoomDraw.GetRoomTempColor(-5).ToArgb());
            // -5 lies below the first row yet still gets a colour. 16 hits a row exactly and takes
            // that row, while 30 lies past the last row, 25, and takes that one.
            Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), RoomDraw.GetRoomTempColor(16).ToArgb());
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), RoomDraw.GetRoomTempColor(30).ToArgb());
            // 0.5 falls between 0.35 and 0.7 and takes the 0.35 row; the next line repeats this
            // same check.
            Assert.Equal(Color.FromArgb(255, 255, 0).ToArgb(), RoomDraw.GetRoomUvalueColor(0.5).ToArgb());
            Assert.Equal(Color.FromArgb(255, 255, 0).ToArgb(), RoomDraw.GetRoomUvalueColor(0.5).ToArgb());
            // 0.1 lies between 0 and 0.35 and takes the 0 row.
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), RoomDraw.GetRoomUvalueColor(0.1).ToArgb());
            Assert.Equal(1.5, ConvertHelper.ToDouble("1,5"));
            Assert.Equal(1.5, ConvertHelper.ToDouble("1.5"));
        }
    }
}

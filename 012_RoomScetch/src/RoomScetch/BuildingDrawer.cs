using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NetCommon;
using NetCommon.Drawer;
using NetCommon.Room;

namespace RoomScetch
{
    /// <summary>
    /// Paints the ground-plan view of the header's rooms, walls, windows, doors and temporary
    /// objects, and handles picking, selection, deletion and context menus on that plan. Each drawn
    /// element records the command IDs of its fill and frame in its Info, and the stored points of
    /// windows, doors and walls are later used for hit tests.
    /// </summary>
    class BuildingDrawer
    {
        private DrawerGDI m_TheDrawer;
        /// <summary>
        /// Kept for the 3D view; the paint methods here draw only through m_TheDrawer.
        /// </summary>
        private DrawerGDI m_TheDrawer3D;

        private AX3000Header m_Header;

        /// <summary>
        /// Off by default, so the raster is drawn only after SetDrawRaster(true).
        /// </summary>
        private bool m_bDrawRaser;
        /// <summary>
        /// On by default, so the origin marker shows until SetDrawOrigin(false) is called.
        /// </summary>
        private bool m_bDrawOrigin = true;

        private RoomDrawState m_DrawState;

        /// <summary>
        /// On by default, so the room with nDrawStatus 2 gets the active fill until
        /// SetHighliteActiveRoom(false) is called.
        /// </summary>
        private bool m_bHighliteActiveRoom = true;

        private ObjectDrawState m_ObjectDrawState;

        /// <summary>
        /// The header may be null here or later; every method that walks rooms returns early or
        /// returns an empty result when it is null, except the delete methods.
        /// </summary>
        public BuildingDrawer(DrawerGDI TheDrawer, DrawerGDI TheDrawer3D, AX3000Header header)
        {
            m_TheDrawer = TheDrawer;
            m_TheDrawer3D = TheDrawer3D;
            m_Header = header;
        }

        /// <summary>
        /// Takes effect on the next paint; no state is recalculated here.
        /// </summary>
        public void SetHeader (AX3000Header header)
        {
            m_Header = header;
        }

        public void SetRoomDrawState (RoomDrawState state)
        {
            m_DrawState = state;
        }

        public ObjectDrawState ObjectDrawStateDef
        {
            get { return m_ObjectDrawState; }
            set { m_ObjectDrawState = value; }
        }

        public void SetDrawRaster (bool bDrawRaster)
        {
            m_bDrawRaser = bDrawRaster;
        }

        public void SetDrawOrigin(bool bDrawOrigin)
        {
            m_bDrawOrigin = bDrawOrigin;
        }

        public void SetHighliteActiveRoom(bool bHighlite)
        {
            m_bHighliteActiveRoom = bHighlite;
        }

        /// <summary>
        /// The order sets the stacking: raster first, then rooms and floor walls, then temporary
        /// objects, then the origin marker on top. Moving a step later makes it cover the steps
        /// before it.
        /// </summary>
        public void PaintGround()
        {
            // The background is cleared on each call, so every paint redraws the whole plan from
            // the model.
            m_TheDrawer.StartDraw(true, RoomScetch.Properties.Settings.Default.GroundBackColor);

            PaintGroundRaster();

            PaintFloors();

            PaintTempObjects();

            PaintOrigin();

            m_TheDrawer.EndDraw();
        }

        /// <summary>
        /// Draws two arms of 2 units from (0,0), one along +Y and one along +X. The list returns to
        /// the origin between them so a single polyline draws both arms.
        /// </summary>
        private void PaintOrigin()
        {
            // if no draw origin, wait!
            if (!m_bDrawOrigin)
            {
                return;
            }

            // Point order matters: (0,0)→(0,2)→(0,0)→(2,0).
            List<DrawerPoint> ptList = new List<DrawerPoint>();

            ptList.Add(new DrawerPoint(0.0,0.0,0.0));
            ptList.Add(new DrawerPoint(0.0, 2.0, 0.0));
            ptList.Add(new DrawerPoint(0.0, 0.0, 0.0));
            ptList.Add(new DrawerPoint(2.0, 0.0, 0.0));

            int nCommand = 0;
            m_TheDrawer.DrawLine(ptList, System.Drawing.Color.SteelBlue, 2, ref nCommand);
        }

        /// <summary>
        /// Temporary objects are matched by exact runtime type, so a subclass of Wall, Window, Door
        /// or Structure is skipped. Other types in TempObjects are ignored.
        /// </summary>
        private void PaintTempObjects ()
        {
            // if exists
            if (m_Header == null)
            {
                // Returns without painting when no header is set.
                return;
            }

            // loop to all temp objekts
            foreach (object obj in m_Header.TempObjects)
            {
                // if type wall
                if (obj.GetType() == typeof (Wall))
                {
                    // paint wall
                    PaintWall((Wall) obj, true);
                }
                else
                    // if type window
                    if (obj.GetType() == typeof (Window))
                    {
                        // paint window #
                        Window fen = (Window) obj;
                        // Uses the window's own Parent as its wall; PaintWindow draws nothing when
                        // Parent is null.
                        PaintWindow(fen, fen.Parent, true);
                    }
                    else
                        // if type door
                        if (obj.GetType() == typeof (Door))
                        {
                            // painbt door
                            Door t = (Door) obj;
                            // Uses the door's own Parent as its wall; PaintDoor draws nothing when
                            // Parent is null.
                            PaintDoor(t, t.Parent, true);
                        }
                        else
                            // if type structure
                            if (obj.GetType() == typeof (Structure))
                            {
                                // paint structure
                                Structure s = (Structure) obj;
                                // Every wall of a structure is drawn as an inside wall.
                                PaintStructure(s);
                            }
            }
        }

        /// <summary>
        /// Fits the view to the Grafic points of all visible rooms, meaning rooms with nDrawStatus
        /// not 0. Windows, doors and temporary objects do not widen it. If no room is visible, an
        /// empty list is passed on.
        /// </summary>
        public void SetOverView()
        {
            // if header not exists, exit
            if (m_Header == null)
            {
                return;
            }

            // create points
            List<DrawerPoint> ptList = new List<DrawerPoint>();

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // if display status is layer on 
                if (r.nDrawStatus != 0)
                {
                    // loop to all walls of the room
                    foreach (Wall w in r.Wall)
                    {
                        // loop to all grafics of the wall
                        foreach (Grafic g in w.Grafic)
                        {
                            // create a new point
                            ptList.Add(new DrawerPoint(g.X, g.Y, g.Z));
                        }
                    }
                }
            }

            // set overview
            m_TheDrawer.SetOverview(ptList);
        }

        /// <summary>
        /// Returns true on the first room, wall, window or door that is hot. Temporary objects and
        /// structures are not checked.
        /// </summary>
        public bool IsAnythingHot ()
        {
            // if header not exists
            if (m_Header == null)
            {
                //  no object hot
                return false;
            }

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // if targeted
                if (r.Info.Hot)
                {
                    // return true
                    return true;
                }

                // loop to all walls
                foreach (Wall w in r.Wall)
                {
                    // if targeted
                    if (w.Info.Hot)
                    {
                        // return true
                        return true;
                    }

                    // loop to all windows
                    foreach (Window f in w.Window)
                    {
                        // if targeted
                        if (f.Info.Hot)
                        {
                            // return true
                            return true;
                        }
                    }

                    // loop to all doors
                    foreach (Door f in w.Door)
                    {
                        // if targeted
                        if (f.Info.Hot)
                        {
                            // return true
                            return true;
                        }
                    }
                }
            }

            // nothing targeted!
            return false;
        }

        /// <summary>
        /// Clears Hot on rooms, walls, windows and doors of every room, visible or not. Temporary
        /// objects are not touched.
        /// </summary>
        public void ResetAllHot ()
        {
            // if no header exists
            if (m_Header == null)
            {
                // exit
                return;
            }

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // reset hot
                r.Info.Hot = false;

                // loop to all walls
                foreach (Wall w in r.Wall)
                {
                    // reset hot
                    w.Info.Hot = false;

                    // loop to all windows
                    foreach (Window f in w.Window)
                    {
                        // reset hot
                        f.Info.Hot = false;
                    }

                    // loop to all doors
                    foreach (Door d in w.Door)
                    {
                        // reset hot
                        d.Info.Hot = false;
                    }
                }
            }
        }

        /// <summary>
        /// Clears Selected on the same set of elements as ResetAllHot, including hidden rooms.
        /// </summary>
        public void ResetAllSelected()
        {
            // if no header exists
            if (m_Header == null)
            {
                // exit
                return;
            }

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // reset selected
                r.Info.Selected = false;

                // loop to all walls
                foreach (Wall w in r.Wall)
                {
                    // reset selected
                    w.Info.Selected = false;

                    // loop to all windows
                    foreach (Window f in w.Window)
                    {
                        // reset selected
                        f.Info.Selected = false;
                    }

                    // loop to all doors
                    foreach (Door d in w.Door)
                    {
                        // reset selected
                        d.Info.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// A room is painted only when its nDrawStatus is not 0. Its fill goes down first so its
        /// walls draw over it. Only walls with WFTType 1 are drawn here.
        /// </summary>
        private void PaintFloors()
        {
            // if no header exists
            if (m_Header == null)
            {
                // exit
                return;
            }

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // if display is not of
                if (r.nDrawStatus != 0)
                {
                    // paint room first
                    PaintRoom(r);

                    // loop to eall walls
                    foreach (Wall w in r.Wall)
                    {
                        // if wall is a floor
                        if (w.WFTType == 1)
                        {
                            // paint wall
                            PaintWall(w, r.Roomdata.IsFloor == 1);
                        }
                    }
                }
            }

            // loop to all objects
            foreach (object obj in m_Header.TempObjects)
            {
                // if wall
                if (obj.GetType() == typeof(Wall))
                {
                    // Temporary walls with WFTType 1 are painted here and again in
                    // PaintTempObjects, so their Info holds only the IDs of the last paint.
                    Wall w = (Wall)obj;

                    // if it is a floor wall
                    if (w.WFTType == 1)
                    {
                        // paint wall
                        PaintWall(w, true);
                    }
                }
            }

            
        }

        /// <summary>
        /// Fill priority: the active fill is replaced by the hot fill, and in Temperature mode both
        /// are replaced by the temperature fill. Each of these clears r.Info first, so r.Info keeps
        /// only the IDs of the last fill applied.
        /// </summary>
        private void PaintRoom(AX3000Room r)
        {
            // create a room polygon
            DrawerPolygon poly = new DrawerPolygon(r.Extents);

            int nCommand = 0;

            // active room
            if (r.nDrawStatus == 2)
            {
                if (m_bHighliteActiveRoom)
                {
                    Color roomLooseColor = RoomScetch.Properties.Settings.Default.GroundActiveRoomColor;
                    // Clearing before the fill drops IDs from any earlier paint of this room, so
                    // hit tests never refer to stale commands.
                    r.Info.Clear();
                    m_TheDrawer.FillPolygon(poly, roomLooseColor, roomLooseColor, ref nCommand);
                    r.Info.AddCommandID(nCommand);
                }
            }

            // hot room
            if (r.Info.Hot)
            {
                Color roomHotColor = RoomScetch.Properties.Settings.Default.GroundHotRoomColor;

                // A hot room that is a floor (IsFloor 1) uses the floor colour instead of the room
                // colour.
                if (r.Roomdata.IsFloor == 1)
                {
                    roomHotColor = RoomScetch.Properties.Settings.Default.GroundHotFloorColor;
                }

                r.Info.Clear();
                m_TheDrawer.FillPolygon(poly, roomHotColor, roomHotColor, ref nCommand);
                r.Info.AddCommandID(nCommand);
            }

            // if selected
            if (r.Info.Selected)
            {
                // create a smal rectangle
                DrawerRectangle rec = new DrawerRectangle(r.Extents);
                // The selection frame is inset by 0.5 on each side so it sits inside the room
                // edges. For example, extents 0..10 become 0.5..9.5. Its command ID is not stored
                // in r.Info.
                rec = rec.Inflate(-0.5, -0.5, 0);

                // draw it
                m_TheDrawer.DrawLine(rec, RoomScetch.Properties.Settings.Default.GroundSelectionColor, 2, ref nCommand);
            }

            switch (m_DrawState)
            {
                case RoomDrawState.Normal:
                    break;

                // Fills each wall of type 10 in the colour for the room's inner temperature. Walls
                // whose GetPolygon returns null are skipped.
                case RoomDrawState.Temperature:

                    // color by temperature
                    Color ColorDef = RoomDraw.GetRoomTempColor (r.Roomdata.InnerTemp);

                    // Clears even when no wall of type 10 exists, so a room in this mode may end
                    // with no command IDs.
                    r.Info.Clear();

                    // loop to all walls
                    foreach (Wall w in r.Wall)
                    {
                        // if it is a floor
                        if (w.WFTType == 10)
                        {
                            // create a polygon
                            List<DrawerPoint> wall = w.GetPolygon();

                            // if exists
                            if (wall != null)
                            {
                                // create a polygon
                                DrawerPolygon p = new DrawerPolygon(wall);

                                // draw polyhon
                                m_TheDrawer.FillPolygon(p, ColorDef, ColorDef, ref nCommand);

                                r.Info.AddCommandID(nCommand);
                            }
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Recalculates the wall's command IDs. Info is cleared first, then holds the fill ID
        /// followed by the frame ID. The fill uses w.Info.Points as already set, for example by
        /// CalcWallOffset; nothing is recomputed here. Windows and doors are drawn after the wall
        /// so they sit on top of it.
        /// </summary>
        private void PaintWall (Wall w, bool bInside)
        {
            w.Info.Clear();

            int nCommand = 0;

            // Normal mode keeps the default colour. Definition uses the wall's own Color and
            // UValue maps dU to a colour.
            Color ColorDef = RoomScetch.Properties.Settings.Default.GroundDefaultWallColor;


            // if definition
            if (m_ObjectDrawState == ObjectDrawState.Definition)
            {
                // get color from wall structur
                ColorDef = w.Color;
            }

            // if uvalue
            if (m_ObjectDrawState == ObjectDrawState.UValue)
            {
                // get color from wall structur
                ColorDef = RoomDraw.GetRoomUvalueColor(w.dU);
            }

            // draw polyhon
            m_TheDrawer.FillPolygon(new DrawerPolygon(w.Info.Points), ColorDef, ColorDef, ref nCommand);
            w.Info.AddCommandID(nCommand);

            // if selected
            if (w.Info.Selected)
            {
                // A selected wall gets a 3-pixel frame in the selection colour; otherwise the
                // frame is 1 pixel in the default frame colour.
                m_TheDrawer.DrawLine(w.Info.Points, RoomScetch.Properties.Settings.Default.GroundSelectionColor, 3, ref nCommand);
            }
            else
            {
                m_TheDrawer.DrawLine(w.Info.Points, RoomScetch.Properties.Settings.Default.GroundDefaultFrameColor, 1, ref nCommand);
            }

            // save frame index
            w.Info.AddCommandID(nCommand);

            // paint all windows
            foreach (Window f in w.Window)
            {
                // Openings take the same inside/outside side as the wall, so they line up with the
                // wall body.
                PaintWindow(f, w, bInside);
            }

            // paint all doors
            foreach (Door d in w.Door)
            {
                PaintDoor(d, w, bInside);
            }
        }

        /// <summary>
        /// Each wall of the structure is drawn as an inside wall, together with its openings.
        /// </summary>
        private void PaintStructure(Structure s)
        {
            // loop to all waslld of the structure
            foreach (Wall w in s.Walls)
            {
                // only the outer walls have an outline (SetWallToDraw), not floor and ceiling
                if (w.WFTType == 1)
                    PaintWall(w, true);
            }
        }

        /// <summary>
        /// Draws a box for each Mp of the door. Info is cleared inside the loop, so after several
        /// Mp entries only the last box's points and IDs remain for hit tests. With no Mp, nothing
        /// is drawn and the Info is left unchanged.
        /// </summary>
        private void PaintDoor(Door d, Wall w, bool bInside)
        {
            // Returns without drawing when the door has no wall, because the box is built from the
            // wall's direction.
            if (w == null)
            {
                return;
            }

            // foreach mp id
            foreach (Mp mp in d.Mp)
            {
                // calc door sizes
                double dLength = w.Length();

                double cLength = 0;
                double angle = 0;
                NetMath.GetDistanceAngle(w.Start(), w.End(), ref cLength, ref angle);

                // compose the box
                d.Info.Clear();

                // get a list of points to draw
                List<DrawerPoint> ptToDraw = GetDoorToDraw(bInside, w, d, mp, dLength, d.Width);

                // These points are what GetElement and SelectElements test against, so they must
                // be stored before the next selection.
                d.Info.SetPoints(ptToDraw);

                int nCommand = 0;

                Color ColorDef = RoomScetch.Properties.Settings.Default.GroundDefaultDoorColor;

                // if definition
                if (m_ObjectDrawState == ObjectDrawState.Definition)
                {
                    // get color from wall structur
                    ColorDef = d.Color;
                }

                // if uvalue
                if (m_ObjectDrawState == ObjectDrawState.UValue)
                {
                    // get color from wall structur
                    ColorDef = RoomDraw.GetRoomUvalueColor(d.dUValue);
                }

                // draw polyhon
                m_TheDrawer.FillPolygon(new DrawerPolygon(ptToDraw), ColorDef, ColorDef, ref nCommand);
                d.Info.AddCommandID(nCommand);

                // if selected
                if (d.Info.Selected)
                {
                    m_TheDrawer.DrawLine(ptToDraw, RoomScetch.Properties.Settings.Default.GroundSelectionColor, 3, ref nCommand);
                }
                else
                {
                    m_TheDrawer.DrawLine(ptToDraw, RoomScetch.Properties.Settings.Default.GroundWindowDoorFrameColor, 1, ref nCommand);
                }

                // add command index  for the frame
                d.Info.AddCommandID(nCommand);
            }
        }

        /// <summary>
        /// Works like PaintDoor: one box per Mp, Info cleared for each one, and only the last box
        /// kept for hit tests.
        /// </summary>
        private void PaintWindow (Window f, Wall w, bool bInside)
        {
            // Returns without drawing when the window has no wall.
            if (w == null)
            {
                return;
            }

            // foreach mp id
            foreach (Mp mp in f.Mp)
            {
                double dLength = w.Length();

                // compose the box
                f.Info.Clear();

                // get a list of points to draw
                List<DrawerPoint> ptToDraw = GetWindowToDraw(bInside, w, f, mp);

                // Stored for point picking and for rectangle selection.
                f.Info.SetPoints(ptToDraw);

                int nCommand = 0;

                Color ColorDef = RoomScetch.Properties.Settings.Default.GroundDefaultWindowColor;

                // if definition
                if (m_ObjectDrawState == ObjectDrawState.Definition)
                {
                    // get color from wall structur
                    ColorDef = f.Color;
                }

                // if uvalue
                if (m_ObjectDrawState == ObjectDrawState.UValue)
                {
                    // get color from wall structur
                    ColorDef = RoomDraw.GetRoomUvalueColor(f.dUValue);
                }

                // draw polyhon
                m_TheDrawer.FillPolygon(new DrawerPolygon(ptToDraw), ColorDef, ColorDef, ref nCommand);
                f.Info.AddCommandID(nCommand);

                // if selected
                if (f.Info.Selected)
                {
                    m_TheDrawer.DrawLine(ptToDraw, RoomScetch.Properties.Settings.Default.GroundSelectionColor, 3, ref nCommand);
                }
                else
                {
                    m_TheDrawer.DrawLine(ptToDraw, RoomScetch.Properties.Settings.Default.GroundWindowDoorFrameColor, 1, ref nCommand);
                }

                // add command index  for the frame
                f.Info.AddCommandID(nCommand);
            }
        }

        /// <summary>
        /// Builds two closed rectangles of a window in 3D, one face at -0.1 and one at +0.1 across
        /// the wall, centred on the first Mp. Indexes 0–3 plus a closing copy at 4 form the first
        /// face; indexes 5–8 plus a closing copy at 9 form the second, 10 points in all. f.Mp must
        /// hold at least one entry, because f.Mp[0] is read directly.
        /// </summary>
        public List<DrawerPoint> GetWindowToDraw3D(Wall w, Window f)
        {
            // points to create
            List<DrawerPoint> ptToCreate = new List<DrawerPoint>();

            // get distance and angle of room
            double cLength = 0;
            double angle = 0;
            NetMath.GetDistanceAngle(w.Start(), w.End(), ref cLength, ref angle);

            // get half with and height
            double width2 = f.Width / 2;
            double height2 = f.Height / 2;

            // y offset of the side
            double fY = 0.0;

            // create a trafo matrix
            DrawerTrafo fenster = new DrawerTrafo();
            // Rotates the local window points by the wall's direction angle; the other two
            // rotation angles stay 0.
            fenster.SetTmatrix(angle, 0, 0);

            // angle an mp point
            DrawerPoint ptMp = new DrawerPoint(f.Mp[0].X, f.Mp[0].Y, f.Mp[0].Z);

            // loop to 2 times
            for (int i = 0; i < 2; i++)
            {
                // left site
                if (i == 0)
                {
                    // The local Y coordinate is the offset across the wall; X runs along the wall
                    // and Z is the height.
                    fY = -0.1;
                }
                else
                {
                    // right site
                    fY = 0.1;
                }

                // loop to 4 times
                for (int k = 0; k < 4; k++)
                {
                    // create a point
                    if (k == 0)
                    {
                        // Corners in order: bottom-left, top-left, top-right, bottom-right, each
                        // half the width and half the height from the centre.
                        ptToCreate.Add(new DrawerPoint(-width2, fY, -height2));
                    }

                    if (k == 1)
                    {
                        ptToCreate.Add(new DrawerPoint(-width2, fY, height2));
                    }

                    if (k == 2)
                    {
                        ptToCreate.Add(new DrawerPoint(width2, fY, height2));
                    }

                    if (k == 3)
                    {
                        ptToCreate.Add(new DrawerPoint(width2, fY, -height2));
                    }
                }

                // transform the points
                int startPos = 0;

                // right site
                if (i == 1)
                {
                    // On the second pass, the 5 points of the first face (4 corners and the
                    // closing copy) are already transformed, so transforming starts at index 5 to
                    // avoid moving them twice.
                    startPos = 5;
                }

                // loop to all points
                for (int k = startPos; k < ptToCreate.Count; k++)
                {
                    ptToCreate[k] = fenster.GetTransPoint(ptToCreate[k], ptMp);
                }

                // clopse forst pont
                ptToCreate.Add(new DrawerPoint(ptToCreate[startPos]));
            }

            // return the list
            return ptToCreate;
        }

        /// <summary>
        /// Builds the window box in plan: from the Mp, half a width back along the wall, across by
        /// the wall thickness, along by the full width, back across, then closed. For example, with
        /// Width 1.2 and thickness 0.3, it makes a 1.2 × 0.3 rectangle centred on the Mp along the
        /// wall. Returns 5 points.
        /// </summary>
        private List<DrawerPoint> GetWindowToDraw (bool bInside, Wall w, Window f, Mp mp)
        {
            // points to create
            List<DrawerPoint> ptToCreate = new List<DrawerPoint>();

            // get distance and angle of room
            double cLength = 0;
            double angle = 0;
            NetMath.GetDistanceAngle(w.Start(), w.End(), ref cLength, ref angle);

            // convert from Mp to point
            DrawerPoint ptMp = new DrawerPoint(mp.X, mp.Y, mp.Z);

            // PI / 2 in rad
            double PI_2 = Math.PI / 2;

            // get thickness 
            double dThick2 = w.dDicke;

            // if hot, make greater
            if (f.Info.Hot)
            {
                // A hot window is drawn 20% deeper as a hover cue; for example, a thickness of 0.3
                // becomes 0.36.
                dThick2 *= 1.2;
            }

            // with half
            double width2 = -f.Width/ 2;

            // width
            double width = f.Width;

            // if inside
            if (bInside)
            {
                // Inside objects are drawn on the other side of the wall line, so the thickness is
                // negated.
                dThick2 *= -1;
            }

            // thickness
            double thick = dThick2;

            DrawerPoint ptWork = new DrawerPoint();

            // first point
            ptWork = NetMath.GetPoint2(ptMp, width2, angle);
            // Only the first point gets Z 100; later points come from GetPoint2 on the previous
            // point.
            ptWork.dZ = 100;
            ptToCreate.Add(new DrawerPoint(ptWork));

            // second point
            ptWork = NetMath.GetPoint2(ptWork, thick, angle - PI_2);
            ptToCreate.Add(new DrawerPoint(ptWork));

            // third point
            ptWork = NetMath.GetPoint2(ptWork, width, angle);
            ptToCreate.Add(new DrawerPoint(ptWork));

            // fourth point
            ptWork = NetMath.GetPoint2(ptWork, thick, angle + PI_2);
            ptToCreate.Add(new DrawerPoint(ptWork));

            // close
            ptToCreate.Add(new DrawerPoint(ptToCreate[0]));

            // return the list
            return ptToCreate;


        }

        /// <summary>
        /// Builds the door box in the same way as GetWindowToDraw, using the door's width and hot
        /// state. dLength and cLength play no part in the shape.
        /// </summary>
        private List<DrawerPoint> GetDoorToDraw(bool bInside, Wall w, Door d, Mp mp, double dLength, double cLength)
        {
            // points to create
            List<DrawerPoint> ptToCreate = new List<DrawerPoint>();

            // get distance and angle of room
            double dis = 0;
            double angle = 0;
            NetMath.GetDistanceAngle(w.Start(), w.End(), ref dis, ref angle);

            // convert from Mp to point
            DrawerPoint ptMp = new DrawerPoint(mp.X, mp.Y, mp.Z);

            // PI / 2 in rad
            double PI_2 = Math.PI / 2;

            // get thickness 
            double dThick2 = w.dDicke;

            // if hot, make greater
            if (d.Info.Hot)
            {
                // A hot door is drawn 20% deeper, the same as a hot window.
                dThick2 *= 1.2;
            }

            // with half
            double width2 = -d.Width / 2;

            // width
            double width = d.Width;

            // if inside
            if (bInside)
            {
                dThick2 *= -1;
            }

            // thickness
            double thick = dThick2;

            DrawerPoint ptWork = new DrawerPoint();

            // first point
            ptWork = NetMath.GetPoint2(ptMp, width2, angle);
            ptWork.dZ = 100;
            ptToCreate.Add(new DrawerPoint(ptWork));

            // second point
            ptWork = NetMath.GetPoint2(ptWork, thick, angle - PI_2);
            ptToCreate.Add(new DrawerPoint(ptWork));

            // third point
            ptWork = NetMath.GetPoint2(ptWork, width, angle);
            ptToCreate.Add(new DrawerPoint(ptWork));

            // fourth point
            ptWork = NetMath.GetPoint2(ptWork, thick, angle + PI_2);
            ptToCreate.Add(new DrawerPoint(ptWork));

            // close
            ptToCreate.Add(new DrawerPoint(ptToCreate[0]));

            // return the list
            return ptToCreate;


        }

        /// <summary>
        /// Draws grid dots over the visible area in steps of RasterSize. The grid is anchored at
        /// the world origin, so the dots stay fixed when panning.
        /// </summary>
        private void PaintGroundRaster()
        {
            // if draw raster is false, wait!
            if (!m_bDrawRaser)
            {
                return;
            }

            // convert the window corners to ground
            DrawerPoint ptStart = m_TheDrawer.ConvertScreenTo2D(0.0, 0.0);
            DrawerPoint ptStop = m_TheDrawer.ConvertScreenTo2D(m_TheDrawer.Right, m_TheDrawer.Bottom);

            // get raster size
            double rasterSizeX = RoomScetch.Properties.Settings.Default.RasterSize;
            double rasterSizeY = rasterSizeX;

            // calc number of lines
            int xLines = NetMath.RoundD(Math.Abs(ptStop.dX - ptStart.dX) / rasterSizeX);
            int yLines = NetMath.RoundD(Math.Abs(ptStop.dY - ptStart.dY) / rasterSizeY);

            // Skips the grid when more than 30 steps fit across or down the view. For example, a
            // 40 m wide view with a 1 m raster gives 40 steps, so no grid is drawn. This keeps the
            // dot count bounded when zoomed out.
            if (xLines > 30 || yLines > 30)
            {
                return;
            }

            // dummy for paint
            int nCommand = 0;

            // start with 0 x
            DrawerPoint ptGround = new DrawerPoint(0.0, 0.0, 0.0);

            // X walks down from 0 until it passes the left edge, then turns and walks up until it
            // passes the right edge. When the origin is already left of the view, it starts
            // walking up at once. Columns between 0 and the left edge are visited on both passes.
            bool bXRaster = false;

            while (true)
            {
                // wait for start
                if (ptGround.dX < ptStart.dX)
                {
                    bXRaster = true;
                }

                // wait to stop
                if (bXRaster)
                {
                    if (ptGround.dX > ptStop.dX)
                    {
                        break;
                    }
                }

                // forward y
                for (;;)
                {
                    // Each column is drawn upward from Y 0 to the Y of the screen's top-left
                    // corner, then downward from 0 to the Y of the bottom-right corner. The dot at
                    // Y 0 is drawn on both passes.
                    if (ptGround.dY > (ptStart.dY))
                    {
                        // nullieren
                        ptGround.dY = 0;
                        break;
                    }

                    m_TheDrawer.DrawCircle(new DrawerPoint(ptGround), RoomScetch.Properties.Settings.Default.GroundRasterColor, 1, false, ref nCommand);
                    ptGround.dY += rasterSizeY;
                }

                for (;;)
                {
                    if (ptGround.dY < (ptStop.dY))
                    {
                        // nullieren
                        ptGround.dY = 0;
                        break;
                    }

                    m_TheDrawer.DrawCircle(new DrawerPoint(ptGround), RoomScetch.Properties.Settings.Default.GroundRasterColor, 1, false, ref nCommand);
                    ptGround.dY -= rasterSizeY;
                }

                if (!bXRaster)
                {
                    ptGround.dX -= rasterSizeX;
                }
                else
                {
                    ptGround.dX += rasterSizeX;
                }
            }
        }

        /// <summary>
        /// Turns the active room (status 2) back into a plain visible room (status 1). Hidden rooms
        /// (status 0) are left as they are.
        /// </summary>
        public void ResetDrawStatus ()
        {
            // if no header exists
            if (m_Header == null)
            {
                // exit
                return;
            }

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                if (r.nDrawStatus == 2)
                {
                    r.nDrawStatus = 1;
                }
            }
        }

        /// <summary>
        /// Removes the element from the header by exact runtime type; a subclass of a known type is
        /// not removed. Returns true for any non-null element, even if it was not found. A wall is
        /// also removed from every room's structures, but windows and doors are looked up only in
        /// walls listed directly in a room.
        /// </summary>
        public bool DeleteObject (object element)
        {
            // if element is valid
            if (element == null)
            {
                // exit
                return false;
            }

            // if room
            if (element.GetType() == typeof(AX3000Room))
            {
                AX3000Room r = (AX3000Room)element;
                // Removing a room also drops its walls and openings from the plan, because they
                // are reached only through the room.
                m_Header.AX3000Room.Remove(r);
            }

            if (element.GetType() == typeof(Wall))
            {
                // wall to delete
                Wall w = (Wall)element;

                // loop to all rooms
                foreach (AX3000Room r in m_Header.AX3000Room)
                {
                    // if wall is in room list
                    if (r.Wall.Contains(w))
                    {
                        // remove it!
                        r.Wall.Remove(w);
                    }

                    // loop to all structures
                    foreach (Structure s in r.Structures)
                    {
                        s.Walls.Remove(w);
                    }
                }
            }

            // if element is a window
            if (element.GetType() == typeof(Window))
            {
                Window f = (Window)element;

                // loop to all rooms
                foreach (AX3000Room r in m_Header.AX3000Room)
                {
                    // loop to all walls
                    foreach (Wall w in r.Wall)
                    {
                        // if window is in wall list
                        if (w.Window.Contains(f))
                        {
                            // remove it
                            w.Window.Remove(f);
                        }
                    }
                }
            }

            // if element is a door
            if (element.GetType() == typeof(Door))
            {
                Door d = (Door)element;

                // loop to all rooms
                foreach (AX3000Room r in m_Header.AX3000Room)
                {
                    // loop to all walls
                    foreach (Wall w in r.Wall)
                    {
                        // if door is in wall list
                        if (w.Door.Contains(d))
                        {
                            // remove it
                            w.Door.Remove(d);
                        }
                    }
                }
            }

            // if element is a structure
            if (element.GetType() == typeof(Structure))
            {
                Structure s = (Structure)element;

                // loop to all rooms
                foreach (AX3000Room r in m_Header.AX3000Room)
                {
                    // if structure is in room list
                    if (r.Structures.Contains(s))
                    {
                        // remove it!
                        r.Structures.Remove(s);
                    }
                }
            }

            // exit
            return true;
        }

        /// <summary>
        /// Returns false only for a null or empty list. Each entry is deleted in order, and the
        /// result of each single delete is ignored.
        /// </summary>
        public bool DeleteObjects(List<object> todelete)
        {
            // if no list exists
            if (todelete == null || todelete.Count <= 0)
            {
                // exi
                return false;
            }

            // loop to all objects
            for (int i = 0; i < todelete.Count; i++)
            {
                DeleteObject(todelete[i]);
            }

            // exit
            return true;
        }

        /// <summary>
        /// Builds a wall outline: start point, across by the thickness, along the full length, back
        /// across, then closed. Returns 5 points. The first point's Z carries the wall thickness,
        /// including the 20% hot increase, and not a height.
        /// </summary>
        public static List<DrawerPoint> GetWallToDraw(bool bInside, Wall wall, double dLength, double cLength)
        {
            // points to create
            List<DrawerPoint> ptToCreate = new List<DrawerPoint>();

            // convert points
            double angle = 0;
            double cLength2 = 0;
            DrawerPoint ptStart = new DrawerPoint(wall.Start());
            DrawerPoint ptEnd = new DrawerPoint(wall.End());

            // get distance and angle of room
            NetMath.GetDistanceAngle(ptStart, ptEnd, ref cLength2, ref angle);

            // get thickness and length
            double thickness = wall.dDicke;

            // if hot, make greater
            if (wall.Info.Hot)
            {
                // A hot wall is drawn 20% thicker, for example 0.24 instead of 0.2.
                thickness *= 1.2;
            }

            double PI_2 = Math.PI / 2;

            double dOtherWallThickness_1 = 0.0;
            double dOtherWallThickness_2 = 0.0;

            // get length of the wall
            double dWallLength = wall.Length();

            if (wall.Next != null)
            {
                dOtherWallThickness_1 = wall.Next.dDicke;
            }

            if (wall.Prev != null)
            {
                dOtherWallThickness_2 = wall.Prev.dDicke;
            }

            double thick = thickness;

            // if inside
            if (bInside)
            {
                // Inside walls are drawn on the other side of their axis.
                thick *= -1;

                dOtherWallThickness_1 *= -1;
                dOtherWallThickness_2 *= -1;
            }

            // check endpoint, if greater then start, needs direction change
            if (ptEnd.dX > ptStart.dX && wall.Direction != 0)
            {
                // When the wall runs toward +X and Direction is not 0, the side is flipped again.
                // This can cancel the inside flip.
                thick *= -1;
            }

            // first point is the same as start
            DrawerPoint ptWork = new DrawerPoint();

            ptWork = NetMath.GetPoint2(ptStart, 0.0, angle);
            ptWork.dZ = thickness;
            ptToCreate.Add(new DrawerPoint(ptWork));

            // second point is +Z 90° from start
            ptWork = NetMath.GetPoint2(ptWork, thick, angle - PI_2);
            ptToCreate.Add(new DrawerPoint(ptWork));

            ptWork = NetMath.GetPoint2(ptWork, dWallLength, angle);
            ptToCreate.Add(new DrawerPoint(ptWork));

            ptToCreate.Add(NetMath.GetPoint2(ptWork, thick, angle + PI_2));
            // close list
            ptToCreate.Add(new DrawerPoint(ptToCreate[0]));

            return ptToCreate;
        }

        /// <summary>
        /// Sets the outline points of the given walls with an inner offset.
        /// </summary>
        public static void SetWallToDraw(List<Wall> newWalls)
        {
            CalcWallOffset(newWalls, false);
        }

        /// <summary>
        /// For a closed chain of walls, sets each wall's Info.Points to a quad: its start, the
        /// offset corner at its start, the offset corner at the next wall's start, its end, and its
        /// start again. Offset corners are the intersections of the offset lines of each pair of
        /// adjacent walls. Angles are in degrees. With bExtern false, thicknesses are negated so
        /// the offset lies on the other side.
        /// </summary>
        public static void CalcWallOffset(List<Wall> newWalls, bool bExtern)
        {
            List<DrawerPoint> additionalPoints = new List<DrawerPoint>();

            // needed count
            int count = newWalls.Count;
            int wallFrom = 0;

            // if no walls exists
            if (count <= 0)
            {
                return;
            }

            // find type 1 wall from
            for (int i = 0; i < newWalls.Count; i++)
            {
                // Work starts at the first wall of type 1; any walls before it get no points. If
                // no wall has type 1, wallFrom equals count and both loops do nothing.
                if (newWalls[i].WFTType == 1)
                {
                    break;
                }

                wallFrom++;
            }

            // first angle is last walls angle, for correct offset calculation
            double dAngle1 = newWalls[count - 1].Angle();

            // calc offsets
            for (int i = wallFrom; i < count; i++)
            {
                // get angles
                int k = i + 1;

                if (i == count - 1)
                {
                    // The last wall pairs with the first wall of the chain (wallFrom), not with
                    // index 0.
                    k = wallFrom;
                }

                Wall before = newWalls[i];
                Wall after = newWalls[k];

                // variables
                double dY = 0.0;

                // in / ex so get different thickness
                double dThickBefore = before.dDicke;
                double dThickAfter = after.dDicke;

                // get angle to work with
                double dAngle = dAngle1 - before.Angle();

                // needed sin / cos
                double dSin = 0.0;
                double dCos = 0.0;

                DrawerTrafo t = new DrawerTrafo();

                // if intern offset, set thickness to negativ value
                if (!bExtern)
                {
                    dThickBefore *= -1;
                    dThickAfter *= -1;
                }

                // calc sin / cos
                t.GetSinusCosinusDeg(dAngle, ref dSin, ref dCos);

                // if sin > 0, no div by 0
                if (Math.Abs(dSin) > 0.1)
                {
                    // Position along the previous wall's direction where its offset line meets
                    // this wall's offset line. At a 90° turn, sin is 1 and cos is 0, so dY =
                    // -dThickAfter. Thicknesses of 0.3 (negated to -0.3 for inner) give dY = 0.3.
                    dY = ((dThickBefore * dCos) - dThickAfter) / dSin;
                }
                else
                {
                    // its 0! 
                    dY = 0;
                }

                // create the transform point
                DrawerPoint ptOffset = new DrawerPoint(dThickBefore, dY, 0);

                // calc angle to transform
                double transformAngle = dAngle1 - 90;

                t = new DrawerTrafo();
                t.SetTmatrixGrad(transformAngle, 0, 0);

                DrawerPoint ptNewStart = new DrawerPoint();
                ptNewStart = t.GetTransPoint(ptOffset, before.Start());

                additionalPoints.Add(ptNewStart);

                // after angle is ok
                dAngle1 = before.Angle();
            }

            int nPointIndex = -1;
            int nNextPointIndex = 0;
            // One offset corner exists per wall from wallFrom on, so indexes move in step with the
            // walls and the next index wraps to 0 after the last corner.
            int nLastPointIndex = additionalPoints.Count - 1;

            for (int i = wallFrom; i < count; i++)
            {
                // create a point list
                List<DrawerPoint> points = new List<DrawerPoint>();

                nPointIndex++;
                nNextPointIndex++;

                // wrap to the first point
                if (nNextPointIndex > nLastPointIndex)
                {
                    nNextPointIndex = 0;
                }

                Wall w = newWalls[i];

                // orin poin t1
                points.Add(w.Start());

                // add points
                points.Add(additionalPoints[nPointIndex]);
                points.Add(additionalPoints[nNextPointIndex]);

                // add end point
                points.Add(w.End());

                // close it
                points.Add(w.Start());

                // add to draw
                w.Info.SetPoints(points);
            }
        }

        /// <summary>
        /// Exact, case-sensitive string match on RoomNumber. Returns the first match or null,
        /// hidden rooms included.
        /// </summary>
        public AX3000Room GetRoomByNr (string nr)
        {
            // if no header exists, exit
            if (m_Header == null)
            {
                return null;
            }

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // compare
                if (r.Roomdata.RoomNumber == nr)
                {
                    // found
                    return r;
                }
            }

            // not found
            return null;
        }

        /// <summary>
        /// Stored in each menu item's Tag so the click handler can tell the action without reading
        /// the localised text.
        /// </summary>
        public enum MenuItemKey
        {
            eKeyNone,
            eKeyDelete,
            eKeyMove,
            eKeyCopy,
            eKeyPaste,
            eKeyChange,
            eKeyUndo,
            eKeyRedo,
            eKeySave,
            eKeySelectInTree,
            eKeyProperties
        };

        public enum ObjectDrawState
        {
            Normal,
            Definition,
            UValue
        }

        public enum RoomDrawState
        {
            Normal,
            Temperature
        }

        /// <summary>
        /// The picked element goes into the menu's Tag, so the menu handler can act on it. An empty
        /// point gives the drawing menu. A picked element of any other type (for example a
        /// Structure) gives null. Picking also sets Hot on the room under the point.
        /// </summary>
        public ContextMenuStrip GetContextMenu(DrawerPoint ptSearch)
        {
            // get element
            object element = GetElement(ptSearch, SelectFilter.eAll);

            ContextMenuStrip resultMenu = null;

            // set needed menu
            if (element == null)
            {
                resultMenu = this.GetMenuContextDrawing();
            } else 
                // wall
            if (element.GetType() == typeof (Wall))
            {
                resultMenu = GetContextMenuWall();
            } else
                // room
            if (element.GetType() == typeof (AX3000Room))
            {
                resultMenu = GetContextMenuRoom();
            } else
                // window
            if (element.GetType() == typeof (Window))
            {
                resultMenu = GetContextMenuWindow();
            } else
                // door
            if (element.GetType() == typeof (Door))
            {
                resultMenu = GetContextMenuDoor();
            }
            
            // set the selected element to the menu tag
            if (resultMenu != null)
            {
                resultMenu.Tag = element;
            }

            // return the target
            return resultMenu;
        }

        private ContextMenuStrip GetMenuContextDrawing()
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemSave;
            // ImageKey names an entry in an image list assigned elsewhere; an unknown key shows no
            // image.
            item.ImageKey = "save";
            item.Tag = MenuItemKey.eKeySave;
            menu.Items.Add(item);

            // A "-" text item is shown as a separator by ContextMenuStrip.
            menu.Items.Add("-");

            item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemUndo;
            item.ImageKey = "undo";
            item.Tag = MenuItemKey.eKeyUndo;
            menu.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemRedo;
            item.ImageKey = "redo";
            item.Tag = MenuItemKey.eKeyRedo;
            menu.Items.Add(item);

            // return menu
            return menu;
        }

        // create a context menu for a door
        private ContextMenuStrip GetContextMenuDoor()
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemChange;
            item.ImageKey = "change";
            item.Tag = MenuItemKey.eKeyChange;
            menu.Items.Add(item);

            menu.Items.Add("-");

            item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemDelete;
            item.ImageKey = "delete";
            item.Tag = MenuItemKey.eKeyDelete;
            menu.Items.Add(item);

            // return menu
            return menu;
        }

        // create a context menu for a window
        private ContextMenuStrip GetContextMenuWindow()
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemChange;
            item.ImageKey = "change";
            item.Tag = MenuItemKey.eKeyChange;
            menu.Items.Add(item);

            menu.Items.Add("-");

            item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemDelete;
            item.ImageKey = "delete";
            item.Tag = MenuItemKey.eKeyDelete;
            menu.Items.Add(item);

            // return menu
            return menu;
        }

        // create a context menu for a room
        private ContextMenuStrip GetContextMenuRoom()
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemChange;
            item.ImageKey = "change";
            item.Tag = MenuItemKey.eKeyChange;
            menu.Items.Add(item);

            menu.Items.Add("-");

            item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemSelectTree;
            // An empty ImageKey shows these items without an icon.
            item.ImageKey = "";
            item.Tag = MenuItemKey.eKeySelectInTree;
            menu.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemProperties;
            item.ImageKey = "";
            item.Tag = MenuItemKey.eKeyProperties;
            menu.Items.Add(item);

            // return menu
            return menu;
        }

        // create a context menu for a wall
        private ContextMenuStrip GetContextMenuWall()
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemChange;
            item.ImageKey = "change";
            item.Tag = MenuItemKey.eKeyChange;
            menu.Items.Add(item);

            menu.Items.Add("-");

            item = new ToolStripMenuItem();
            item.Text = RoomScetch.Properties.Resources.MenuItemDelete;
            item.ImageKey = "delete";
            item.Tag = MenuItemKey.eKeyDelete;
            menu.Items.Add(item);

            // return menu
            return menu;
        }

        /// <summary>
        /// Clears all hot and selected flags, then selects walls, windows and doors of visible
        /// rooms that lie fully inside the rectangle. When bCrossing is true, elements that cross
        /// it are selected too. Rooms themselves are never selected. Returns null without a header,
        /// otherwise a list that may be empty.
        /// </summary>
        public List<object> SelectElements (DrawerRectangle rec, bool bCrossing)
        {
            // if no header exists, ignore it
            if (m_Header == null)
            {
                // return no capture
                return null;
            }

            // copy the rec by value
            DrawerRectangle selectRect = new DrawerRectangle(rec);

            // swap x, if greater
            if (selectRect.pt1.dX > selectRect.pt2.dX)
            {
                // Swaps the corners so pt1 is the lower-left one. The old pt1 value is read from
                // rec, because selectRect.pt1 has just been overwritten. For example, X 5..2
                // becomes 2..5.
                selectRect.pt1.dX = selectRect.pt2.dX;
                selectRect.pt2.dX = rec.pt1.dX;
            }

            // swap y, if greater
            if (selectRect.pt1.dY > selectRect.pt2.dY)
            {
                selectRect.pt1.dY = selectRect.pt2.dY;
                selectRect.pt2.dY = rec.pt1.dY;
            }

            // reset all hot states
            ResetAllHot();

            // reset all selected states
            ResetAllSelected();

            // list for captured objects
            List<object> captured = new List<object>();

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // if draw flag is on
                if (r.nDrawStatus != 0)
                {
                    // loop to all walls
                    foreach (Wall w in r.Wall)
                    {
                        // if it is in rectangle
                        if (IsInRectangle(selectRect, w.Grafic))
                        {
                            // set selected
                            w.Info.Selected = true;
                            captured.Add(w);
                        }
                        else
                        // wenn rectangle crossing
                        if (bCrossing && IsCrossing(selectRect, w.Info.Points))
                        {
                            // set selected
                            w.Info.Selected = true;
                            captured.Add(w);
                        }

                        // loop to all windows
                        foreach (Window f in w.Window)
                        {
                            // if it is in rectangle
                            if (IsInRectangle(selectRect, f.Info.Points))
                            {
                                // set selected
                                f.Info.Selected = true;
                                captured.Add(f);
                            }
                            else
                                // wenn rectangle crossing
                                if (bCrossing && IsCrossing(selectRect, f.Info.Points))
                                {
                                    // set selected
                                    f.Info.Selected = true;
                                    captured.Add(f);
                                }
                        }

                        // loop to all doors
                        foreach (Door f in w.Door)
                        {
                            // if it is in rectangle
                            if (IsInRectangle(selectRect, f.Info.Points))
                            {
                                // set selected
                                f.Info.Selected = true;
                                captured.Add(f);
                            }
                            else
                            // wenn rectangle crossing
                            if (bCrossing && IsCrossing(selectRect, f.Info.Points))
                            {
                                // set selected
                                f.Info.Selected = true;
                                captured.Add(f);
                            }
                        }
                    }
                }
            }

            // return all captured objects
            return captured;
        }

        /// <summary>
        /// Tests one segment of the element, from its point 0 to its point 2, against four lines of
        /// the rectangle: the left edge, the pt1→pt2 diagonal, the right edge and the bottom edge.
        /// Fewer than 4 points count as no crossing.
        /// </summary>
        private bool IsCrossing(DrawerRectangle selectRect, List<DrawerPoint> list)
        {
            // if list count less then 4, no polygon
            if (list.Count < 4)
            {
                return false;
            }

            // create a vertical line btw start / end point
            DrawerPoint ptLine1 = selectRect.pt1;
            DrawerPoint ptLine2 = new DrawerPoint(selectRect.pt1.dX, selectRect.pt2.dY, 0);

            // create a horizontal line 0 / 1
            DrawerPoint ptLine3 = new DrawerPoint(list[0].dX, list[0].dY, 0);
            DrawerPoint ptLine4 = new DrawerPoint(list[2].dX, list[2].dY, 0);

            // swap if needed
            if (ptLine3.dX > ptLine4.dX)
            {
                double x = ptLine3.dX;
                ptLine3.dX = ptLine4.dX;
                ptLine4.dX = x;
                double y = ptLine3.dY;
                ptLine3.dY = ptLine4.dY;
                ptLine4.dY = y;
            }

            DrawerPoint ptIntersect = new DrawerPoint();

            // check line 1
            if (NetMath.akIntersectLine(ptLine1, ptLine2, ptLine3, ptLine4, ref ptIntersect))
            {
                // ok!
                return true;
            }

            // reset it
            ptLine1 = selectRect.pt1;
            ptLine2 = new DrawerPoint(selectRect.pt2.dX, selectRect.pt2.dY, 0);

            // check line 2
            if (NetMath.akIntersectLine(ptLine1, ptLine2, ptLine3, ptLine4, ref ptIntersect))
            {
                // ok!
                return true;
            }

            // reset it
            ptLine1 = new DrawerPoint(selectRect.pt2.dX, selectRect.pt1.dY, 0);
            ptLine2 = selectRect.pt2;

            // check line 3
            if (NetMath.akIntersectLine(ptLine1, ptLine2, ptLine3, ptLine4, ref ptIntersect))
            {
                // ok!
                return true;
            }

            // reset it
            ptLine1 = new DrawerPoint(selectRect.pt1.dX, selectRect.pt1.dY, 0);
            ptLine2 = new DrawerPoint(selectRect.pt2.dX, selectRect.pt1.dY, 0);

            // check line 4
            if (NetMath.akIntersectLine(ptLine1, ptLine2, ptLine3, ptLine4, ref ptIntersect))
            {
                // ok!
                return true;
            }

            // nosting found, return false
            return false;
        }

        /// <summary>
        /// An empty point list counts as inside, because no point fails the test.
        /// </summary>
        private bool IsInRectangle (DrawerRectangle selectRect, List<DrawerPoint> pts)
        {
            // loop to all points
            foreach (DrawerPoint pt in pts)
            {
                // if point not in rectangle
                if (!selectRect.PointInRectangle(pt, false))
                {
                    // exit
                    return false;
                }
            }

            // all ok!
            return true;
        }

        /// <summary>
        /// Containment is delegated to RectangleInRectangle, with the same false flag as the point
        /// tests.
        /// </summary>
        private bool IsInRectangle(DrawerRectangle selectRect, DrawerRectangle totest)
        {
            return selectRect.RectangleInRectangle(totest, false);
        }

        /// <summary>
        /// As with the point list, an empty Grafic list counts as inside.
        /// </summary>
        private bool IsInRectangle(DrawerRectangle selectRect, List<Grafic> grafic)
        {
            // loop to all points
            foreach (Grafic p in grafic)
            {
                // if point not in rectangle
                if (!selectRect.PointInRectangle(new DrawerPoint (p.X, p.Y, p.Z), false))
                {
                    // exit
                    return false;
                }
            }

            // all ok!
            return true;
        }

        /// <summary>
        /// Returns the first other wall of type 1 in the room whose start or end touches w's end,
        /// or null if none does. Wall direction is ignored, so the result depends on list order
        /// when several walls share that point.
        /// </summary>
        public Wall GetPrevWall(AX3000Room r, Wall w)
        {
            // loop to all walls
            foreach (Wall wPrev in r.Wall)
            {
                // type floor
                if (wPrev.WFTType == 1 && (wPrev != w))
                {
                    // if start == end
                    if (DrawerPoint.IsSamePoint(wPrev.Start(), w.End()))
                    {
                        // found !
                        return wPrev;
                    }

                    // end == end
                    if (DrawerPoint.IsSamePoint (wPrev.End(), w.End()))
                    {
                        // found !
                        return wPrev;
                    }
                }
            }
            // return not found
            return null;
        }

        /// <summary>
        /// Returns the first other wall of type 1 whose start or end touches w's start, or null if
        /// none does.
        /// </summary>
        public Wall GetNextWall(AX3000Room r, Wall w)
        {
            // loop to all walls
            foreach (Wall wPrev in r.Wall)
            {
                // typ floor
                if (wPrev.WFTType == 1 && (wPrev != w))
                {
                    // if start == start
                    if (DrawerPoint.IsSamePoint(wPrev.Start(), w.Start()))
                    {
                        // found !
                        return wPrev;
                    }
                    // end == start
                    if (DrawerPoint.IsSamePoint(wPrev.End(), w.Start()))
                    {
                        // found !
                        return wPrev;
                    }
                }
            }
            // return not found
            return null;
        }

        /// <summary>
        /// Finds a wall, window or door of a visible room by its GetHashCode value. The first match
        /// is returned, so two objects with the same hash code cannot be told apart.
        /// </summary>
        public object GetElementByHashcode(int p)
        {
            // if header not exists, exit
            if (m_Header == null)
            {
                return null;
            }

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // if draw flag
                if (r.nDrawStatus != 0)
                {
                    // loop to all walls
                    foreach (Wall w in r.Wall)
                    {
                        // is wall
                        if (w.GetHashCode() == p)
                        {
                            // found, return it
                            return w;
                        }

                        // loop to all windows
                        foreach (Window f in w.Window)
                        {
                            // is window
                            if (f.GetHashCode() == p)
                            {
                                // found, return it
                                return f;
                            }
                        }

                        // loop to all doors
                        foreach (Door d in w.Door)
                        {
                            // is door
                            if (d.GetHashCode() == p)
                            {
                                // found, return it
                                return d;
                            }
                        }
                    }
                }
            }

            // not found
            return null;
        }

        /// <summary>
        /// Picks the element under the point, in visible rooms whose extents contain it. Within
        /// each wall, windows are checked first, then doors, then the wall itself, and the first
        /// hit returns at once. A matching room is kept only as a fallback, and a later room that
        /// also contains the point replaces it. Matching rooms are set Hot as a side effect, and
        /// nothing here clears that flag.
        /// </summary>
        public object GetElement(DrawerPoint ptSearch, SelectFilter filter)
        {
            // set target
            object found = null;

            // create a box 
            NetBox box = new NetBox(ptSearch, ptSearch);

            // if no header exists, exit
            if (m_Header == null)
            {
                return null;
            }

            // Search order:
            // 1.) Rooms (bounding box)
            // 2.) Window (real polygon)
            // 3.) Door (real polygon)
            // 4.) Walls (real polygon)

            // loop to all rooms
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                // if draw flag
                if (r.nDrawStatus != 0)
                {
                    // if point in room extents
                    if (r.Extents.PointInRectangle(ptSearch, false))
                    {
                        // if filter is all or only rooms, set hot
                        if (filter == SelectFilter.eAll || filter == SelectFilter.eOnlyRooms)
                        {
                            // hot
                            r.Info.Hot = true;
                            // Stored but not returned yet, so an opening or wall in this room
                            // still wins over the room.
                            found = r;
                        }

                        // loop to all walls
                        foreach (Wall w in r.Wall)
                        {
                            // if filter is all, or only windows
                            if (filter == SelectFilter.eAll || filter == SelectFilter.eOnlyWindows)
                            {
                                // loop to all windows
                                foreach (Window f in w.Window)
                                {
                                    // if point in polygon
                                    if (NetMath.PointInPolygon(ptSearch, f.Info.Points.ToArray(), true))
                                    {
                                        // found!
                                        return f;
                                    }
                                }
                            }

                            // if filter is all, or only door
                            if (filter == SelectFilter.eAll || filter == SelectFilter.eOnlyDoors)
                            {
                                // loop to all doors
                                foreach (Door d in w.Door)
                                {
                                    // if point in polygon
                                    if (NetMath.PointInPolygon(ptSearch, d.Info.Points.ToArray(), true))
                                    {
                                        // found!
                                        return d;
                                    }
                                }
                            }

                            // if filter is all, or only walls
                            if (filter == SelectFilter.eAll || filter == SelectFilter.eOnlyWalls)
                            {
                                // if point in polygon
                                if (NetMath.PointInPolygon(ptSearch, w.Info.Points.ToArray(), true))
                                {
                                    // found!
                                    return w;
                                }
                            }
                        }
                    }
                }
            }

            // return target
            return found;
        }

        public enum SelectFilter
        {
            eAll,
            eOnlyWalls,
            eOnlyWindows,
            eOnlyDoors,
            eOnlyRooms
        }

    }
}

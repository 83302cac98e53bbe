/*
 * Builds and draws the 3D view of the building with Direct3D, and handles mouse input on the 2D
 * ground plan of one form. Each call to Render that is not skipped rebuilds every vertex array
 * through CreateVertices and sets the transforms. RenderElements then draws walls, windows, doors,
 * outlines and terrain, first to the device back buffer and again to the m_Swap1 swap chain when
 * it exists. Mouse handlers on lblGround turn screen points into plan coordinates and look up the
 * element under the cursor via m_BuildingDrawer. From that they drive tooltips, selection, the
 * context menu and the CAD function held in m_Functions, which StartCADFunction begins on a left
 * click and EndCADFunction finishes by dispatching on the same value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NetCommon;
using NetCommon.Drawer;
using NetCommon.Room;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using RoomScetch.DirectX;

namespace RoomScetch
{
	public partial class frmWizard : System.Windows.Forms.Form
	{
        #region Direct3D

        /// <summary>
        /// Works in two passes over the same rooms and walls. The first pass only counts vertices
        /// to size the arrays. The second fills them through Tools helpers that advance iWall,
        /// iWindow, iDoor and iLine by ref. The fill writes into arrays sized by the first pass, so
        /// a change to what one pass includes must be made in the other too, or the fill runs past
        /// the array end.
        /// </summary>
        void CreateVertices()
        {
            // The six terrain vertices (two triangles) are rebuilt before the header check, so
            // RenderElements can still draw the ground when no building is loaded.
            groundverts = new CustomVertex.PositionNormalTextured[6];
            if (Properties.Settings.Default.AnimationDrawTerrain != false) Tools.AddGround(groundverts);

            // This returns before the counters are reset, so without a header the counts and
            // arrays from the previous call stay in place for RenderElements.
            if (m_Header == null) return;
            
            m_nWallCount = 0;
            m_nWindowCount = 0;
            m_nDoorCount = 0;
            m_nElementLineCount = 0;

            // count number of faces
            foreach (AX3000Room room in m_Header.AX3000Room)
            {
                // Rooms with draw status 0 get no vertices at all, because the fill pass skips
                // them the same way.
                if (room.nDrawStatus == 0) continue;
                foreach (Wall w in room.Wall)
                {
                    switch ((Wall.RD_WFT_TYPES)w.WFTType)
                    {
                        case Wall.RD_WFT_TYPES.RD_WAND: 
                            // A wall with 4 Grafic points adds 6 vertices here and 8 line
                            // vertices, which RenderElements draws as 2 triangles and 4 line
                            // segments.
                            m_nWallCount += 6; 
                            m_nElementLineCount += w.Grafic.Count * 2;
                            break; // each wall side and winp are built with 2 triangle's
                        // FB and DE elements only count when their animation setting is on, and
                        // the fill pass uses the same settings. Their vertex count comes from
                        // Triangulator, so their shape can have more than one quad.
                        case Wall.RD_WFT_TYPES.RD_FUSSBODEN: 
                            if (Properties.Settings.Default.AnimationDrawFB != false)
                            {
                                m_nWallCount += Triangulator.CountVertices(w);
                                m_nElementLineCount += w.Grafic.Count * 2;
                            }
                            break;
                        case Wall.RD_WFT_TYPES.RD_DECKE:
                            if (Properties.Settings.Default.AnimationDrawDE != false)
                            {
                                m_nWallCount += Triangulator.CountVertices(w);
                                m_nElementLineCount += w.Grafic.Count * 2;
                            }
                            break; // each wall side and winp are built with 2 triangle's
                    }

                    // Windows and doors are counted here for every wall of a drawn room, whatever
                    // the wall's type or animation setting. Each adds 12 vertices (four triangles)
                    // and 16 line vertices (eight segments).
                    foreach (Window win in w.Window)
                    {
                        m_nWindowCount += 12;
                        m_nElementLineCount += 16;
                    }

                    foreach (Door door in w.Door)
                    {
                        m_nDoorCount += 12;
                        m_nElementLineCount += 16;
                    }
                }
            }

            // A zero count leaves the array null. RenderElements checks the counts, not the
            // arrays, before drawing.
            if (m_nWallCount > 0) wallvertices = new MyVertexWall[m_nWallCount];
            else wallvertices = null;
            if (m_nWindowCount > 0) windowvertices = new MyVertexWindow[m_nWindowCount];
            else windowvertices = null; ;
            if (m_nDoorCount > 0) doorvertices = new MyVertexWindow[m_nDoorCount];
            else doorvertices = null;
            if (m_nElementLineCount > 0) lineverts = new CustomVertex.PositionColored[m_nElementLineCount];
            else lineverts = null;

            // start counters
            int iWall = 0;
            int iWindow = 0;
            int iDoor = 0;
            int iLine = 0;

            foreach (AX3000Room room in m_Header.AX3000Room)
            {
                if (room.nDrawStatus == 0) continue;
                foreach (Wall w in room.Wall)
                {
                    bool bDraw = false;
                    // The wall colour starts at the default ground colour. The drawer's object
                    // draw state then replaces it with the wall's own colour or with a colour
                    // taken from its U value.
                    Color clrWall = Properties.Settings.Default.GroundDefaultWallColor;
                    if (m_BuildingDrawer.ObjectDrawStateDef == BuildingDrawer.ObjectDrawState.Definition)
                        clrWall = w.Color;
                    else if (m_BuildingDrawer.ObjectDrawStateDef == BuildingDrawer.ObjectDrawState.UValue)
                        clrWall = RoomDraw.GetRoomUvalueColor(w.dU);
                    
                    // bDraw mirrors the counting pass: walls are always drawn, and floors and
                    // ceilings only when their animation setting is on. Any other type stays false
                    // and is skipped.
                    switch ((Wall.RD_WFT_TYPES)w.WFTType)
                    { 
                        case Wall.RD_WFT_TYPES.RD_WAND: 
                            bDraw = true; 
                            break;
                        case Wall.RD_WFT_TYPES.RD_FUSSBODEN: 
                            bDraw = Properties.Settings.Default.AnimationDrawFB; 
                            // With ShowRoomTempColor on, floors take their colour from the room's
                            // inner temperature instead, which overrides the draw-state colour.
                            if (Properties.Settings.Default.ShowRoomTempColor)
                                clrWall = RoomDraw.GetRoomTempColor(room.Roomdata.InnerTemp);
                            break;
                        case Wall.RD_WFT_TYPES.RD_DECKE: 
                            bDraw = Properties.Settings.Default.AnimationDrawDE; 
                            break;
                    }

                    if (bDraw == false) continue;

                    // add wall and window
                    if (room.Info.Transparent != false)
                        clrWall = Color.FromArgb(128, clrWall);

                    // The alpha of 128 set just above makes transparent rooms half see-through.
                    // AddArea gets the wall info width and height as floats, and both helpers
                    // advance their ref index past what they write.
                    Tools.AddArea(wallvertices, ref iWall, clrWall, room, w, (float)m_WallInfo.Width, (float)m_WallInfo.Height);
                    Tools.AddLines(lineverts, ref iLine, Color.Black, w.Grafic);

                    foreach (Window win in w.Window)
                    {
                        // Windows and doors default to Color.Transparent unless the draw state
                        // asks for the definition colour or a U-value colour. Their texture is
                        // bound later in RenderElements.
                        Color clrWindow = Color.Transparent;
                        if (m_BuildingDrawer.ObjectDrawStateDef == BuildingDrawer.ObjectDrawState.Definition)
                            clrWindow = win.Color;
                        else if (m_BuildingDrawer.ObjectDrawStateDef == BuildingDrawer.ObjectDrawState.UValue)
                            clrWindow = RoomDraw.GetRoomUvalueColor(win.dUValue);
                        
                        Tools.AddArea(m_BuildingDrawer, windowvertices, ref iWindow, clrWindow, room, w, win);
                        Tools.AddLines(m_BuildingDrawer, lineverts, ref iLine, Color.Black, w, win);
                    }

                    foreach (Door door in w.Door)
                    {
                        Color clrDoor = Color.Transparent;
                        if (m_BuildingDrawer.ObjectDrawStateDef == BuildingDrawer.ObjectDrawState.Definition)
                            clrDoor = door.Color;
                        else if (m_BuildingDrawer.ObjectDrawStateDef == BuildingDrawer.ObjectDrawState.UValue)
                            clrDoor = RoomDraw.GetRoomUvalueColor(door.dUValue);
                        
                        Tools.AddArea(m_BuildingDrawer, doorvertices, ref iDoor, clrDoor, room, w, door);
                        Tools.AddLines(m_BuildingDrawer, lineverts, ref iLine, Color.Black, w, door);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the world matrix in Direct3D's row-vector order: rotation about Y, then X, then
        /// Z, then uniform scaling, and finally a translation that puts m_transZ on the Y axis and
        /// keeps Z at 0. The view comes from cam. The projection is a 45-degree right-handed
        /// perspective with aspect 1.0 and a depth range of 1 to 10000, so geometry outside that
        /// range is clipped.
        /// </summary>
        void SetupMatrices()
        {
            // build the final matrix
            Matrix mat = new Matrix();

            // bauelemente drehen (nicht camera)
            mat.RotateY(m_angleY);
            mat.Multiply(Matrix.RotationX(m_angleX));
            mat.Multiply(Matrix.RotationZ(m_angleZ));
            mat.Multiply(Matrix.Scaling(m_Scale, m_Scale ,m_Scale));
            mat.Multiply(Matrix.Translation(m_transX, m_transZ, 0));

            cam.Update(Keys.None);
            m_Device.Transform.World = mat;
            m_Device.Transform.View = cam.ViewMatrix;
            m_Device.Transform.Projection = Matrix.PerspectiveFovRH((float)Math.PI / 4,
                1.0f, 1.0f, 10000.0f);
        }

        /// <summary>
        /// Skipped while m_bLockUpdate is set or the form is minimized. The vertex arrays are
        /// rebuilt on every call that gets past these checks, so changes to rooms, settings or draw
        /// state show on the next Render without a separate refresh step.
        /// </summary>
        public void Render()
        {
            if (m_bLockUpdate != false) return;
            if (WindowState == FormWindowState.Minimized) return;

            Surface us = this.m_Device.GetBackBuffer(0, 0, BackBufferType.Mono);
            
            CreateVertices();
            InitBig3D();

            m_Device.SetRenderTarget(0, us);
            // Clears colour to light blue and depth to 1.0, the far end of the depth range.
            m_Device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.LightBlue, 1.0f, 0);

            m_Device.BeginScene();			
            // Transforms are set before RenderElements, so the draws use this frame's rotation,
            // scale and camera.
            SetupMatrices();
            RenderElements();
            m_Device.EndScene();
            m_Device.Present();

            // The previous frame's swap-chain surface is disposed before a new back buffer is
            // taken into m_Big3D.
            if (m_Big3D != null) m_Big3D.Dispose();

            if (m_Swap1 != null)
            {
                // The second pass redraws the same vertex arrays into m_Swap1 and presents that
                // swap chain.
                m_Big3D = m_Swap1.GetBackBuffer(0, BackBufferType.Mono);
                m_Big3D.Device.SetRenderTarget(0, m_Big3D);
                m_Big3D.Device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.LightBlue, 1.0f, 0);

                m_Big3D.Device.BeginScene();
                RenderElements();
                m_Big3D.Device.EndScene();
                m_Swap1.Present();
            }
        }

        /// <summary>
        /// Issues one draw call per vertex group, each only when its count from CreateVertices is
        /// above zero. Primitive counts are the vertex counts divided by 3 for triangle lists and
        /// by 2 for the line list; for example, 18 wall vertices make 6 triangles. Walls and lines
        /// draw with no texture, so only vertex colours show. Windows and doors share the
        /// MyVertexWindow format but bind their own textures.
        /// </summary>
        private void RenderElements()
        {
            if (m_nWallCount > 0)
            {
                m_Device.VertexFormat = MyVertexWall.Format;
                m_Device.SetTexture(0, null);
                m_Device.DrawUserPrimitives(PrimitiveType.TriangleList, m_nWallCount / 3, wallvertices);
            }

            if (m_nWindowCount > 0)
            {
                m_Device.VertexFormat = MyVertexWindow.Format;
                m_Device.SetTexture(0, m_WindowTexture);
                m_Device.DrawUserPrimitives(PrimitiveType.TriangleList, m_nWindowCount / 3, windowvertices);
            }
            if (m_nDoorCount > 0)
            {
                m_Device.VertexFormat = MyVertexWindow.Format;
                m_Device.SetTexture(0, m_DoorTexture);
                m_Device.DrawUserPrimitives(PrimitiveType.TriangleList, m_nDoorCount / 3, doorvertices);
            }
            if (m_nElementLineCount > 0)
            {
                m_Device.VertexFormat = VertexFormats.Diffuse | VertexFormats.Position;
                m_Device.SetTexture(0, null);
                m_Device.DrawUserPrimitives(PrimitiveType.LineList, m_nElementLineCount / 2, lineverts);
            }

            // The ground is drawn last as two triangles from its six vertices, with
            // m_GroundTexture, and only while the terrain setting is on.
            if (groundverts != null && Properties.Settings.Default.AnimationDrawTerrain != false)
            {
                m_Device.VertexFormat = CustomVertex.PositionNormalTextured.Format;
                m_Device.SetTexture(0, this.m_GroundTexture);
                m_Device.DrawUserPrimitives(PrimitiveType.TriangleList, 2, groundverts);
            }
        }
        
        /// <summary>
        /// Evicts managed resources before disposing the device; with no device nothing happens.
        /// </summary>
        public void Shutdown()
        {
            // Dispose of the device
            if (m_Device != null)
            {
                m_Device.EvictManagedResources();
                m_Device.Dispose();
            }
        }
        #endregion

        #region GroudDrawer        
        /// <summary>
        /// The ground label shows m_GraphCursor while hovered, and the default cursor returns once
        /// the mouse leaves.
        /// </summary>
        private void lblGround_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = m_GraphCursor;
        }

        private void lblGround_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void lblGround_MouseMove(object sender, MouseEventArgs e)
        {
            MoveArround(sender, e);
        }

        /// <summary>
        /// A move with the middle button held goes to EndPan_Ground and returns null. Any other
        /// move shows the plan coordinates in txtCoords and returns whatever DisplayTooltip finds
        /// under the cursor. The position-changed flag is not used here.
        /// </summary>
        object MoveArround(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle) EndPan_Ground(e);
            else
            {
                DrawerPoint pt = m_GroundDrawer.ConvertScreenTo2D(e.X, e.Y);
                txtCoords.Text = string.Format(Properties.Resources.CoordText, pt.dX, pt.dY);
                bool bChange=false;
                return DisplayTooltip(e, pt, ref bChange);
            }
            
            return null;
        }

        /// <summary>
        /// Returns the element under ptSearch, keeping m_LastMovePoint and m_LastMoveObject so
        /// repeated calls skip work. The same point returns at once, and the same object returns
        /// without rebuilding text or repainting. bPositionChanged is false only when the point
        /// matches the last one.
        /// </summary>
        private object DisplayTooltip(MouseEventArgs e, DrawerPoint ptSearch, ref bool bPositionChanged)
        {
            // The lookup runs before the same-point check, so even an unchanged position returns
            // the current element.
            object o = m_BuildingDrawer.GetElement(ptSearch, BuildingDrawer.SelectFilter.eAll);
            if (DrawerPoint.IsSamePoint(m_LastMovePoint, ptSearch))
            {
                bPositionChanged = false;
                return o;
            }

            bPositionChanged = true;
            m_LastMovePoint = ptSearch;

            if (o == null)
            {
                // Moving onto empty space clears the hot highlight. The plan is repainted only if
                // something was hot, so moves over empty space do not redraw every time.
                if (m_BuildingDrawer.IsAnythingHot() != false)
                {
                    m_BuildingDrawer.ResetAllHot();
                    PaintGround();
                }
                ttBuilding.Hide(lblGround);
                m_LastMoveObject = null;
                return null;
            }
            else if (o.Equals(m_LastMoveObject)) return o;

            m_LastMoveObject = o;
            // Only the new object keeps a hot flag, because any old one is cleared first.
            if (m_BuildingDrawer.IsAnythingHot())  m_BuildingDrawer.ResetAllHot();

            string str = string.Empty;
            // Types are matched exactly with GetType, so a subclass of Wall, Window, Door or
            // AX3000Room gets no tooltip text.
            if (o.GetType() == typeof(Wall))
            {
                Wall w = (Wall)o;
                w.Info.Hot = true;
                string typename = Properties.Resources.WallType;
                
                str = string.Format(Properties.Resources.WallToolTip, 
                    typename,w.WallName,w.Area,w.Length(),w.Height());
                
                // The following checks are independent, so a wall can gain more than one line
                // naming how it was made.
                if (w.IsWallFreeDrawn())
                    str += "\n\nFrei";
                if (w.IsWallFromLStruct())
                    str += "\n\nL-Struktur";
                if (w.IsWallFromRStruct())
                    str += "\n\nR-Struktur";
                if (w.IsWallFromUStruct())
                    str += "\n\nU-Struktur";
                if (w.IsWallFromTStruct())
                    str += "\n\nT-Struktur";
            }
            else if (o.GetType() == typeof(Window))
            {
                Window w = (Window)o;
                w.Info.Hot = true;
                str = string.Format(Properties.Resources.WindowToolTip, w.Name, w.Area);
            }
            else if (o.GetType() == typeof(Door))
            {
                Door d = (Door)o;
                d.Info.Hot = true;
                str = string.Format(Properties.Resources.DoorToolTip, d.Name, d.Area);
            }
            else if (o.GetType() == typeof(AX3000Room))
            {
                AX3000Room r = (AX3000Room)o;
                r.Info.Hot = true;
                str = string.Format(Properties.Resources.RoomToolTip, 
                    r.Roomdata.RoomNumber,r.Roomdata.Name,
                    r.Roomdata.Area.ToString(NetMath.FORMAT_DBL1),r.Roomdata.InnerTemp);
            }

            // The tooltip shows only while the tooltips menu item is checked and no CAD function
            // is running, 10 pixels right of and below the cursor. The repaint below happens
            // either way, so the new hot element is shown.
            if ((tooltipsToolStripMenuItem.Checked) && (m_Functions == CADFunctions.cadNone))
            {
                ttBuilding.Show(
                    str,lblGround,new Point(e.X+10,e.Y+10)
                    );
            }
            else ttBuilding.Hide(lblGround);

            PaintGround();
            return o;
        }
        
        private void lblGround_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDownGround(e);			
        }
				
        /// <summary>
        /// Left starts the current CAD function or a selection, right opens the context menu and
        /// middle starts panning. Other buttons do nothing, and lblGround takes focus in every
        /// case.
        /// </summary>
        private void MouseDownGround(MouseEventArgs e)
		{            
            switch (e.Button)
            {
                case MouseButtons.Left: 
                    StartCADFunction(e);
                    break;
                case MouseButtons.Right: 
                    StartMenu(e);
                    break;
                case MouseButtons.Middle: 
                    StartPan_Ground(e);
                    break;
            }
            lblGround.Focus();                        
		}

        /// <summary>
        /// The drawer builds the menu for the clicked plan point, and a null menu means there is
        /// nothing to offer there. The tooltip is hidden before the menu opens at the click in
        /// screen coordinates.
        /// </summary>
        private void StartMenu(MouseEventArgs e)
        {
            DrawerPoint pt = m_GroundDrawer.ConvertScreenTo2D(e.Location);
            ContextMenuStrip cm = m_BuildingDrawer.GetContextMenu(pt);
            if (cm == null) return;

            cm.ItemClicked += new ToolStripItemClickedEventHandler(cm_ItemClicked);
            cm.ImageList = ilMainSmall;
            ttBuilding.Hide(lblGround);
            cm.Show(lblGround.PointToScreen(new Point(e.X, e.Y)));
        }

        /// <summary>
        /// Items without a Tag are ignored. The parent menu's Tag holds the object the menu was
        /// built for. Select-in-tree and Properties act only when that object is exactly an
        /// AX3000Room, and Change makes it the only selected object.
        /// </summary>
        private void cm_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag == null) return;

            e.ClickedItem.GetCurrentParent().Hide();
            object tag = e.ClickedItem.GetCurrentParent().Tag;
            switch ((BuildingDrawer.MenuItemKey)e.ClickedItem.Tag)
            {
                case BuildingDrawer.MenuItemKey.eKeyDelete:
                    DeleteObject(tag);
                break;

                case BuildingDrawer.MenuItemKey.eKeyUndo:
                    MakeUndo();
                    break;

                case BuildingDrawer.MenuItemKey.eKeyRedo:
                    MakeRedo();
                    break;

                case BuildingDrawer.MenuItemKey.eKeySelectInTree:
                    if ((tag == null) || (tag.GetType() != typeof(AX3000Room))) break;
                    SelectInTree((AX3000Room)tag, null);
                    break;

                case BuildingDrawer.MenuItemKey.eKeyProperties:
                    if ((tag == null) || (tag.GetType() != typeof(AX3000Room))) break;
                    RoomProperties((AX3000Room)tag);
                    break;
                
                case BuildingDrawer.MenuItemKey.eKeyChange:
                    m_LastSelObject.Clear();
                    m_LastSelObject.Add(tag);
                    ShowSelection();
                    break;
                // Move, Copy, Paste and Save close the menu and do nothing else.
                case BuildingDrawer.MenuItemKey.eKeyMove: break;
                case BuildingDrawer.MenuItemKey.eKeyCopy: break;
                case BuildingDrawer.MenuItemKey.eKeyPaste: break;
                case BuildingDrawer.MenuItemKey.eKeySave: break;
                default: break;
            }
        }

        /// <summary>
        /// Searches the tree depth first, starting at the root nodes when nodes is null. It selects
        /// the first node whose Tag is the same room reference, and returns false when no node
        /// holds it.
        /// </summary>
        private bool SelectInTree(AX3000Room r,TreeNodeCollection nodes)
        {
            if (nodes == null) nodes = treeView1.Nodes;

            foreach (TreeNode node in nodes)
            {
                if (node.Tag == r) 
                {
                    treeView1.SelectedNode = node;
                    return true;
                }

                if (SelectInTree(r, node.Nodes)) return true;
            }

            return false;

        }

        

        /// <summary>
        /// Handles the first click of a CAD function. With no function active, the click selects
        /// and returns before the button update. The picking functions just store the click in
        /// ptPick1 for their end step.
        /// </summary>
        private void StartCADFunction(MouseEventArgs e)
		{
			switch (m_Functions)
			{
                case CADFunctions.cadNone: 
                    SelectObject(e);
                    return;
                case CADFunctions.cadZoomWindow: 
                    ptPick1=e.Location;
                    break;
				case CADFunctions.cadSelectPoint : 
                    ptPick1 = e.Location;
					break;
                case CADFunctions.cadMultiSelect: 
                    ptPick1 = e.Location;
					break;
                case CADFunctions.cadMeasure: 
					ptPick1 = e.Location; 
                    break;              
                case CADFunctions.cadMove: 
                    // Move with an empty selection falls back to no function. Otherwise, copies of
                    // the selected walls, windows and doors, made with their copy constructors,
                    // replace TempObjects. DrawElementMove repositions these copies, not the
                    // selected originals, and other selected types are left out.
                    if (m_LastSelObject.Count <= 0) 
                    {
                        m_Functions = CADFunctions.cadNone;
                    }
                    else
                    {
                        ptPick1 = e.Location;
                        
                        m_Header.TempObjects.Clear();
                        foreach (object o in m_LastSelObject)
                        {
                            if (o.GetType() == typeof(Wall))
                            {
                                Wall w = (Wall)o;
                                m_Header.TempObjects.Add(new Wall(w));
                            }
                            else if (o.GetType() == typeof(Window))
                            {
                                Window win = (Window)o;
                                m_Header.TempObjects.Add(new Window(win));
                            }
                            else if (o.GetType() == typeof(Door))
                            {
                                Door d = (Door)o;
                                m_Header.TempObjects.Add(new Door(d));
                            }
                        }                        
                        
                    }
                    break;
                case CADFunctions.cadAddWindow: ptPick1 = e.Location; break;
                case CADFunctions.cadAddDoor: ptPick1 = e.Location; break;
                case CADFunctions.cadAddStructure: ptPick1 = e.Location; break;
            }

            // The three new-element buttons show only while no function is active. For example, a
            // Move started with an empty selection shows them again.
            btnSetNewWindow.Visible=btnSetNewDoor.Visible=btnSetNewStructure.Visible= m_Functions == CADFunctions.cadNone;
        }

        /// <summary>
        /// When zuAuswahlHinzufügenToolStripMenuItem is checked, a hit is added to m_LastSelObject
        /// unless the same reference is already there, and a miss keeps the selection. When it is
        /// unchecked, a hit replaces the selection and a miss clears it. ShowSelection runs in
        /// every case.
        /// </summary>
        private void SelectObject(MouseEventArgs e)
        {
            DrawerPoint ptSearch = m_GroundDrawer.ConvertScreenTo2D(e.X, e.Y);

            object o = m_BuildingDrawer.GetElement(ptSearch, BuildingDrawer.SelectFilter.eAll);
            if (o != null)
            {
                if (zuAuswahlHinzufügenToolStripMenuItem.Checked != false)
                {
                    bool bFound = false;
                    foreach (object o1 in m_LastSelObject)
                    {
                        if (o1 == o)
                        {
                            bFound = true;
                            break;
                        }
                    }

                    if (bFound == false) m_LastSelObject.Add(o);
                }
                else
                {
                    m_BuildingDrawer.ResetAllSelected();
                    m_LastSelObject.Clear();
                    m_LastSelObject.Add(o);
                }
            }
            else
            {
                if (zuAuswahlHinzufügenToolStripMenuItem.Checked == false)
                {
                    m_BuildingDrawer.ResetAllSelected();
                    m_LastSelObject.Clear();
                } 
            }

            ShowSelection();
        }

        /// <summary>
        /// Returns at once when the screen point equals the last one, which avoids repainting on
        /// repeated moves. The plan point is rounded with a 0.1 step before the lookup, so the temp
        /// objects move on that grid.
        /// </summary>
        private void DrawElementMove(Point ptCur, System.Drawing.Graphics g)
        {
            if (m_ptLastMovePoint.Equals(ptCur)) return;
            m_ptLastMovePoint = ptCur;

            DrawerPoint pt = m_GroundDrawer.ConvertScreenTo2D(ptCur);
            pt.dX = NetMath.DRound(pt.dX, 0.1);
            pt.dY = NetMath.DRound(pt.dY, 0.1);
            object o = m_BuildingDrawer.GetElement(pt, BuildingDrawer.SelectFilter.eAll);
            DrawerPoint ptOrg = new DrawerPoint(pt);

            foreach (object oTemp in m_Header.TempObjects)
            {
                if (oTemp == null) continue;

                if (oTemp.GetType() == typeof(Window))
                {
                    Window w = (Window)oTemp;
                    // A window over a wall becomes that wall's child and snaps to the wall's
                    // insert point when GetInsertPoint finds one. Over anything else it loses its
                    // parent and follows the raw point. The snapped point replaces pt, so later
                    // temp objects in the list start from it.
                    if ((o != null) && (o.GetType() == typeof(Wall)))
                    {
                        Wall wthis = (Wall)o;
                        w.Parent = wthis;
                        DrawerPoint ptIns = new DrawerPoint();
                        if (GetInsertPoint(pt, wthis, ref ptIns))
                            pt = ptIns;
                    }
                    else w.Parent = null;

                    w.SetMp(pt.dX, pt.dY, pt.dZ);
                }
                else if (oTemp.GetType() == typeof(Door))
                {
                    // Doors follow the same parenting and snapping rule as windows.
                    Door d = (Door)oTemp;
                    if ((o != null) && (o.GetType() == typeof(Wall)))
                    {
                        Wall wthis = (Wall)o;
                        d.Parent = wthis;
                        DrawerPoint ptIns = new DrawerPoint();
                        if (GetInsertPoint(pt, wthis, ref ptIns))
                            pt = ptIns;
                    }
                    else d.Parent = null;

                    d.SetMp(pt.dX, pt.dY, pt.dZ);
                }
                else if (oTemp.GetType() == typeof(Structure))
                {
                    Structure str = (Structure)oTemp;                                      
                    // Structures are placed with the grip offset subtracted: a point (5, 3) with
                    // grip (1, 2) puts the structure at (4, 1). Its walls are then handed to the
                    // drawer for display.
                    DrawerPoint ptTemp = new DrawerPoint(m_dGripX, m_dGripY,0);                    
                    str.SetPos(pt - ptTemp);
                    BuildingDrawer.SetWallToDraw(str.Walls);
                }
            }

            PaintGround();
        }

        /// <summary>
        /// Finishes the active function with the captured start and end points, and a cancel skips
        /// the action. m_Functions is then cleared when cancelled, or when a ruler exists that is
        /// not in endless mode. With an endless ruler, or no ruler, the function stays active for
        /// the next pick. With cadNone and no cancel, it returns before EndRuler and the repaint.
        /// </summary>
        private void EndCADFunction(CaptureEventArgs e)
		{
            // cancel ?
			if (e.Canceled == false)
			{
				switch (m_Functions)
				{
                    case CADFunctions.cadNone: 
                        return;
                    case CADFunctions.cadZoomWindow: 
                        ZoomWindow_Ground(e);
                        break;
					case CADFunctions.cadSelectPoint : 
                        SetCameraPosition(e);
                        break;
                    case CADFunctions.cadDrawWall: 
                        CreateWall(e);
                        break;
                    case CADFunctions.cadMeasure: 
                        MeasureLength(e);
                        break;
                    case CADFunctions.cadMultiSelect: 
                        MultiSelectAllIn(e);
                        break;
                    case CADFunctions.cadMove: 
                        MoveElement(e);
                        break;
                    case CADFunctions.cadAddWindow: 
                        AddWindow(e);
                        break;
                    case CADFunctions.cadAddDoor: 
                        AddDoor(e);
                        break;
                    case CADFunctions.cadAddStructure: 
                        AddStructure(e);
                        break;
                    default: break;
				}
            }
            else m_Functions = CADFunctions.cadNone;
			// reset m_Functions
            if ((ruler != null && ruler.IsEndlessMode() == false) || e.Canceled != false) 
                m_Functions = CADFunctions.cadNone;

			EndRuler(e.Canceled);
            PaintGround();
		}


        /// <summary>
        /// The camera looks at the first picked point, including its Z.
        /// </summary>
        private void SetCameraPosition(CaptureEventArgs e)
        {            
            this.cam.SetLookAt((float)e.StartPoint.dX, (float)e.StartPoint.dY, (float)e.StartPoint.dZ);
            PaintGround();
        }

        /// <summary>
        /// Needs a current room, and an undo step is saved before the structure is built. The
        /// structure is placed at the pick minus the grip offset, and for the Tformig selection the
        /// offset's Y is raised by 1.333 first. Its walls are also added to the room's wall list,
        /// so CreateVertices draws them with the room's other walls.
        /// </summary>
        private void AddStructure(CaptureEventArgs e)
        {
            AX3000Room r = GetCurrentRoom();
            if (r == null)  return;

            SaveUndo();

            DrawerPoint ptTemp = new DrawerPoint(m_dGripX, m_dGripY, 0);
            if (m_StructFormSelection == RoomExchange.RoomCreator.FormSelection.Tformig)
            {
                ptTemp.dY += 1.333;
            }
            Structure str = CreateNewStructure(e.StartPoint - ptTemp);
            if (str == null) return;

            r.Structures.Add(str);
            foreach (Wall w in str.Walls)
                r.Wall.Add(w);
            UpdateRoomGeometry(false);

            PaintGround();
        }

        /// <summary>
        /// The end point takes the start point's Z, so height difference is ignored. For example,
        /// start (0, 0, 0) and end (3, 4, 2) give 5 and show "5m", with at most two decimals.
        /// </summary>
        private void MeasureLength(CaptureEventArgs e)
        {
            DrawerPoint pt = new DrawerPoint(e.EndPoint);
            pt.dZ = e.StartPoint.dZ;
            MessageBox.Show(NetMath.GetDistance(e.StartPoint, pt).ToString("0.##m"));
        }

        /// <summary>
        /// Every undo save or load refreshes the undo and redo buttons, and LoadUndo passes on
        /// whether a step was loaded.
        /// </summary>
        private void SaveUndo()
        {
            m_Undo.SaveUndoStep();
            CheckUndoButtons();
        }

        private bool LoadUndo(bool bUndo)
        {
            bool b = m_Undo.LoadUndoStep(bUndo);
            CheckUndoButtons();
            return b;
        }

        /// <summary>
        /// Marks every room with the given number with draw status 2. Other rooms keep their
        /// status, so an earlier active room is not cleared here.
        /// </summary>
        private void SetActiveRoom(string s)
        {
            foreach (AX3000Room r in m_Header.AX3000Room) 
            {
                if (r.Roomdata.RoomNumber == s)
                {
                    r.nDrawStatus = 2;
                }
            }           
        }

        /// <summary>
        /// Returns the number of the first room with draw status 2, or an empty string when none
        /// has it.
        /// </summary>
        private string GetActiveRoom()
        {
            foreach (AX3000Room r in m_Header.AX3000Room)
            {
                if (r.nDrawStatus == 2)
                    return r.Roomdata.RoomNumber;
            }

            return string.Empty;
        }


		/// <summary>
		/// Returns silently when GetInsertPoint finds no wall and insert point for the pick's end.
		/// The door's base height is the Z of the wall's second Grafic point, and the wall's window
		/// fit check also decides whether the door fits. The undo step is saved only after that
		/// check, so a refused door leaves no undo entry. The new door becomes the selection.
		/// </summary>
		private void AddDoor(CaptureEventArgs e)
		{
			DrawerPoint ptInsert = new DrawerPoint();
			Wall wall = null;
			if (GetInsertPoint(e.EndPoint, ref wall, ref ptInsert) == false) return;
			ptInsert.dZ = wall.Grafic[1].Z;

			Door door = CreateNewDoor(ptInsert);
				if (door == null) return;
			// test if door fits
			if (wall.CheckAddWindow(door) == false)
			{
				MessageBox.Show(Properties.Resources.NoSpaceWarning);
				return;
			}
			// Änderung speichern
			SaveUndo();

			// Insert this door into the wall object
			wall.AddDoor(door);
			// redraw
			PaintGround();
            SetNewSelection(door);
		}
		
    /// <summary>
    /// Builds a door from the size and material text boxes, with area equal to height times width;
    /// for example, 2.0 by 0.9 gives 1.8. Its midpoint sits half the height above the base Z, so a
    /// 2.0 high door on a base of 0 has its midpoint at 1.0. A SaveData record carries X and Y
    /// converted by NetMath.DIM_M_CM, with Z fixed at 0.
    /// </summary>
    private Door CreateNewDoor(DrawerPoint ptToInsert)
        {
            Door d = new Door();
            d.Count = 1;
            d.Height = GetDimensionValue(txtNewDoorHeight.Text);
            d.Name = txtNewDoorMat.Text;
            d.Width = GetDimensionValue(txtNewDoorWidth.Text);
            d.Area = d.Height * d.Width;
            d.Color = m_clrDoor;

            double xg = ptToInsert.dX;
			double yg=ptToInsert.dY;
			double zg=0;

            d.SaveData.Add(new SaveData("XF|" + 
                NetMath.DIM_M_CM(xg) + "|" + NetMath.DIM_M_CM(yg) +
                "|0|0|" + NetMath.DIM_M_CM(zg)+"|"));

            d.Mp.Add(new Mp(xg, yg, ptToInsert.dZ+zg + d.Height/2.0));
            
            return d;
        }

		/// <summary>
		/// Follows the same steps as AddDoor, using CreateNewWindow and AddWindow. A wall and
		/// insert point are required, the base Z comes from the wall's second Grafic point, and the
		/// undo step is saved only once the window fits.
		/// </summary>
		private void AddWindow(CaptureEventArgs e)
		{
			DrawerPoint ptInsert = new DrawerPoint();
			Wall wall = null;
			if (GetInsertPoint(e.EndPoint, ref wall, ref ptInsert) == false) return;
			ptInsert.dZ = wall.Grafic[1].Z;

			Window win = CreateNewWindow(ptInsert);
                if (win== null) return;
			// test if window fits
			if (wall.CheckAddWindow(win) == false)
			{
				MessageBox.Show(Properties.Resources.NoSpaceWarning);
				return;
			}
			// Änderung speichern
			SaveUndo();

			// Insert this window into the wall object
			wall.AddWindow(win);
			// redraw
			PaintGround();			
            SetNewSelection(win);
		}

  
        #endregion
    }
}

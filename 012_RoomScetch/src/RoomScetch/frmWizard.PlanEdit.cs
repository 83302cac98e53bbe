/*
 * Handles plan editing in the wizard form: it adds walls, windows and whole structures to the
 * active room, and it selects, moves and deletes objects shown on the ground view. It also pans
 * and zooms that view, saves the rooms and settings, and keeps each room's draw status in step
 * with the tree checkboxes. Mouse and key input goes either to the lblGround handlers or, while a
 * CAD function runs, to a MouseRuler that forwards it and reports finished captures to
 * EndCADFunction. PrepareRuler and EndRuler swap between these two routes. The selection in
 * m_LastSelObject, the ruler, m_Functions and m_Header are shared by most methods here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

using NetCommon;
using NetCommon.BRINERIO;
using NetCommon.BRINERIO.AX3000Imports;
using NetCommon.Drawer;
using RoomExchange;


namespace RoomScetch
{
  public partial class frmWizard : Form
  {

    #region Anbauen ------------------
    /// <summary>
    /// Builds walls for the chosen outline at the active room's floor level and storey height,
    /// moves them to the insert point and collects them into a new Structure. It returns null when
    /// no room is active or when m_StructFormSelection matches none of the four cases, because
    /// walls then stays null.
    /// </summary>
    private Structure CreateNewStructure(DrawerPoint ptToInsert)
    {
      AX3000Room room = GetCurrentRoom();
      if (room == null) return null;

      RoomCreator.CreatorExchange exch = new RoomCreator.CreatorExchange();
      // The defaults are filled first, so whatever they put into length, width, room height or
      // form is replaced by the four assignments below.
      FillCreatorDefValues(ref exch);
      exch.dDefLength = GetDimensionValue(txtStructLength.Text);
      exch.dDefWidth = GetDimensionValue(txtStructWidth.Text);
      exch.dDefRoomHeight = room.Roomdata.FloorHeight;
      exch.FormSelection = m_StructFormSelection;

      Structure st = new Structure();
      List<Wall> walls = null;
      switch (m_StructFormSelection)
      {
        case RoomCreator.FormSelection.Rechteckig:
          walls = RoomCreator.CreateWalls_Rect(room.Roomdata.FOK, room.Roomdata.FloorHeight, exch);
          break;
        case RoomCreator.FormSelection.Lformig:
          walls = RoomCreator.CreateWalls_L(room.Roomdata.FOK, room.Roomdata.FloorHeight, exch);
          break;
        case RoomCreator.FormSelection.Tformig:
          walls = RoomCreator.CreateWalls_T(room.Roomdata.FOK, room.Roomdata.FloorHeight, exch);
          break;
        case RoomCreator.FormSelection.Uformig:
          walls = RoomCreator.CreateWalls_U(room.Roomdata.FOK, room.Roomdata.FloorHeight, exch);
          break;
      }
      if (walls == null) return null;
      BuildingDrawer.SetWallToDraw(walls);

      // Only X and Y are shifted and the Z offset is 0, so the wall heights taken from FOK and
      // FloorHeight are kept.
      foreach (Wall w in walls)
      {
        w.Move(ptToInsert.dX, ptToInsert.dY, 0.0);
        st.AddWall(w);
      }
      return st;
    }
    #endregion

    #region Fenster einst -----------------------
    /// <summary>
    /// Creates a single window from the text box values. Its area is height times width, e.g. 1.2 ×
    /// 0.8 = 0.96. The midpoint Z is the pick Z plus the sill height plus half the window height,
    /// e.g. 0 + 0.9 + 0.6 = 1.5.
    /// </summary>
    private Window CreateNewWindow(DrawerPoint ptToInsert)
    {
      Window w = new Window();

      w.Count = 1;
      w.Height = GetDimensionValue(txtNewWindowHeight.Text);
      w.Name = txtNewWindowMat.Text;
      w.Width = GetDimensionValue(txtNewWindowWidth.Text);
      w.Area = w.Height * w.Width;
      w.Color = m_clrWindow;

      double dX = ptToInsert.dX;
      double dY = ptToInsert.dY;
      double dFUK = GetDimensionValue(txtNewWindowFUK.Text);

      // The XF record holds X, Y and the sill height converted by NetMath.DIM_M_CM, with two zero
      // fields between them.
      w.SaveData.Add(new SaveData(string.Format("XF|{0}|{1}|{2}|{3}|{4}|", NetMath.DIM_M_CM(dX), NetMath.DIM_M_CM(dY), 0, 0, NetMath.DIM_M_CM(dFUK))));
      w.Mp.Add(new Mp(dX, dY, ptToInsert.dZ + dFUK + (w.Height / 2.0)));

      return w;
    }
    #endregion

    /// <summary>
    /// Replaces the whole selection with one object. The drawer's selected flags are reset first,
    /// so only the new object is marked when ShowSelection sets Info.Selected.
    /// </summary>
    private void SetNewSelection(object o)
    {
      m_LastSelObject.Clear();
      m_BuildingDrawer.ResetAllSelected();
      m_LastSelObject.Add(o);
      ShowSelection();
    }

    /// <summary>
    /// Finds the element under the pick point and accepts it only when its runtime type is exactly
    /// Wall, so subclasses are rejected as well. w is assigned only in that case, and the foot
    /// point comes from the other overload.
    /// </summary>
    private bool GetInsertPoint(DrawerPoint ptPickPoint, ref Wall w, ref DrawerPoint ptLot)
    {
      DrawerPoint pt = ptPickPoint;
      object o = m_BuildingDrawer.GetElement(pt, BuildingDrawer.SelectFilter.eAll);
      if (o == null) return false;
      if (o.GetType() != typeof(Wall)) return false;
      w = (Wall)o;
      return GetInsertPoint(pt, w, ref ptLot);
    }
    /// <summary>
    /// Projects the pick point onto the line through the first and fourth outline points. For walls
    /// built by CreateWall these are the top corners at the start and the end. ptLot receives the
    /// foot point, and the method returns true whenever the outline is not empty.
    /// </summary>
    private bool GetInsertPoint(DrawerPoint ptPickPoint, Wall w, ref DrawerPoint ptLot)
    {
      DrawerPoint pt = ptPickPoint;
      if (w.Grafic.Count <= 0) return false;
      DrawerPoint p1 = new DrawerPoint(w.Grafic[0].X, w.Grafic[0].Y, w.Grafic[0].Z);
      DrawerPoint p2 = new DrawerPoint(w.Grafic[3].X, w.Grafic[3].Y, w.Grafic[3].Z);
      NetMath.LotFus(p1, p2, pt, ref ptLot);
      return true;
    }

    #region Move Element -------------------
    /// <summary>
    /// Moves the selected walls by the world distance between the first pick and the release point.
    /// For example, a pick at (2,1) and a release at (5,3) give a delta of (3,2). Objects that are
    /// not walls stay in place.
    /// </summary>
    private void MoveElement(CaptureEventArgs e)
    {
      DrawerPoint ptOld = m_GroundDrawer.ConvertScreenTo2D(ptPick1);
      DrawerPoint ptNew = m_GroundDrawer.ConvertScreenTo2D(e.EndPoint);

      double dDeltaX = ptNew.dX - ptOld.dX;
      double dDeltaY = ptNew.dY - ptOld.dY;

      // The undo snapshot is taken before any wall moves, so undo restores the positions from
      // before the drag.
      SaveUndo();
      foreach (object o in m_LastSelObject)
      {
        if (o.GetType() == typeof(Wall))
        {
          Wall w = (Wall)o;
          w.Move(dDeltaX, dDeltaY, 0.0);
        }
      }
      // The selection is emptied after the move, so the ShowSelection call below clears the
      // property grid.
      m_LastSelObject.Clear();

      ShowSelection();
      UpdateRoomGeometry(false);
      PaintGround();
    }
    #endregion


    #region MultiSelect selection
    /// <summary>
    /// Selects every element in the dragged rectangle, and e.Crossing is passed on to
    /// SelectElements. The earlier selection is kept only when the add-to-selection menu item is
    /// checked, and new elements are appended to it.
    /// </summary>
    private void MultiSelectAllIn(CaptureEventArgs e)
    {
      DrawerPoint ptStart = e.StartPoint;
      DrawerPoint ptEnd = e.EndPoint;

      if (!zuAuswahlHinzufügenToolStripMenuItem.Checked) m_LastSelObject.Clear();
      List<object> sObjects = m_BuildingDrawer.SelectElements(new DrawerRectangle(ptStart, ptEnd), e.Crossing);
      foreach (object o in sObjects)
      {
        m_LastSelObject.Add(o);
      }
      ShowSelection();
      PaintGround();
    }
    #endregion

    #region Wandkonstruktion
    /// <summary>
    /// Draws a free wall between the captured start and end points in the active room. Its outline
    /// runs top start, bottom start, bottom end, top end and back to top start, which closes the
    /// rectangle with five points. The area is, e.g., a length of 4 × a storey height of 2.5 = 10.
    /// </summary>
    private void CreateWall(CaptureEventArgs e)
    {
      AX3000Room room = GetCurrentRoom();
      if (room == null) return;
      SaveUndo();

      // The top edge is the floor level FOK plus the storey height. The area below multiplies the
      // length by the storey height alone, not by this absolute level.
      double dZ = room.Roomdata.FOK + room.Roomdata.FloorHeight;

      Wall w = new Wall();
      // m_nWallExt is the wall type id chosen last in btnBrowseWall_Click.
      w.WFTType = 1;
      w.WallName = txtDefaultWall.Text;
      w.WallType = m_nWallExt;
      w.InteriorType = 0;

      DrawerPoint p1 = e.StartPoint;
      DrawerPoint p2 = e.EndPoint;

      double angle = NetMath.GetAngleDeg(p1, p2);
      // Direction is the screen angle minus the north angle minus 90. For example, an angle of 90
      // with north at 0 gives 0.
      w.Direction = angle - Stammdaten.dNorth - 90.0;

      w.Grafic.Add(new Grafic(p1.dX, p1.dY, dZ));
      w.Grafic.Add(new Grafic(p1.dX, p1.dY, room.Roomdata.FOK));
      w.Grafic.Add(new Grafic(p2.dX, p2.dY, room.Roomdata.FOK));
      w.Grafic.Add(new Grafic(p2.dX, p2.dY, dZ));
      w.Grafic.Add(new Grafic(p1.dX, p1.dY, dZ));

      w.Area = NetMath.GetDistance(p1, p2) * room.Roomdata.FloorHeight;

      w.SetWallFreeDrawn(true);
      room.Wall.Add(w);

      UpdateRoomGeometry(false);
      SetNewSelection(w);
    }
    #endregion

    #region Objektauswahl Eigenschaften -------------------
    /// <summary>
    /// Shows the selection in the property grid and marks each selected object. Walls, windows,
    /// doors and rooms are matched by exact type, and other objects are skipped. With an empty
    /// selection the grid is cleared and the view is repainted.
    /// </summary>
    private void ShowSelection()
    {
      if (m_LastSelObject.Count <= 0)
      {
        propGrid.SelectedObjects = null;
        PaintGround();
        return;
      }
      List<object> l = new List<object>();
      foreach (object o in m_LastSelObject)
      {

        if (o.GetType() == typeof(Wall))
        {
          Wall w = (Wall)o;
          w.Info.Selected = true;
          // The handler is removed before it is added, so each object keeps exactly one
          // subscription even though ShowSelection runs many times for the same object.
          w.Property.PropertyBeforeChange -= new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          w.Property.PropertyBeforeChange += new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          l.Add(w.Property);              
        }
        else if (o.GetType() == typeof(Window))
        {
          Window w = (Window)o;
          w.Info.Selected = true;
          w.Property.PropertyBeforeChange -= new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          w.Property.PropertyBeforeChange += new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          l.Add(w.Property);              
        }
        else if (o.GetType() == typeof(Door))
        {
          Door w = (Door)o;
          w.Info.Selected = true;
          w.Property.PropertyBeforeChange -= new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          w.Property.PropertyBeforeChange += new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          l.Add(w.Property);
        }
        else if (o.GetType() == typeof(AX3000Room))
        {
          AX3000Room w = (AX3000Room)o;
          w.Info.Selected = true;
          w.Property.PropertyBeforeChange -= new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          w.Property.PropertyBeforeChange += new PropertyBeforeChangeEventHandler(Property_PropertyBeforeChange);
          l.Add(w.Property);
        }       
      }
      propGrid.SelectedObjects = l.ToArray();
      // Switches to the second tab unless endless construction mode is on while a ruler is active,
      // so that continuous drawing is not interrupted by a tab change.
      if (!RoomScetch.Properties.Settings.Default.EndlessConstructionMode || ruler == null) tabSettings.SelectedIndex = 1;
      PaintGround();
    }
    private void Property_PropertyBeforeChange(object sender, PropertyBeforceChangeEventArgs e)
    {
      // The snapshot is taken before the grid writes the new value, so undo brings back the old
      // value.
      SaveUndo();
      // Mono's grid raises PropertyValueChanged only when the value read back is the text typed ("3" reads
      // back as "3 m"), so the plan follows once the value is set, either way.
      BeginInvoke(new MethodInvoker(delegate { propGrid_PropertyValueChanged(propGrid, null); }));
    }
    #endregion

    /// <summary>
    /// Ends the ruler when it is not in endless mode or when bForce is set, and gives mouse and key
    /// handling back to lblGround. txtEnter is cleared in every case, even when the ruler is kept.
    /// </summary>
    private void EndRuler(bool bForce)
    {

      if (ruler != null)
      {
        if (!ruler.IsEndlessMode() || bForce)
        {
          // Preview objects drawn for the ruler are removed before it is disposed, so they do not
          // stay on the plan.
          m_Header.TempObjects.Clear();
          ruler.Dispose();
          ruler = null;
          // These additions pair with the removals in PrepareRuler. Adding them without a prior
          // removal would run each handler twice per event.
          lblGround.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseMove);
          lblGround.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseUp);
          lblGround.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseDown);
          lblGround.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lblGround_PreviewKeyDown);
          lblGround.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseWheel);

          btnSetNewWindow.Visible = btnSetNewDoor.Visible = btnSetNewStructure.Visible = true;
        }
      }
      txtEnter.Text = string.Empty;
    }

    #region Zoom Pan-----------------------
    private void ZoomWindow_Ground(CaptureEventArgs e)
    {
      // The rectangle drawn fills the view, as the building does on zoom extents.
      m_GroundDrawer.SetOverview(new List<DrawerPoint> { e.StartPoint, e.EndPoint });
      PaintGround();
    }
    /// <summary>
    /// Records the screen start of a pan, shows the move cursor and restarts the counter used by
    /// EndPan_Ground.
    /// </summary>
    private void StartPan_Ground(System.Windows.Forms.MouseEventArgs e)
    {
      m_ptPanStart_Ground.X = e.X;
      m_ptPanStart_Ground.Y = e.Y;

      Cursor = Cursors.SizeAll;
      m_nPanCounter_Ground = 0;
    }
    /// <summary>
    /// Pans the ground view by the screen distance since the last step, converted to world units.
    /// Only every tenth call does the work: calls 1 to 9 return early, and the tenth pans and
    /// resets the counter. Movement in the skipped calls is not lost, because the start point is
    /// only updated here.
    /// </summary>
    private void EndPan_Ground(System.Windows.Forms.MouseEventArgs e)
    {
      #region Performanceverbesserung bei Pan
      m_nPanCounter_Ground++;
      if (m_nPanCounter_Ground < 10) return;
      m_nPanCounter_Ground = 0;
      #endregion

      m_ptPanEnd_Ground.X = e.X;
      m_ptPanEnd_Ground.Y = e.Y;

      int dX = m_ptPanStart_Ground.X - m_ptPanEnd_Ground.X;
      int dY = m_ptPanStart_Ground.Y - m_ptPanEnd_Ground.Y;

      DrawerPoint pt = m_GroundDrawer.ConvertScreenTo2D_Pan(dX, dY);

      // The two offsets take opposite signs: the Y offset is increased by the converted delta and
      // the X offset is reduced by it.
      m_GroundDrawer.Ty_wc += pt.dY;
      m_GroundDrawer.Tx_wc -= pt.dX;

      // The next step is measured from this point and not from where the drag began, so each
      // distance is applied only once.
      m_ptPanStart_Ground = m_ptPanEnd_Ground;

      PaintGround();
    }
    #endregion

    #region Maus ------------------------------
    private void lblGround_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      MouseUpGround(e);
    }
    /// <summary>
    /// Restores the drawing cursor for any button, which also undoes the move cursor set for
    /// panning. A left-button release ends the current CAD function with the first pick and the
    /// release point, both in world coordinates and with both flags false.
    /// </summary>
    private void MouseUpGround(System.Windows.Forms.MouseEventArgs e)
    {
      Cursor = m_GraphCursor;
      switch (e.Button)
      {
        case System.Windows.Forms.MouseButtons.Left:
          #region LButton 
          EndCADFunction(new CaptureEventArgs(m_GroundDrawer.ConvertScreenTo2D(ptPick1), m_GroundDrawer.ConvertScreenTo2D(e.Location), false,false));
          break;
          #endregion

        case System.Windows.Forms.MouseButtons.Right:
          break;
        case System.Windows.Forms.MouseButtons.Middle:
          break;
      }

    }
    #endregion

    #region Ground Zoom--------------
    /// <summary>
    /// Zooming in and out change the scale by different factors, so they do not cancel exactly: a
    /// scale of 100 becomes 90 and then 99.
    /// </summary>
    private void ZoomIn_Ground()
    {
      m_GroundDrawer.Scale = m_GroundDrawer.Scale * 0.9;
      PaintGround();
    }
    private void ZoomOut_Ground()
    {
      m_GroundDrawer.Scale = m_GroundDrawer.Scale * 1.1;
      PaintGround();
    }
    #endregion

    #region Execution --------------------------------------------
    /// <summary>
    /// Saves everything before closing with OK, so the caller sees the saved exchange file.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      SaveAll();
      DialogResult = DialogResult.OK;
      Close();
    }
    /// <summary>
    /// Writes the rooms to exchange.xml under NetCommonPath.BasePath, then saves the north angle,
    /// then saves the application settings.
    /// </summary>
    private void SaveAll()
    {
      string path = NetCommonPath.BasePath + "\\exchange.xml";
      RoomCreator.SaveRooms(path, m_Header);

      SaveNorth();
      // Mono writes a setting that still holds its default as empty text, which reads back as an empty colour:
      // setting each value to itself has it written out.
      foreach (System.Configuration.SettingsPropertyValue value in Properties.Settings.Default.PropertyValues)
        value.PropertyValue = value.PropertyValue;
      Properties.Settings.Default.Save();
    }
    private void SaveNorth()
    {
      // The angle of m_newN goes into Stammdaten first, so the host receives the new value.
      Stammdaten.dNorth = m_newN.Angle;
      // Mono marshals no BSTR fields of a struct (MarshalDirectiveException): nothing is handed to the host there.
      try { ReadFiles.SetStammdatenEpass3(Stammdaten); } catch (System.Runtime.InteropServices.MarshalDirectiveException) { }
    }
    #endregion

    #region Treeview und Raster Gedöns 
    /// <summary>
    /// Updates the check mark and font of the selected tree node from r's draw status. It acts only
    /// when that node is tagged with a room. A status of 0 unchecks the node and a status above 0
    /// checks it. A status of 2 also makes the node bold and sets the previous bold node back to
    /// normal, so preBold tracks the one bold node.
    /// </summary>
    private void ChangeTreeNode(AX3000Room r)
    {
      if (treeView1.SelectedNode == null) return;
      if (treeView1.SelectedNode.Tag == null) return;
      if (treeView1.SelectedNode.Tag.GetType() != typeof(AX3000Room)) return;

      if (r.nDrawStatus == 0) treeView1.SelectedNode.Checked = false;    
      if (r.nDrawStatus > 0) treeView1.SelectedNode.Checked = true;
      if (r.nDrawStatus == 2) { if (preBold != null) preBold.NodeFont = treeView1.Font; treeView1.SelectedNode.NodeFont = new Font(treeView1.Font, FontStyle.Bold); preBold = treeView1.SelectedNode; }

      PaintGround();    
    }
    /// <summary>
    /// Fits the whole building into view. It paints through m_BuildingDrawer directly, not through
    /// the form's PaintGround.
    /// </summary>
    private void ZoomExtents_Ground()
    {
      if (m_BuildingDrawer == null) return;
      m_BuildingDrawer.SetOverView();
      m_BuildingDrawer.PaintGround();
    }
    /// <summary>
    /// Returns null for nodes without an AX3000Room tag, such as grouping nodes.
    /// </summary>
    private AX3000Room GetTreeNodeRoom(TreeNode node)
    {
      if (node == null) return null;
      if (node.Tag == null) return null;
      if (node.Tag.GetType() != typeof(AX3000Room)) return null;

      return (AX3000Room)node.Tag;
    }
    /// <summary>
    /// The active room is the first one with draw status 2. The result is null when there is no
    /// header or no room has that status.
    /// </summary>
    private AX3000Room GetCurrentRoom()
    {
      if (m_Header == null) return null;
      foreach (AX3000Room r in m_Header.AX3000Room) if (r.nDrawStatus == 2) return r;
      return null;
    }

    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {

    }

    /// <summary>
    /// Checking a room node sets its status to 1 only when the status is 1 or less, so an active
    /// room (2) stays active. Unchecking sets the status to 0, even for the active room. A node
    /// without a room cascades its state to all descendants.
    /// </summary>
    private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
    {
      if (m_bLockUpdate) return;
      AX3000Room r = GetTreeNodeRoom(e.Node);
      if (r != null)
      {
        if (e.Node.Checked)
        {
          if (r.nDrawStatus <= 1) r.nDrawStatus = 1;
        }
        else r.nDrawStatus = 0;
      }   else
      {
        // Setting Checked in CheckAllNodes raises AfterCheck again. The lock makes those nested
        // events return at once, so the cascade is not repeated for each child.
        m_bLockUpdate = true;
        CheckAllNodes(e.Node);
        m_bLockUpdate = false;
      }
      PaintGround();
    }
    /// <summary>
    /// Walks the subtree depth first, copying each parent's checked state down, and applies the
    /// same status rules to every room node it meets.
    /// </summary>
    private void CheckAllNodes(TreeNode treeNode)
    {
      foreach (TreeNode tn in treeNode.Nodes)
      {
        tn.Checked = treeNode.Checked;
        AX3000Room r = GetTreeNodeRoom(tn);
        if (r != null)
        {
          if (tn.Checked)
          {
            if (r.nDrawStatus <= 1) r.nDrawStatus = 1;
          }
          else r.nDrawStatus = 0;
        }
        CheckAllNodes(tn);
      }
    }
    #endregion

    #region Funktionen ----------------------------------
    #region Zoom Rectangle
    /// <summary>
    /// m_Functions must be set before PrepareRuler, because PrepareRuler picks the ruler mode from
    /// it.
    /// </summary>
    private void ZoomWindow_Ground()
    {
      m_Functions = CADFunctions.cadZoomWindow;
      PrepareRuler();
    }
    #endregion

    #region Ruler
    /// <summary>
    /// Starts a ruler for the current m_Functions. The forced EndRuler first ensures there is at
    /// most one ruler and that the label handlers are attached. If a room is required and none is
    /// active, the function is reset to cadNone and the label keeps its handlers.
    /// </summary>
    private void PrepareRuler()
    {
      EndRuler(true);
      if (!CheckActiveRoom()) { m_Functions = CADFunctions.cadNone; return; }

      // The label's own handlers are removed so that input goes only through the ruler, which
      // passes it back through its Parent events.
      lblGround.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseMove);
      lblGround.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseUp);
      lblGround.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseDown);
      lblGround.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseWheel);
      lblGround.PreviewKeyDown -= new System.Windows.Forms.PreviewKeyDownEventHandler(this.lblGround_PreviewKeyDown);

      // Functions not listed below keep the zoom rectangle mode.
      MouseRuler.RulerModes mode = MouseRuler.RulerModes.rmZoomRectangle;
      bool bProcess = false;

      // The insert buttons stay visible only when no function is running.
      btnSetNewWindow.Visible = btnSetNewDoor.Visible = btnSetNewStructure.Visible = m_Functions == CADFunctions.cadNone;

      switch (m_Functions)
      {
        #region CAD functions ----------
        case CADFunctions.cadZoomWindow:
          mode = MouseRuler.RulerModes.rmZoomRectangle;
          break;
        case CADFunctions.cadSelectPoint:
          mode = MouseRuler.RulerModes.rmSelectPoint;
          break;

        case CADFunctions.cadDrawWall:
          // bProcess is set for drawing and insert functions only when the continuous-construction
          // menu item is checked.
          if (this.fortlaufendKonstruierenToolStripMenuItem.Checked) bProcess = true;
          mode = MouseRuler.RulerModes.rmConstruction;
          break;

        case CADFunctions.cadMultiSelect:
          mode = MouseRuler.RulerModes.rmSelectRectangle;
          break;
        case CADFunctions.cadMeasure:
          mode = MouseRuler.RulerModes.rmMeasureLength;
          break;
        #endregion
        #region Insert Functions -------
        case CADFunctions.cadAddWindow:
          if (this.fortlaufendKonstruierenToolStripMenuItem.Checked) bProcess = true;
          mode = MouseRuler.RulerModes.rmAddObject;
          break;

        case CADFunctions.cadAddDoor:
         if (this.fortlaufendKonstruierenToolStripMenuItem.Checked) bProcess = true;
          mode = MouseRuler.RulerModes.rmAddObject;
          break;

        case CADFunctions.cadAddStructure:
          if (this.fortlaufendKonstruierenToolStripMenuItem.Checked) bProcess = true;
          mode = MouseRuler.RulerModes.rmAddObject;
          break;
        #endregion
      }
      ruler = new MouseRuler(lblGround, mode, m_GroundDrawer, this.polarToolStripMenuItem.Checked, bProcess);

      ruler.SetRasterSnap(Properties.Settings.Default.UseRasterSnap, Properties.Settings.Default.RasterSize);

      ruler.CaptureFinished += new NetCommon.Drawer.CaptureFishedEventHandler(ruler_CaptureFinished);
      ruler.ParentMouseMove += new NetCommon.Drawer.ParentMouseMoveEventHandler(ruler_ParentMouseMove);
      ruler.ParentMouseDown += new NetCommon.Drawer.ParentMouseDownEventHandler(ruler_ParentMouseDown);
      ruler.ParentMouseUp += new NetCommon.Drawer.ParentMouseUpEventHandler(ruler_ParentMouseUp);
      ruler.ParentMouseScroll += new NetCommon.Drawer.ParentMouseScrollEventHandler(ruler_ParentMouseScroll);
      ruler.ParentObjectMove += new ParentObjectMoveEventHandler(ruler_ParentObjectMove);
      ruler.MyPreviewKeyDown += new PreviewKeyDownEventHandler(ruler_MyPreviewKeyDown);
      ttBuilding.Hide(lblGround);
    }

    /// <summary>
    /// Builds the typed value in txtEnter while a ruler runs. Backspace removes the last character,
    /// and Return hands the text to EnterInput and then clears it. Digits, comma and period are
    /// appended as typed, and OemBackslash appends a '&gt;'.
    /// </summary>
    void ruler_MyPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      Keys k = e.KeyCode;
      switch (k)
      {
        case Keys.Back:
          if (txtEnter.Text.Length > 0) txtEnter.Text = txtEnter.Text.Substring(0, txtEnter.Text.Length - 1);
          break;
        case Keys.Return:
          txtEnter.Focus();
          EnterInput();
          txtEnter.Text = string.Empty;
          break;
        case Keys.D0:
        case Keys.D1:
        case Keys.D2:
        case Keys.D3:
        case Keys.D4:
        case Keys.D5:
        case Keys.D6:
        case Keys.D7:
        case Keys.D8:
        case Keys.D9:
        case Keys.NumPad0:
        case Keys.NumPad1:
        case Keys.NumPad2:
        case Keys.NumPad3:
        case Keys.NumPad4:
        case Keys.NumPad5:
        case Keys.NumPad6:
        case Keys.NumPad7:
        case Keys.NumPad8:
        case Keys.NumPad9:
          // The top-row digit is taken from KeyValue and the keypad digit from its offset to NumPad0. Other keys are only traced.
          txtEnter.Text = txtEnter.Text + (k >= Keys.NumPad0 ? (char)('0' + (k - Keys.NumPad0)) : Convert.ToChar(e.KeyValue));
          break;
        case Keys.Oemcomma:
          txtEnter.Text = txtEnter.Text + ",";
          break;
        case Keys.OemPeriod:
          txtEnter.Text = txtEnter.Text + ".";
          break;
        case Keys.OemBackslash:
          txtEnter.Text = txtEnter.Text + ">";
          break;

        default:

          KeysConverter kc = new KeysConverter();
          string keypress = kc.ConvertToString(e.KeyData);
          Trace.TraceInformation(keypress);
          break;
      }
    }

    /// <summary>
    /// Only the drawing and insert functions need an active room. For those, a warning is shown and
    /// false is returned when no room has status 2. Every other function passes.
    /// </summary>
    private bool CheckActiveRoom()
    {
      switch (m_Functions)
      {
        case CADFunctions.cadDrawWall:
        case CADFunctions.cadAddWindow:
        case CADFunctions.cadAddDoor:
        case CADFunctions.cadAddStructure:
          if (GetCurrentRoom() == null)
          {
            MessageBox.Show(Properties.Resources.NoActiveRoomWarning);
            return false;
          }
          break;
      }
      return true; // Raum aktiv
    }

    /// <summary>
    /// Draws the preview of the object being moved at the current screen point with the ruler's
    /// Graphics.
    /// </summary>
    void ruler_ParentObjectMove(object sender, Point ptCur, Graphics g)
    {
      DrawElementMove(ptCur,g); 
    }

    void ruler_ParentMouseScroll(object sender, MouseEventArgs e)
    {
      MouseWheelGround(e);
    }

    void ruler_ParentMouseUp(object sender, MouseEventArgs e)
    {
      MouseUpGround(e);
    }

    void ruler_ParentMouseDown(object sender, MouseEventArgs e)
    {
      MouseDownGround(e);
    }

    /// <summary>
    /// Gathers snap points from the object under the cursor, as found by MoveArround. When no
    /// object is found, the list is cleared so that no old snap points remain.
    /// </summary>
    void ruler_ParentMouseMove(object sender, MouseEventArgs e, ref List<SnapPoint> ptSnaps)
    {    
      DrawerPoint pt = m_GroundDrawer.ConvertScreenTo2D(e.Location);

      object o = MoveArround(sender, e);

      if (o == null) { ptSnaps.Clear(); return; }

      GetObjectSnapPoints(o, ref ptSnaps);
    }

    /// <summary>
    /// With object snap switched off the list is cleared. A wall gives its start, end and midpoint,
    /// e.g. (0,0), (4,2) and (2,1). A window or door gives its first midpoint entry. Points are
    /// appended to whatever the list already holds.
    /// </summary>
    private void GetObjectSnapPoints(object o, ref List<SnapPoint> ptSnaps)
    {
      if (!objektfangToolStripMenuItem.Checked) { ptSnaps.Clear(); return; }

      if (o.GetType() == typeof(Wall))
      {
        Wall w = (Wall)o;
        DrawerPoint p1 = w.Start(); DrawerPoint p2 = w.End();
        ptSnaps.Add(new SnapPoint(false, p1));
        ptSnaps.Add(new SnapPoint(false, p2));
        DrawerPoint pm = NetMath.GetMidPoint(p1, p2);
        ptSnaps.Add(new SnapPoint(false, pm));
      }
      else if (o.GetType() == typeof(Window))
      {
        Window w = (Window)o;
        DrawerPoint pm = new DrawerPoint(w.Mp[0].X, w.Mp[0].Y, w.Mp[0].Z);
        ptSnaps.Add(new SnapPoint(false, pm));
      }
      else if (o.GetType() == typeof(Door))
      {
        Door d = (Door)o;
        DrawerPoint pm = new DrawerPoint(d.Mp[0].X, d.Mp[0].Y, d.Mp[0].Z);
        ptSnaps.Add(new SnapPoint(false, pm));
      }
    }

    /// <summary>
    /// Captures finished in the ruler end in the same place as a left-button release on the plain
    /// label.
    /// </summary>
    void ruler_CaptureFinished(object sender, CaptureEventArgs e)
    {
      EndCADFunction(e);
    }
    #endregion

 
    #region ...und dann sind da noch die ganzen Wizzi und andere Styling Funktionen...
    #region Wand , FlBo, Decke --------------------------------------------------

    /// <summary>
    /// Lets the user pick a wall construction. A result of 0 or less leaves the text, name and id
    /// unchanged. The id becomes the WallType of walls drawn later in CreateWall.
    /// </summary>
    private void btnBrowseWall_Click(object sender, EventArgs e)
    {
      string csWallExt = string.Empty;
      double dThickness = 0;
      double dLength = 0;
      int nWallExt = WsvoGrid.KWertWand(txtDefaultWall.Text, ref csWallExt, ref dThickness, ref dLength);
      if (nWallExt <= 0) return;

      txtDefaultWall.Text = csWallExt;
      m_csWallExt = csWallExt;
      m_nWallExt = nWallExt;
    }


    /// <summary>
    /// The undo snapshot is taken even when the drawer deletes nothing. The view, geometry and
    /// selection are refreshed only when it reports a deletion.
    /// </summary>
    private void DeleteObject(object o)
    {
      SaveUndo();
      if (m_BuildingDrawer.DeleteObject(o))
      {
        PaintGround();
        UpdateRoomGeometry(false);
        ShowSelection();
      }
    }
    /// <summary>
    /// The selection is emptied only after a successful deletion, so a failed delete keeps the
    /// objects selected.
    /// </summary>
    private void DeleteSelectedObjects()
    {
      SaveUndo();
      if (m_BuildingDrawer.DeleteObjects(m_LastSelObject))
      {
        PaintGround();
        m_LastSelObject.Clear();
        UpdateRoomGeometry(false);
        ShowSelection();
      }
    }
    /// <summary>
    /// Uses the same lookup as for walls, but for the floor. The thickness and insulation values it
    /// returns are not used.
    /// </summary>
    private void btnBrowseFB_Click(object sender, EventArgs e)
    {
      string csFloor = string.Empty;
      double dThickness = 0;
      double dWDTInsul = 0;
      int nFloor = WsvoGrid.KWertWand(txtDefaultFB.Text, ref csFloor, ref dThickness, ref dWDTInsul);
      if (nFloor <= 0) return;

      txtDefaultFB.Text = csFloor;
      m_csFloor = csFloor;
      m_nFloor = nFloor;
    }

    /// <summary>
    /// Uses the same lookup for the ceiling, with the same rule that a result of 0 or less changes
    /// nothing.
    /// </summary>
    private void btnBrowseDE_Click(object sender, EventArgs e)
    {
      string csCeiling = string.Empty;
      double dThickness = 0;
      double dWDTInsul = 0;
      int nCeiling = WsvoGrid.KWertWand(txtDefaultDE.Text, ref csCeiling, ref dThickness, ref dWDTInsul);
      if (nCeiling <= 0) return;

      txtDefaultDE.Text = csCeiling;
      m_csCeiling = csCeiling;
      m_nCeiling = nCeiling;
    }

    /// <summary>
    /// A chosen window definition updates the room geometry with true, unlike the edits elsewhere
    /// in this class, and then repaints the view.
    /// </summary>
    private void btnBrowseWindow_Click(object sender, EventArgs e)
    {
      string csWindow = string.Empty;
      bool bOK = EnBase.FensterdefinitionOenorm(txtDefaultWindow.Text, ref csWindow);
      if (!bOK) return;

      txtDefaultWindow.Text = csWindow;
      m_csWindow = csWindow;
      UpdateRoomGeometry(true);
      PaintGround();
    }
    /// <summary>
    /// Same as the window browse, but for the door definition.
    /// </summary>
    private void btnBrowseDoor_Click(object sender, EventArgs e)
    {
      string csDoor = string.Empty;
      bool bOK = EnBase.Tuerdefinition(txtDefaultDoor.Text, ref csDoor);
      if (!bOK) return;

      txtDefaultDoor.Text = csDoor;
      m_csDoor = csDoor;
      UpdateRoomGeometry(true);
      PaintGround();
    }



    #endregion
    #region Propertiy minus/plus +++++++++++
    /// <summary>
    /// Does not read its arguments, so the delayed call with null event data from
    /// Property_PropertyBeforeChange works. Geometry is rebuilt before painting, so the repainted
    /// plan and the refreshed grid show the new values.
    /// </summary>
    private void propGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
    {
      UpdateRoomGeometry(false);
      PaintGround();
      ShowSelection();
      UpdateTree(null);
    }
    #endregion

    #region Double Click Ground checken ---------

    /// <summary>
    /// A middle-button double click fits the whole building into view.
    /// </summary>
    private void lblGround_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (e.Button == System.Windows.Forms.MouseButtons.Middle)
        ZoomExtents_Ground();
    }
    #endregion
    #endregion
    #endregion
  }
}

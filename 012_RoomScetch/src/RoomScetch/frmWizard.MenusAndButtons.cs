using System;
using System.Drawing;
using System.Windows.Forms;
namespace RoomScetch
{
    public partial class frmWizard : System.Windows.Forms.Form
    {
        private void lblGround_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedObjects();
            }

            if (e.KeyCode == Keys.Escape)
            {
                // The drawer's selection and the local list are cleared before ShowSelection, so
                // the display shows nothing selected. After that the running CAD function is
                // ended.
                m_BuildingDrawer.ResetAllSelected();
                m_LastSelObject.Clear();
                ShowSelection();
                EndCADFunction(new CaptureEventArgs(new NetCommon.Drawer.DrawerPoint(), new NetCommon.Drawer.DrawerPoint(), true, false));
            }
        }

        #region GraphicsEvents
        private void frmWizard_Resize(object sender, EventArgs e)
        {
            PaintGround();
        }
        #endregion

        #region WINDOW

        private void btnNewWindowBrowse_Click(object sender, EventArgs e)
        {
            string sMat = string.Empty;
            // False means the dialog was cancelled. In that case the text box and the plan stay as
            // they are.
            if (!NetCommon.BRINERIO.AX3000Imports.EnBase.FensterdefinitionOenorm(txtNewWindowMat.Text, ref sMat))
            {
                return;
            }
            
            txtNewWindowMat.Text = sMat;
            
            // ChangeTempObject runs last so the temporary window takes the newly chosen name.
            UpdateRoomGeometry(true);
            PaintGround();
            ChangeTempObject();
        }

        private void ChangeTempObject()
        {
            if (m_NewObject == null)
            {
                return;
            }
            
            // These are exact type comparisons, so a subclass of Window, Door or Structure matches
            // none of the branches.
            if (m_NewObject.GetType() == typeof(NetCommon.Window))
            {
                NetCommon.Window win = (NetCommon.Window)m_NewObject;
                win.Height = GetDimensionValue(txtNewWindowHeight.Text);
                win.Name = txtNewWindowMat.Text;
                win.Width = GetDimensionValue(txtNewWindowWidth.Text);
                // The area follows the entered size, for example 1.2 × 1.5 gives 1.8.
                win.Area = win.Height * win.Width;
            }
            else if (m_NewObject.GetType() == typeof(NetCommon.Door))
            {
                NetCommon.Door win = (NetCommon.Door)m_NewObject;
                win.Height = GetDimensionValue(txtNewDoorHeight.Text);
                win.Name = txtNewDoorMat.Text;
                win.Width = GetDimensionValue(txtNewDoorWidth.Text);
                win.Area = win.Height * win.Width;
            }
            else if (m_NewObject.GetType() == typeof(NetCommon.Structure))
            {
                // The grip coordinates are the reference point, with z fixed at 0.
                var point = new NetCommon.Drawer.DrawerPoint(m_dGripX, m_dGripY, 0);

                // A structure is rebuilt at the grip point rather than edited. The temporary list
                // then holds only the new one.
                m_NewObject = CreateNewStructure(point);
                if (m_NewObject == null)
                {
                    return;
                }
                
                m_Header.TempObjects.Clear();
                m_Header.TempObjects.Add(m_NewObject);
            }
        }

        #endregion WINDOW

        #region DOOR

        private void btnNewDoorBrowse_Click(object sender, EventArgs e)
        {
            string sMat = string.Empty;
            if (!NetCommon.BRINERIO.AX3000Imports.EnBase.Tuerdefinition(txtNewDoorMat.Text, ref sMat))
            {
                return;
            }
            
            txtNewDoorMat.Text = sMat;
            
            UpdateRoomGeometry(true);
            PaintGround();
            ChangeTempObject();
        }

        #endregion DOOR

        #region UNDO/REDO

        private void btnRedo_Click(object sender, EventArgs e)
        {
            MakeRedo();
        }
        
        private void MakeRedo()
        {
            Cursor csr = Cursor;
            Cursor = Cursors.WaitCursor;

            // The active room is read before the header is replaced, so that the same room can be
            // made active in the loaded header.
            var csRoom = GetActiveRoom();
            // LoadUndo returning false means no step was loaded. The header, tree and buttons are
            // then left untouched.
            if (!LoadUndo(false))
            {
                Cursor = csr;
                return;
            }
            
            m_Header = m_Undo.GetHeader();
            m_BuildingDrawer.SetHeader(m_Header);
            // the selection and the grid held objects of the replaced header
            m_LastSelObject.Clear();
            // The property grid is cleared so it no longer shows objects of the replaced header.
            propGrid.SelectedObjects = null;
            
            SetActiveRoom(csRoom);
            // the walls' outlines before the tree, whose checks paint the plan
            UpdateRoomGeometry(true);
            
            // FillTree rebuilds the nodes. UpdateTree then re-points their tags to the new
            // header's rooms and sets their colours.
            FillTree(true);
            UpdateTree(null);

            PaintGround();
            CheckUndoButtons();
            
            Cursor = csr;
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            MakeUndo();
        }
        
        private void MakeUndo()
        {
            Cursor csr = Cursor;
            Cursor = Cursors.WaitCursor;

            var csRoom = GetActiveRoom();
            if (!LoadUndo(true))
            {
                Cursor = csr;
                return;
            }

            m_Header = m_Undo.GetHeader();
            m_BuildingDrawer.SetHeader(m_Header);
            // the selection and the grid held objects of the replaced header
            m_LastSelObject.Clear();
            propGrid.SelectedObjects = null;

            SetActiveRoom(csRoom);
            // Same order as in MakeRedo: outlines first, then the tree.
            UpdateRoomGeometry(true);
            
            FillTree(true);
            UpdateTree(null);
            
            PaintGround();
            CheckUndoButtons();
            
            Cursor = csr;
        }
        #endregion UNDO/REDO
        
        #region TREEVIEW

        private void UpdateTree(TreeNodeCollection main)
        {
            if (main == null)
            {
                main = treeView1.Nodes;
            }
            ResetTreeColor(null);

            // UpdateTree can call node.Remove() on nodes of this collection, so it enumerates a
            // copy. Enumerating the live collection would fail or skip nodes once one is removed.
            foreach (TreeNode node in new System.Collections.ArrayList(main))
            {
                // Logischer Aufruf. Gehe so tief wie möglich im Baum runter.
                if (node.Nodes.Count > 0)
                {
                    // Children are handled before their parent, so removals deep in the tree
                    // happen first.
                    UpdateTree(node.Nodes);
                }

                if (node.Tag != null && node.Tag.GetType() == typeof(NetCommon.AX3000Room))
                {
                    NetCommon.AX3000Room r1 = (NetCommon.AX3000Room)node.Tag;

                    NetCommon.AX3000Room r2 = m_BuildingDrawer.GetRoomByNr(r1.Roomdata.RoomNumber);
                    if (r2 != null)
                    {
                        // After undo or redo the header is replaced, so a tag can still hold a
                        // room of the old header. The node is re-pointed at the room the drawer
                        // now returns for the same room number.
                        node.Tag = r2;

                        // Status 2 is what the active-room commands set, and it gets the
                        // configured highlight colour.
                        if (r2.nDrawStatus == 2)
                        {
                            node.BackColor = Properties.Settings.Default.ActiveRoomBackColor;
                        }
                        else
                        {
                            node.BackColor = Color.Transparent;
                        }

                        node.Text = FormatRoomText(r2);
                        // A checked node raises status 0 to 1. Status 2, which the active-room
                        // commands set, is left as it is.
                        if (node.Checked && r2.nDrawStatus <= 1)
                        {
                            r2.nDrawStatus = 1;
                        }
                    }
                    else
                    {
                        // The drawer no longer knows this room number, for example after a
                        // deletion or an undo, so its node goes.
                        node.Remove();
                    }
                }
            }
        }
        #endregion TREEVIEW
            
        #region SPLIT_ZOOM_MENU
        
        private void frmWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The undo steps are dropped before Shutdown runs.
            m_Undo.ClearUndoSteps();
            Shutdown();
        }
        
        private void splitZoom_Extents_Click(object sender, EventArgs e)
        {
            ZoomExtents_Ground();
        }

        private void splitZoom_In_Click(object sender, EventArgs e)
        {
            ZoomIn_Ground();
        }

        private void splitZoom_Out_Click(object sender, EventArgs e)
        {
            ZoomOut_Ground();
        }

        private void splitZoom_Window_Click(object sender, EventArgs e)
        {
            ZoomWindow_Ground();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Point ptScreen = Cursor.Position;
            // Location is relative to the button's parent. Converting through tabPage2 therefore
            // places the menu right under the button only while tabPage2 is that parent.
            Point pt, oldpt = btnSplitZoom.Location;
            pt = new Point(oldpt.X, btnSplitZoom.Location.Y);
            pt.Y += btnSplitZoom.Height;
            pt = tabPage2.PointToScreen(pt);
            splitZoomMenu.Show(pt);
        }
        #endregion SPLIT_ZOOM_MENU
        
        private void btnCoordOK_Click(object sender, EventArgs e)
        {
            EnterInput();
        }

        private void EnterInput()
        {
            if (ruler == null)
            {
                return;
            }
            
            string sValue = txtEnter.Text;
            // The comma test comes first. "3,4" sets the origin to (3, 4), "90>2.5" sets angle 90
            // and length 2.5, and anything else is taken as a length. A decimal comma as in "1,5"
            // is therefore read as an origin. Parts after the second are ignored.
            if (sValue.Contains(","))
            {
                string[] arr = sValue.Split(',');
                if (arr.GetLength(0) >= 2)
                {
                    ruler.SetOrigin(NetCommon.ConvertHelper.ToInt(arr[0]), NetCommon.ConvertHelper.ToInt(arr[1]));
                }
            }
            else if (sValue.Contains(">"))
            {
                string[] arr = sValue.Split('>');
                if (arr.GetLength(0) >= 2)
                {
                    ruler.SetAngleLength(NetCommon.ConvertHelper.ToDouble(arr[0]), NetCommon.ConvertHelper.ToDouble(arr[1]));
                }
            }
            else
            {
                ruler.SetLength(NetCommon.ConvertHelper.ToDouble(sValue));
            }
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NetCommon.AX3000Room csRoom = GetTreeNodeRoom(e.Node);
            RoomProperties(csRoom);
        }

        private void btnSDefineFB_Click(object sender, EventArgs e)
        {
            
            string sFB_new = string.Empty;
            double gdW_new = 0;
            double gdT_new = 0;
            int iRes = NetCommon.BRINERIO.AX3000Imports.WsvoGrid.KWertWand(m_csFloor, ref sFB_new, ref gdW_new, ref gdT_new);
            // A result of 0 or below means cancelled or failed. A positive result is kept as the
            // floor number, and the two returned doubles are not used.
            if (iRes <= 0)
            {
                return;
            }

            m_csFloor = sFB_new;
            m_nFloor = iRes;
            lblFloor1.Text = m_csFloor;
        }
        
        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            // Entering one panel highlights it and clears the other four, so at most one is ever
            // grey.
            panel1.BackColor = Color.LightGray;
            pnlRoof.BackColor = Color.Transparent;
            pnlGround.BackColor = Color.Transparent;
            pnlForms.BackColor = Color.Transparent;
            panel2.BackColor = Color.Transparent;
        }

        private void pnlRoof_MouseEnter(object sender, EventArgs e)
        {
            panel1.BackColor = Color.Transparent;
            pnlRoof.BackColor = Color.LightGray;
            pnlGround.BackColor = Color.Transparent;
            pnlForms.BackColor = Color.Transparent;
            panel2.BackColor = Color.Transparent;
        }

        private void pnlGround_MouseEnter(object sender, EventArgs e)
        {
            panel1.BackColor = Color.Transparent;
            pnlRoof.BackColor = Color.Transparent;
            pnlGround.BackColor = Color.LightGray;
            pnlForms.BackColor = Color.Transparent;
            panel2.BackColor = Color.Transparent;
        }

        private void pnlForms_MouseEnter(object sender, EventArgs e)
        {
            panel1.BackColor = Color.Transparent;
            pnlRoof.BackColor = Color.Transparent;
            pnlGround.BackColor = Color.Transparent;
            pnlForms.BackColor = Color.LightGray;
            panel2.BackColor = Color.Transparent;
        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            panel1.BackColor = Color.Transparent;
            pnlRoof.BackColor = Color.Transparent;
            pnlGround.BackColor = Color.Transparent;
            pnlForms.BackColor = Color.Transparent;
            panel2.BackColor = Color.LightGray;
        }

        private void btnRect_Click(object sender, EventArgs e)
        {
            m_FormSelection = RoomExchange.RoomCreator.FormSelection.Rechteckig;
            DrawFormButtons();
        }

        private void btnU_Click(object sender, EventArgs e)
        {
            m_FormSelection = RoomExchange.RoomCreator.FormSelection.Uformig;
            DrawFormButtons();
        }

        private void btnL_Click(object sender, EventArgs e)
        {
            m_FormSelection = RoomExchange.RoomCreator.FormSelection.Lformig;
            DrawFormButtons();
        }

        private void btnT_Click(object sender, EventArgs e)
        {
            m_FormSelection = RoomExchange.RoomCreator.FormSelection.Tformig;
            DrawFormButtons();
        }

        private void btnFree_Click(object sender, EventArgs e)
        {
            m_FormSelection = RoomExchange.RoomCreator.FormSelection.FreeForm;
            DrawFormButtons();
        }

        private void DrawFormButtons()
        {
            // All five buttons are reset first. A value matched by no case leaves every button
            // transparent.
            btnFree.BackColor = btnT.BackColor = btnL.BackColor = btnU.BackColor = btnRect.BackColor = Color.Transparent;
            switch (m_FormSelection)
            {
                case RoomExchange.RoomCreator.FormSelection.Rechteckig:
                    btnRect.BackColor = Properties.Settings.Default.ActiveFormBackColor;
                    break;
                case RoomExchange.RoomCreator.FormSelection.Uformig:
                    btnU.BackColor = Properties.Settings.Default.ActiveFormBackColor;
                    break;
                case RoomExchange.RoomCreator.FormSelection.Lformig:
                    btnL.BackColor = Properties.Settings.Default.ActiveFormBackColor;
                    break;
                case RoomExchange.RoomCreator.FormSelection.Tformig:
                    btnT.BackColor = Properties.Settings.Default.ActiveFormBackColor;
                    break;
                case RoomExchange.RoomCreator.FormSelection.FreeForm:
                    btnFree.BackColor = Properties.Settings.Default.ActiveFormBackColor;
                    break;
            }
        }

        private void btnSplittWall_Click(object sender, EventArgs e)
        {
            Point ptScreen = Cursor.Position;
            Point pt, oldpt = btnSplittWall.Location;
            pt = new Point(oldpt.X, btnSplittWall.Location.Y);
            pt.Y += btnSplittWall.Height;
            pt = tabPage2.PointToScreen(pt);
            wallMenuStrip.Show(pt);
        }

        private void neueWandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_Functions = CADFunctions.cadDrawWall;
            PrepareRuler();
        }

        private void neuesFensterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartSetNewWindow();
        }

        private void StartSetNewWindow()
        {
            m_Functions = CADFunctions.cadAddWindow;

            // The index must match the order of tabSettings' pages. The window inputs are expected
            // at index 2, doors at 3 and structures at 4.
            tabSettings.SelectedIndex = 2;
            CreateTempWindow();
            PrepareRuler();
        }

        private void CreateTempWindow()
        {
            // The temporary window starts at the origin. It is added to TempObjects without
            // clearing what is already there.
            m_NewObject = CreateNewWindow(new NetCommon.Drawer.DrawerPoint(0, 0, 0));
            if (m_NewObject == null)
            {
                return;
            }
            
            m_Header.TempObjects.Add(m_NewObject);
        }

        private void CreateTempStructure()
        {
            var point = new NetCommon.Drawer.DrawerPoint(m_dGripX, m_dGripY, 0);

            m_NewObject = CreateNewStructure(point);
            if (m_NewObject == null)
            {
                return;
            }
            
            m_Header.TempObjects.Add(m_NewObject);
        }

        private void CreateTempDoor()
        {
            m_NewObject = CreateNewDoor(new NetCommon.Drawer.DrawerPoint(0, 0, 0));
            if (m_NewObject == null)
            {
                return;
            } 
            
            m_Header.TempObjects.Add(m_NewObject);
        }

        private void neueTürToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartSetNewDoor();
        }

        private void StartSetNewDoor()
        {
            m_Functions = CADFunctions.cadAddDoor;

            tabSettings.SelectedIndex = 3;
            CreateTempDoor();
            PrepareRuler();
        }
        
        private void btnSplitMove_Click(object sender, EventArgs e)
        {
            Point ptScreen = Cursor.Position;
            Point pt, oldpt = btnSplitMove.Location;
            pt = new Point(oldpt.X, btnSplitMove.Location.Y);
            pt.Y += btnSplitMove.Height;
            pt = tabPage2.PointToScreen(pt);
            splitMoveMenu.Show(pt);
        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteSelectedObjects();
        }
        
        private void mehrfachauswahlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_Functions = CADFunctions.cadMultiSelect;
            PrepareRuler();
        }

        private void verschiebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_Functions = CADFunctions.cadMove;
        }

        private void neuesGeschossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string csRoomNr = GetRoomName(treeView1.SelectedNode);
            
            NetCommon.AX3000Room csRoom = new NetCommon.AX3000Room();
            csRoom.Roomdata.RoomNumber = csRoomNr;
            
            // Mono marshals no BSTR fields of a struct: there the host's dialog is not reached, as if cancelled.
            bool bOK = false;
            try { bOK = NetCommon.BRINERIO.AX3000Imports.WsvoGrid.ShowNeuesGeschossDlg(ref csRoom.Roomdata, false); }
            catch (System.Runtime.InteropServices.MarshalDirectiveException) { }
            if (!bOK)
            {
                return;
            }
            
            m_Header.AX3000Room.Add(csRoom);
            FillTree(true);
        }

        private void roomMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mono opens the menu on the mouse-down, before NodeMouseClick selects the node under the mouse
            TreeNode node = treeView1.GetNodeAt(treeView1.PointToClient(MousePosition));
            if (node != null)
                treeView1.SelectedNode = node;
            NetCommon.AX3000Room csRoom = GetTreeNodeRoom(treeView1.SelectedNode);
            if (csRoom == null)
            {
                // With no node under the mouse and none selected, the menu does not open. A
                // placeholder node opens it with the properties item disabled.
                if (treeView1.SelectedNode == null)
                {
                    e.Cancel = true;
                    return;
                }
                
                eigenschaftenToolStripMenuItem.Enabled = false;
            }
            else
            {
                // These items are switched back on only here. For a placeholder they keep whatever
                // state an earlier opening left.
                neuenRaumToolStripMenuItem.Enabled = true;
                neuesTeilgeschossToolStripMenuItem.Enabled = true;
                eigenschaftenToolStripMenuItem.Enabled = true;
                raumTransparentSchaltenToolStripMenuItem.Checked = csRoom.Info.Transparent;
            }

            if (csRoom != null && csRoom.Roomdata.IsFloor == 0)
            {
                neuesTeilgeschossToolStripMenuItem.Enabled = false;
            }
        }

        private void neuesTeilgeschossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NetCommon.AX3000Room csRoom = GetTreeNodeRoom(treeView1.SelectedNode);
            // Subfloors are only offered under floors. IsFloor == 0 marks an ordinary room, the
            // same rule roomMenu_Opening uses to disable the item.
            if (csRoom == null || csRoom.Roomdata.IsFloor == 0)
            {
                return;
            }
            
            frmTeilgeschoss frm = new frmTeilgeschoss();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            // The subfloor copies the floor's data but none of its walls. Its room number is the
            // floor's number, then m_csRoomNrSep, then the dialog's name. For example, "EG"
            // becomes "EG" + sep + name.
            NetCommon.AX3000Room csRoomN = new NetCommon.AX3000Room(csRoom);
            
            csRoomN.Wall.Clear();
            
            csRoomN.Roomdata.RoomNumber += m_csRoomNrSep + frm.TeilgeschossName;
            csRoomN.Roomdata.Name = frm.TeilgeschossName;
            csRoomN.Roomdata.SubFloor = 1;
            
            m_Header.AX3000Room.Add(csRoomN);
            
            // After every draw status is reset, only the new subfloor is active (status 2).
            m_BuildingDrawer.ResetDrawStatus();
            csRoomN.nDrawStatus = 2;

            // The outlines are updated before FillTree, as in the undo and redo paths.
            UpdateRoomGeometry(false);
            
            FillTree(true);
            
            // For the preset forms, structure placement starts at once with the dialog's length
            // and width. A free form leaves the drawing to the user.
            if (frm.FormSelection != RoomExchange.RoomCreator.FormSelection.FreeForm)
            {
                m_Functions = CADFunctions.cadAddStructure;
                m_StructFormSelection = frm.FormSelection;
                
                txtStructLength.Text = frm.StructLength.ToString();
                txtStructWidth.Text = frm.StructWidth.ToString();
                
                DrawStructFormButtons();
                tabSettings.SelectedIndex = 4;
                CreateTempStructure();
                PrepareRuler();
            }
        }

        private void neuenRaumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string csRoomNr = GetRoomName(treeView1.SelectedNode);
            NetCommon.AX3000Room csRoom = new NetCommon.AX3000Room();
            csRoom.Roomdata.RoomNumber = csRoomNr;

            bool bOK = false;
            try { bOK = NetCommon.BRINERIO.AX3000Imports.WsvoGrid.ShowNeuenRaumDlg(ref csRoom.Roomdata, ref csRoom.EN12831, false); }
            catch (System.Runtime.InteropServices.MarshalDirectiveException) { }
            if (!bOK)
            {
                return;
            }

            m_Header.AX3000Room.Add(csRoom);
            UpdateRoomGeometry(false);
            FillTree(true);
        }

        private bool IsValidPlaceholder(TreeNode node)
        {
            // A placeholder is a node whose tag's ToString() is exactly "placeholder". Room nodes
            // carry an AX3000Room instead.
            if (node.Tag == null || 
                node.Tag.ToString() != "placeholder")
            {
                return false;
            }
            return true;
        }

        private string GetRoomName(TreeNode treeNode)
        {
            // Only placeholder nodes yield a prefix. A room node gives an empty room number.
            if (!IsValidPlaceholder(treeNode))
            {
                return string.Empty;
            }
            
            string name = string.Empty;

            // Builds the name upward from the node: a placeholder "A" under a placeholder "B"
            // gives "B" + sep + "A" + sep. The separator stays at the end, and the walk stops at
            // the first node that is not a placeholder.
            while (IsValidPlaceholder(treeNode))
            {
                name = treeNode.Text + m_csRoomNrSep + name;
                treeNode = treeNode.Parent;
            }

            return name;
        }

        #region Raum geschoss kopieren/loeschen

        private void raumGeschossKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var csRoomO = GetTreeNodeRoom(treeView1.SelectedNode);
            if (csRoomO == null)
            {
                return;
            }

            var csRoomN = new NetCommon.AX3000Room(csRoomO);
            // The proposed number is the copy prefix resource followed by the original number. The
            // user can change it in the dialog.
            csRoomN.Roomdata.RoomNumber = RoomScetch.Properties.Resources.CopyOfText + csRoomN.Roomdata.RoomNumber;

            frmFloorCopy frm = new frmFloorCopy();
            frm.NewRoomName = csRoomN.Roomdata.RoomNumber;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            csRoomN.Roomdata.RoomNumber = frm.NewRoomName;
            // The copy is shifted by the dialog's offsets in x, y and z.
            csRoomN.Move(frm.DiffX, frm.DiffY, frm.DiffZ);
                
            // The undo step is taken before the header changes, so undo returns to the state
            // without the copy.
            SaveUndo();
            m_Header.AX3000Room.Add(csRoomN);
            
            UpdateRoomGeometry(false);
            FillTree(false);
            PaintGround();
        }
        
        private void raumGeschossLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NetCommon.AX3000Room csRoom = GetTreeNodeRoom(treeView1.SelectedNode);
            if (csRoom == null)
            {
                if (treeView1.SelectedNode.Tag != null && treeView1.SelectedNode.Tag.ToString() == "placeholder")
                {
                    DialogResult result = MessageBox.Show(Properties.Resources.DeleteSubRoomsQuestion, "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    { 
                        return;
                    }
                    
                    SaveUndo();
                    // The placeholder itself has no room, so the rooms of all its descendants are
                    // removed at every depth.
                    DeleteTreeNodeRooms(treeView1.SelectedNode);
                    FillTree(false);
                }
                PaintGround();
                return;
            }    

            // The undo step is taken before the room is removed.
            SaveUndo();
            m_Header.AX3000Room.Remove(csRoom);
            // UpdateTree drops the node whose room number the drawer no longer finds.
            UpdateTree(null);
            PaintGround();
        }
        
        private void DeleteTreeNodeRooms(TreeNode treeNode)
        {
            // Only rooms in the header are removed here, and the tree's nodes stay in place while
            // they are enumerated. The caller rebuilds the tree with FillTree afterwards.
            foreach (TreeNode node in treeNode.Nodes)
            {
                NetCommon.AX3000Room csRoom = GetTreeNodeRoom(node);
                if (csRoom != null)
                {
                    m_Header.AX3000Room.Remove(csRoom);
                }
                DeleteTreeNodeRooms(node);
            }
        }
        #endregion Raum geschoss kopieren/löschen

        private void messenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_Functions = CADFunctions.cadMeasure;
            PrepareRuler();
        }

        private void eigenschaftenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NetCommon.AX3000Room csRoom = GetTreeNodeRoom(treeView1.SelectedNode);
            RoomProperties(csRoom);
        }

        private void RoomProperties(NetCommon.AX3000Room csRoom)
        {
            if (csRoom == null)
            {
                bool bChanged = false;
                // Without a room, such as a placeholder or an empty selection, the master data
                // dialog opens instead. Its changed flag is not used.
                NetCommon.BRINERIO.AX3000Imports.EnBase.ShowStammdatenEP(false, ref bChanged);
                return;
            }

            // The dialogs below edit Roomdata by reference, so the old values must be read before
            // they are shown.
            double fok_alt = csRoom.Roomdata.FOK;
            double height_alt = csRoom.Roomdata.FloorHeight;
            
            bool bValidDialog = true;
            try
            {
            if (csRoom.Roomdata.IsFloor == 1)
            {
                bValidDialog = NetCommon.BRINERIO.AX3000Imports.WsvoGrid.ShowNeuesGeschossDlg(ref csRoom.Roomdata, true);
            }
            else
            {
                bValidDialog = NetCommon.BRINERIO.AX3000Imports.WsvoGrid.ShowNeuenRaumDlg(ref csRoom.Roomdata, ref csRoom.EN12831, true);
            }
            }
            catch (System.Runtime.InteropServices.MarshalDirectiveException) { bValidDialog = false; }
            
            if (!bValidDialog)
            {
                return;
            }

            SaveUndo();
            
            double fok_neu = csRoom.Roomdata.FOK;
            double height_neu = csRoom.Roomdata.FloorHeight;
            double diff_fok = fok_neu - fok_alt;
            double diff_height = height_neu - height_alt;

            // The dialog has already written the new FOK and floor height into Roomdata. Both are
            // put back to their old values so that Move and Stretch start from the old state and
            // apply the change themselves. For example, FOK 0 changed to 3 is reset to 0 and then
            // moved by (0, 0, 3).
            csRoom.Roomdata.FOK = fok_alt;
            csRoom.Roomdata.FloorHeight = height_alt;
            // A zero difference leaves the room in place, and an unchanged height skips the
            // stretch.
            if (diff_fok != 0)
            {
                csRoom.Move(0, 0, diff_fok);
            }
            if (diff_height != 0)
            {
                csRoom.Stretch(height_neu);
            }
            
            UpdateTree(null);
            PaintGround();
        }

        private void btnDraw_Click(object sender, EventArgs e)
        {
            Point ptScreen = Cursor.Position;
            Point pt, oldpt = btnDraw.Location;
            pt = new Point(oldpt.X, btnDraw.Location.Y);
            pt.Y += btnDraw.Height;
            pt = tabPage2.PointToScreen(pt);
            splitDrawMenu.Show(pt);
        }

        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            normalToolStripMenuItem.Checked = true;
            temperaturenToolStripMenuItem.Checked = false;
            // The two items are exclusive, and the setting mirrors the temperature item.
            Properties.Settings.Default.ShowRoomTempColor = temperaturenToolStripMenuItem.Checked;
            PaintGround();
        }

        private void temperaturenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            normalToolStripMenuItem.Checked = false;
            temperaturenToolStripMenuItem.Checked = true;
            Properties.Settings.Default.ShowRoomTempColor = temperaturenToolStripMenuItem.Checked;
            PaintGround();
        }

        private void aktiverRaumGeschossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            if (node == null)
            {
                return;
            }
            
            NetCommon.AX3000Room csRoom = GetTreeNodeRoom(node);
            if (csRoom == null)
            {
                return;
            }
            
            m_BuildingDrawer.ResetDrawStatus();
            csRoom.nDrawStatus = 2;
            UpdateTree(null);
            
            PaintGround();
        }

        private void objektfarbeNeutralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objektfarbeNeutralToolStripMenuItem.Checked = true;
            objektfarbeAusDefinitionToolStripMenuItem.Checked = false;
            objektfarbeAusUWertToolStripMenuItem.Checked = false;

            // Exactly one of the three wall colour flags is true after this handler.
            Properties.Settings.Default.ShowWallsDefaultColor = true;
            Properties.Settings.Default.ShowWallsDefinitionColor = false;
            Properties.Settings.Default.ShowWallsUValueColor = false;

            PaintGround();
        }

        private void objektfarbeAusDefinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objektfarbeNeutralToolStripMenuItem.Checked = false;
            objektfarbeAusDefinitionToolStripMenuItem.Checked = true;
            objektfarbeAusUWertToolStripMenuItem.Checked = false;
            
            Properties.Settings.Default.ShowWallsDefaultColor = false;
            Properties.Settings.Default.ShowWallsDefinitionColor = true;
            Properties.Settings.Default.ShowWallsUValueColor = false;
            
            PaintGround();
        }

        private void einToolStripMenuItem_Click(object sender, EventArgs e)
        {
            einToolStripMenuItem.Checked = !einToolStripMenuItem.Checked;
            m_BuildingDrawer.SetDrawRaster(einToolStripMenuItem.Checked);
            PaintGround();
        }

        private void polarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            polarToolStripMenuItem.Checked = !polarToolStripMenuItem.Checked;
            if (ruler != null)
            {
                ruler.SetPolar(polarToolStripMenuItem.Checked);
            }
            // The setting is stored even when no ruler exists yet.
            Properties.Settings.Default.UsePolar = polarToolStripMenuItem.Checked;
        }

        private void tooltipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tooltipsToolStripMenuItem.Checked = !tooltipsToolStripMenuItem.Checked;
            Properties.Settings.Default.ShowToolTips = tooltipsToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Right clicks select the clicked node too, so menu commands act on it.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node != null)
            {
                treeView1.SelectedNode = e.Node;
            }
        }

        private void zuAuswahlHinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zuAuswahlHinzufügenToolStripMenuItem.Checked = !zuAuswahlHinzufügenToolStripMenuItem.Checked;
            Properties.Settings.Default.AddToSelection = zuAuswahlHinzufügenToolStripMenuItem.Checked;
        }

        private void objektfangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objektfangToolStripMenuItem.Checked = !objektfangToolStripMenuItem.Checked;
            Properties.Settings.Default.UseObjectSnap = objektfangToolStripMenuItem.Checked;
        }

        private void fangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fangToolStripMenuItem.Checked = !fangToolStripMenuItem.Checked;
            Properties.Settings.Default.UseRasterSnap = fangToolStripMenuItem.Checked;
            if (ruler != null)
            {
                // Only a ruler already running is updated. The setting is stored either way.
                ruler.SetRasterSnap(Properties.Settings.Default.UseRasterSnap, Properties.Settings.Default.RasterSize);
            }
        }
        
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            string text = toolStripTextBox1.Text;
            // The unit text is stripped before parsing. A value of 0 or below, such as "0" or
            // "-2", falls back to a raster of 0.5.
            text = text.Replace(RoomScetch.Properties.Resources.Dimension_m, "");
            double d = NetCommon.ConvertHelper.ToDouble(text);
            if (d <= 0)
            {
                d = 0.5;
            }
            Properties.Settings.Default.RasterSize = d;
            PaintGround();
            // A ruler already running picks up the new raster at once.
            if (ruler != null)
            {
                ruler.SetRasterSnap(Properties.Settings.Default.UseRasterSnap, Properties.Settings.Default.RasterSize);
            }
        }
        
        private void rdoErde_CheckedChanged(object sender, EventArgs e)
        {
            PaintPreview();
        }

        private void rdoUnbeheizt_CheckedChanged(object sender, EventArgs e)
        {
            PaintPreview();
        }

        private void rdoAussen_CheckedChanged(object sender, EventArgs e)
        {
            PaintPreview();
        }

        private void frmWizard_Deactivate(object sender, EventArgs e)
        {
        }

        private void neueRechteckigeStrukturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_StructFormSelection = RoomExchange.RoomCreator.FormSelection.Rechteckig;
            StartSetNewStructure();
        }

        private void StartSetNewStructure()
        {
            m_Functions = CADFunctions.cadAddStructure;

            InitStructGripList();
            DrawStructFormButtons();
            tabSettings.SelectedIndex = 4;
            CreateTempStructure();
            PrepareRuler();
        }

        private void txtNewWindowWidth_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        private void txtNewWindowHeight_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        private void txtNewWindowFUK_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        private void txtNewDoorWidth_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        private void txtNewDoorHeight_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        private void btnStructRect_Click(object sender, EventArgs e)
        {
            m_StructFormSelection = RoomExchange.RoomCreator.FormSelection.Rechteckig;
            // Grip points depend on the form, so the list and the active grip are reset before the
            // temporary structure is rebuilt.
            InitStructGripList();
            ResetActiveGripPoint();
            DrawStructFormButtons();
            ChangeTempObject();
        }

        private void btnStructU_Click(object sender, EventArgs e)
        {
            m_StructFormSelection = RoomExchange.RoomCreator.FormSelection.Uformig;
            InitStructGripList();
            ResetActiveGripPoint();
            DrawStructFormButtons();
            ChangeTempObject();
        }

        private void btnStructL_Click(object sender, EventArgs e)
        {
            m_StructFormSelection = RoomExchange.RoomCreator.FormSelection.Lformig;
            InitStructGripList();
            ResetActiveGripPoint();
            DrawStructFormButtons();
            ChangeTempObject();
        }
    }
}

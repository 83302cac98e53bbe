namespace RoomScetch
{
    using NetCommon;
    using NetCommon.Controls;
    using NetCommon.Drawer;
    using RoomExchange;
    using static RoomExchange.RoomCreator;
    using RoomScetch.DirectX;
    using RoomScetch.Properties;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmWizard : Form
    {
        #region private-Variablen

        /// <summary>
        /// Eine Klasse für die Kompletten Grip-Informationen
        /// </summary>
        class GripPoints
        {
            /// <summary>
            /// Ob ein Grip aktiv ist
            /// </summary>
            public bool Active;
            /// <summary>
            /// Die Pixel-Geschichte
            /// </summary>
            public DrawerPoint pt = new DrawerPoint();
            /// <summary>
            /// Die relative Geschichte.
            /// </summary>
            public DrawerPoint ptRel = new DrawerPoint();
            /// <summary>
            /// Ctor
            /// </summary>
            public GripPoints()
            {

            }
            /// <summary>
            /// Entsprechender Ctor
            /// </summary>
            /// <param name="Active"></param>
            /// <param name="pt"></param>
            /// <param name="ptRel"></param>
            public GripPoints(bool Active, DrawerPoint pt, DrawerPoint ptRel)
            {
                this.Active = Active;
                this.pt = pt;
                this.ptRel = ptRel;
            }
        }

        /// <summary>
        /// Die Cadfunktionen
        /// </summary>
        enum CADFunctions
        {
            /// <summary>
            /// Nichts
            /// </summary>
            cadNone,
            /// <summary>
            /// ZoomWindow
            /// </summary>
            cadZoomWindow,
            /// <summary>
            /// Wand zeichnen
            /// </summary>
            cadDrawWall,
            /// <summary>
            /// Mehrfachauswahl
            /// </summary>
            cadMultiSelect,
            /// <summary>
            /// Verschieben
            /// </summary>
            cadMove,
            /// <summary>
            /// Fenster hinzufügen.
            /// </summary>
            cadAddWindow,
            /// <summary>
            /// Tür hinzufügen.
            /// </summary>
            cadAddDoor,
            /// <summary>
            /// Messen
            /// </summary>
            cadMeasure,
            /// <summary>
            /// Eine neue Struktur
            /// </summary>
            cadAddStructure,
            /// <summary>
            /// Einen Punkt auswählen, Kamera ausrichten
            /// </summary>
            cadSelectPoint
        }
        #endregion

        /// <summary>
        /// Schalter für T-förmige Struktur.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStructT_Click(object sender, EventArgs e)
        {
            m_StructFormSelection = FormSelection.Tformig;
            // The grip list is rebuilt for the new shape before the active grip is reset, because
            // the reset works on the current list.
            InitStructGripList();
            ResetActiveGripPoint();
            DrawStructFormButtons();
            ChangeTempObject();
        }

        private void DrawStructFormButtons()
        {
            // All four shape buttons are cleared first, so only the selected shape is highlighted.
            // A selection not listed below leaves none highlighted.
            btnStructL.BackColor = btnStructRect.BackColor = btnStructT.BackColor = btnStructU.BackColor = Color.Transparent;
            switch (m_StructFormSelection)
            {
                case FormSelection.Rechteckig:
                    btnStructRect.BackColor = Settings.Default.ActiveFormBackColor;
                    break;
                case FormSelection.Uformig:
                    btnStructU.BackColor = Settings.Default.ActiveFormBackColor;
                    break;
                case FormSelection.Lformig:
                    btnStructL.BackColor = Settings.Default.ActiveFormBackColor;
                    break;
                case FormSelection.Tformig:
                    btnStructT.BackColor = Settings.Default.ActiveFormBackColor;
                    break;
            }
            // The grip preview is repainted as part of every button refresh. Callers that change
            // the active grip rely on this.
            PaintGripPoint();
        }

        /// <summary>
        /// Länge der Struktur wird geändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStructLength_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        /// <summary>
        /// Breite der Struktur wird geändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStructWidth_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        /// <summary>
        /// Fortlaufendes Konstruieren.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fortlaufendKonstruierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The setting always mirrors the menu check after the toggle.
            fortlaufendKonstruierenToolStripMenuItem.Checked = !fortlaufendKonstruierenToolStripMenuItem.Checked;
            Settings.Default.EndlessConstructionMode = fortlaufendKonstruierenToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Eine neue L-förmige Struktur anlegen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void neueLförmigeStrukturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The function mode and shape are set before the grip list is built and before the
            // temporary structure is created from them.
            m_Functions = CADFunctions.cadAddStructure;
            m_StructFormSelection = FormSelection.Lformig;
            tabSettings.SelectedIndex = 4;
            InitStructGripList();
            DrawStructFormButtons();
            CreateTempStructure();
            PrepareRuler();
        }

        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Eine neue U-förmige Struktur anlegen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void neueUförmigeStrukturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_Functions = CADFunctions.cadAddStructure;
            m_StructFormSelection = FormSelection.Uformig;
            tabSettings.SelectedIndex = 4;
            InitStructGripList();
            DrawStructFormButtons();
            CreateTempStructure();
            PrepareRuler();
        }

        /// <summary>
        /// Eine neue t-förmige Struktur anlegen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void neueTförmigeStrukturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_Functions = CADFunctions.cadAddStructure;
            m_StructFormSelection = FormSelection.Tformig;
            tabSettings.SelectedIndex = 4;
            InitStructGripList();
            DrawStructFormButtons();
            CreateTempStructure();
            PrepareRuler();
        }

        private void txtStructGripX_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        private void txtStructGripY_TextChanged(object sender, EventArgs e)
        {
            ChangeTempObject();
        }

        private void ResetActiveGripPoint()
        {
            // Leaves exactly the first grip active. An empty grip list leaves none active.
            foreach (GripPoints pt in m_Grips)
                pt.Active = false;
            if (m_Grips.Count > 0)
                m_Grips[0].Active = true;
        }



        private void lblGripPointPreview_MouseDown(object sender, MouseEventArgs e)
        {
            Point pt = e.Location;
            bool bFound = false;
            foreach (GripPoints ptGrip in m_Grips)
            {
                ptGrip.Active = false;

                double dx = System.Math.Abs(ptGrip.pt.dX - pt.X);
                double dy = System.Math.Abs(ptGrip.pt.dY - pt.Y);

                // A grip is hit when the click is less than 8 pixels from it on both axes, a 16×16
                // box around the grip. All grips are cleared first. If several fall inside the box
                // they all stay active, and m_dGripX/m_dGripY keep the values of the last one in
                // list order.
                if (dx < 8.0 && dy < 8.0)
                {
                    ptGrip.Active = true;
                    bFound = true;
                    // The grip position is the structure size times the grip's relative factor,
                    // both in the unit returned by GetDimensionValue. With unit 0, length 4 and
                    // ptRel.dX 0.5 give m_dGripX = 2.
                    m_dGripX = GetDimensionValue(txtStructLength.Text) * ptGrip.ptRel.dX;
                    m_dGripY = GetDimensionValue(txtStructWidth.Text) * ptGrip.ptRel.dY;
                }
            }
            // A click that misses every grip falls back to the first one, so a non-empty list
            // always has an active grip.
            if (bFound == false && m_Grips.Count > 0)
                m_Grips[0].Active = true;
            DrawStructFormButtons();
        }

        /// <summary>
        /// Parses the text and converts it by the unit in InputDimensio: 0 is returned as is, 1 and
        /// 2 go through NetMath. Any other setting value is returned unconverted.
        /// </summary>
        private double GetDimensionValue(string p)
        {
            double d = NetCommon.ConvertHelper.ToDouble(p);
            switch (Settings.Default.InputDimensio)
            {
                case 0:
                    return d;
                case 1:
                    return NetMath.DIM_CM_M(d);
                case 2:
                    return NetMath.DIM_MM_M(d);
            }
            return d;
        }






        #region region-Methoden

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Building-Tab wird aufgerufen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            // The device must exist before InitBig3D builds a swap chain on it. Setting the view
            // index afterwards means cmbView_SelectedIndexChanged no longer returns early for a
            // missing device.
            InitDirectX();
            InitBig3D();
            cmbView.SelectedIndex = 0;
        }

        private void InitBig3D()
        {
            try
            {
                // The swap chain renders into lblBig3D with a 16-bit depth buffer and is sized to
                // the label at the time of the call. After the label is resized, this method has
                // to run again.
                Microsoft.DirectX.Direct3D.PresentParameters d3dpp = new Microsoft.DirectX.Direct3D.PresentParameters();
                d3dpp.BackBufferCount = 1;
                d3dpp.AutoDepthStencilFormat = Microsoft.DirectX.Direct3D.DepthFormat.D16;
                d3dpp.EnableAutoDepthStencil = true;
                d3dpp.DeviceWindowHandle = this.lblBig3D.Handle;
                d3dpp.SwapEffect = Microsoft.DirectX.Direct3D.SwapEffect.Discard;
                d3dpp.BackBufferWidth = this.lblBig3D.Width;
                d3dpp.BackBufferHeight = this.lblBig3D.Height;
                d3dpp.Windowed = true;
                // The previous chain is disposed before it is replaced, because this runs on every
                // tab entry and every switch to the big view.
                if (m_Swap1 != null) m_Swap1.Dispose();
                m_Swap1 = new Microsoft.DirectX.Direct3D.SwapChain(m_Device, d3dpp);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Render-Methode wird geändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRender_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Device == null) return;
            // Index 1 is wireframe and 2 is points. Every other index, including no selection,
            // draws solid.
            switch (this.cmbRender.SelectedIndex)
            {
                case 1:
                    m_Device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.WireFrame;
                    break;
                case 2:
                    m_Device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.Point;
                    break;
                default:
                    m_Device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.Solid;
                    break;
            }
            Paint3D();
        }

        /// <summary>
        /// Ansicht ändert sich.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Device == null) return;
            // Preset camera angles in radians (3.14159265 ≈ π). Index 7 keeps the current angles.
            // Any index without its own case, including -1, gets the index 0 preset. Cases 4 and 6
            // set the same angles.
            switch (this.cmbView.SelectedIndex)
            {
                case 7:
                    break;
                case 0:
                default:
                    m_angleX = 3.14159265f;
                    m_angleY = 0.0f;
                    m_angleZ = 3.14159265f;
                    break;
                case 1:
                    m_angleX = 0.0f;
                    m_angleY = 0.0f;
                    m_angleZ = 3.14159265f;
                    break;
                case 2: // links
                    m_angleX = 0.0f;
                    m_angleY = (float)System.Math.PI * (-0.5f);
                    m_angleZ = (float)System.Math.PI * (-0.5f);
                    break;
                case 3://rechts
                    m_angleX = 0.0f;
                    m_angleY = (float)System.Math.PI * (0.5f);
                    m_angleZ = (float)System.Math.PI * (0.5f);
                    break;
                case 4:
                    m_angleX = (float)System.Math.PI * (0.5f);
                    m_angleY = 0.0f;
                    m_angleZ = 3.14159265f;
                    break;
                case 5:
                    m_angleX = (float)System.Math.PI * (-0.5f);
                    m_angleY = 3.14159265f;
                    m_angleZ = 3.14159265f;
                    break;
                case 6:
                    m_angleX = (float)System.Math.PI * (0.5f);
                    m_angleY = 0.0f;
                    m_angleZ = 3.14159265f;
                    break;
            }
            Paint3D();
        }

        private void btnMoveRight_Click(object sender, EventArgs e)
        {
            cam.Update(Keys.Right);
            Paint3D();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex -= 1;
            ShowButtons(true);
        }

        private void btnBigView_Click(object sender, EventArgs e)
        {
            // The big view is the next tab, and btnBack_Click steps back by one. The dialog
            // buttons are hidden while it is shown.
            tabControl1.SelectedIndex += 1;
            ShowButtons(false);
            // The swap chain is rebuilt before painting so it matches the big label's current
            // size.
            InitBig3D();
            Paint3D();
        }

        private void ShowButtons(bool bShow)
        {
            this.btnOK.Visible = bShow;
            this.btnCancel.Visible = bShow;
            this.btnClose.Visible = bShow;
            this.btnSave.Visible = bShow;
        }

        private void frmWizard_KeyDown(object sender, KeyEventArgs e)
        {
            cam.Update(e.KeyCode);
            Paint3D();
        }

        private void frmWizard_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            cam.Update(e.KeyCode);
            Paint3D();
        }

        private void lblBig3D_MouseDown(object sender, MouseEventArgs e)
        {
            m_3dStart = e.Location;
        }

        private void lblBig3D_MouseMove(object sender, MouseEventArgs e)
        {
            int xdelta, ydelta;
            Point pt = e.Location;
            // Deltas are taken from the previous move event, because m_3dStart is updated at the
            // end, so each event applies only the increment. Middle button pans 1 unit per 10
            // pixels. Left button rotates 0.01 radian per pixel: a 50-pixel drag pans 5 units or
            // turns 0.5 rad.
            xdelta = pt.X - m_3dStart.X;
            ydelta = (int)(e.Location.Y - m_3dStart.Y);
            // The label takes focus on every move.
            this.lblBig3D.Focus();
            if (e.Button == MouseButtons.Middle)
            {
                m_transX += (float)xdelta / 10.0f;
                m_transZ += (float)ydelta / 10.0f;
            }
            else if (e.Button == MouseButtons.Left)
            {
                m_angleX += (float)ydelta / 100.0f;
                m_angleY += (float)xdelta / 100.0f;
            }
            m_3dStart = e.Location;
            Paint3D();
        }

        private void lblBig3D_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Maus wurde gedrückt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl3D_MouseDown(object sender, MouseEventArgs e)
        {
            m_b3DMove = false;
            m_3dStart2 = e.Location;
            this.lbl3D.Focus();
        }

        private void lbl3D_MouseUp(object sender, MouseEventArgs e)
        {
            m_b3DMove = false;
        }


        private void lbl3D_MouseMove(object sender, MouseEventArgs e)
        {
            m_b3DMove = true;
            int xdelta, ydelta;
            Point pt = e.Location;
            xdelta = pt.X - m_3dStart.X;
            ydelta = e.Location.Y - m_3dStart.Y;
            this.lbl3D.Focus();
            if (e.Button == MouseButtons.Middle)
            {
                // Same rates as the big view, but panning is subtracted here, so the small view
                // pans the other way. The delta is measured from m_3dStart, not m_3dStart2.
                m_transX -= xdelta / 10.0f;
                m_transZ -= ydelta / 10.0f;
            }
            else if (e.Button == MouseButtons.Left)
            {
                m_angleX += ydelta / 100.0f;
                m_angleY += xdelta / 100.0f;
            }
            m_3dStart = e.Location;

            Paint3D();
        }

        /// <summary>
        /// Fußboden wird dargestellt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fußbodenDarstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fußbodenDarstellenToolStripMenuItem.Checked = !fußbodenDarstellenToolStripMenuItem.Checked;
            Settings.Default.AnimationDrawFB = fußbodenDarstellenToolStripMenuItem.Checked;
            Paint3D();
        }

        /// <summary>
        /// Decke wird dargestellt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deckeDarstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deckeDarstellenToolStripMenuItem.Checked = !deckeDarstellenToolStripMenuItem.Checked;
            Settings.Default.AnimationDrawDE = deckeDarstellenToolStripMenuItem.Checked;
            Paint3D();
        }

        private void tabPage8_Click(object sender, EventArgs e)
        {

        }

        private void btnSplitSettings_Click(object sender, EventArgs e)
        {
            Point pt = Cursor.Position;
            Point pt2;
            // The button location is relative to tabPage2, so tabPage2 converts it to screen
            // coordinates. The menu opens directly below the button.
            pt2 = new Point(this.btnSplitSettings.Location.X, this.btnSplitSettings.Location.Y);
            pt2.Y += this.btnSplitSettings.Height;
            pt2 = this.tabPage2.PointToScreen(pt2);
            this.splitSettingsMenu.Show(pt2);
        }

        private void terrainDarstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            terrainDarstellenToolStripMenuItem.Checked = !terrainDarstellenToolStripMenuItem.Checked;
            Settings.Default.AnimationDrawTerrain = terrainDarstellenToolStripMenuItem.Checked;
            Paint3D();
        }

        private void raumTransparentSchaltenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            raumTransparentSchaltenToolStripMenuItem.Checked = !raumTransparentSchaltenToolStripMenuItem.Checked;
            // The menu check toggles even when no room is selected. Only with a selected room is
            // its Transparent flag written and the view repainted.
            AX3000Room room = GetTreeNodeRoom(this.treeView1.SelectedNode);
            if (room == null) return;
            room.Info.Transparent = raumTransparentSchaltenToolStripMenuItem.Checked;
            Paint3D();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveAll();
        }

        private void objektfarbeAusUWertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Farbe aus Konstruktionsdefinition ist nicht ausgewählt.
            objektfarbeNeutralToolStripMenuItem.Checked = false;
            objektfarbeAusDefinitionToolStripMenuItem.Checked = false;
            objektfarbeAusUWertToolStripMenuItem.Checked = true;
            Settings.Default.ShowWallsDefaultColor = false;
            Settings.Default.ShowWallsDefinitionColor = false;
            Settings.Default.ShowWallsUValueColor = true;
            //alle neu zeichnen:
            PaintGround();
        }

        private void mToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mToolStripMenuItem.Checked = true;
            this.cmToolStripMenuItem.Checked = false;
            this.mmToolStripMenuItem.Checked = false;
            UpdateDimensions(0);
        }

        private void UpdateDimensions(int nNewDim)
        {
            string strDim = string.Empty;
            // The old unit has to be read before the setting is overwritten at the end. Recalc
            // converts each text box from the old unit to the new one, so the setting must change
            // only after all boxes are converted. Menu items map m, cm and mm to 0, 1 and 2.
            int nOldDim = Settings.Default.InputDimensio;
            strDim = RoomTools.GetDimensionText(nNewDim);
            this.lblDim1.Text = lblDim2.Text = lblDim3.Text = lblDim4.Text = lblDim5.Text = lblDim6.Text =
                lblDim7.Text = lblDim8.Text = lblDim9.Text = lblDim10.Text = strDim;
            //Konstruktion:
            RoomTools.Recalc(txtDefLength, nOldDim, nNewDim);
            RoomTools.Recalc(txtDefWidth, nOldDim, nNewDim);
            RoomTools.Recalc(txtDefHeight, nOldDim, nNewDim);
            //Fenster:
            RoomTools.Recalc(txtNewWindowWidth, nOldDim, nNewDim);
            RoomTools.Recalc(txtNewWindowHeight, nOldDim, nNewDim);
            RoomTools.Recalc(txtNewWindowFUK, nOldDim, nNewDim);
            //Tür:
            RoomTools.Recalc(txtNewDoorWidth, nOldDim, nNewDim);
            RoomTools.Recalc(txtNewDoorHeight, nOldDim, nNewDim);
            //Struktur:
            RoomTools.Recalc(this.txtStructLength, nOldDim, nNewDim);
            RoomTools.Recalc(this.txtStructWidth, nOldDim, nNewDim);


            Settings.Default.InputDimensio = nNewDim;
        }

        private void cmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mToolStripMenuItem.Checked = false;
            this.cmToolStripMenuItem.Checked = true;
            this.mmToolStripMenuItem.Checked = false;
            //Dimension umrechnen:
            UpdateDimensions(1);

        }

        private void mmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mToolStripMenuItem.Checked = false;
            this.cmToolStripMenuItem.Checked = false;
            this.mmToolStripMenuItem.Checked = true;
            //Dimension umrechnen:
            UpdateDimensions(2);
        }

        private void timFader_Tick(object sender, EventArgs e)
        {
            Paint3D();
            // One-shot timer: it repaints once and switches itself off.
            timFader.Enabled = false;
        }

        private void lbl3D_MouseClick(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (m_b3DMove == true) return;

            // MouseDown clears m_b3DMove and every MouseMove sets it, so a press where the mouse
            // moved counts as a drag and picks nothing. The unprojection below reads the device's
            // current viewport and world, view and projection transforms, so it matches the last
            // frame drawn.
            Microsoft.DirectX.Direct3D.Viewport vp = m_Device.Viewport;
            Microsoft.DirectX.Matrix worldm = m_Device.Transform.World;
            Microsoft.DirectX.Matrix projm = m_Device.Transform.Projection;
            Microsoft.DirectX.Matrix viewm = m_Device.Transform.View;

            Microsoft.DirectX.Direct3D.IntersectInformation iresult;
            Microsoft.DirectX.Vector3 p1, p2, pinp1, pinp2, pinvec;

            object sel = null;


            p1.X = e.Location.X; p1.Y = e.Location.Y; p1.Z = 0.0f;
            // Unprojecting the click at depth 0 (near plane) and depth 1 (far plane) gives two
            // world points. Their difference is the pick ray for IntersectTri.
            pinp1 = Microsoft.DirectX.Vector3.Unproject(p1, vp, projm, viewm, worldm);

            p1.X = e.Location.X; p1.Y = e.Location.Y; p1.Z = 1.0f;
            pinp2 = Microsoft.DirectX.Vector3.Unproject(p1, vp, projm, viewm, worldm);

            pinvec = Microsoft.DirectX.Vector3.Subtract(pinp2, pinp1);

            // The vertex arrays are read as triangle lists of three vertices each. A length that
            // is not a multiple of three would index past the end on the last step. Windows are
            // tested first, then doors, then walls, so an opening wins over the wall it sits in.
            if (this.windowvertices != null)
                for (int i = 0; i < windowvertices.GetLength(0); i = i + 3)
                    if (Microsoft.DirectX.Direct3D.Geometry.IntersectTri
                        (windowvertices[i].Position, windowvertices[i + 1].Position, windowvertices[i + 2].Position, pinp1, pinvec, out iresult))
                    {
                        DrawerPoint mp, p, q;
                        mp = new DrawerPoint(windowvertices[i].Position.X, windowvertices[i].Position.Y, windowvertices[i].Position.Z);
                        p = new DrawerPoint(windowvertices[i + 1].Position.X, windowvertices[i + 1].Position.Y, windowvertices[i + 1].Position.Z);
                        q = new DrawerPoint(windowvertices[i + 2].Position.X, windowvertices[i + 2].Position.Y, windowvertices[i + 2].Position.Z);
                        sel = m_BuildingDrawer.GetElementByHashcode(windowvertices[i].window);
                        if (sel == null) break;
                        SetNewSelection(sel);
                        break;
                    }
            // A window hit whose element is found ends the pick. A hit with no element falls
            // through to the door test.
            if (sel != null) return;//Wenn ein Fenster getroffen wurde, beendet sich die Methode.

            if (this.doorvertices != null)
                for (int i = 0; i < doorvertices.GetLength(0); i = i + 3)
                    if (Microsoft.DirectX.Direct3D.Geometry.IntersectTri
                        (doorvertices[i].Position, doorvertices[i + 1].Position, doorvertices[i + 2].Position, pinp1, pinvec, out iresult))
                    {
                        DrawerPoint mp, p, q;
                        mp = new DrawerPoint(doorvertices[i].Position.X, doorvertices[i].Position.Y, doorvertices[i].Position.Z);
                        p = new DrawerPoint(doorvertices[i + 1].Position.X, doorvertices[i + 1].Position.Y, doorvertices[i + 1].Position.Z);
                        q = new DrawerPoint(doorvertices[i + 2].Position.X, doorvertices[i + 2].Position.Y, doorvertices[i + 2].Position.Z);
                        // Door vertices carry their element key in the window field, the same as
                        // window vertices.
                        sel = m_BuildingDrawer.GetElementByHashcode(doorvertices[i].window);
                        if (sel == null) break;
                        SetNewSelection(sel);
                        break;
                    }
            if (sel != null) return;

            // The first wall triangle hit ends the method, whether or not an element is found for
            // it.
            if (this.wallvertices != null)
                for (int i = 0; i < wallvertices.GetLength(0); i = i + 3)
                    if (Microsoft.DirectX.Direct3D.Geometry.IntersectTri
                        (wallvertices[i].Position, wallvertices[i + 1].Position, wallvertices[i + 2].Position, pinp1, pinvec, out iresult))
                    {
                        DrawerPoint mp, p, q;
                        mp = new DrawerPoint(wallvertices[i].Position.X, wallvertices[i].Position.Y, wallvertices[i].Position.Z);
                        p = new DrawerPoint(wallvertices[i + 1].Position.X, wallvertices[i + 1].Position.Y, wallvertices[i + 1].Position.Z);
                        q = new DrawerPoint(wallvertices[i + 2].Position.X, wallvertices[i + 2].Position.Y, wallvertices[i + 2].Position.Z);
                        sel = m_BuildingDrawer.GetElementByHashcode(wallvertices[i].wall);
                        if (sel != null) SetNewSelection(sel);
                        return;
                    }
        }

        private void ursprungAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ursprungAnzeigenToolStripMenuItem.Checked = !ursprungAnzeigenToolStripMenuItem.Checked;
            Settings.Default.ShowOrigin = ursprungAnzeigenToolStripMenuItem.Checked;
            PaintGround();
        }

        private void btnSetNewWindow_Click(object sender, EventArgs e)
        {
            StartSetNewWindow();
        }

        /// <summary>
        /// Schaltet in den DoorEdit-Modus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetNewDoor_Click(object sender, EventArgs e)
        {
            StartSetNewDoor();
        }

        /// <summary>
        /// Schaltet in den Structure-Edit-Modus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetNewStructure_Click(object sender, EventArgs e)
        {
            StartSetNewStructure();
        }

        /// <summary>
        /// Ob der aktive Raum hervorgehoben werden soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aktivenRaumHervorhebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aktivenRaumHervorhebenToolStripMenuItem.Checked = !aktivenRaumHervorhebenToolStripMenuItem.Checked;
            Settings.Default.ShowActiveRoom = aktivenRaumHervorhebenToolStripMenuItem.Checked;
            PaintGround();
        }

        private void x10mToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three ground-size items are mutually exclusive. The value stored is the one set
            // here, whatever the item's name says.
            x10mToolStripMenuItem.Checked = true;
            x20mToolStripMenuItem.Checked = false;
            x50mToolStripMenuItem.Checked = false;
            Settings.Default.GroundSize = 20.0;
            PaintGround();
        }

        private void x20mToolStripMenuItem_Click(object sender, EventArgs e)
        {
            x10mToolStripMenuItem.Checked = false;
            x20mToolStripMenuItem.Checked = true;
            x50mToolStripMenuItem.Checked = false;
            Settings.Default.GroundSize = 40.0;
            PaintGround();
        }

        private void x50mToolStripMenuItem_Click(object sender, EventArgs e)
        {
            x10mToolStripMenuItem.Checked = false;
            x20mToolStripMenuItem.Checked = false;
            x50mToolStripMenuItem.Checked = true;
            Settings.Default.GroundSize = 60.0;
            PaintGround();
        }

        /// <summary>
        /// Kamerapunkt festlegen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kamerapunktWählenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches the click handling to point selection for aiming the camera. The ruler is
            // prepared for that mode.
            m_Functions = CADFunctions.cadSelectPoint;
            PrepareRuler();
        }
        #endregion
    }
}

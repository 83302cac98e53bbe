using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using NetCommon;
using NetCommon.BRINERIO.AX3000Imports;
using NetCommon.Drawer;
using RoomExchange;
using RoomScetch.DirectX;
using AX3000Imports = NetCommon.BRINERIO.AX3000Imports;

namespace RoomScetch
{
    public partial class frmWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// The plan's selection, the grips of the structure preview and the points of a pick, a pan and a drag.
        /// </summary>
        private List<object> m_LastSelObject = new List<object>();
        private List<GripPoints> m_Grips = new List<GripPoints>();
        private Point ptPick1;
        private Point m_ptPanStart_Ground;
        private Point m_ptPanEnd_Ground;
        private Point m_ptLastMovePoint;
        private DrawerPoint m_LastMovePoint = new DrawerPoint();
        /// <summary>
        /// The host's master data of the building (north angle) and its default constructions; the room number
        /// separator divides a floor's number from its sub-floors'.
        /// </summary>
        private HK_HAUS_EPASS3 Stammdaten;
        private string m_csFloor = string.Empty;
        private string m_csCeiling = string.Empty;
        private string m_csWallExt = string.Empty;
        private string m_csWindow = string.Empty;
        private string m_csDoor = string.Empty;
        private string m_csRoomNrSep = ".";
        private Color m_clrWindow = Color.LightSkyBlue;
        private Color m_clrDoor = Color.Peru;
        private Cursor m_GraphCursor = Cursors.Cross;
        /// <summary>
        /// The eye and the scale of the 3-D view.
        /// </summary>
        private Camera cam = new Camera();
        private float m_Scale = 1.0f;

        public frmWizard()
        {
            InitializeComponent();
        }

        private void frmWizard_Load(object sender, EventArgs e)
        {
            InitImageList();
            InitNorthAngle();

            // the host's default constructions for floor, ceiling, outer wall, window and door
            ReadFiles.akReadCheckAutoBauteile(ref m_csFloor, ref m_nFloor, ref m_csCeiling, ref m_nCeiling,
                ref m_csWallExt, ref m_nWallExt, ref m_csWindow, ref m_csDoor);
            lblFloor1.Text = txtDefaultFB.Text = m_csFloor;
            lblCeiling1.Text = txtDefaultDE.Text = m_csCeiling;
            txtDefaultWall.Text = m_csWallExt;
            txtDefaultWindow.Text = txtNewWindowMat.Text = m_csWindow;
            txtDefaultDoor.Text = txtNewDoorMat.Text = m_csDoor;
            AX3000Imports.Settings.NET_akGetRoomNrSeperator(ref m_csRoomNrSep);
            int nColor = 0;
            if (AX3000Imports.Settings.akGetWindowColor(ref nColor)) m_clrWindow = ConvertHelper.FromAcadColorIndex(nColor);
            if (AX3000Imports.Settings.akGetDoorColor(ref nColor)) m_clrDoor = ConvertHelper.FromAcadColorIndex(nColor);

            // the view options as they were saved
            zuAuswahlHinzufügenToolStripMenuItem.Checked = Properties.Settings.Default.AddToSelection;
            polarToolStripMenuItem.Checked = Properties.Settings.Default.UsePolar;
            objektfangToolStripMenuItem.Checked = Properties.Settings.Default.UseObjectSnap;
            fangToolStripMenuItem.Checked = Properties.Settings.Default.UseRasterSnap;
            toolStripTextBox1.Text = Properties.Settings.Default.RasterSize + Properties.Resources.Dimension_m;
            ursprungAnzeigenToolStripMenuItem.Checked = Properties.Settings.Default.ShowOrigin;
            aktivenRaumHervorhebenToolStripMenuItem.Checked = Properties.Settings.Default.ShowActiveRoom;
            tooltipsToolStripMenuItem.Checked = Properties.Settings.Default.ShowToolTips;
            fortlaufendKonstruierenToolStripMenuItem.Checked = Properties.Settings.Default.EndlessConstructionMode;
            temperaturenToolStripMenuItem.Checked = Properties.Settings.Default.ShowRoomTempColor;
            normalToolStripMenuItem.Checked = !temperaturenToolStripMenuItem.Checked;
            objektfarbeAusDefinitionToolStripMenuItem.Checked = Properties.Settings.Default.ShowWallsDefinitionColor;
            objektfarbeAusUWertToolStripMenuItem.Checked = Properties.Settings.Default.ShowWallsUValueColor;
            objektfarbeNeutralToolStripMenuItem.Checked = !objektfarbeAusDefinitionToolStripMenuItem.Checked && !objektfarbeAusUWertToolStripMenuItem.Checked;
            fußbodenDarstellenToolStripMenuItem.Checked = Properties.Settings.Default.AnimationDrawFB;
            deckeDarstellenToolStripMenuItem.Checked = Properties.Settings.Default.AnimationDrawDE;
            terrainDarstellenToolStripMenuItem.Checked = Properties.Settings.Default.AnimationDrawTerrain;
            x10mToolStripMenuItem.Checked = Properties.Settings.Default.GroundSize == 20.0;
            x20mToolStripMenuItem.Checked = Properties.Settings.Default.GroundSize == 40.0;
            x50mToolStripMenuItem.Checked = Properties.Settings.Default.GroundSize == 60.0;
            mToolStripMenuItem.Checked = Properties.Settings.Default.InputDimensio == 0;
            cmToolStripMenuItem.Checked = Properties.Settings.Default.InputDimensio == 1;
            mmToolStripMenuItem.Checked = Properties.Settings.Default.InputDimensio == 2;
            // the lengths of the layout are in metres: into the unit last chosen
            int nDim = Properties.Settings.Default.InputDimensio;
            Properties.Settings.Default.InputDimensio = 0;
            UpdateDimensions(nDim);

            // the drawers of the floor preview and the grip preview (in pixels), of the plan (in metres) and the
            // building drawer with its undo steps, on an empty sketch until Next creates the floors
            m_Header = new AX3000Header();
            m_FloorDrawer = new DrawerGDI(DrawerView.dvNone, lblFloorPreview);
            m_GroundDrawer = new DrawerGDI(DrawerView.dvGroud, lblGround);
            m_GripPointDrawer = new DrawerGDI(DrawerView.dvNone, lblGripPointPreview);
            m_BuildingDrawer = new BuildingDrawer(m_GroundDrawer, new DrawerGDI(DrawerView.dvAxo, lbl3D), m_Header);
            m_Undo = new RoomUndo(m_Header);
            lblGround.MouseWheel += new MouseEventHandler(this.lblGround_MouseWheel);

            // Mono's Return focuses the accept button before clicking it, which passes the guard of btnOK_Click that
            // lets only a click on the focused button leave the page: Return stays with the plan (typed coordinates).
            AcceptButton = null;
            cmbRender.SelectedIndex = 0;
            DrawFormButtons();
            InitStructGripList();
            CheckUndoButtons();
        }

        /// <summary>
        /// Creates the 3-D device on lbl3D and the textures of walls, windows, doors and terrain. On failure the device
        /// stays null and the next paint tries again.
        /// </summary>
        private void InitDirectX()
        {
            if (m_Device != null) return;
            try
            {
                PresentParameters pp = new PresentParameters();
                pp.Windowed = true;
                pp.SwapEffect = SwapEffect.Discard;
                pp.EnableAutoDepthStencil = true;
                pp.AutoDepthStencilFormat = DepthFormat.D16;
                m_Device = new Device(0, DeviceType.Hardware, lbl3D, CreateFlags.SoftwareVertexProcessing, pp);

                string csWall = NetCommonPath.GetImage(RoomScetchCat, "wall.bmp");
                m_WallInfo = TextureLoader.ImageInformationFromFile(csWall);
                m_WallTexture = TextureLoader.FromFile(m_Device, csWall);
                m_WindowTexture = TextureLoader.FromFile(m_Device, NetCommonPath.GetImage(RoomScetchCat, "window.bmp"));
                m_DoorTexture = TextureLoader.FromFile(m_Device, NetCommonPath.GetImage(RoomScetchCat, "door.bmp"));
                m_GroundTexture = TextureLoader.FromFile(m_Device, NetCommonPath.GetImage(RoomScetchCat, "ground.bmp"));
            }
            catch (Exception)
            {
                m_Device = null;
            }
        }

        /// <summary>
        /// After the walls of the sketch changed: each room's outline drawing (SetChainToDraw), its extents and its
        /// areas, volume, length and width. With bReadDefinitions, and for a wall just drawn, the wall thickness and
        /// U-value come again from the host's wall catalogue (by the wall's name) and windows and doors take their
        /// colours; windows and doors find their wall again. None of these is kept in exchange.xml.
        /// </summary>
        private void UpdateRoomGeometry(bool bReadDefinitions)
        {
            if (m_Header == null) return;
            for (int i = 0; i < m_Header.AX3000Room.Count; i++)
            {
                AX3000Room r = m_Header.AX3000Room[i];
                List<Wall> chain = new List<Wall>();
                List<DrawerPoint> pts = new List<DrawerPoint>();
                foreach (Wall w in r.Wall)
                {
                    if (bReadDefinitions || w.dDicke == 0)
                    {
                        string name = w.WallName;
                        double dicke = 0.2;
                        double dU = 1.0;
                        ReadFiles.GetWandDaten(ref name, ref dicke, ref dU);
                        w.dDicke = dicke;
                        w.dU = dU;
                        foreach (Window f in w.Window) f.Color = m_clrWindow;
                        foreach (Door d in w.Door) d.Color = m_clrDoor;
                    }
                    foreach (Window f in w.Window) f.Parent = w;
                    foreach (Door d in w.Door) d.Parent = w;
                    foreach (Grafic g in w.Grafic) pts.Add(new DrawerPoint(g.X, g.Y, g.Z));
                    if (w.WFTType != (int)Wall.RD_WFT_TYPES.RD_WAND) continue;
                    if (chain.Count > 0 && !DrawerPoint.IsSamePoint(chain[chain.Count - 1].End(), w.Start()))
                    {
                        SetChainToDraw(chain);
                        chain = new List<Wall>();
                    }
                    chain.Add(w);
                }
                SetChainToDraw(chain);

                if (pts.Count > 0)
                {
                    DrawerPoint ptMin = new DrawerPoint(pts[0]), ptMax = new DrawerPoint(pts[0]);
                    foreach (DrawerPoint pt in pts)
                    {
                        ptMin = new DrawerPoint(Math.Min(ptMin.dX, pt.dX), Math.Min(ptMin.dY, pt.dY), Math.Min(ptMin.dZ, pt.dZ));
                        ptMax = new DrawerPoint(Math.Max(ptMax.dX, pt.dX), Math.Max(ptMax.dY, pt.dY), Math.Max(ptMax.dZ, pt.dZ));
                    }
                    r.Extents = new DrawerRectangle(ptMin, ptMax);
                }
                NetCommon.Room.RoomCalc.akCalcRaumArea(ref r);
                NetCommon.Room.RoomCalc.akCalcRaumVolume(ref r);
                NetCommon.Room.RoomCalc.akCalcRaumL_B(ref r);
            }
        }

        /// <summary>
        /// A ring of walls is offset together; a wall of an open line (drawn by hand) gets its own outline.
        /// </summary>
        private static void SetChainToDraw(List<Wall> chain)
        {
            if (chain.Count > 1 && DrawerPoint.IsSamePoint(chain[chain.Count - 1].End(), chain[0].Start()))
                BuildingDrawer.SetWallToDraw(chain);
            else
                foreach (Wall w in chain) w.Info.SetPoints(BuildingDrawer.GetWallToDraw(true, w, w.Length(), 0));
        }

        /// <summary>
        /// The wizard's preview: cellar, floors and roof as chosen.
        /// </summary>
        private void PaintPreview()
        {
            if (m_FloorDrawer == null) return;
            m_FloorDrawer.StartDraw(true, Color.White);
            DrawCellar();
            m_FloorDrawer.EndDraw();
        }

        /// <summary>
        /// Enables the wizard's choices on the first page, or not.
        /// </summary>
        private void CheckWizardControls(bool bEnable)
        {
            panel1.Enabled = pnlForms.Enabled = pnlGround.Enabled = pnlRoof.Enabled = panel2.Enabled = bEnable;
        }

        /// <summary>
        /// The grips of the structure preview: the corners of the chosen outline (as RoomCreator builds it), relative to
        /// length and width and in pixels of lblGripPointPreview. The first is active: the corner that is placed at the
        /// picked point.
        /// </summary>
        private void InitStructGripList()
        {
            double[,] rel;
            switch (m_StructFormSelection)
            {
                case RoomCreator.FormSelection.Lformig:
                    rel = new double[,] { { 0, 0 }, { 1, 0 }, { 1, 0.5 }, { 0.5, 0.5 }, { 0.5, 1 }, { 0, 1 } };
                    break;
                case RoomCreator.FormSelection.Uformig:
                    rel = new double[,] { { 0, 0 }, { 1, 0 }, { 1, 1 }, { 2 / 3.0, 1 }, { 2 / 3.0, 1 / 3.0 }, { 1 / 3.0, 1 / 3.0 }, { 1 / 3.0, 1 }, { 0, 1 } };
                    break;
                case RoomCreator.FormSelection.Tformig:
                    rel = new double[,] { { 1 / 3.0, 0 }, { 2 / 3.0, 0 }, { 2 / 3.0, 2 / 3.0 }, { 1, 2 / 3.0 }, { 1, 1 }, { 0, 1 }, { 0, 2 / 3.0 }, { 1 / 3.0, 2 / 3.0 } };
                    break;
                default:
                    rel = new double[,] { { 0, 0 }, { 1, 0 }, { 1, 1 }, { 0, 1 } };
                    break;
            }
            int nFrame = 10;
            double dW = lblGripPointPreview.Width - 2 * nFrame;
            double dH = lblGripPointPreview.Height - 2 * nFrame;
            m_Grips.Clear();
            for (int i = 0; i < rel.GetLength(0); i++)
            {
                DrawerPoint pt = new DrawerPoint(nFrame + rel[i, 0] * dW, nFrame + (1 - rel[i, 1]) * dH, 0);
                m_Grips.Add(new GripPoints(i == 0, pt, new DrawerPoint(rel[i, 0], rel[i, 1], 0)));
            }
            m_dGripX = GetDimensionValue(txtStructLength.Text) * rel[0, 0];
            m_dGripY = GetDimensionValue(txtStructWidth.Text) * rel[0, 1];
        }

        private void CheckUndoButtons()
        {
            btnUndo.Enabled = m_Undo.UndoEnabled();
            btnRedo.Enabled = m_Undo.RedoEnabled();
        }

        private void lblGround_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheelGround(e);
        }

        /// <summary>
        /// Zooms the plan in (wheel forward) or out, keeping the point under the mouse where it is.
        /// </summary>
        private void MouseWheelGround(MouseEventArgs e)
        {
            DrawerPoint pt1 = m_GroundDrawer.ConvertScreenTo2D(e.X, e.Y);
            m_GroundDrawer.Scale = m_GroundDrawer.Scale * (e.Delta > 0 ? 0.9 : 1.1);
            DrawerPoint pt2 = m_GroundDrawer.ConvertScreenTo2D(e.X, e.Y);
            m_GroundDrawer.Tx_wc += pt2.dX - pt1.dX;
            m_GroundDrawer.Ty_wc += pt2.dY - pt1.dY;
            PaintGround();
        }
    }
}

/*
 * Builds and edits a building sketch inside the wizard form. The form draws a side-view preview
 * and a grip outline, loads its icons, keeps the north angle, and fills a tree of rooms. On the
 * first tab, the OK button creates or modifies rooms in m_Header through RoomCreator. It then
 * passes that same header to the building drawer and the undo buffer, rebuilds the tree, zooms and
 * paints the ground plan. On the second tab, OK goes back. Shared state includes m_Header,
 * m_bLockUpdate, m_csRoomNrSep and Stammdaten, which the native import calls read and write.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;


using NetCommon;
using NetCommon.BRINERIO;
using NetCommon.BRINERIO.AX3000Imports;
using AX3000Imports = NetCommon.BRINERIO.AX3000Imports;
using RoomExchange;
using NetCommon.Drawer;

namespace RoomScetch
{
	/// <summary>
	/// Wizard to draw new rooms
	/// </summary>
	public partial class frmWizard : System.Windows.Forms.Form
	{
		#region GripPoints
		/// <summary>
		/// Draws the grip outline as one closed black polyline through every grip point and marks
		/// the active grip with a blue circle. If several grips are active, the last one in m_Grips
		/// gets the circle.
		/// </summary>
		private void PaintGripPoint()
		{
			if (m_GripPointDrawer == null) return;
			m_GripPointDrawer.StartDraw(true, Color.White);

			// Each grip point is added to the list as a copy, while dpActive holds the grip's own
			// point object.
			List<DrawerPoint> dpPoints = new List<DrawerPoint>();
			DrawerPoint dpActive = null;
			foreach (GripPoints gp in m_Grips)
			{
				dpPoints.Add(new DrawerPoint(gp.pt));
				if (gp.Active) dpActive = gp.pt;
			}
			// Appending a copy of the first point closes the ring, so four grips give a five-point
			// line that ends where it started.
			if (dpPoints.Count > 0) dpPoints.Add(new DrawerPoint(dpPoints[0]));

			// One counter is passed by ref through every drawing call between StartDraw and
			// EndDraw, so each call continues from the count left by the one before.
			int nCount = 0;
			m_GripPointDrawer.DrawLine(dpPoints, Color.Black, 2, ref nCount);
			if (dpActive != null) m_GripPointDrawer.DrawCircle(dpActive, Color.Blue, 4,true, ref nCount);
			
			m_GripPointDrawer.EndDraw();
		}		
		#endregion

		/// <summary>
		/// Paints the side-view preview: a cellar band along the bottom, then one frame per floor
		/// stacked upward, then a roof triangle on top.
		/// </summary>
		private void DrawCellar()
		{
			int nCount = 0;

			// draw cellar
			DrawerRectangle dr = new DrawerRectangle();
			// The cellar band spans 40 units in height, from Bottom-50 to Bottom-10, with a
			// 10-unit margin at the left and right.
			dr.pt1 = new DrawerPoint(10, m_FloorDrawer.Bottom - 50, 0);
			dr.pt2 = new DrawerPoint(m_FloorDrawer.Right - 10, m_FloorDrawer.Bottom - 10, 0);
			// The default fill is used only when none of the three cellar radio buttons is
			// checked; otherwise the checked one picks its two-colour pair.
			Color[] cRect = new Color[2]{Properties.Settings.Default.DefaultFillColor, Properties.Settings.Default.DefaultFillColor};
			if (rdoErde.Checked) cRect = new Color[2]{Properties.Settings.Default.CellarErdeFillColor1, Properties.Settings.Default.CellarErdeFillColor2};
			if (rdoUnbeheizt.Checked) cRect = new Color[2]{Properties.Settings.Default.CellarUnbeheiztColor1, Properties.Settings.Default.CellarUnbeheiztColor2};
			if (rdoAussen.Checked) cRect = new Color[2]{Properties.Settings.Default.CellarAussenColor1, Properties.Settings.Default.CellarAussenColor2};
			m_FloorDrawer.FillRectangle(dr, cRect[0], cRect[1], ref nCount);
			m_FloorDrawer.DrawLine(dr, Color.Black,1, ref nCount);

			// Floor frames are 50 high and stacked every 52, leaving a 2-unit gap. At most five
			// are drawn, however large txtFloors is. With Bottom=300 and three floors, the frames
			// start at y 248, 196 and 144, and nStartY ends at 92.
			int nFloor = 1;
			nFloor = (int)txtFloors.Value;
			int nStartY = m_FloorDrawer.Bottom - 52;
			for (int i = 0; i < nFloor && i < 5; i++)
			{
				DrawerRectangle dr2 = new DrawerRectangle();
				dr2.pt1 = new DrawerPoint(10, nStartY, 0);
				dr2.pt2 = new DrawerPoint(m_FloorDrawer.Right - 10, nStartY - 50, 0);
				m_FloorDrawer.DrawLine(dr2, Color.Black, 1, ref nCount);
				nStartY -= 52;
			}

			// draw floor
			List<DrawerPoint> lp = new List<DrawerPoint>();
			// The roof triangle sits on the last nStartY. Continuing the example, its base lies at
			// y 97 and its apex at y 42, centred horizontally.
			lp.Add(new DrawerPoint(5, nStartY + 5, 0));
			lp.Add(new DrawerPoint(m_FloorDrawer.Right / 2, nStartY - 50, 0));
			lp.Add(new DrawerPoint(m_FloorDrawer.Right - 5, nStartY + 5, 0));
			// The roof fill depends only on whether rdoDachausgebaut is checked.
			cRect = rdoDachausgebaut.Checked ? new Color[2]{Properties.Settings.Default.RoofAusgebautColor1, Properties.Settings.Default.RoofAusgebautColor2} : new Color[2]{Properties.Settings.Default.RoofNichtAusgebautColor1, Properties.Settings.Default.RoofNichtAusgebautColor2};
			m_FloorDrawer.FillPolygon(new DrawerPolygon(lp), cRect[0], cRect[1], ref nCount);
			m_FloorDrawer.DrawLine(lp, Color.Black, 1, ref nCount);

		}

		/// <summary>
		/// Loads the bitmaps into three image lists and wires them to the controls by key. The keys
		/// "project", "floor", "room", "subfloor" and "floor_ic" must stay as they are, because
		/// FillTree assigns them to tree nodes.
		/// </summary>
		private void InitImageList()
		{
			// images for small and large icons
			ilMainLarge.Images.Add("RoofHeated", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "RoofHeated.bmp")));
			ilMainLarge.Images.Add("RoofNotHeated", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "RoofNotHeated.bmp")));
			ilMainLarge.Images.Add("CellarHeated", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "CellarHeated.bmp")));
			lblRoofHeated.ImageList = lblRoofNotHeated.ImageList = ilMainLarge;
			lblCellarHeated.ImageList = ilMainLarge;
			lblRoofHeated.ImageKey = "RoofHeated";
			lblRoofNotHeated.ImageKey = "RoofNotHeated";			
			lblCellarHeated.ImageKey = "CellarHeated";

			ilMainSmall.Images.Add("project", new Bitmap(NetCommonPath.GetImage(CommonCat, "project.png")));
			ilMainSmall.Images.Add("room", new Bitmap(NetCommonPath.GetImage(CommonCat, "room.png")));
			ilMainSmall.Images.Add("floor", new Bitmap(NetCommonPath.GetImage(CommonCat, "floor.png")));
			ilMainSmall.Images.Add("wand", new Bitmap(NetCommonPath.GetImage(CommonCat, "wand.png")));
			ilMainSmall.Images.Add("fenster", new Bitmap(NetCommonPath.GetImage(CommonCat, "fenster.png")));
			ilMainSmall.Images.Add("tuer", new Bitmap(NetCommonPath.GetImage(CommonCat, "tuer.png")));
			ilMainSmall.Images.Add("tf", new Bitmap(NetCommonPath.GetImage(CommonCat, "tf.png")));
			ilMainSmall.Images.Add("zoom_extents", new Bitmap(NetCommonPath.GetImage(CommonCat, "zoom_extents.bmp")));
			ilMainSmall.Images.Add("zoom_in", new Bitmap(NetCommonPath.GetImage(CommonCat, "zoom_in.bmp")));
			ilMainSmall.Images.Add("zoom_out", new Bitmap(NetCommonPath.GetImage(CommonCat, "zoom_out.bmp")));			
			ilMainSmall.Images.Add("delete", new Bitmap(NetCommonPath.GetImage(CommonCat, "delete.bmp")));
			ilMainSmall.Images.Add("undo", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "undo.bmp")));
			ilMainSmall.Images.Add("redo", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "redo.bmp")));
			ilMainSmall.Images.Add("subfloor", new Bitmap(NetCommonPath.GetImage(CommonCat, "subfloor.png")));
			ilMainSmall.Images.Add("select", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "select.png")));
			ilMainSmall.Images.Add("move", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "move.png")));
			ilMainSmall.Images.Add("copy", new Bitmap(NetCommonPath.GetImage(CommonCat, "copy.bmp")));
			ilMainSmall.Images.Add("floor_ic", new Bitmap(NetCommonPath.GetImage(CommonCat, "floor_ic.png")));
			ilMainSmall.Images.Add("rect", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr001_small.bmp")));
			ilMainSmall.Images.Add("u", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr002_small.bmp")));
			ilMainSmall.Images.Add("l", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr003_small.bmp")));
			ilMainSmall.Images.Add("t", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr004_small.bmp")));
			ilMainSmall.Images.Add("property", new Bitmap(NetCommonPath.GetImage(CommonCat, "properties.png")));
			treeView1.ImageList = ilMainSmall;
			btnSplitZoom.ImageList = btnSplittWall.ImageList = btnSplitMove.ImageList = btnDraw.ImageList = btnSplitSettings.ImageList = ilMainSmall;
			btnSplitZoom.ImageKey = "zoom_extents";
			btnSplittWall.ImageKey = "wand";
			btnSplitMove.ImageKey = "delete";
			btnSplitSettings.ImageKey = "property";
			btnDraw.ImageKey = "floor";
			btnSplitZoom.ContextMenuStrip = splitZoomMenu;
			btnSplittWall.ContextMenuStrip = wallMenuStrip;
			btnSplitMove.ContextMenuStrip = splitMoveMenu;			
			btnSplitSettings.ContextMenuStrip = splitSettingsMenu;
			btnDraw.ContextMenuStrip = splitDrawMenu;
			splitZoomMenu.ImageList = wallMenuStrip.ImageList = splitMoveMenu.ImageList = splitDrawMenu.ImageList = ilMainSmall;
			splitZoom_Extents.ImageKey = "zoom_extents";
			splitZoom_In.ImageKey = "zoom_in";
			splitZoom_Out.ImageKey = "zoom_out";
			neueWandToolStripMenuItem.ImageKey = "wand";
			neuesFensterToolStripMenuItem.ImageKey = "fenster";
			neueTürToolStripMenuItem.ImageKey = "tuer";
			löschenToolStripMenuItem.ImageKey = "delete";
			mehrfachauswahlToolStripMenuItem.ImageKey = "select";	
			neueRechteckigeStrukturToolStripMenuItem.ImageKey = "rect";
			neueLförmigeStrukturToolStripMenuItem.ImageKey = "l";
			neueUförmigeStrukturToolStripMenuItem.ImageKey = "u";
			neueTförmigeStrukturToolStripMenuItem.ImageKey = "t";
			roomMenu.ImageList = ilMainSmall;
			neuesGeschossToolStripMenuItem.ImageKey = "floor";
			neuenRaumToolStripMenuItem.ImageKey = "room";
			neuesTeilgeschossToolStripMenuItem.ImageKey = "subfloor";
			raumGeschossKopierenToolStripMenuItem.ImageKey = "copy";
			raumGeschossLöschenToolStripMenuItem.ImageKey = "delete";
			btnUndo.ImageList = btnRedo.ImageList = ilMainSmall;
			btnUndo.ImageKey = "undo";
			btnRedo.ImageKey = "redo";

			// ilMainForms gets the same four shape bitmaps as ilMainSmall, so the shape buttons on
			// both tabs can share one key set.
			ilMainForms.Images.Add("rect", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr001_small.bmp")));
			ilMainForms.Images.Add("u", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr002_small.bmp")));
			ilMainForms.Images.Add("l", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr003_small.bmp")));
			ilMainForms.Images.Add("t", new Bitmap(NetCommonPath.GetImage(RoomScetchCat, "gr004_small.bmp")));
			btnRect.ImageList = btnL.ImageList = btnU.ImageList = btnT.ImageList = ilMainForms;
			btnStructRect.ImageList = btnStructL.ImageList = btnStructT.ImageList = btnStructU.ImageList = ilMainForms;
			btnRect.ImageKey = btnStructRect.ImageKey = "rect";
			btnU.ImageKey = btnStructU.ImageKey = "u";
			btnT.ImageKey = btnStructT.ImageKey = "t";
			btnL.ImageKey = btnStructL.ImageKey = "l";

			btnFree.Text = Properties.Resources.EmptyString;
		}

		#region north stuff

		/// <summary>
		/// Reads the master data first so the North control can start at the stored dNorth. The
		/// change handler is attached before the angle is set.
		/// </summary>
		private void InitNorthAngle()
		{
			// Mono marshals no BSTR fields of a struct (MarshalDirectiveException): the master data keep their defaults.
			try { AX3000Imports.ReadFiles.GetStammdatenEpass3(ref Stammdaten); } catch (System.Runtime.InteropServices.MarshalDirectiveException) { }
			m_newN = new NetCommon.Controls.North();
			// push control to pnl
			m_newN.NorthChanged += new NetCommon.Controls.NorthAngleChanged(newN_NorthChanged);
			pnlNoth.Controls.Add(m_newN);
			// From here on, Stammdaten.dNorth and the control are kept equal by newN_NorthChanged.
			m_newN.Angle = Stammdaten.dNorth;
		}

		private void newN_NorthChanged(object sender, NetCommon.Controls.NorthEventArgs e)
		{
			// Writes every angle change straight back into the master data, so later reads of
			// Stammdaten see the control's current value.
			Stammdaten.dNorth = e.Angle;
		}

		#endregion

		/// <summary>
		/// Each form repaint redraws the preview and asks the native library to draw its symbol
		/// into lblAxStatic through the label's window handle.
		/// </summary>
		private void frmWizard_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			PaintPreview();
			AX3000Imports.Settings.NET_SymbolDraw(lblAxStatic.Handle);
		}

		#region events

		private void btnSDefinDach_Click(object sender, System.EventArgs e)
		{
			string csOut = string.Empty;
			// The native window-definition call gets an empty input string.
			AX3000Imports.EnBase.FensterdefinitionOenorm(string.Empty, ref csOut);			
		}

		private void btnSDefineDE_Click(object sender, System.EventArgs e)
		{
			string csOut = "";
			double dBf = 0;
			double dFh = 0;
			// Opens the native wall-value selection with the current ceiling name. A positive
			// return is the chosen type number; zero or less means no choice, and the previous
			// ceiling stays. The dBf and dFh outputs are not used here.
			int nRet = AX3000Imports.WsvoGrid.KWertWand(m_csCeiling, ref csOut, ref dBf, ref dFh);
			if (nRet <= 0) return;

			m_csCeiling = csOut;
			m_nCeiling = nRet;
			lblCeiling1.Text = m_csCeiling;
		}

		private void txtFloors_ValueChanged(object sender, System.EventArgs e)
		{
			PaintPreview();
		}

		private void rdoDachausgebaut_CheckedChanged(object sender, System.EventArgs e)
		{
			PaintPreview();
		}

		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Copies the first-tab inputs into the exchange object that RoomCreator reads. Passing it
		/// by ref makes the writes reach the caller's variable even if CreatorExchange is a value
		/// type.
		/// </summary>
		private void FillCreatorDefValues(ref RoomExchange.RoomCreator.CreatorExchange ex)
		{
			ex.dDefLength = GetDimensionValue(this.txtDefLength.Text);
			ex.dDefWidth = GetDimensionValue(this.txtDefWidth.Text);
			ex.dDefRoomHeight = GetDimensionValue(this.txtDefHeight.Text);
			// The cellar ground codes are 0 for earth, 1 for unheated and 2 for outside. If no
			// radio button is checked, nCellarGround keeps whatever value ex already held.
			if (rdoErde.Checked) ex.nCellarGround = 0;
			if (rdoUnbeheizt.Checked) ex.nCellarGround = 1;
			if (rdoAussen.Checked) ex.nCellarGround = 2;
			ex.bRoofHeated = rdoDachausgebaut.Checked;
			ex.CeilingName = m_csCeiling;
			ex.GroundName = m_csFloor;
			ex.nCeilingType = m_nCeiling;
			ex.nFloors = (int)txtFloors.Value;
			ex.FormSelection = m_FormSelection;
			ex.nGroundType = m_nFloor;
			ex.nWallType = m_nWallExt;
			ex.WallName = m_csWallExt;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// A click raised while another control holds focus, such as a programmatic
			// PerformClick, is ignored.
			if (!btnOK.Focused) return;

			// no floor --> can't draw
			if ((int)txtFloors.Value <= 0)
			{
				MessageBox.Show(Properties.Resources.NoFloorsWarning);
				return;
			}

			#region move to second step
			// On the first tab, a missing header or one with no rooms means a new sketch.
			// Otherwise the existing rooms are kept and only the floor count is changed.
			if (tabControl1.SelectedIndex == 0)
			{
				if ((m_Header == null) || (m_Header.AX3000Room.Count <= 0))
				{
					// create the sketch
					RoomExchange.RoomCreator.CreatorExchange ex = new RoomExchange.RoomCreator.CreatorExchange();
					FillCreatorDefValues(ref ex);
					// CreateRooms fills m_Header by ref, using exchange.xml under the base path.
					RoomExchange.RoomCreator.CreateRooms(NetCommonPath.BasePath + @"\exchange.xml", ex, ref m_Header);
                    // Geometry is updated before the drawer and the undo buffer receive the
                    // header, and both branches hand over the same m_Header instance.
                    UpdateRoomGeometry(true);
					m_BuildingDrawer.SetHeader(m_Header);
					m_Undo.SetHeader(m_Header);
				}
				else
				{
					// modify the existing sketch
					RoomExchange.RoomCreator.ModifyRooms(m_Header, (int)txtFloors.Value);
					UpdateRoomGeometry(true);
					m_BuildingDrawer.SetHeader(m_Header);
					m_Undo.SetHeader(m_Header);
				}

				// Changing the tab raises SelectedIndexChanged, which relabels OK as Back. The
				// tree is then rebuilt from scratch, and the fader timer runs at 20 ms.
				this.tabControl1.SelectedIndex += 1;
				FillTree(false);	// show project
				ZoomExtents_Ground();
				PaintGround();
				this.timFader.Interval = 20;
				this.timFader.Enabled = true;
				
			}
			#endregion
			#region go back from free sketch
			else if (tabControl1.SelectedIndex == 1)
			{
				// From the free-sketch tab, OK returns to the first tab and re-enables its wizard
				// controls.
				this.tabControl1.SelectedIndex -= 1;
				CheckWizardControls(true);
			}
			#endregion
		}

		#region tree

		/// <summary>
		/// Recursively clears node highlights; passing null starts at the tree root.
		/// </summary>
		private void ResetTreeColor(TreeNodeCollection nodes)
		{
			if (nodes == null) nodes = this.treeView1.Nodes;
			foreach (TreeNode node in nodes)
			{
				node.BackColor = Color.Transparent;
				if (node.Nodes.Count > 0) 
					ResetTreeColor(node.Nodes);
			}
		}

		/// <summary>
		/// With bSilent false, the tree is cleared and rebuilt, and the in-work room is shown in
		/// green. With bSilent true, the existing root (Nodes[0], which must already exist) is
		/// reused, and only nodes whose Name key is missing are added.
		/// </summary>
		private void FillTree(bool bSilent)
		{
			if (!bSilent) this.treeView1.Nodes.Clear();

			// fill the tree according to created rooms
			if (m_Header == null) return;

			//
			// Main node
			//
			TreeNode mainNode = null;
			if (!bSilent) mainNode = this.treeView1.Nodes.Add(AX3000Imports.AxCommon.AxGetAuftragName());
			else mainNode = this.treeView1.Nodes[0];
			ResetTreeColor(null);

			// set one record to "in work" if none is marked this way
			bool bHasOne = false;
			foreach (AX3000Room r in m_Header.AX3000Room)
			{
				if (r.nDrawStatus == (int)RoomBuffer.RoomDrawMode.InWork)
				{
					bHasOne = true;
					break;
				}
			}
			// Only in a full rebuild, the first room is marked in work when no room carries that
			// status.
			if (!bHasOne && !bSilent && m_Header.AX3000Room.Count > 0)
				m_Header.AX3000Room[0].nDrawStatus = (int)RoomBuffer.RoomDrawMode.InWork;

			// project icon
			mainNode.ImageKey = mainNode.SelectedImageKey = "project";

			//
			// Fill all records		
			//
			TreeNode newNode;
			foreach (AX3000Room r in m_Header.AX3000Room)
			{
				newNode = null;
				// Main rooms, with SubFloor 0, are placed under the segment path from GetMainNode.
				// Sub-floor rooms are instead hung under the room node whose number matches their
				// own number cut at the last separator.
				if (r.Roomdata.SubFloor == 0)
				{
					//-----------------------
					// enter MAIN MENU
					//-----------------------
					string csLeft = FormatRoomText(r);
					TreeNodeCollection tnMain = GetMainNode(mainNode, r);
					if (!bSilent)
					{
						newNode = tnMain.Add(csLeft);
						if (r.nDrawStatus == (int)RoomBuffer.RoomDrawMode.InWork)
							newNode.BackColor = Color.Green;
						newNode.Name = csLeft;
					}
					else if (!tnMain.ContainsKey(csLeft))
					{
						newNode = tnMain.Add(csLeft);
						newNode.Name = csLeft;
					}
					else
					{
						newNode = tnMain[csLeft];
					}
					if (newNode != null)
					{
						// A check mark means the draw status has reached Calculate or a later
						// value; this relies on the enum's numeric order.
						newNode.Checked = r.nDrawStatus >= (int)RoomBuffer.RoomDrawMode.Calculate;
					}
				}
				else
				{
					//-----------------------
					// enter sub menu
					//-----------------------
					string csRr = r.Roomdata.RoomNumber;
					// only add sub floors with a valid number // z.b. napf nicht 00A00
					if (csRr.Contains(m_csRoomNrSep))
					{
						int nIndex = csRr.LastIndexOf(m_csRoomNrSep);
						csRr = csRr.Substring(0, nIndex);

						TreeNode node = FindMainNode(null, csRr);
						if (node != null)
						{
							string csT = FormatRoomText(r);
							if (!bSilent)
							{
								newNode = node.Nodes.Add(csT);
								newNode.Name = csT;
							}
							else if (!node.Nodes.ContainsKey(csT))
							{
								newNode = node.Nodes.Add(csT);
								newNode.Name = csT;
							}
							else
							{
								newNode = node.Nodes[csT];

							}
							if (newNode != null)
							{
								newNode.Checked = r.nDrawStatus >= (int)RoomBuffer.RoomDrawMode.Calculate;
							}
						}
					}
				}

				//
				// images and store room
				//
				if (newNode != null)
				{
					// complete floor
					if (r.Roomdata.IsFloor == 1)
						newNode.ImageKey = newNode.SelectedImageKey = "floor";
					else
						newNode.ImageKey = newNode.SelectedImageKey = "room";
					// subfloor override
					if (r.Roomdata.SubFloor == 1)
						newNode.ImageKey = newNode.SelectedImageKey = "subfloor";
					// store room for keyboard stuff
					newNode.Tag = r;
				}
			}

			// expand main node
			mainNode.Expand();
		}

		/// <summary>
		/// Splits the room number on each separator character and walks down from mainNode one
		/// segment at a time, creating a placeholder node for any missing segment. It returns the
		/// child collection of the last segment. With separator "-", room "1-2" ends up under node
		/// "1", then node "2".
		/// </summary>
		private TreeNodeCollection GetMainNode(TreeNode mainNode, AX3000Room r)
		{
			string[] csAr = r.Roomdata.RoomNumber.Split(this.m_csRoomNrSep.ToCharArray());

			TreeNode tn = mainNode;
			foreach (string cs in csAr)
			{
				if (!tn.Nodes.ContainsKey(cs))
				{
					tn = tn.Nodes.Add(cs, cs);		// create new node
					tn.ImageKey = tn.SelectedImageKey = "floor_ic";
					// The string tag marks a grouping node, so FindMainNode, which matches only
					// AX3000Room tags, never returns it.
					tn.Tag = "placeholder";
				}
				else tn = tn.Nodes[cs];
			}
			return tn.Nodes;
		}

		/// <summary>
		/// Depth-first search that returns the first node whose tag is exactly an AX3000Room with a
		/// room number equal to s, ignoring case. Null starts the search at the tree root.
		/// </summary>
		private TreeNode FindMainNode(TreeNodeCollection nodes, string s)
		{
			if (nodes == null) nodes = this.treeView1.Nodes;
			foreach (TreeNode node in nodes)
			{
				if (node.Tag != null && node.Tag.GetType() == typeof(AX3000Room))
				{
					AX3000Room r = (AX3000Room)node.Tag;
					if (String.Compare(r.Roomdata.RoomNumber, s, true) == 0) return node;
				}
				if (node.Nodes != null && node.Nodes.Count > 0)
				{
					TreeNode result = FindMainNode(node.Nodes, s);
					if (result != null) return result;
				}
			}
			return null;
		}

		/// <summary>
		/// Temperature, area and volume are turned into text with ToString in the current culture.
		/// Everything is passed by ref, including the room's own number, name and alternative name
		/// fields, and the empty UF string is sent in two slots.
		/// </summary>
		private string FormatRoomText(AX3000Room r)
		{
			string Tinr = r.Roomdata.InnerTemp.ToString();
			string FRaum = r.Roomdata.Area.ToString();
			string RRaumsum = r.Roomdata.Volume.ToString();
			string UF = string.Empty;

			return AX3000Imports.ReadFiles.FormatItemText(ref r.Roomdata.RoomNumber, ref r.Roomdata.Name, ref r.N0.AltName,
							ref Tinr, ref UF, ref FRaum, ref RRaumsum, ref UF);
		}

		#endregion

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The OK button reads Next on the first tab and Back on the free-sketch tab.
			if (tabControl1.SelectedIndex == 0)
			{
				// sketch
				btnOK.Text = Properties.Resources.NextButtonText;
			}
			else if (tabControl1.SelectedIndex == 1)
			{
				// free sketch
				btnOK.Text = Properties.Resources.BackButtonText;
			}
		}

		#region DRAW

		/// <summary>
		/// Does nothing while m_bLockUpdate is set or before the drawer exists. Later settings
		/// override earlier ones: U-value colouring beats definition colouring, and the neutral
		/// menu item overrides both.
		/// </summary>
		private void PaintGround()
		{
			if (m_bLockUpdate) return;
			if (m_BuildingDrawer == null) return;

			// Setup the building drawer
			m_BuildingDrawer.SetRoomDrawState(BuildingDrawer.RoomDrawState.Normal);
			if (RoomScetch.Properties.Settings.Default.ShowRoomTempColor)
				m_BuildingDrawer.SetRoomDrawState(BuildingDrawer.RoomDrawState.Temperature);

			m_BuildingDrawer.ObjectDrawStateDef = BuildingDrawer.ObjectDrawState.Normal;
			if (RoomScetch.Properties.Settings.Default.ShowWallsDefinitionColor)
				m_BuildingDrawer.ObjectDrawStateDef = BuildingDrawer.ObjectDrawState.Definition;
			if (RoomScetch.Properties.Settings.Default.ShowWallsUValueColor)
				m_BuildingDrawer.ObjectDrawStateDef = BuildingDrawer.ObjectDrawState.UValue;
			if (objektfarbeNeutralToolStripMenuItem.Checked)
				m_BuildingDrawer.ObjectDrawStateDef = BuildingDrawer.ObjectDrawState.Normal;

			m_BuildingDrawer.SetDrawOrigin(RoomScetch.Properties.Settings.Default.ShowOrigin);
			m_BuildingDrawer.SetHighliteActiveRoom(RoomScetch.Properties.Settings.Default.ShowActiveRoom);

			// The 2D ground plan is painted first, then the 3D view is rendered.
			m_BuildingDrawer.PaintGround();
			Paint3D();
		}


		private void Paint3D()
		{
			if (m_bLockUpdate) return;
			// DirectX is set up on first use. If the device still cannot be created, rendering is
			// skipped instead of failing.
			if (m_Device == null) InitDirectX();
			if (m_Device == null) return;
			Render();
		}

		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;
using NetCommon;

namespace RoomScetch
{
    public partial class frmWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout; resource file supplies text, sizes and positions, so edit
        /// through the designer, not by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWizard));
            this.lblAxStatic = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlNoth = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFloors = new System.Windows.Forms.NumericUpDown();
            this.pnlForms = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnRect = new System.Windows.Forms.Button();
            this.btnU = new System.Windows.Forms.Button();
            this.lblDim10 = new System.Windows.Forms.Label();
            this.btnT = new System.Windows.Forms.Button();
            this.lblDim9 = new System.Windows.Forms.Label();
            this.btnFree = new System.Windows.Forms.Button();
            this.lblDim8 = new System.Windows.Forms.Label();
            this.btnL = new System.Windows.Forms.Button();
            this.txtDefHeight = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtDefWidth = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtDefLength = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.pnlGround = new System.Windows.Forms.Panel();
            this.rdoAussen = new System.Windows.Forms.RadioButton();
            this.rdoUnbeheizt = new System.Windows.Forms.RadioButton();
            this.rdoErde = new System.Windows.Forms.RadioButton();
            this.label67 = new System.Windows.Forms.Label();
            this.btnSDefineFB = new System.Windows.Forms.Button();
            this.lblFloor1 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtCellarGround = new System.Windows.Forms.TextBox();
            this.lblCellarHeated = new System.Windows.Forms.Label();
            this.pnlRoof = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblCeiling1 = new System.Windows.Forms.Label();
            this.btnSDefineDE = new System.Windows.Forms.Button();
            this.lblRoofNotHeated = new System.Windows.Forms.Label();
            this.lblRoofHeated = new System.Windows.Forms.Label();
            this.rdoDachNihtAusgebaut = new System.Windows.Forms.RadioButton();
            this.rdoDachausgebaut = new System.Windows.Forms.RadioButton();
            this.label62 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFloorPreview = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtCoords = new System.Windows.Forms.TextBox();
            this.btnBigView = new System.Windows.Forms.Button();
            this.cmbView = new System.Windows.Forms.ComboBox();
            this.cmbRender = new System.Windows.Forms.ComboBox();
            this.btnCoordOK = new System.Windows.Forms.Button();
            this.txtEnter = new System.Windows.Forms.TextBox();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnBrowseDoor = new System.Windows.Forms.Button();
            this.btnBrowseWindow = new System.Windows.Forms.Button();
            this.btnBrowseDE = new System.Windows.Forms.Button();
            this.btnBrowseFB = new System.Windows.Forms.Button();
            this.btnBrowseWall = new System.Windows.Forms.Button();
            this.txtDefaultDoor = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDefaultWindow = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDefaultDE = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDefaultFB = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDefaultWall = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.propGrid = new System.Windows.Forms.PropertyGrid();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnSetNewWindow = new System.Windows.Forms.Button();
            this.lblDim3 = new System.Windows.Forms.Label();
            this.lblDim2 = new System.Windows.Forms.Label();
            this.lblDim1 = new System.Windows.Forms.Label();
            this.txtNewWindowFUK = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtNewWindowHeight = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNewWindowWidth = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnNewWindowBrowse = new System.Windows.Forms.Button();
            this.txtNewWindowMat = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnSetNewDoor = new System.Windows.Forms.Button();
            this.lblDim5 = new System.Windows.Forms.Label();
            this.lblDim4 = new System.Windows.Forms.Label();
            this.txtNewDoorHeight = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtNewDoorWidth = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnNewDoorBrowse = new System.Windows.Forms.Button();
            this.txtNewDoorMat = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.btnSetNewStructure = new System.Windows.Forms.Button();
            this.lblGripPointPreview = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblDim7 = new System.Windows.Forms.Label();
            this.lblDim6 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtStructWidth = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtStructLength = new System.Windows.Forms.TextBox();
            this.btnStructRect = new System.Windows.Forms.Button();
            this.btnStructU = new System.Windows.Forms.Button();
            this.btnStructT = new System.Windows.Forms.Button();
            this.btnStructL = new System.Windows.Forms.Button();
            this.btnRedo = new System.Windows.Forms.Button();
            this.btnUndo = new System.Windows.Forms.Button();
            this.lbl3D = new System.Windows.Forms.Label();
            this.lblGround = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.roomMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.neuesGeschossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesTeilgeschossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuenRaumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.aktiverRaumGeschossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.raumGeschossKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raumGeschossLöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.eigenschaftenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.animationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raumTransparentSchaltenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDraw = new NetCommon.Controls.SplitButton();
            this.btnSplitSettings = new NetCommon.Controls.SplitButton();
            this.btnSplitMove = new NetCommon.Controls.SplitButton();
            this.btnSplittWall = new NetCommon.Controls.SplitButton();
            this.btnSplitZoom = new NetCommon.Controls.SplitButton();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblBig3D = new System.Windows.Forms.Label();
            this.ilMainLarge = new System.Windows.Forms.ImageList(this.components);
            this.ilMainSmall = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.timFader = new System.Windows.Forms.Timer(this.components);
            this.ttBuilding = new System.Windows.Forms.ToolTip(this.components);
            this.splitZoomMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.splitZoom_Extents = new System.Windows.Forms.ToolStripMenuItem();
            this.splitZoom_In = new System.Windows.Forms.ToolStripMenuItem();
            this.splitZoom_Out = new System.Windows.Forms.ToolStripMenuItem();
            this.splitZoom_Window = new System.Windows.Forms.ToolStripMenuItem();
            this.ilMainForms = new System.Windows.Forms.ImageList(this.components);
            this.wallMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.neueWandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesFensterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neueTürToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.neueRechteckigeStrukturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neueUförmigeStrukturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neueLförmigeStrukturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neueTförmigeStrukturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitMoveMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mehrfachauswahlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitDrawMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.objektfarbeNeutralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objektfarbeAusDefinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objektfarbeAusUWertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nurAnimationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fußbodenDarstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deckeDarstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terrainDarstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terrainGrößeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x10mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x20mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x50mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitSettingsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zuAuswahlHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objektfangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.fangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ursprungAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktivenRaumHervorhebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fortlaufendKonstruierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eingabeeinheitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.Button();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.kamerapunktWählenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFloors)).BeginInit();
            this.pnlForms.SuspendLayout();
            this.pnlGround.SuspendLayout();
            this.pnlRoof.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.roomMenu.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.splitZoomMenu.SuspendLayout();
            this.wallMenuStrip.SuspendLayout();
            this.splitMoveMenu.SuspendLayout();
            this.splitDrawMenu.SuspendLayout();
            this.splitSettingsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAxStatic
            // 
            resources.ApplyResources(this.lblAxStatic, "lblAxStatic");
            this.lblAxStatic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAxStatic.Name = "lblAxStatic";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.pnlForms);
            this.tabPage1.Controls.Add(this.pnlGround);
            this.tabPage1.Controls.Add(this.pnlRoof);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.lblFloorPreview);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.pnlNoth);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // pnlNoth
            // 
            resources.ApplyResources(this.pnlNoth, "pnlNoth");
            this.pnlNoth.Name = "pnlNoth";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtFloors);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtFloors
            // 
            resources.ApplyResources(this.txtFloors, "txtFloors");
            this.txtFloors.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtFloors.Name = "txtFloors";
            this.txtFloors.ValueChanged += new System.EventHandler(this.txtFloors_ValueChanged);
            // 
            // pnlForms
            // 
            this.pnlForms.Controls.Add(this.label8);
            this.pnlForms.Controls.Add(this.btnRect);
            this.pnlForms.Controls.Add(this.btnU);
            this.pnlForms.Controls.Add(this.lblDim10);
            this.pnlForms.Controls.Add(this.btnT);
            this.pnlForms.Controls.Add(this.lblDim9);
            this.pnlForms.Controls.Add(this.btnFree);
            this.pnlForms.Controls.Add(this.lblDim8);
            this.pnlForms.Controls.Add(this.btnL);
            this.pnlForms.Controls.Add(this.txtDefHeight);
            this.pnlForms.Controls.Add(this.label28);
            this.pnlForms.Controls.Add(this.txtDefWidth);
            this.pnlForms.Controls.Add(this.label29);
            this.pnlForms.Controls.Add(this.txtDefLength);
            this.pnlForms.Controls.Add(this.label30);
            resources.ApplyResources(this.pnlForms, "pnlForms");
            this.pnlForms.Name = "pnlForms";
            this.pnlForms.MouseEnter += new System.EventHandler(this.pnlForms_MouseEnter);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // btnRect
            // 
            resources.ApplyResources(this.btnRect, "btnRect");
            this.btnRect.BackColor = System.Drawing.Color.Transparent;
            this.btnRect.Name = "btnRect";
            this.btnRect.UseVisualStyleBackColor = false;
            this.btnRect.Click += new System.EventHandler(this.btnRect_Click);
            // 
            // btnU
            // 
            resources.ApplyResources(this.btnU, "btnU");
            this.btnU.Name = "btnU";
            this.btnU.UseVisualStyleBackColor = true;
            this.btnU.Click += new System.EventHandler(this.btnU_Click);
            // 
            // lblDim10
            // 
            resources.ApplyResources(this.lblDim10, "lblDim10");
            this.lblDim10.Name = "lblDim10";
            // 
            // btnT
            // 
            resources.ApplyResources(this.btnT, "btnT");
            this.btnT.Name = "btnT";
            this.btnT.UseVisualStyleBackColor = true;
            this.btnT.Click += new System.EventHandler(this.btnT_Click);
            // 
            // lblDim9
            // 
            resources.ApplyResources(this.lblDim9, "lblDim9");
            this.lblDim9.Name = "lblDim9";
            // 
            // btnFree
            // 
            resources.ApplyResources(this.btnFree, "btnFree");
            this.btnFree.Name = "btnFree";
            this.btnFree.UseVisualStyleBackColor = true;
            this.btnFree.Click += new System.EventHandler(this.btnFree_Click);
            // 
            // lblDim8
            // 
            resources.ApplyResources(this.lblDim8, "lblDim8");
            this.lblDim8.Name = "lblDim8";
            // 
            // btnL
            // 
            resources.ApplyResources(this.btnL, "btnL");
            this.btnL.Name = "btnL";
            this.btnL.UseVisualStyleBackColor = true;
            this.btnL.Click += new System.EventHandler(this.btnL_Click);
            // 
            // txtDefHeight
            // 
            resources.ApplyResources(this.txtDefHeight, "txtDefHeight");
            this.txtDefHeight.Name = "txtDefHeight";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // txtDefWidth
            // 
            resources.ApplyResources(this.txtDefWidth, "txtDefWidth");
            this.txtDefWidth.Name = "txtDefWidth";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // txtDefLength
            // 
            resources.ApplyResources(this.txtDefLength, "txtDefLength");
            this.txtDefLength.Name = "txtDefLength";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // pnlGround
            // 
            this.pnlGround.Controls.Add(this.rdoAussen);
            this.pnlGround.Controls.Add(this.rdoUnbeheizt);
            this.pnlGround.Controls.Add(this.rdoErde);
            this.pnlGround.Controls.Add(this.label67);
            this.pnlGround.Controls.Add(this.btnSDefineFB);
            this.pnlGround.Controls.Add(this.lblFloor1);
            this.pnlGround.Controls.Add(this.label64);
            this.pnlGround.Controls.Add(this.label65);
            this.pnlGround.Controls.Add(this.txtCellarGround);
            this.pnlGround.Controls.Add(this.lblCellarHeated);
            resources.ApplyResources(this.pnlGround, "pnlGround");
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.MouseEnter += new System.EventHandler(this.pnlGround_MouseEnter);
            // 
            // rdoAussen
            // 
            resources.ApplyResources(this.rdoAussen, "rdoAussen");
            this.rdoAussen.Name = "rdoAussen";
            this.rdoAussen.UseVisualStyleBackColor = true;
            this.rdoAussen.CheckedChanged += new System.EventHandler(this.rdoAussen_CheckedChanged);
            // 
            // rdoUnbeheizt
            // 
            resources.ApplyResources(this.rdoUnbeheizt, "rdoUnbeheizt");
            this.rdoUnbeheizt.Name = "rdoUnbeheizt";
            this.rdoUnbeheizt.UseVisualStyleBackColor = true;
            this.rdoUnbeheizt.CheckedChanged += new System.EventHandler(this.rdoUnbeheizt_CheckedChanged);
            // 
            // rdoErde
            // 
            resources.ApplyResources(this.rdoErde, "rdoErde");
            this.rdoErde.Checked = true;
            this.rdoErde.Name = "rdoErde";
            this.rdoErde.TabStop = true;
            this.rdoErde.UseVisualStyleBackColor = true;
            this.rdoErde.CheckedChanged += new System.EventHandler(this.rdoErde_CheckedChanged);
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // btnSDefineFB
            // 
            resources.ApplyResources(this.btnSDefineFB, "btnSDefineFB");
            this.btnSDefineFB.Name = "btnSDefineFB";
            this.btnSDefineFB.UseVisualStyleBackColor = true;
            this.btnSDefineFB.Click += new System.EventHandler(this.btnSDefineFB_Click);
            // 
            // lblFloor1
            // 
            resources.ApplyResources(this.lblFloor1, "lblFloor1");
            this.lblFloor1.AutoEllipsis = true;
            this.lblFloor1.Name = "lblFloor1";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // txtCellarGround
            // 
            resources.ApplyResources(this.txtCellarGround, "txtCellarGround");
            this.txtCellarGround.Name = "txtCellarGround";
            // 
            // lblCellarHeated
            // 
            resources.ApplyResources(this.lblCellarHeated, "lblCellarHeated");
            this.lblCellarHeated.Name = "lblCellarHeated";
            // 
            // pnlRoof
            // 
            this.pnlRoof.Controls.Add(this.panel5);
            this.pnlRoof.Controls.Add(this.label62);
            resources.ApplyResources(this.pnlRoof, "pnlRoof");
            this.pnlRoof.Name = "pnlRoof";
            this.pnlRoof.MouseEnter += new System.EventHandler(this.pnlRoof_MouseEnter);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblCeiling1);
            this.panel5.Controls.Add(this.btnSDefineDE);
            this.panel5.Controls.Add(this.lblRoofNotHeated);
            this.panel5.Controls.Add(this.lblRoofHeated);
            this.panel5.Controls.Add(this.rdoDachNihtAusgebaut);
            this.panel5.Controls.Add(this.rdoDachausgebaut);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // lblCeiling1
            // 
            resources.ApplyResources(this.lblCeiling1, "lblCeiling1");
            this.lblCeiling1.AutoEllipsis = true;
            this.lblCeiling1.Name = "lblCeiling1";
            // 
            // btnSDefineDE
            // 
            resources.ApplyResources(this.btnSDefineDE, "btnSDefineDE");
            this.btnSDefineDE.Name = "btnSDefineDE";
            this.btnSDefineDE.UseVisualStyleBackColor = true;
            this.btnSDefineDE.Click += new System.EventHandler(this.btnSDefineDE_Click);
            // 
            // lblRoofNotHeated
            // 
            resources.ApplyResources(this.lblRoofNotHeated, "lblRoofNotHeated");
            this.lblRoofNotHeated.Name = "lblRoofNotHeated";
            // 
            // lblRoofHeated
            // 
            resources.ApplyResources(this.lblRoofHeated, "lblRoofHeated");
            this.lblRoofHeated.Name = "lblRoofHeated";
            // 
            // rdoDachNihtAusgebaut
            // 
            resources.ApplyResources(this.rdoDachNihtAusgebaut, "rdoDachNihtAusgebaut");
            this.rdoDachNihtAusgebaut.Checked = true;
            this.rdoDachNihtAusgebaut.Name = "rdoDachNihtAusgebaut";
            this.rdoDachNihtAusgebaut.TabStop = true;
            this.rdoDachNihtAusgebaut.UseVisualStyleBackColor = true;
            // 
            // rdoDachausgebaut
            // 
            resources.ApplyResources(this.rdoDachausgebaut, "rdoDachausgebaut");
            this.rdoDachausgebaut.Name = "rdoDachausgebaut";
            this.rdoDachausgebaut.UseVisualStyleBackColor = true;
            this.rdoDachausgebaut.CheckedChanged += new System.EventHandler(this.rdoDachausgebaut_CheckedChanged);
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblFloorPreview
            // 
            resources.ApplyResources(this.lblFloorPreview, "lblFloorPreview");
            this.lblFloorPreview.Name = "lblFloorPreview";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Name = "label2";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtCoords);
            this.tabPage2.Controls.Add(this.btnBigView);
            this.tabPage2.Controls.Add(this.cmbView);
            this.tabPage2.Controls.Add(this.cmbRender);
            this.tabPage2.Controls.Add(this.btnCoordOK);
            this.tabPage2.Controls.Add(this.txtEnter);
            this.tabPage2.Controls.Add(this.tabSettings);
            this.tabPage2.Controls.Add(this.btnRedo);
            this.tabPage2.Controls.Add(this.btnUndo);
            this.tabPage2.Controls.Add(this.lbl3D);
            this.tabPage2.Controls.Add(this.lblGround);
            this.tabPage2.Controls.Add(this.treeView1);
            this.tabPage2.Controls.Add(this.btnDraw);
            this.tabPage2.Controls.Add(this.btnSplitSettings);
            this.tabPage2.Controls.Add(this.btnSplitMove);
            this.tabPage2.Controls.Add(this.btnSplittWall);
            this.tabPage2.Controls.Add(this.btnSplitZoom);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // txtCoords
            // 
            resources.ApplyResources(this.txtCoords, "txtCoords");
            this.txtCoords.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCoords.Name = "txtCoords";
            this.txtCoords.ReadOnly = true;
            // 
            // btnBigView
            // 
            resources.ApplyResources(this.btnBigView, "btnBigView");
            this.btnBigView.Name = "btnBigView";
            this.btnBigView.UseVisualStyleBackColor = true;
            this.btnBigView.Click += new System.EventHandler(this.btnBigView_Click);
            // 
            // cmbView
            // 
            resources.ApplyResources(this.cmbView, "cmbView");
            this.cmbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbView.FormattingEnabled = true;
            this.cmbView.Items.AddRange(new object[] {
            resources.GetString("cmbView.Items"),
            resources.GetString("cmbView.Items1"),
            resources.GetString("cmbView.Items2"),
            resources.GetString("cmbView.Items3"),
            resources.GetString("cmbView.Items4"),
            resources.GetString("cmbView.Items5")});
            this.cmbView.Name = "cmbView";
            this.cmbView.SelectedIndexChanged += new System.EventHandler(this.cmbView_SelectedIndexChanged);
            // 
            // cmbRender
            // 
            resources.ApplyResources(this.cmbRender, "cmbRender");
            this.cmbRender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRender.FormattingEnabled = true;
            this.cmbRender.Items.AddRange(new object[] {
            resources.GetString("cmbRender.Items"),
            resources.GetString("cmbRender.Items1"),
            resources.GetString("cmbRender.Items2")});
            this.cmbRender.Name = "cmbRender";
            this.cmbRender.SelectedIndexChanged += new System.EventHandler(this.cmbRender_SelectedIndexChanged);
            // 
            // btnCoordOK
            // 
            resources.ApplyResources(this.btnCoordOK, "btnCoordOK");
            this.btnCoordOK.Name = "btnCoordOK";
            this.btnCoordOK.UseVisualStyleBackColor = true;
            this.btnCoordOK.Click += new System.EventHandler(this.btnCoordOK_Click);
            // 
            // txtEnter
            // 
            this.txtEnter.AcceptsReturn = true;
            this.txtEnter.AcceptsTab = true;
            resources.ApplyResources(this.txtEnter, "txtEnter");
            this.txtEnter.Name = "txtEnter";
            // 
            // tabSettings
            // 
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Controls.Add(this.tabPage4);
            this.tabSettings.Controls.Add(this.tabPage3);
            this.tabSettings.Controls.Add(this.tabPage5);
            this.tabSettings.Controls.Add(this.tabPage6);
            this.tabSettings.Controls.Add(this.tabPage7);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnBrowseDoor);
            this.tabPage4.Controls.Add(this.btnBrowseWindow);
            this.tabPage4.Controls.Add(this.btnBrowseDE);
            this.tabPage4.Controls.Add(this.btnBrowseFB);
            this.tabPage4.Controls.Add(this.btnBrowseWall);
            this.tabPage4.Controls.Add(this.txtDefaultDoor);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.txtDefaultWindow);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.txtDefaultDE);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.txtDefaultFB);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.txtDefaultWall);
            this.tabPage4.Controls.Add(this.label7);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnBrowseDoor
            // 
            resources.ApplyResources(this.btnBrowseDoor, "btnBrowseDoor");
            this.btnBrowseDoor.Name = "btnBrowseDoor";
            this.btnBrowseDoor.UseVisualStyleBackColor = true;
            this.btnBrowseDoor.Click += new System.EventHandler(this.btnBrowseDoor_Click);
            // 
            // btnBrowseWindow
            // 
            resources.ApplyResources(this.btnBrowseWindow, "btnBrowseWindow");
            this.btnBrowseWindow.Name = "btnBrowseWindow";
            this.btnBrowseWindow.UseVisualStyleBackColor = true;
            this.btnBrowseWindow.Click += new System.EventHandler(this.btnBrowseWindow_Click);
            // 
            // btnBrowseDE
            // 
            resources.ApplyResources(this.btnBrowseDE, "btnBrowseDE");
            this.btnBrowseDE.Name = "btnBrowseDE";
            this.btnBrowseDE.UseVisualStyleBackColor = true;
            this.btnBrowseDE.Click += new System.EventHandler(this.btnBrowseDE_Click);
            // 
            // btnBrowseFB
            // 
            resources.ApplyResources(this.btnBrowseFB, "btnBrowseFB");
            this.btnBrowseFB.Name = "btnBrowseFB";
            this.btnBrowseFB.UseVisualStyleBackColor = true;
            this.btnBrowseFB.Click += new System.EventHandler(this.btnBrowseFB_Click);
            // 
            // btnBrowseWall
            // 
            resources.ApplyResources(this.btnBrowseWall, "btnBrowseWall");
            this.btnBrowseWall.Name = "btnBrowseWall";
            this.btnBrowseWall.UseVisualStyleBackColor = true;
            this.btnBrowseWall.Click += new System.EventHandler(this.btnBrowseWall_Click);
            // 
            // txtDefaultDoor
            // 
            resources.ApplyResources(this.txtDefaultDoor, "txtDefaultDoor");
            this.txtDefaultDoor.Name = "txtDefaultDoor";
            this.txtDefaultDoor.ReadOnly = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtDefaultWindow
            // 
            resources.ApplyResources(this.txtDefaultWindow, "txtDefaultWindow");
            this.txtDefaultWindow.Name = "txtDefaultWindow";
            this.txtDefaultWindow.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtDefaultDE
            // 
            resources.ApplyResources(this.txtDefaultDE, "txtDefaultDE");
            this.txtDefaultDE.Name = "txtDefaultDE";
            this.txtDefaultDE.ReadOnly = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtDefaultFB
            // 
            resources.ApplyResources(this.txtDefaultFB, "txtDefaultFB");
            this.txtDefaultFB.Name = "txtDefaultFB";
            this.txtDefaultFB.ReadOnly = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtDefaultWall
            // 
            resources.ApplyResources(this.txtDefaultWall, "txtDefaultWall");
            this.txtDefaultWall.Name = "txtDefaultWall";
            this.txtDefaultWall.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.propGrid);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // propGrid
            // 
            resources.ApplyResources(this.propGrid, "propGrid");
            this.propGrid.Name = "propGrid";
            this.propGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propGrid_PropertyValueChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnSetNewWindow);
            this.tabPage5.Controls.Add(this.lblDim3);
            this.tabPage5.Controls.Add(this.lblDim2);
            this.tabPage5.Controls.Add(this.lblDim1);
            this.tabPage5.Controls.Add(this.txtNewWindowFUK);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.txtNewWindowHeight);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.txtNewWindowWidth);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.btnNewWindowBrowse);
            this.tabPage5.Controls.Add(this.txtNewWindowMat);
            this.tabPage5.Controls.Add(this.label14);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // btnSetNewWindow
            // 
            resources.ApplyResources(this.btnSetNewWindow, "btnSetNewWindow");
            this.btnSetNewWindow.Name = "btnSetNewWindow";
            this.btnSetNewWindow.UseVisualStyleBackColor = true;
            this.btnSetNewWindow.Click += new System.EventHandler(this.btnSetNewWindow_Click);
            // 
            // lblDim3
            // 
            resources.ApplyResources(this.lblDim3, "lblDim3");
            this.lblDim3.Name = "lblDim3";
            // 
            // lblDim2
            // 
            resources.ApplyResources(this.lblDim2, "lblDim2");
            this.lblDim2.Name = "lblDim2";
            // 
            // lblDim1
            // 
            resources.ApplyResources(this.lblDim1, "lblDim1");
            this.lblDim1.Name = "lblDim1";
            // 
            // txtNewWindowFUK
            // 
            resources.ApplyResources(this.txtNewWindowFUK, "txtNewWindowFUK");
            this.txtNewWindowFUK.Name = "txtNewWindowFUK";
            this.txtNewWindowFUK.TextChanged += new System.EventHandler(this.txtNewWindowFUK_TextChanged);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtNewWindowHeight
            // 
            resources.ApplyResources(this.txtNewWindowHeight, "txtNewWindowHeight");
            this.txtNewWindowHeight.Name = "txtNewWindowHeight";
            this.txtNewWindowHeight.TextChanged += new System.EventHandler(this.txtNewWindowHeight_TextChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txtNewWindowWidth
            // 
            resources.ApplyResources(this.txtNewWindowWidth, "txtNewWindowWidth");
            this.txtNewWindowWidth.Name = "txtNewWindowWidth";
            this.txtNewWindowWidth.TextChanged += new System.EventHandler(this.txtNewWindowWidth_TextChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // btnNewWindowBrowse
            // 
            resources.ApplyResources(this.btnNewWindowBrowse, "btnNewWindowBrowse");
            this.btnNewWindowBrowse.Name = "btnNewWindowBrowse";
            this.btnNewWindowBrowse.UseVisualStyleBackColor = true;
            this.btnNewWindowBrowse.Click += new System.EventHandler(this.btnNewWindowBrowse_Click);
            // 
            // txtNewWindowMat
            // 
            resources.ApplyResources(this.txtNewWindowMat, "txtNewWindowMat");
            this.txtNewWindowMat.Name = "txtNewWindowMat";
            this.txtNewWindowMat.ReadOnly = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btnSetNewDoor);
            this.tabPage6.Controls.Add(this.lblDim5);
            this.tabPage6.Controls.Add(this.lblDim4);
            this.tabPage6.Controls.Add(this.txtNewDoorHeight);
            this.tabPage6.Controls.Add(this.label21);
            this.tabPage6.Controls.Add(this.txtNewDoorWidth);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.btnNewDoorBrowse);
            this.tabPage6.Controls.Add(this.txtNewDoorMat);
            this.tabPage6.Controls.Add(this.label23);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btnSetNewDoor
            // 
            resources.ApplyResources(this.btnSetNewDoor, "btnSetNewDoor");
            this.btnSetNewDoor.Name = "btnSetNewDoor";
            this.btnSetNewDoor.UseVisualStyleBackColor = true;
            this.btnSetNewDoor.Click += new System.EventHandler(this.btnSetNewDoor_Click);
            // 
            // lblDim5
            // 
            resources.ApplyResources(this.lblDim5, "lblDim5");
            this.lblDim5.Name = "lblDim5";
            // 
            // lblDim4
            // 
            resources.ApplyResources(this.lblDim4, "lblDim4");
            this.lblDim4.Name = "lblDim4";
            // 
            // txtNewDoorHeight
            // 
            resources.ApplyResources(this.txtNewDoorHeight, "txtNewDoorHeight");
            this.txtNewDoorHeight.Name = "txtNewDoorHeight";
            this.txtNewDoorHeight.TextChanged += new System.EventHandler(this.txtNewDoorHeight_TextChanged);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtNewDoorWidth
            // 
            resources.ApplyResources(this.txtNewDoorWidth, "txtNewDoorWidth");
            this.txtNewDoorWidth.Name = "txtNewDoorWidth";
            this.txtNewDoorWidth.TextChanged += new System.EventHandler(this.txtNewDoorWidth_TextChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // btnNewDoorBrowse
            // 
            resources.ApplyResources(this.btnNewDoorBrowse, "btnNewDoorBrowse");
            this.btnNewDoorBrowse.Name = "btnNewDoorBrowse";
            this.btnNewDoorBrowse.UseVisualStyleBackColor = true;
            this.btnNewDoorBrowse.Click += new System.EventHandler(this.btnNewDoorBrowse_Click);
            // 
            // txtNewDoorMat
            // 
            resources.ApplyResources(this.txtNewDoorMat, "txtNewDoorMat");
            this.txtNewDoorMat.Name = "txtNewDoorMat";
            this.txtNewDoorMat.ReadOnly = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.btnSetNewStructure);
            this.tabPage7.Controls.Add(this.lblGripPointPreview);
            this.tabPage7.Controls.Add(this.label38);
            this.tabPage7.Controls.Add(this.lblDim7);
            this.tabPage7.Controls.Add(this.lblDim6);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.txtStructWidth);
            this.tabPage7.Controls.Add(this.label37);
            this.tabPage7.Controls.Add(this.txtStructLength);
            this.tabPage7.Controls.Add(this.btnStructRect);
            this.tabPage7.Controls.Add(this.btnStructU);
            this.tabPage7.Controls.Add(this.btnStructT);
            this.tabPage7.Controls.Add(this.btnStructL);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // btnSetNewStructure
            // 
            resources.ApplyResources(this.btnSetNewStructure, "btnSetNewStructure");
            this.btnSetNewStructure.Name = "btnSetNewStructure";
            this.btnSetNewStructure.UseVisualStyleBackColor = true;
            this.btnSetNewStructure.Click += new System.EventHandler(this.btnSetNewStructure_Click);
            // 
            // lblGripPointPreview
            // 
            this.lblGripPointPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblGripPointPreview, "lblGripPointPreview");
            this.lblGripPointPreview.Name = "lblGripPointPreview";
            this.lblGripPointPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblGripPointPreview_MouseDown);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // lblDim7
            // 
            resources.ApplyResources(this.lblDim7, "lblDim7");
            this.lblDim7.Name = "lblDim7";
            // 
            // lblDim6
            // 
            resources.ApplyResources(this.lblDim6, "lblDim6");
            this.lblDim6.Name = "lblDim6";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // txtStructWidth
            // 
            resources.ApplyResources(this.txtStructWidth, "txtStructWidth");
            this.txtStructWidth.Name = "txtStructWidth";
            this.txtStructWidth.TextChanged += new System.EventHandler(this.txtStructWidth_TextChanged);
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // txtStructLength
            // 
            resources.ApplyResources(this.txtStructLength, "txtStructLength");
            this.txtStructLength.Name = "txtStructLength";
            this.txtStructLength.TextChanged += new System.EventHandler(this.txtStructLength_TextChanged);
            // 
            // btnStructRect
            // 
            resources.ApplyResources(this.btnStructRect, "btnStructRect");
            this.btnStructRect.BackColor = System.Drawing.Color.Transparent;
            this.btnStructRect.Name = "btnStructRect";
            this.btnStructRect.UseVisualStyleBackColor = false;
            this.btnStructRect.Click += new System.EventHandler(this.btnStructRect_Click);
            // 
            // btnStructU
            // 
            resources.ApplyResources(this.btnStructU, "btnStructU");
            this.btnStructU.Name = "btnStructU";
            this.btnStructU.UseVisualStyleBackColor = true;
            this.btnStructU.Click += new System.EventHandler(this.btnStructU_Click);
            // 
            // btnStructT
            // 
            resources.ApplyResources(this.btnStructT, "btnStructT");
            this.btnStructT.Name = "btnStructT";
            this.btnStructT.UseVisualStyleBackColor = true;
            this.btnStructT.Click += new System.EventHandler(this.btnStructT_Click);
            // 
            // btnStructL
            // 
            resources.ApplyResources(this.btnStructL, "btnStructL");
            this.btnStructL.Name = "btnStructL";
            this.btnStructL.UseVisualStyleBackColor = true;
            this.btnStructL.Click += new System.EventHandler(this.btnStructL_Click);
            // 
            // btnRedo
            // 
            resources.ApplyResources(this.btnRedo, "btnRedo");
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.UseVisualStyleBackColor = true;
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // lbl3D
            // 
            resources.ApplyResources(this.lbl3D, "lbl3D");
            this.lbl3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl3D.Name = "lbl3D";
            this.lbl3D.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl3D_MouseClick);
            this.lbl3D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl3D_MouseDown);
            this.lbl3D.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl3D_MouseMove);
            this.lbl3D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbl3D_MouseUp);
            // 
            // lblGround
            // 
            resources.ApplyResources(this.lblGround, "lblGround");
            this.lblGround.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGround.Name = "lblGround";
            this.lblGround.MouseLeave += new System.EventHandler(this.lblGround_MouseLeave);
            this.lblGround.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lblGround_PreviewKeyDown);
            this.lblGround.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseDoubleClick);
            this.lblGround.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseDown);
            this.lblGround.MouseEnter += new System.EventHandler(this.lblGround_MouseEnter);
            this.lblGround.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseMove);
            this.lblGround.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblGround_MouseUp);
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.CheckBoxes = true;
            this.treeView1.ContextMenuStrip = this.roomMenu;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // roomMenu
            // 
            this.roomMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuesGeschossToolStripMenuItem,
            this.neuesTeilgeschossToolStripMenuItem,
            this.neuenRaumToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aktiverRaumGeschossToolStripMenuItem,
            this.toolStripMenuItem3,
            this.raumGeschossKopierenToolStripMenuItem,
            this.raumGeschossLöschenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.eigenschaftenToolStripMenuItem,
            this.toolStripMenuItem6,
            this.animationToolStripMenuItem});
            this.roomMenu.Name = "roomMenu";
            this.roomMenu.Opening += new System.ComponentModel.CancelEventHandler(this.roomMenu_Opening);
            resources.ApplyResources(this.roomMenu, "roomMenu");
            // 
            // neuesGeschossToolStripMenuItem
            // 
            this.neuesGeschossToolStripMenuItem.Name = "neuesGeschossToolStripMenuItem";
            resources.ApplyResources(this.neuesGeschossToolStripMenuItem, "neuesGeschossToolStripMenuItem");
            this.neuesGeschossToolStripMenuItem.Click += new System.EventHandler(this.neuesGeschossToolStripMenuItem_Click);
            // 
            // neuesTeilgeschossToolStripMenuItem
            // 
            this.neuesTeilgeschossToolStripMenuItem.Name = "neuesTeilgeschossToolStripMenuItem";
            resources.ApplyResources(this.neuesTeilgeschossToolStripMenuItem, "neuesTeilgeschossToolStripMenuItem");
            this.neuesTeilgeschossToolStripMenuItem.Click += new System.EventHandler(this.neuesTeilgeschossToolStripMenuItem_Click);
            // 
            // neuenRaumToolStripMenuItem
            // 
            this.neuenRaumToolStripMenuItem.Name = "neuenRaumToolStripMenuItem";
            resources.ApplyResources(this.neuenRaumToolStripMenuItem, "neuenRaumToolStripMenuItem");
            this.neuenRaumToolStripMenuItem.Click += new System.EventHandler(this.neuenRaumToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // aktiverRaumGeschossToolStripMenuItem
            // 
            this.aktiverRaumGeschossToolStripMenuItem.Name = "aktiverRaumGeschossToolStripMenuItem";
            resources.ApplyResources(this.aktiverRaumGeschossToolStripMenuItem, "aktiverRaumGeschossToolStripMenuItem");
            this.aktiverRaumGeschossToolStripMenuItem.Click += new System.EventHandler(this.aktiverRaumGeschossToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // raumGeschossKopierenToolStripMenuItem
            // 
            this.raumGeschossKopierenToolStripMenuItem.Name = "raumGeschossKopierenToolStripMenuItem";
            resources.ApplyResources(this.raumGeschossKopierenToolStripMenuItem, "raumGeschossKopierenToolStripMenuItem");
            this.raumGeschossKopierenToolStripMenuItem.Click += new System.EventHandler(this.raumGeschossKopierenToolStripMenuItem_Click);
            // 
            // raumGeschossLöschenToolStripMenuItem
            // 
            this.raumGeschossLöschenToolStripMenuItem.Name = "raumGeschossLöschenToolStripMenuItem";
            resources.ApplyResources(this.raumGeschossLöschenToolStripMenuItem, "raumGeschossLöschenToolStripMenuItem");
            this.raumGeschossLöschenToolStripMenuItem.Click += new System.EventHandler(this.raumGeschossLöschenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // eigenschaftenToolStripMenuItem
            // 
            this.eigenschaftenToolStripMenuItem.Name = "eigenschaftenToolStripMenuItem";
            resources.ApplyResources(this.eigenschaftenToolStripMenuItem, "eigenschaftenToolStripMenuItem");
            this.eigenschaftenToolStripMenuItem.Click += new System.EventHandler(this.eigenschaftenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // animationToolStripMenuItem
            // 
            this.animationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raumTransparentSchaltenToolStripMenuItem});
            this.animationToolStripMenuItem.Name = "animationToolStripMenuItem";
            resources.ApplyResources(this.animationToolStripMenuItem, "animationToolStripMenuItem");
            // 
            // raumTransparentSchaltenToolStripMenuItem
            // 
            this.raumTransparentSchaltenToolStripMenuItem.Name = "raumTransparentSchaltenToolStripMenuItem";
            resources.ApplyResources(this.raumTransparentSchaltenToolStripMenuItem, "raumTransparentSchaltenToolStripMenuItem");
            this.raumTransparentSchaltenToolStripMenuItem.Click += new System.EventHandler(this.raumTransparentSchaltenToolStripMenuItem_Click);
            // 
            // btnDraw
            // 
            resources.ApplyResources(this.btnDraw, "btnDraw");
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.UseVisualStyleBackColor = true;
            this.btnDraw.Click += new System.EventHandler(this.btnDraw_Click);
            // 
            // btnSplitSettings
            // 
            resources.ApplyResources(this.btnSplitSettings, "btnSplitSettings");
            this.btnSplitSettings.Name = "btnSplitSettings";
            this.btnSplitSettings.UseVisualStyleBackColor = true;
            this.btnSplitSettings.Click += new System.EventHandler(this.btnSplitSettings_Click);
            // 
            // btnSplitMove
            // 
            resources.ApplyResources(this.btnSplitMove, "btnSplitMove");
            this.btnSplitMove.Name = "btnSplitMove";
            this.btnSplitMove.UseVisualStyleBackColor = true;
            this.btnSplitMove.Click += new System.EventHandler(this.btnSplitMove_Click);
            // 
            // btnSplittWall
            // 
            resources.ApplyResources(this.btnSplittWall, "btnSplittWall");
            this.btnSplittWall.Name = "btnSplittWall";
            this.btnSplittWall.UseVisualStyleBackColor = true;
            this.btnSplittWall.Click += new System.EventHandler(this.btnSplittWall_Click);
            // 
            // btnSplitZoom
            // 
            resources.ApplyResources(this.btnSplitZoom, "btnSplitZoom");
            this.btnSplitZoom.Name = "btnSplitZoom";
            this.btnSplitZoom.UseVisualStyleBackColor = true;
            this.btnSplitZoom.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.btnBack);
            this.tabPage8.Controls.Add(this.lblBig3D);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Click += new System.EventHandler(this.tabPage8_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblBig3D
            // 
            resources.ApplyResources(this.lblBig3D, "lblBig3D");
            this.lblBig3D.Name = "lblBig3D";
            this.lblBig3D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblBig3D_MouseDown);
            this.lblBig3D.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBig3D_MouseMove);
            this.lblBig3D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblBig3D_MouseUp);
            // 
            // ilMainLarge
            // 
            this.ilMainLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilMainLarge, "ilMainLarge");
            this.ilMainLarge.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // ilMainSmall
            // 
            this.ilMainSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilMainSmall, "ilMainSmall");
            this.ilMainSmall.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timFader
            // 
            this.timFader.Interval = 20;
            this.timFader.Tick += new System.EventHandler(this.timFader_Tick);
            // 
            // splitZoomMenu
            // 
            this.splitZoomMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.splitZoom_Extents,
            this.splitZoom_In,
            this.splitZoom_Out,
            this.splitZoom_Window});
            this.splitZoomMenu.Name = "splitZoomMenu";
            resources.ApplyResources(this.splitZoomMenu, "splitZoomMenu");
            // 
            // splitZoom_Extents
            // 
            this.splitZoom_Extents.Name = "splitZoom_Extents";
            resources.ApplyResources(this.splitZoom_Extents, "splitZoom_Extents");
            this.splitZoom_Extents.Click += new System.EventHandler(this.splitZoom_Extents_Click);
            // 
            // splitZoom_In
            // 
            this.splitZoom_In.Name = "splitZoom_In";
            resources.ApplyResources(this.splitZoom_In, "splitZoom_In");
            this.splitZoom_In.Click += new System.EventHandler(this.splitZoom_In_Click);
            // 
            // splitZoom_Out
            // 
            this.splitZoom_Out.Name = "splitZoom_Out";
            resources.ApplyResources(this.splitZoom_Out, "splitZoom_Out");
            this.splitZoom_Out.Click += new System.EventHandler(this.splitZoom_Out_Click);
            // 
            // splitZoom_Window
            // 
            this.splitZoom_Window.Name = "splitZoom_Window";
            resources.ApplyResources(this.splitZoom_Window, "splitZoom_Window");
            this.splitZoom_Window.Click += new System.EventHandler(this.splitZoom_Window_Click);
            // 
            // ilMainForms
            // 
            this.ilMainForms.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilMainForms, "ilMainForms");
            this.ilMainForms.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // wallMenuStrip
            // 
            this.wallMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neueWandToolStripMenuItem,
            this.neuesFensterToolStripMenuItem,
            this.neueTürToolStripMenuItem,
            this.toolStripMenuItem5,
            this.neueRechteckigeStrukturToolStripMenuItem,
            this.neueUförmigeStrukturToolStripMenuItem,
            this.neueLförmigeStrukturToolStripMenuItem,
            this.neueTförmigeStrukturToolStripMenuItem});
            this.wallMenuStrip.Name = "wallMenuStrip";
            resources.ApplyResources(this.wallMenuStrip, "wallMenuStrip");
            // 
            // neueWandToolStripMenuItem
            // 
            this.neueWandToolStripMenuItem.Name = "neueWandToolStripMenuItem";
            resources.ApplyResources(this.neueWandToolStripMenuItem, "neueWandToolStripMenuItem");
            this.neueWandToolStripMenuItem.Click += new System.EventHandler(this.neueWandToolStripMenuItem_Click);
            // 
            // neuesFensterToolStripMenuItem
            // 
            this.neuesFensterToolStripMenuItem.Name = "neuesFensterToolStripMenuItem";
            resources.ApplyResources(this.neuesFensterToolStripMenuItem, "neuesFensterToolStripMenuItem");
            this.neuesFensterToolStripMenuItem.Click += new System.EventHandler(this.neuesFensterToolStripMenuItem_Click);
            // 
            // neueTürToolStripMenuItem
            // 
            this.neueTürToolStripMenuItem.Name = "neueTürToolStripMenuItem";
            resources.ApplyResources(this.neueTürToolStripMenuItem, "neueTürToolStripMenuItem");
            this.neueTürToolStripMenuItem.Click += new System.EventHandler(this.neueTürToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // neueRechteckigeStrukturToolStripMenuItem
            // 
            this.neueRechteckigeStrukturToolStripMenuItem.Name = "neueRechteckigeStrukturToolStripMenuItem";
            resources.ApplyResources(this.neueRechteckigeStrukturToolStripMenuItem, "neueRechteckigeStrukturToolStripMenuItem");
            this.neueRechteckigeStrukturToolStripMenuItem.Click += new System.EventHandler(this.neueRechteckigeStrukturToolStripMenuItem_Click);
            // 
            // neueUförmigeStrukturToolStripMenuItem
            // 
            this.neueUförmigeStrukturToolStripMenuItem.Name = "neueUförmigeStrukturToolStripMenuItem";
            resources.ApplyResources(this.neueUförmigeStrukturToolStripMenuItem, "neueUförmigeStrukturToolStripMenuItem");
            this.neueUförmigeStrukturToolStripMenuItem.Click += new System.EventHandler(this.neueUförmigeStrukturToolStripMenuItem_Click);
            // 
            // neueLförmigeStrukturToolStripMenuItem
            // 
            this.neueLförmigeStrukturToolStripMenuItem.Name = "neueLförmigeStrukturToolStripMenuItem";
            resources.ApplyResources(this.neueLförmigeStrukturToolStripMenuItem, "neueLförmigeStrukturToolStripMenuItem");
            this.neueLförmigeStrukturToolStripMenuItem.Click += new System.EventHandler(this.neueLförmigeStrukturToolStripMenuItem_Click);
            // 
            // neueTförmigeStrukturToolStripMenuItem
            // 
            this.neueTförmigeStrukturToolStripMenuItem.Name = "neueTförmigeStrukturToolStripMenuItem";
            resources.ApplyResources(this.neueTförmigeStrukturToolStripMenuItem, "neueTförmigeStrukturToolStripMenuItem");
            this.neueTförmigeStrukturToolStripMenuItem.Click += new System.EventHandler(this.neueTförmigeStrukturToolStripMenuItem_Click);
            // 
            // splitMoveMenu
            // 
            this.splitMoveMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.löschenToolStripMenuItem,
            this.mehrfachauswahlToolStripMenuItem,
            this.messenToolStripMenuItem});
            this.splitMoveMenu.Name = "splitMoveMenu";
            resources.ApplyResources(this.splitMoveMenu, "splitMoveMenu");
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            resources.ApplyResources(this.löschenToolStripMenuItem, "löschenToolStripMenuItem");
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // mehrfachauswahlToolStripMenuItem
            // 
            this.mehrfachauswahlToolStripMenuItem.Name = "mehrfachauswahlToolStripMenuItem";
            resources.ApplyResources(this.mehrfachauswahlToolStripMenuItem, "mehrfachauswahlToolStripMenuItem");
            this.mehrfachauswahlToolStripMenuItem.Click += new System.EventHandler(this.mehrfachauswahlToolStripMenuItem_Click);
            // 
            // messenToolStripMenuItem
            // 
            this.messenToolStripMenuItem.Name = "messenToolStripMenuItem";
            resources.ApplyResources(this.messenToolStripMenuItem, "messenToolStripMenuItem");
            this.messenToolStripMenuItem.Click += new System.EventHandler(this.messenToolStripMenuItem_Click);
            // 
            // splitDrawMenu
            // 
            this.splitDrawMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalToolStripMenuItem,
            this.temperaturenToolStripMenuItem,
            this.toolStripMenuItem4,
            this.objektfarbeNeutralToolStripMenuItem,
            this.objektfarbeAusDefinitionToolStripMenuItem,
            this.objektfarbeAusUWertToolStripMenuItem,
            this.nurAnimationToolStripMenuItem,
            this.toolStripMenuItem7,
            this.kamerapunktWählenToolStripMenuItem});
            this.splitDrawMenu.Name = "splitDrawMenu";
            resources.ApplyResources(this.splitDrawMenu, "splitDrawMenu");
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Checked = true;
            this.normalToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            resources.ApplyResources(this.normalToolStripMenuItem, "normalToolStripMenuItem");
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // temperaturenToolStripMenuItem
            // 
            this.temperaturenToolStripMenuItem.Name = "temperaturenToolStripMenuItem";
            resources.ApplyResources(this.temperaturenToolStripMenuItem, "temperaturenToolStripMenuItem");
            this.temperaturenToolStripMenuItem.Click += new System.EventHandler(this.temperaturenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // objektfarbeNeutralToolStripMenuItem
            // 
            this.objektfarbeNeutralToolStripMenuItem.Checked = true;
            this.objektfarbeNeutralToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.objektfarbeNeutralToolStripMenuItem.Name = "objektfarbeNeutralToolStripMenuItem";
            resources.ApplyResources(this.objektfarbeNeutralToolStripMenuItem, "objektfarbeNeutralToolStripMenuItem");
            this.objektfarbeNeutralToolStripMenuItem.Click += new System.EventHandler(this.objektfarbeNeutralToolStripMenuItem_Click);
            // 
            // objektfarbeAusDefinitionToolStripMenuItem
            // 
            this.objektfarbeAusDefinitionToolStripMenuItem.Name = "objektfarbeAusDefinitionToolStripMenuItem";
            resources.ApplyResources(this.objektfarbeAusDefinitionToolStripMenuItem, "objektfarbeAusDefinitionToolStripMenuItem");
            this.objektfarbeAusDefinitionToolStripMenuItem.Click += new System.EventHandler(this.objektfarbeAusDefinitionToolStripMenuItem_Click);
            // 
            // objektfarbeAusUWertToolStripMenuItem
            // 
            this.objektfarbeAusUWertToolStripMenuItem.Name = "objektfarbeAusUWertToolStripMenuItem";
            resources.ApplyResources(this.objektfarbeAusUWertToolStripMenuItem, "objektfarbeAusUWertToolStripMenuItem");
            this.objektfarbeAusUWertToolStripMenuItem.Click += new System.EventHandler(this.objektfarbeAusUWertToolStripMenuItem_Click);
            // 
            // nurAnimationToolStripMenuItem
            // 
            this.nurAnimationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fußbodenDarstellenToolStripMenuItem,
            this.deckeDarstellenToolStripMenuItem,
            this.terrainDarstellenToolStripMenuItem,
            this.terrainGrößeToolStripMenuItem});
            this.nurAnimationToolStripMenuItem.Name = "nurAnimationToolStripMenuItem";
            resources.ApplyResources(this.nurAnimationToolStripMenuItem, "nurAnimationToolStripMenuItem");
            // 
            // fußbodenDarstellenToolStripMenuItem
            // 
            this.fußbodenDarstellenToolStripMenuItem.Name = "fußbodenDarstellenToolStripMenuItem";
            resources.ApplyResources(this.fußbodenDarstellenToolStripMenuItem, "fußbodenDarstellenToolStripMenuItem");
            this.fußbodenDarstellenToolStripMenuItem.Click += new System.EventHandler(this.fußbodenDarstellenToolStripMenuItem_Click);
            // 
            // deckeDarstellenToolStripMenuItem
            // 
            this.deckeDarstellenToolStripMenuItem.Name = "deckeDarstellenToolStripMenuItem";
            resources.ApplyResources(this.deckeDarstellenToolStripMenuItem, "deckeDarstellenToolStripMenuItem");
            this.deckeDarstellenToolStripMenuItem.Click += new System.EventHandler(this.deckeDarstellenToolStripMenuItem_Click);
            // 
            // terrainDarstellenToolStripMenuItem
            // 
            this.terrainDarstellenToolStripMenuItem.Name = "terrainDarstellenToolStripMenuItem";
            resources.ApplyResources(this.terrainDarstellenToolStripMenuItem, "terrainDarstellenToolStripMenuItem");
            this.terrainDarstellenToolStripMenuItem.Click += new System.EventHandler(this.terrainDarstellenToolStripMenuItem_Click);
            // 
            // terrainGrößeToolStripMenuItem
            // 
            this.terrainGrößeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x10mToolStripMenuItem,
            this.x20mToolStripMenuItem,
            this.x50mToolStripMenuItem});
            this.terrainGrößeToolStripMenuItem.Name = "terrainGrößeToolStripMenuItem";
            resources.ApplyResources(this.terrainGrößeToolStripMenuItem, "terrainGrößeToolStripMenuItem");
            // 
            // x10mToolStripMenuItem
            // 
            this.x10mToolStripMenuItem.Name = "x10mToolStripMenuItem";
            resources.ApplyResources(this.x10mToolStripMenuItem, "x10mToolStripMenuItem");
            this.x10mToolStripMenuItem.Click += new System.EventHandler(this.x10mToolStripMenuItem_Click);
            // 
            // x20mToolStripMenuItem
            // 
            this.x20mToolStripMenuItem.Name = "x20mToolStripMenuItem";
            resources.ApplyResources(this.x20mToolStripMenuItem, "x20mToolStripMenuItem");
            this.x20mToolStripMenuItem.Click += new System.EventHandler(this.x20mToolStripMenuItem_Click);
            // 
            // x50mToolStripMenuItem
            // 
            this.x50mToolStripMenuItem.Name = "x50mToolStripMenuItem";
            resources.ApplyResources(this.x50mToolStripMenuItem, "x50mToolStripMenuItem");
            this.x50mToolStripMenuItem.Click += new System.EventHandler(this.x50mToolStripMenuItem_Click);
            // 
            // splitSettingsMenu
            // 
            this.splitSettingsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zuAuswahlHinzufügenToolStripMenuItem,
            this.polarToolStripMenuItem,
            this.objektfangToolStripMenuItem,
            this.rasterToolStripMenuItem,
            this.ursprungAnzeigenToolStripMenuItem,
            this.aktivenRaumHervorhebenToolStripMenuItem,
            this.tooltipsToolStripMenuItem,
            this.fortlaufendKonstruierenToolStripMenuItem,
            this.eingabeeinheitToolStripMenuItem});
            this.splitSettingsMenu.Name = "splitSettingsMenu";
            resources.ApplyResources(this.splitSettingsMenu, "splitSettingsMenu");
            // 
            // zuAuswahlHinzufügenToolStripMenuItem
            // 
            this.zuAuswahlHinzufügenToolStripMenuItem.Name = "zuAuswahlHinzufügenToolStripMenuItem";
            resources.ApplyResources(this.zuAuswahlHinzufügenToolStripMenuItem, "zuAuswahlHinzufügenToolStripMenuItem");
            this.zuAuswahlHinzufügenToolStripMenuItem.Click += new System.EventHandler(this.zuAuswahlHinzufügenToolStripMenuItem_Click);
            // 
            // polarToolStripMenuItem
            // 
            this.polarToolStripMenuItem.Checked = true;
            this.polarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.polarToolStripMenuItem.Name = "polarToolStripMenuItem";
            resources.ApplyResources(this.polarToolStripMenuItem, "polarToolStripMenuItem");
            this.polarToolStripMenuItem.Click += new System.EventHandler(this.polarToolStripMenuItem_Click);
            // 
            // objektfangToolStripMenuItem
            // 
            this.objektfangToolStripMenuItem.Checked = true;
            this.objektfangToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.objektfangToolStripMenuItem.Name = "objektfangToolStripMenuItem";
            resources.ApplyResources(this.objektfangToolStripMenuItem, "objektfangToolStripMenuItem");
            this.objektfangToolStripMenuItem.Click += new System.EventHandler(this.objektfangToolStripMenuItem_Click);
            // 
            // rasterToolStripMenuItem
            // 
            this.rasterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einToolStripMenuItem,
            this.toolStripTextBox1,
            this.fangToolStripMenuItem});
            this.rasterToolStripMenuItem.Name = "rasterToolStripMenuItem";
            resources.ApplyResources(this.rasterToolStripMenuItem, "rasterToolStripMenuItem");
            // 
            // einToolStripMenuItem
            // 
            this.einToolStripMenuItem.Name = "einToolStripMenuItem";
            resources.ApplyResources(this.einToolStripMenuItem, "einToolStripMenuItem");
            this.einToolStripMenuItem.Click += new System.EventHandler(this.einToolStripMenuItem_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            this.toolStripTextBox1.Click += new System.EventHandler(this.toolStripTextBox1_Click);
            // 
            // fangToolStripMenuItem
            // 
            this.fangToolStripMenuItem.Name = "fangToolStripMenuItem";
            resources.ApplyResources(this.fangToolStripMenuItem, "fangToolStripMenuItem");
            this.fangToolStripMenuItem.Click += new System.EventHandler(this.fangToolStripMenuItem_Click);
            // 
            // ursprungAnzeigenToolStripMenuItem
            // 
            this.ursprungAnzeigenToolStripMenuItem.Name = "ursprungAnzeigenToolStripMenuItem";
            resources.ApplyResources(this.ursprungAnzeigenToolStripMenuItem, "ursprungAnzeigenToolStripMenuItem");
            this.ursprungAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.ursprungAnzeigenToolStripMenuItem_Click);
            // 
            // aktivenRaumHervorhebenToolStripMenuItem
            // 
            this.aktivenRaumHervorhebenToolStripMenuItem.Name = "aktivenRaumHervorhebenToolStripMenuItem";
            resources.ApplyResources(this.aktivenRaumHervorhebenToolStripMenuItem, "aktivenRaumHervorhebenToolStripMenuItem");
            this.aktivenRaumHervorhebenToolStripMenuItem.Click += new System.EventHandler(this.aktivenRaumHervorhebenToolStripMenuItem_Click);
            // 
            // tooltipsToolStripMenuItem
            // 
            this.tooltipsToolStripMenuItem.Checked = true;
            this.tooltipsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tooltipsToolStripMenuItem.Name = "tooltipsToolStripMenuItem";
            resources.ApplyResources(this.tooltipsToolStripMenuItem, "tooltipsToolStripMenuItem");
            this.tooltipsToolStripMenuItem.Click += new System.EventHandler(this.tooltipsToolStripMenuItem_Click);
            // 
            // fortlaufendKonstruierenToolStripMenuItem
            // 
            this.fortlaufendKonstruierenToolStripMenuItem.Name = "fortlaufendKonstruierenToolStripMenuItem";
            resources.ApplyResources(this.fortlaufendKonstruierenToolStripMenuItem, "fortlaufendKonstruierenToolStripMenuItem");
            this.fortlaufendKonstruierenToolStripMenuItem.Click += new System.EventHandler(this.fortlaufendKonstruierenToolStripMenuItem_Click);
            // 
            // eingabeeinheitToolStripMenuItem
            // 
            this.eingabeeinheitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItem,
            this.cmToolStripMenuItem,
            this.mmToolStripMenuItem});
            this.eingabeeinheitToolStripMenuItem.Name = "eingabeeinheitToolStripMenuItem";
            resources.ApplyResources(this.eingabeeinheitToolStripMenuItem, "eingabeeinheitToolStripMenuItem");
            // 
            // mToolStripMenuItem
            // 
            this.mToolStripMenuItem.Name = "mToolStripMenuItem";
            resources.ApplyResources(this.mToolStripMenuItem, "mToolStripMenuItem");
            this.mToolStripMenuItem.Click += new System.EventHandler(this.mToolStripMenuItem_Click);
            // 
            // cmToolStripMenuItem
            // 
            this.cmToolStripMenuItem.Name = "cmToolStripMenuItem";
            resources.ApplyResources(this.cmToolStripMenuItem, "cmToolStripMenuItem");
            this.cmToolStripMenuItem.Click += new System.EventHandler(this.cmToolStripMenuItem_Click);
            // 
            // mmToolStripMenuItem
            // 
            this.mmToolStripMenuItem.Name = "mmToolStripMenuItem";
            resources.ApplyResources(this.mmToolStripMenuItem, "mmToolStripMenuItem");
            this.mmToolStripMenuItem.Click += new System.EventHandler(this.mmToolStripMenuItem_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // kamerapunktWählenToolStripMenuItem
            // 
            this.kamerapunktWählenToolStripMenuItem.Name = "kamerapunktWählenToolStripMenuItem";
            resources.ApplyResources(this.kamerapunktWählenToolStripMenuItem, "kamerapunktWählenToolStripMenuItem");
            this.kamerapunktWählenToolStripMenuItem.Click += new System.EventHandler(this.kamerapunktWählenToolStripMenuItem_Click);
            // 
            // frmWizard
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblAxStatic);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOK);
            this.MinimizeBox = false;
            this.Name = "frmWizard";
            this.ShowInTaskbar = false;
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmWizard_PreviewKeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWizard_FormClosed);
            this.Deactivate += new System.EventHandler(this.frmWizard_Deactivate);
            this.Load += new System.EventHandler(this.frmWizard_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmWizard_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWizard_KeyDown);
            this.Resize += new System.EventHandler(this.frmWizard_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFloors)).EndInit();
            this.pnlForms.ResumeLayout(false);
            this.pnlForms.PerformLayout();
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            this.pnlRoof.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.roomMenu.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.splitZoomMenu.ResumeLayout(false);
            this.wallMenuStrip.ResumeLayout(false);
            this.splitMoveMenu.ResumeLayout(false);
            this.splitDrawMenu.ResumeLayout(false);
            this.splitSettingsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

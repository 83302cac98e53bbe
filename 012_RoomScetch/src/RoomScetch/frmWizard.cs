/*
 * Declares the controls and working state of a Windows Forms dialog, split as a partial class,
 * together with its Dispose override. The fields fall into four groups: the controls and menus of
 * the form, GDI drawers and editing helpers, the Direct3D device with its textures and vertex
 * arrays, and the mouse state for dragging in 3D. Every field here starts at its default value
 * (null, 0 or false) unless it has an initializer, so any code that reads one must run after it
 * has been assigned. Dispose releases the components container only on an explicit dispose and
 * then leaves the rest to the base Form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using RoomExchange;
using static RoomExchange.RoomCreator;
using NetCommon;
using NetCommon.Controls;

namespace RoomScetch
{
	public partial class frmWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// A const string is compiled into every place in this assembly that uses it, so changing
		/// the text means rebuilding all of those places.
		/// </summary>
		private const string RoomScetchCat = "RoomScetch";
		private const string CommonCat = "common";

		/// <summary>
		/// Container for non-control components created with it as their owner; Dispose disposes it
		/// only when it is not null, so the form also works if no such components exist.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label lblAxStatic;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblFloorPreview;
		private System.Windows.Forms.Label lblCellarHeated;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel pnlNoth;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnL;
		private System.Windows.Forms.Button btnT;
		private System.Windows.Forms.Button btnU;
		private System.Windows.Forms.Button btnRect;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCellarGround;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Button btnSDefineFB;
		private System.Windows.Forms.NumericUpDown txtFloors;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button btnSDefineDE;
		private System.Windows.Forms.Label lblRoofNotHeated;
		private System.Windows.Forms.Label lblRoofHeated;
		private System.Windows.Forms.RadioButton rdoDachNihtAusgebaut;
		private System.Windows.Forms.RadioButton rdoDachausgebaut;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.ImageList ilMainLarge;
		private System.Windows.Forms.ImageList ilMainSmall;
		private System.Windows.Forms.Label lblGround;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lbl3D;
		/// <summary>
		/// A Windows Forms Timer raises Tick on the UI thread, so its handler can touch controls
		/// directly, but a long handler blocks painting and input while it runs.
		/// </summary>
		private System.Windows.Forms.Timer timFader;
		private System.Windows.Forms.TabControl tabSettings;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button btnBrowseWall;
		private System.Windows.Forms.TextBox txtDefaultWall;
		private System.Windows.Forms.Label label7;



		private System.Windows.Forms.TextBox txtCoords;
		
		/// <summary>
		/// A single ToolTip component can hold tip text for many controls, each set through
		/// SetToolTip.
		/// </summary>
		private System.Windows.Forms.ToolTip ttBuilding;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.PropertyGrid propGrid;
		private System.Windows.Forms.Button btnBrowseDoor;
		private System.Windows.Forms.Button btnBrowseWindow;
		private System.Windows.Forms.Button btnBrowseDE;
		private System.Windows.Forms.Button btnBrowseFB;
		private System.Windows.Forms.TextBox txtDefaultDoor;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtDefaultWindow;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtDefaultDE;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtDefaultFB;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblDim2;
		private System.Windows.Forms.Label lblDim1;
		private System.Windows.Forms.TextBox txtNewWindowHeight;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtNewWindowWidth;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button btnNewWindowBrowse;
		private System.Windows.Forms.TextBox txtNewWindowMat;
		private System.Windows.Forms.Label lblDim3;
		private System.Windows.Forms.TextBox txtNewWindowFUK;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Label lblDim5;
		private System.Windows.Forms.Label lblDim4;
		private System.Windows.Forms.TextBox txtNewDoorHeight;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtNewDoorWidth;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button btnNewDoorBrowse;
		private System.Windows.Forms.TextBox txtNewDoorMat;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btnRedo;
		private System.Windows.Forms.Button btnUndo;
		private System.Windows.Forms.TextBox txtEnter;
		/// <summary>
		/// Context menus like this one and the menus below are just declared here; a menu shows its
		/// items only after it is assigned to a control or shown explicitly.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip splitZoomMenu;
		private System.Windows.Forms.ToolStripMenuItem splitZoom_Extents;
		private System.Windows.Forms.ToolStripMenuItem splitZoom_In;
		private System.Windows.Forms.ToolStripMenuItem splitZoom_Out;
		private System.Windows.Forms.ToolStripMenuItem splitZoom_Window;
		private SplitButton btnSplitZoom;
		private System.Windows.Forms.Button btnCoordOK;
		private System.Windows.Forms.Label lblCeiling1;
		private System.Windows.Forms.Button btnFree;
		private System.Windows.Forms.ImageList ilMainForms;
		private System.Windows.Forms.Label lblDim10;
		private System.Windows.Forms.Label lblDim9;
		private System.Windows.Forms.Label lblDim8;
		private System.Windows.Forms.TextBox txtDefHeight;
		private System.Windows.Forms.TextBox txtDefWidth;
		private System.Windows.Forms.TextBox txtDefLength;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label lblFloor1;
		private System.Windows.Forms.Panel pnlGround;
		private System.Windows.Forms.Panel pnlRoof;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlForms;
		private SplitButton btnSplittWall;
		private System.Windows.Forms.ContextMenuStrip wallMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem neueWandToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem neuesFensterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem neueTürToolStripMenuItem;
		private SplitButton btnSplitMove;
		private System.Windows.Forms.ContextMenuStrip splitMoveMenu;
		private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mehrfachauswahlToolStripMenuItem;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ContextMenuStrip roomMenu;
		private System.Windows.Forms.ToolStripMenuItem neuesGeschossToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem neuesTeilgeschossToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem neuenRaumToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem raumGeschossKopierenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem raumGeschossLöschenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem messenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem eigenschaftenToolStripMenuItem;
		private SplitButton btnDraw;
		private System.Windows.Forms.ContextMenuStrip splitDrawMenu;
		private System.Windows.Forms.ToolStripMenuItem temperaturenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aktiverRaumGeschossToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem objektfarbeNeutralToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem objektfarbeAusDefinitionToolStripMenuItem;
		private System.Windows.Forms.RadioButton rdoErde;
		private System.Windows.Forms.RadioButton rdoAussen;
		private System.Windows.Forms.RadioButton rdoUnbeheizt;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem neueRechteckigeStrukturToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.Button btnStructRect;
		private System.Windows.Forms.Button btnStructU;
		private System.Windows.Forms.Button btnStructT;
		private System.Windows.Forms.Button btnStructL;
		private System.Windows.Forms.Label lblDim7;
		private System.Windows.Forms.Label lblDim6;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txtStructWidth;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox txtStructLength;
		private System.Windows.Forms.ToolStripMenuItem neueLförmigeStrukturToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem neueUförmigeStrukturToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem neueTförmigeStrukturToolStripMenuItem;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblGripPointPreview;
        private System.Windows.Forms.ComboBox cmbRender;
        private System.Windows.Forms.ComboBox cmbView;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Label lblBig3D;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnBigView;
        private System.Windows.Forms.ToolStripMenuItem nurAnimationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fußbodenDarstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deckeDarstellenToolStripMenuItem;
        private SplitButton btnSplitSettings;
        private ContextMenuStrip splitSettingsMenu;
        private ToolStripMenuItem zuAuswahlHinzufügenToolStripMenuItem;
        private ToolStripMenuItem polarToolStripMenuItem;
        private ToolStripMenuItem objektfangToolStripMenuItem;
        private ToolStripMenuItem rasterToolStripMenuItem;
        private ToolStripMenuItem einToolStripMenuItem;
        /// <summary>
        /// A ToolStripTextBox inside a menu item lets the user type a value straight into the
        /// drop-down without opening a separate dialog.
        /// </summary>
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripMenuItem fangToolStripMenuItem;
        private ToolStripMenuItem tooltipsToolStripMenuItem;
        private ToolStripMenuItem fortlaufendKonstruierenToolStripMenuItem;
        private ToolStripMenuItem terrainDarstellenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem animationToolStripMenuItem;
        private ToolStripMenuItem raumTransparentSchaltenToolStripMenuItem;
        private Button btnSave;
        private ToolStripMenuItem objektfarbeAusUWertToolStripMenuItem;
        private ToolStripMenuItem eingabeeinheitToolStripMenuItem;
        private ToolStripMenuItem mToolStripMenuItem;
        private ToolStripMenuItem cmToolStripMenuItem;
        private ToolStripMenuItem mmToolStripMenuItem;
        private ToolStripMenuItem ursprungAnzeigenToolStripMenuItem;
        private Button btnSetNewWindow;
        private Button btnSetNewDoor;
        private Button btnSetNewStructure;
        private ToolStripMenuItem aktivenRaumHervorhebenToolStripMenuItem;
        private ToolStripMenuItem terrainGrößeToolStripMenuItem;
        private ToolStripMenuItem x10mToolStripMenuItem;
        private ToolStripMenuItem x20mToolStripMenuItem;
        private ToolStripMenuItem x50mToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem kamerapunktWählenToolStripMenuItem;
		/// <summary>
		/// Plain int fields with no initializer start at 0, so 0 is also the value read before any
		/// code assigns them.
		/// </summary>
		private int m_nFloor;
		private int m_nCeiling;
		private int m_nWallExt;
		private FormSelection m_FormSelection;
		private FormSelection m_StructFormSelection;
		private North m_newN;
		private NetCommon.Drawer.DrawerGDI m_FloorDrawer;
		private NetCommon.Drawer.DrawerGDI m_GroundDrawer;
        private NetCommon.Drawer.DrawerGDI m_GripPointDrawer;
        private BuildingDrawer m_BuildingDrawer;
		private NetCommon.AX3000Header m_Header;
		private int m_nPanCounter_Ground;
		private object m_LastMoveObject;
		private object m_NewObject;
		/// <summary>
		/// Holds a TreeNode reference that is null until assigned, so code that reads it must
		/// handle null.
		/// </summary>
		private System.Windows.Forms.TreeNode preBold;
		private CADFunctions m_Functions;
		private MouseRuler ruler;
		private RoomExchange.RoomUndo m_Undo;
		/// <summary>
		/// Starts as false because it has no initializer.
		/// </summary>
		private bool m_bLockUpdate;
        /// <summary>
        /// Both grip coordinates are set to 0 explicitly, which is the same as their default value
        /// for double.
        /// </summary>
        private double m_dGripX=0;
        private double m_dGripY=0;

        #region Building3D

        /// <summary>
        /// A Managed DirectX Direct3D device; textures, swap chains and surfaces created from it
        /// belong to it and can only be used with that device.
        /// </summary>
        Microsoft.DirectX.Direct3D.Device m_Device;
        /// <summary>
        /// These counts start at 0, like every other int field here.
        /// </summary>
        private int m_nWallCount;
        private int m_nWindowCount;
        private int m_nDoorCount;
        private int m_nElementLineCount;
        /// <summary>
        /// Direct3D textures hold unmanaged video or system memory and are tied to the device that
        /// created them, so they have to be created again if that device is recreated.
        /// </summary>
        Texture m_WindowTexture;
        Texture m_DoorTexture;
        Texture m_WallTexture;
        /// <summary>
        /// ImageInformation is a struct holding the size and format of an image file as read by the
        /// Direct3D texture loader.
        /// </summary>
        ImageInformation m_WallInfo;
        Texture m_GroundTexture;
        /// <summary>
        /// The rotation angles and translations start at 0.0f, so a scene built from them before
        /// any change has no rotation and no offset.
        /// </summary>
        float m_angleX;
        float m_angleY;
        float m_angleZ;
        float m_transX;
        float m_transZ;
        /// <summary>
        /// An extra SwapChain lets one Direct3D device draw into a second window, since each swap
        /// chain has its own back buffers and presentation target.
        /// </summary>
        SwapChain m_Swap1;
        /// <summary>
        /// A Direct3D Surface can be the back buffer of a swap chain or any other render target,
        /// and it holds unmanaged memory just like a texture.
        /// </summary>
        Surface m_Big3D;

        /// <summary>
        /// The vertex arrays stay null until they are filled, so drawing code has to deal with a
        /// null array or an empty one.
        /// </summary>
        RoomScetch.DirectX.MyVertexWall[] wallvertices;
        RoomScetch.DirectX.MyVertexWindow[] windowvertices;
        RoomScetch.DirectX.MyVertexWindow[] doorvertices;
        /// <summary>
        /// CustomVertex.PositionColored holds a position and one diffuse color per vertex, with no
        /// normal and no texture coordinates, so lines drawn from it are not lit.
        /// </summary>
        Microsoft.DirectX.Direct3D.CustomVertex.PositionColored[] lineverts;
        /// <summary>
        /// CustomVertex.PositionNormalTextured holds a position, a normal used for lighting and one
        /// pair of texture coordinates per vertex.
        /// </summary>
        Microsoft.DirectX.Direct3D.CustomVertex.PositionNormalTextured[] groundverts;

        /// <summary>
        /// System.Drawing.Point is a struct, so both fields start at (0,0) rather than null.
        /// </summary>
        System.Drawing.Point m_3dStart;
        System.Drawing.Point m_3dStart2;
        /// <summary>
        /// Starts as false because it has no initializer.
        /// </summary>
        bool m_b3DMove;

        #endregion
        

		/// <summary>
		/// disposing is true when called through Dispose() and false when called from the
		/// finalizer, and only the true path may touch other managed objects, because during
		/// finalization they may already have been finalized.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Skipping this block on the finalizer path avoids calling into components whose own
			// finalizers may already have run in an unknown order.
			if( disposing )
			{
				// The null check is needed because components may never have been assigned, and
				// calling Dispose on null would throw a NullReferenceException.
				if(components != null)
				{
					// Disposing the container disposes each component it holds, such as timers or
					// image lists that were created with it as their owner.
					components.Dispose();
				}
			}
			// The base Form call has to run on both paths: it disposes the child controls when
			// disposing is true and releases the window handle.
			base.Dispose( disposing );
		}
    }
}

/*
 * Exposes a COM-visible entry object that sets the shared local data path and opens two modal
 * dialogs, reporting whether each was closed with OK. Also defines an immutable event-argument
 * type carrying start and end points with cancel and crossing flags, and a snap point pairing a
 * point with a hot flag.
 */
using System;
using System.Net;
using System.Windows.Forms;
using NetCommon.Drawer;
using NetCommon;
using System.Runtime.InteropServices;



namespace RoomScetch
{
	// RoomScetchEx 的摘要说明。
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class RoomScetchEx:IRoomScetch
	{
		/// <summary>
		/// 设置环境, 以sLocalKdata作为本地数据路径
		/// </summary>
		[STAThread]
		public void SetEnvironment(string sLocalKdata, string sServerKdata)
		{
			// BasePath is set through the class name, so it applies to every later user of
			// NetCommonPath, not only this instance.
			NetCommonPath.BasePath = sLocalKdata;
		}

		public bool ShowRoomExportTestDlg(string sXML)
		{
			Form1 frm = new Form1();
			// An empty string leaves the dialog's text box at its default content.
			if(sXML != string.Empty)
				frm.txtXMLFile.Text = sXML;
			// ShowDialog blocks until the form closes, and any result other than OK gives false.
			return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}

		public bool ShowWizardDlg()
		{
			frmWizard frm = new frmWizard();
			return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}

	}

	public class CaptureEventArgs : System.EventArgs
	{
		private readonly DrawerPoint _startPoint;
		private readonly DrawerPoint _endPoint;
		private readonly bool _bcanceled;
		private readonly bool _bcrossing;

		public CaptureEventArgs(
			DrawerPoint startPoint,
			DrawerPoint endPoint,
			bool bCanceled,
			bool bCrossing)
		{
			this._startPoint = startPoint;
			this._endPoint = endPoint;
			this._bcanceled = bCanceled;
			this._bcrossing = bCrossing;
		}

		public DrawerPoint StartPoint
		{
			get
			{
				return this._startPoint;
			}
		}

		public DrawerPoint EndPoint
		{
			get
			{
				return this._endPoint;
			}
		}

		public bool Canceled
		{
			get
			{
				return this._bcanceled;
			}
		}

		public bool Crossing
		{
			get
			{
				return this._bcrossing;
			}
		}
	}


	public class SnapPoint
	{
		public bool Hot = false;
		/// <summary>
		/// The parameterless constructor relies on this initializer, so pt starts as a fresh point
		/// rather than null.
		/// </summary>
		public DrawerPoint pt = new DrawerPoint();

		public SnapPoint()
		{
		}
		public SnapPoint(bool Hot, DrawerPoint pt)
		{
			this.Hot = Hot;
			// Stores a new DrawerPoint built from the argument instead of the argument object
			// itself.
			this.pt = new DrawerPoint(pt);
		}
	}
}

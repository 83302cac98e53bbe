using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RoomScetch;

namespace NetCommon.Drawer
{
    /// <summary>
    /// The events of MouseRuler: a finished (or cancelled) capture, the mouse events it takes from its control and hands
    /// on (a move may fill the snap points), and a drag of the temporary objects.
    /// </summary>
    public delegate void CaptureFishedEventHandler(object sender, CaptureEventArgs e);
    public delegate void ParentMouseMoveEventHandler(object sender, MouseEventArgs e, ref List<SnapPoint> ptSnaps);
    public delegate void ParentMouseDownEventHandler(object sender, MouseEventArgs e);
    public delegate void ParentMouseUpEventHandler(object sender, MouseEventArgs e);
    public delegate void ParentMouseScrollEventHandler(object sender, MouseEventArgs e);
    public delegate void ParentObjectMoveEventHandler(object sender, Point ptCur, Graphics g);
}

using System.Drawing;
using System.Windows.Forms;

namespace NetCommon.Controls
{
    /// <summary>
    /// A button whose click opens a drop-down menu (its ContextMenuStrip); a small arrow at the right shows that it has
    /// one.
    /// </summary>
    public class SplitButton : Button
    {
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - 10, y = Height / 2 - 1;
            using (Brush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                pevent.Graphics.FillPolygon(b, new[] { new Point(x - 3, y), new Point(x + 4, y), new Point(x, y + 4) });
        }
    }
}

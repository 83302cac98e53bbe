using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComboxExtended
{
  /// <summary>
  /// ComboBox that shows each ComboBoxItem with its image left of its text. Items works on the ComboBox's own items.
  /// </summary>
  public class ComboBoxEx : ComboBox
  {
    private ComboCollection<ComboBoxItem> _items;

    public ComboBoxEx()
    {
      DrawMode = DrawMode.OwnerDrawFixed;
      DropDownStyle = ComboBoxStyle.DropDownList;
      _items = new ComboCollection<ComboBoxItem>();
      _items.ItemsBase = base.Items;
      _items.UpdateItems = new EventHandler(Items_Update);
    }

    public new ComboCollection<ComboBoxItem> Items
    {
      get { return _items; }
    }

    private void Items_Update(object sender, EventArgs e)
    {
      Invalidate();
    }

    /// <summary>
    /// The image is scaled to the height of the item, keeping its proportions.
    /// </summary>
    protected override void OnDrawItem(DrawItemEventArgs e)
    {
      e.DrawBackground();
      if (e.Index >= 0)
      {
        ComboBoxItem item = _items[e.Index];
        int height = e.Bounds.Height - 2;
        int width = item.Image.Width * height / item.Image.Height;
        e.Graphics.DrawImage(item.Image, e.Bounds.Left + 1, e.Bounds.Top + 1, width, height);
        using (Brush brush = new SolidBrush(e.ForeColor))
          e.Graphics.DrawString(item.ToString(), e.Font, brush, e.Bounds.Left + width + 4, e.Bounds.Top + (e.Bounds.Height - e.Font.Height) / 2);
      }
      e.DrawFocusRectangle();
      base.OnDrawItem(e);
    }
  }
}

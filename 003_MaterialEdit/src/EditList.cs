/*
 * A UserControl around a details-view ListView that lets the user edit single cells in place. A
 * double-click or Tab opens one editor control over the cell: a TextBox, ComboBox, CheckBox or
 * Button, chosen from the column's ListColumnType. The editor is added to listView1.Controls, and
 * the edited cell is held in m_CurItem, m_CurSubItem, m_CurRow and m_CurColumn until ClearControls
 * removes the editor and resets that state. A commit raises ValueChanged with an
 * EditListEventArgs; the cell text is changed only when a handler is attached and it does not
 * cancel, and a changed NewText is what gets stored. m_ColTypes must stay index-parallel to
 * listView1.Columns, which holds as long as columns are added through AddColumn.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MaterialEdit
{
    public class EditList : UserControl
    {
        /// <summary>
        /// The cell whose text a commit overwrites; null while no editor is open.
        /// </summary>
        private ListViewItem.ListViewSubItem m_CurSubItem;
        private ListViewItem m_CurItem;
        private System.ComponentModel.IContainer components = null;
        private ListView listView1;
        /// <summary>
        /// Edit type per column, at the same index as listView1.Columns.
        /// </summary>
        private readonly List<ListColumnType> m_ColTypes = new List<ListColumnType>();
        /// <summary>
        /// -1 means no cell is being edited; the Tab handler tests this.
        /// </summary>
        private int m_CurRow = -1;
        private int m_CurColumn = -1;
        #region Constructor

        /// <summary>
        /// OwnerDraw is turned on, but the draw handlers below ask for default drawing, so the list
        /// still looks standard.
        /// </summary>
        public EditList()
        {
            InitializeComponent();
            this.listView1.FullRowSelect = true;
            this.listView1.KeyDown += listView1_KeyDown;

            listView1.OwnerDraw = true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Defaults to false, and StartEdit does nothing until it is set, so the list stays
        /// read-only until a caller enables it.
        /// </summary>
        public bool EditEnable
        {
            get;
            set;
        }
       
        #endregion

        #region Methods

        #region Public
        /// <summary>
        /// Gives callers the inner ListView for filling items. Columns added straight to it get no
        /// entry in m_ColTypes, and editing such a column indexes past the end of that list.
        /// </summary>
        public ListView ListItem
        {
            get
            {
                return this.listView1;
            }
        }
        /// <summary>
        /// Raised on every commit; a handler can set Cancel to keep the old cell text or change
        /// NewText to store something else.
        /// </summary>
        public event EditListValueChanged ValueChanged;
        /// <summary>
        /// Width defaults to 60, and the column is a plain text column.
        /// </summary>
        public void AddColumn(string name)
        {
            AddColumn(name, 60, new ListColumnType(ListColumnType.EditType.SimpleEdit));
        }
        public void AddColumn(string name, HorizontalAlignment align)
        {
            AddColumn(name, 60, align, new ListColumnType(ListColumnType.EditType.SimpleEdit));
        }
        public void AddColumn(string name, HorizontalAlignment align, ListColumnType.EditType type)
        {
            AddColumn(name, 60, align, new ListColumnType(type));
        }
        /// <summary>
        /// Also closes any open editor, because its column index could otherwise point at a column
        /// that no longer exists.
        /// </summary>
        public void ClearColumns()
        {
            this.listView1.Columns.Clear();
            this.m_ColTypes.Clear();
            ClearControls();
        }
        public void AddColumn(string name, int width, ListColumnType type)
        {
            AddColumn(name, width, HorizontalAlignment.Left, type);
        }
        public void AddColumn(string name, int width, HorizontalAlignment align, ListColumnType type)
        {
            this.listView1.Columns.Add(name, width, align);
            this.m_ColTypes.Add(type);
        }
        #endregion

        #region Private

        /// <summary>
        /// Tab only moves on while a cell is being edited; otherwise it keeps its normal focus
        /// behaviour.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                if (this.m_CurRow > -1)
                {
                    e.Handled = true;
                    EditNext();
                }
            }
        }

        /// <summary>
        /// Steps right from the current cell, wrapping to column 0 of the next row and from the
        /// last row back to row 0, and skips ReadOnly columns. For example, with three columns
        /// where column 0 is ReadOnly, two rows and the current cell at row 1, column 2: the first
        /// step wraps to row 0, column 0, which is skipped, and the second step lands on row 0,
        /// column 1.
        /// </summary>
        private void EditNext()
        {
            // The position is copied before ClearControls resets it to -1.
            int r = this.m_CurRow;
            int c = this.m_CurColumn;
            ClearControls();
            bool bFound = false;
            int tries = 0;
            // If every column is ReadOnly, the search stops after one pass over the columns; it
            // also needs at least one row in the list.
            while (!bFound)
            {
                if (++tries > this.listView1.Columns.Count) return;
                c++;
                if (c >= this.listView1.Columns.Count)
                {
                    c = 0; r += 1;
                }
                if (r >= this.listView1.Items.Count) r = 0;
                if (this.m_ColTypes[c].EditTypeVar != ListColumnType.EditType.ReadOnly) bFound = true;
            }
            ListViewItem item = this.listView1.Items[r];
            ListViewItem.ListViewSubItem subItem = item.SubItems[c];
            StartEdit(item, subItem, true);
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Any open editor is closed first; a double-click outside an item just ends there.
            ListViewHitTestInfo info = this.listView1.HitTest(new Point(e.X, e.Y));
            ClearControls();
            if (info == null || info.Item == null) return;
            StartEdit(info.Item, info.SubItem, true);
        }
        /// <summary>
        /// Records the cell as current and lays the column's editor over it; ReadOnly columns
        /// record the cell but open nothing.
        /// </summary>
        private void StartEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, bool bSetFocus)
        {
            if (!EditEnable) return;
            
            int column = 0;
            column = item.SubItems.IndexOf(subItem);
            if (column < 0)
            {
                return;
            }
            this.m_CurSubItem = item.SubItems[column];
            this.m_CurItem = item;
            this.m_CurRow = item.Index;
            this.m_CurColumn = column;
            if (column < 0) return;

            Rectangle subRect;
            // For the first column the sub-item bounds span the whole row, so the item bounds are
            // cut down to the first column's width.
            if (column == 0)
            {
                subRect = item.Bounds;
                subRect.Width = this.listView1.Columns[0].Width;
            }
            else
                subRect = subItem.Bounds;
            string content = subItem.Text;
            Color backColor = subItem.BackColor;
            ListColumnType type = this.m_ColTypes[column];
            switch (type.EditTypeVar)
            {
                case ListColumnType.EditType.ReadOnly:
                    break;
                case ListColumnType.EditType.SimpleEdit:
                    ShowEditControl(subRect, content, backColor, bSetFocus);
                    break;
                case ListColumnType.EditType.ComboList:
                    ShowComboControl(subRect, content, backColor, type.ComboItems, false, bSetFocus);
                    break;
                case ListColumnType.EditType.ComboEdit:
                    ShowComboControl(subRect, content, backColor, type.ComboItems, true, bSetFocus);
                    break;
                case ListColumnType.EditType.CheckBox:
                    ShowCheckBoxControl(subRect, content, backColor, bSetFocus);
                    break;
                case ListColumnType.EditType.Button:
                    // The text is stored on the column's shared ListColumnType, so after the first
                    // click every row in that column shows the first cell's text.
                    if (string.IsNullOrEmpty(type.ButtonText)) type.ButtonText = subItem.Text;
                    ShowButtonControl(subRect, type.ButtonText, bSetFocus);
                    break;
            }
        }

        /// <summary>
        /// The button covers the cell; clicking it reports an event and never changes the cell
        /// text.
        /// </summary>
        private void ShowButtonControl(Rectangle SubRect, string p, bool bSetFocus)
        {
            Button b = new Button();
            b.Text = p;
            this.listView1.Controls.Add(b);
            b.Click += btn_Click;
            b.PreviewKeyDown += btn_PreviewKeyDown;
            b.Location = new Point(SubRect.Left, SubRect.Top);
            b.Width = SubRect.Width;
            b.Height = SubRect.Height;
            if (bSetFocus) b.Focus();
        }

        private void btn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            CheckKey(e);
        }

        /// <summary>
        /// Shared by every editor: Tab moves to the next editable cell and Shift+Tab to the
        /// previous one.
        /// </summary>
        private void CheckKey(PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                    EditPrev();
                else
                    EditNext();
            }
        }

        /// <summary>
        /// Mirror of EditNext: steps left, wrapping to the last column of the previous row and from
        /// row 0 to the last row, and skips ReadOnly columns.
        /// </summary>
        private void EditPrev()
        {
            int r = this.m_CurRow;
            int c = this.m_CurColumn;
            ClearControls();
            bool bFound = false;
            while (!bFound)
            {
                c--;
                if (c < 0)
                {
                    c = this.listView1.Columns.Count - 1; r -= 1;
                }
                if (r < 0) r = this.listView1.Items.Count - 1;
                if (this.m_ColTypes[c].EditTypeVar != ListColumnType.EditType.ReadOnly) bFound = true;
            }
            ListViewItem item = this.listView1.Items[r];
            ListViewItem.ListViewSubItem subItem = item.SubItems[c];
            StartEdit(item, subItem, true);
        }
        /// <summary>
        /// Sends EventBtnClick with empty text so that handlers can react; the cell is left
        /// unchanged.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                EditListEventArgs ea = new EditListEventArgs(this.m_CurSubItem,
                    this.m_CurItem, string.Empty,
                    this.m_CurRow, this.m_CurColumn,
                    EditListEventArgs.EditListEventType.EventBtnClick);
                
                this.ValueChanged(this, ea);
                
            }
        }
        private void ShowCheckBoxControl(Rectangle SubRect, string content, Color BackColor, bool bSetFocus)
        {
            CheckBox box = new CheckBox();
            // Only empty text or "0" give an unchecked box; "1" or any other text, such as "x",
            // shows as checked.
            box.Checked = (string.IsNullOrEmpty(content)||content=="0") ? false : true;
            this.listView1.Controls.Add(box);
            box.Click += check_Click;
            box.PreviewKeyDown += check_PreviewKeyDown;
            box.Location = new Point(SubRect.Left, SubRect.Top-1);
            box.Width = SubRect.Width;
            box.Height = SubRect.Height;
            box.BackColor = BackColor;
            if (bSetFocus) box.Focus();
        }

        private void check_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            CheckKey(e);
        }

        /// <summary>
        /// The handler receives "True" or "False", but the cell stores "1" or "0", which
        /// ShowCheckBoxControl reads back; NewText is not used here.
        /// </summary>
        private void check_Click(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                EditListEventArgs ea = new EditListEventArgs(this.m_CurSubItem,
                    this.m_CurItem, ((CheckBox)sender).Checked.ToString(),
                    this.m_CurRow, this.m_CurColumn,
                    EditListEventArgs.EditListEventType.EventChange);
                
                this.ValueChanged(this, ea);
                
                if (!ea.Cancel) this.m_CurSubItem.Text = ((CheckBox)sender).Checked ? "1" : "0";
            }
        }

        /// <summary>
        /// ComboList uses a fixed drop-down list that preselects the entry equal to the cell text;
        /// ComboEdit allows free text and commits on Return.
        /// </summary>
        private void ShowComboControl(Rectangle SubRect, string content, Color BackColor, List<string> list, bool bEdit, bool bSetFocus)
        {
            ComboBox b = new ComboBox();
            foreach (string s in list)
            {
                b.Items.Add(s);
            }
            if (!bEdit)
            {
                b.DropDownStyle = ComboBoxStyle.DropDownList;
                // FindStringExact ignores case; if nothing matches, nothing is preselected.
                int index = b.FindStringExact(content);
                if (index >= 0) b.SelectedIndex = index;
            }
            else
            {
                b.DropDownStyle = ComboBoxStyle.DropDown;
                b.Text = content;
                b.KeyDown += cmb_KeyDown;
            }
            b.PreviewKeyDown += cmb_PreviewKeyDown;
            b.Leave += cmb_Leave;
            b.SelectionChangeCommitted += cmb_SelectionChangeCommitted;
            this.listView1.Controls.Add(b);
            b.Location = new Point(SubRect.Left, SubRect.Top);
            b.Width = SubRect.Width;
            b.Height = SubRect.Height;
            b.BackColor = BackColor;
            if (bSetFocus) b.Focus();
        }

        private void cmb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            CheckKey(e);
        }

        /// <summary>
        /// A pick from the list commits at once. Leaving the box later raises a second event with
        /// the same text.
        /// </summary>
        private void cmb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                EditListEventArgs ea = new EditListEventArgs(this.m_CurSubItem, 
                    this.m_CurItem, ((ComboBox)sender).Text, 
                    this.m_CurRow, this.m_CurColumn,
                    EditListEventArgs.EditListEventType.EventChange);
                this.ValueChanged(this, ea);
                if (!ea.Cancel) this.m_CurSubItem.Text = ea.NewText;
            }
        }
        /// <summary>
        /// Return commits and moves focus to the list, which fires Leave; that commits the same
        /// text again and removes the box. Escape is swallowed without restoring the old text.
        /// </summary>
        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (this.ValueChanged != null)
                {
                    EditListEventArgs ea = new EditListEventArgs(this.m_CurSubItem, 
                        this.m_CurItem, ((ComboBox)sender).Text, 
                        this.m_CurRow, this.m_CurColumn,
                        EditListEventArgs.EditListEventType.EventChange);
                    this.ValueChanged(this, ea);
                    if (!ea.Cancel) this.m_CurSubItem.Text = ea.NewText;
                }
                ((ComboBox)sender).Parent.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits whatever the box shows, then removes the editor and clears the current-cell
        /// state.
        /// </summary>
        private void cmb_Leave(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                EditListEventArgs ea = new EditListEventArgs(this.m_CurSubItem,
                    this.m_CurItem, ((ComboBox)sender).Text,
                    this.m_CurRow, this.m_CurColumn,
                    EditListEventArgs.EditListEventType.EventChange);
                this.ValueChanged(this, ea);
                if (!ea.Cancel) this.m_CurSubItem.Text = ea.NewText;
            }

            ClearControls();
        }

        /// <summary>
        /// The text box takes the cell's position, size, text and background colour.
        /// </summary>
        private void ShowEditControl(Rectangle subRect, string content, Color BackColor, bool bSetFocus)
        {
            TextBox box = new TextBox();
            box.AcceptsReturn = box.AcceptsTab = true;
            box.Leave += box_Leave;
            box.KeyDown += box_KeyDown;
            box.PreviewKeyDown += box_PreviewKeyDown;
            this.listView1.Controls.Add(box);
            box.Location = new Point(subRect.Left, subRect.Top);
            box.Width = subRect.Width;
            box.Height = subRect.Height;
            box.Text = content;
            box.BackColor = BackColor;
            if (bSetFocus) box.Focus();
        }
        private void box_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            CheckKey(e);
        }

        /// <summary>
        /// Return commits, then moves focus to the list, which fires box_Leave and commits again.
        /// Escape first puts the old cell text back into the box, so the commit from Leave stores
        /// the old value again.
        /// </summary>
        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (this.ValueChanged != null)
                {
                    EditListEventArgs ea = new EditListEventArgs(this.m_CurSubItem, 
                        this.m_CurItem, ((TextBox)sender).Text, 
                        this.m_CurRow, this.m_CurColumn,
                        EditListEventArgs.EditListEventType.EventChange);
                    // Winkel1 is read before the handler runs, so the limit below applies only
                    // when the handler actually changed Winkel1.
                    double d0 = this.m_CurItem.Tag is Item_Hosenstuck ? ((Item_Hosenstuck)this.m_CurItem.Tag).Winkel1 : 0;
                    this.ValueChanged(this, ea);
                    // For an Item_Hosenstuck row, Winkel1 is limited to the range 15 to 90. A
                    // value outside that range, such as 10 or 120, entered in its cell is replaced
                    // by 90 in both the item and the cell text.
                    if (this.m_CurItem.Tag is Item_Hosenstuck)
                    {
                        double d = ((Item_Hosenstuck)this.m_CurItem.Tag).Winkel1;
                        if (d != d0 && (d < 15 || d > 90))
                        {
                            ea.NewText = 90.ToString();
                            ((Item_Hosenstuck)this.m_CurItem.Tag).Winkel1 = 90;
                        }
                    }

                    if (!ea.Cancel) this.m_CurSubItem.Text = ea.NewText;
                }
                ((TextBox)sender).Parent.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                ((TextBox)sender).Text = this.m_CurSubItem.Text;
                ((TextBox)sender).Parent.Focus();
            }
        }

        /// <summary>
        /// Same commit as for Return, including the Winkel1 limit, then the editor is removed.
        /// </summary>
        private void box_Leave(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                EditListEventArgs ea = new EditListEventArgs(this.m_CurSubItem, 
                    this.m_CurItem, ((TextBox)sender).Text, 
                    this.m_CurRow, this.m_CurColumn,
                    EditListEventArgs.EditListEventType.EventChange);
                double d0 = this.m_CurItem.Tag is Item_Hosenstuck ? ((Item_Hosenstuck)this.m_CurItem.Tag).Winkel1 : 0;
                this.ValueChanged(this, ea);
                if (this.m_CurItem.Tag is Item_Hosenstuck)
                {
                    double d = ((Item_Hosenstuck)this.m_CurItem.Tag).Winkel1;
                    if (d != d0 && (d < 15 || d > 90))
                    {
                        ea.NewText = 90.ToString();
                        ((Item_Hosenstuck)this.m_CurItem.Tag).Winkel1 = 90;
                    }
                }

                if (!ea.Cancel) this.m_CurSubItem.Text = ea.NewText;
            }

            ClearControls();
        }

        /// <summary>
        /// Removes every child control of the list, meaning any open editor, and resets the current
        /// cell. Callers that still need the old position must read it before this call.
        /// </summary>
        private void ClearControls()
        {
            this.listView1.Controls.Clear();
            this.m_CurSubItem = null;
            this.m_CurItem = null;
            this.m_CurRow = this.m_CurColumn = -1;
        }
        #endregion

        #endregion

        private void listView1_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the editor because its rectangle would no longer fit the resized column.
        /// </summary>
        private void listView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// DrawDefault leaves the item painting to the ListView itself.
        /// </summary>
        private void listView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            e.DrawBackground();
            e.DrawText();
            e.DrawFocusRectangle();
        }

        private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            e.DrawBackground();
            e.DrawText();
        }

        /// <summary>
        /// Closes the editor when the list moves, because the editor is placed by cell coordinates.
        /// </summary>
        private void listView1_Move(object sender, EventArgs e)
        {
            ClearControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the docked details-view list and wires the handlers for resize, drawing,
        /// double-click and move; Tab handling is attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new ListView();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Location = new Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(279, 181);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.listView1_ColumnWidthChanging);
            this.listView1.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.listView1_DrawColumnHeader);
            this.listView1.DrawItem += new DrawListViewItemEventHandler(this.listView1_DrawItem);
            this.listView1.Leave += new EventHandler(this.listView1_Leave);
            this.listView1.MouseDoubleClick += new MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.Move += new EventHandler(this.listView1_Move);
            // 
            // EditList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EditList";
            this.Size = new Size(279, 181);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Describes the data sent with edit-list events and how each column's cells may be edited. The
 * event args carry the cell, its row and column and the proposed text. A handler may rewrite
 * NewText or set Cancel. ListColumnType pairs an edit kind with the extras that kind uses: combo
 * entries, button text or an always-show flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MaterialEdit
{
    #region Event Class

    ///////////////////////////////////////////////////////
    // 
    // 
    // EditListEvent Klasse zur Verbindung mehrerer Controls
    //
    ///////////////////////////////////////////////////////

    public class EditListEventArgs : EventArgs
    {
        public enum EditListEventType
        {
            EventChange = 0,
            EventBtnClick
        };

        private EditListEventType m_EventType;

        private ListViewItem.ListViewSubItem m_SubItem;
        private ListViewItem m_Item;
        private int m_nRow, m_nColumn;
        /// <summary>
        /// The constructor does not set this, so Cancel starts as false until a handler changes it.
        /// </summary>
        private bool m_bCancel;
        private string m_NewText;

        /// <summary>
        /// Row and column are stored as given, with no range check; the form that uses them treats
        /// negative values as coming from initialisation.
        /// </summary>
        public EditListEventArgs(ListViewItem.ListViewSubItem subitem, ListViewItem item, string newText, int nRow, int nColumn, EditListEventType eventType)
        {
            m_SubItem = subitem;
            m_Item = item;
            m_NewText = newText;
            m_nRow = nRow;
            m_nColumn = nColumn;
            m_EventType = eventType;
        }

        public ListViewItem.ListViewSubItem SubItem { get { return m_SubItem; } }
        public ListViewItem Item { get { return m_Item; } }
        /// <summary>
        /// Cancel and NewText are the only writable members here, which lets a handler veto or
        /// alter the value it receives.
        /// </summary>
        public bool Cancel { get { return m_bCancel; } set { m_bCancel = value; } }
        public string NewText { get { return m_NewText; } set { m_NewText = value; } }

        public int Row { get { return m_nRow; } }
        public int Column { get { return m_nColumn; } }

        public EditListEventType EventType { get { return m_EventType; } }
    }

    #endregion
    #region ListColumnType

    ///////////////////////////////////////////////////////
    /// 
    /// 
    /// List Column Type
    /// 
    ///////////////////////////////////////////////////////

    public class ListColumnType
    {
        public enum EditType
        {
            ReadOnly = 0,
            SimpleEdit,
            ComboList,
            ComboEdit,
            CheckBox,
            Button
        };

        private bool m_bAlwaysShow;
        /// <summary>
        /// Initialised inline, so ComboItems is never null, even with constructors that take no
        /// item list.
        /// </summary>
        private List<string> m_ComboItems = new List<string>();
        private string m_BtnText;
        private EditType m_Type;

        /// <summary>
        /// Leaves the type as ReadOnly, the zero value, with no button text and AlwaysShow false.
        /// </summary>
        public ListColumnType()
        {

        }

        public ListColumnType(EditType type)
        {
            m_Type = type;
        }

        /// <summary>
        /// The items are copied one by one, so later changes to the caller's list do not reach this
        /// column. A null list throws.
        /// </summary>
        public ListColumnType(EditType type, List<string> comboitems)
        {
            m_Type = type;
            foreach (string s in comboitems)
            {
                m_ComboItems.Add(s);
            }
        }

        public ListColumnType(EditType type, string btnText)
        {
            m_Type = type;
            m_BtnText = btnText;
        }

        public ListColumnType(EditType type, bool bAlwaysShow)
        {
            m_Type = type;
            m_bAlwaysShow = bAlwaysShow;
        }

        public EditType EditTypeVar { get { return m_Type; } set { m_Type = value; } }
        /// <summary>
        /// Only a getter, but it returns the live list, so callers can still add or remove entries.
        /// </summary>
        public List<string> ComboItems { get { return m_ComboItems; } }
        public bool AlwaysShow { get { return m_bAlwaysShow; } set { this.m_bAlwaysShow = value; } }
        public string ButtonText { get { return m_BtnText; } set { this.m_BtnText = value; } }
    }

    #endregion

}

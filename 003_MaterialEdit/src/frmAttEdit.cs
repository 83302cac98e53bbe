/*
 * Shows one row per attribute of the material's header and lets the user edit the value column.
 * Values come in and go out as one ';'-separated string in ListValue. The caller sets MatRef and
 * ListValue before showing the form. On Load the columns are created and the rows filled, and Save
 * rebuilds ListValue and closes with OK.
 */
using MaterialEdit.CustomAttributes;
using MaterialEdit.Helper;
using System;
using System.Windows.Forms;

namespace MaterialEdit
{
    public partial class frmAttEdit : Form
    {
        /// <summary>
        /// The Material
        /// </summary>
        public MaterialItem MatRef { get; set; }

        /// <summary>
        /// String Representation of the Att List
        /// </summary>
        public string ListValue { get; set; }

        /// <summary>
        /// Constructor...
        /// </summary>
        public frmAttEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before FillList adds four cells per row.
        /// </summary>
        private void frmAttEdit_Load(object sender, EventArgs e)
        {
            // init
            InitList();

            // fill
            FillList();
        }

        private void FillList()
        {
            // string to arr
            string[] attlist = ListValue?.Split(';');

            // make the new List
            int cnt = 0;
            // MatRef must be set before Load. Value i goes to attribute i by position; missing
            // values show as empty, and extra ones are ignored.
            foreach (CustomAttributes.Attribute att in MatRef.AttHeader.Attributes)
            {
                ListViewItem lvi = editList1.ListItem.Items.Add(att.Nr.ToString());
                lvi.SubItems.Add(att.Name);
                lvi.SubItems.Add(AttributeHelper.ToNiceText(att.AttType));

                if (attlist != null && cnt < attlist.GetLength(0))
                    lvi.SubItems.Add(attlist[cnt]);
                else
                    lvi.SubItems.Add("");

                cnt++;
            }

            // The handler is attached only after the rows are filled.
            editList1.ValueChanged += lstRohr_ValueChanged;
        }

        private void lstRohr_ValueChanged(object sender, EditListEventArgs e)
        {
            if (e.Row < 0 || e.Column < 0)
                //  Benachrichtigung wird aus Initialisierung heraus ausgelöst
                return;

            // Copying NewText into the cell is what makes an edit visible and saved by
            // btnSave_Click.
            e.SubItem.Text = e.NewText;
        }

        private void InitList()
        {
            editList1.AddColumn("Nr", 60, HorizontalAlignment.Right, new ListColumnType(ListColumnType.EditType.ReadOnly));
            editList1.AddColumn("Name", 150, HorizontalAlignment.Left, new ListColumnType(ListColumnType.EditType.ReadOnly));
            editList1.AddColumn("Typ", 60, HorizontalAlignment.Left, new ListColumnType(ListColumnType.EditType.ReadOnly));
            editList1.AddColumn("Wert", 200, HorizontalAlignment.Left, new ListColumnType(ListColumnType.EditType.SimpleEdit));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //  Attributszeichenkette neu erzeugen
            ListValue = string.Empty;

            foreach (ListViewItem lvi in editList1.ListItem.Items)
            {
                // Every value gets a trailing ';', so "a", "" and "c" give "a;;c;". When read
                // back, the last empty entry lies past the attribute count and is ignored.
                ListValue += lvi.SubItems[3].Text + ";";
            }
            
            // ListValue changes only here, so closing the form any other way leaves the caller's
            // value as it was.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

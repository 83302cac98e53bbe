/*
 * Edits a pipe library by trade and material. FillTree builds the tree from the PipeReader, and
 * selecting a node calls ShowMaterial, which fills the value fields and the fitting list.
 * Selecting a fitting calls ShowItem, which lists its rows in the EditList with columns taken from
 * the Columns table. Edits are written straight into the Material and Item_Main objects, the row
 * cells through reflection, while connection flags wait in m_ActivateCon until SaveAll. SaveAll
 * saves, then replaces the reader and rebuilds the tree. An exchange file from the settings names
 * the material to open on load, and the selected material is written back to it on closing.
 */
using MaterialEdit.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MaterialEdit
{
    /// <summary>
    /// Editor of the pipe library under K_DATA_S\pipe_data: the trades and their materials, the
    /// values of a material, its fittings kind by kind, and saving through PipeReader.
    /// </summary>
    public partial class frmEdit : Form
    {
        /// <summary>
        /// Columns of the fitting list per kind and record format, "Caption=Property" or the
        /// property alone where it is its own caption. The catalogue-part record (Polo) of a kind
        /// holds other values than its standard record.
        /// </summary>
        private static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            { "Item_Rohr", "DN|Di|Da|Länge=Length|STLB|Datanorm=DataNorm|Attribute=LVZNR|Pressicons=DWG|Bild=Block|DN B=DN_B" },
            { "Item_Rohr Polo", "DN|Artikel=ArtikelNr|Länge=Length|S1=S1_pol|t=t_pol|D=D_pol|kg/Stk=kgStk_pol|Attribute=LVZNR|Pressicons=DWG|Bild=Block|DN B=DN_B" },
            { "Item_Bogen", "DN|Winkel|Faktor Radius=Fakt_Rad|Segmente=SegCount|Zeta|STLB|Datanorm=DataNorm|Attribute=LVZNR|Pressicons=DWG|Bild=Block" },
            { "Item_Bogen Polo", "DN|Winkel|Artikel=ArtikelNr|Z1=Z1_pol|Z2=dZ2_pol|R=R_pol|L=L_pol|kg/Stk=kgStk_pol|Attribute=LVZNR|Pressicons=DWG|Bild=Block" },
            { "Item_Ubergang", "DN 1=DN_1|DN 2=DN_2|Länge=Length|Abhebung|Zeta|STLB|Datanorm=DataNorm|Bild=LVZNR|Bild 10=DWG|Bild 20=Block" },
            { "Item_Ubergang Polo", "DN 1=DN_1|DN 2=DN_2|Artikel=ArtikelNr|Länge=Length|Z1=Z1_pol|kg/Stk=kgStk_pol|Bild=LVZNR|Bild 10=DWG|Bild 20=Block" },
            { "Item_UbergangReRu", "DN|DN Fertigung=DN_Fertigung|Länge=Length|Abhebung rund=Abhebung_Ru|Abhebung eckig=Abhebung_Re|Zeta|STLB|Datanorm=DataNorm|Bild=LVZNR|Bild 10=DWG|Bild 20=Block" },
            { "Item_TStuck", "DN|Durchgang|Abgang|Winkel|Gesamtlänge=GesLength|Abgangslänge=AbgangLength|Zeta|STLB|Datanorm=DataNorm|L4|Attribute=LVZNR|Pressicons=DWG|Bild=Block" },
            { "Item_TStuck Polo", "DN|Abgang|Winkel|Artikel=ArtikelNr|Z1=Z1_pol|Z2=Z2_pol|Z3=Z3_pol|L=L_pol|kg/Stk=kgStk_pol|Attribute=LVZNR|Pressicons=DWG|Bild=Block" },
            { "Item_Hosenstuck", "DN 1=DN_1|DN 2=DN_2|Länge=Length|Zeta|STLB|Datanorm=DataNorm|Attribute=LVZNR|Pressicons=DWG|Bild=Block|Winkel=Winkel1" },
            { "Item_Hosenstuck Polo", "DN 1=DN_1|DN 2=DN_2|DN 3=DN_3|Winkel 1=Winkel1|Winkel 2=Winkel2|Artikel=ArtikelNr|Z1=Z1_pol|Z2=Z2_pol|Z3=Z3_pol|Z4=Z4_pol|Länge=Length|kg/Stk=kgStk_pol|Attribute=LVZNR|Pressicons=DWG|Bild=Block" },
            { "Item_Kreuzstuck Polo", "DN|Abgang 1=Abgang1|Abgang 2=Abgang2|Winkel 1=Winkel1|Winkel 2=Winkel2|Artikel=ArtikelNr|Z1|Z2|Z3|Z4|L|kg/Stk=kgStk_pol|Attribute=LVZNR|Pressicons=DWG|Bild=Block" },
            { "Item_Parallel Polo", "DN|Abgang|Artikel=ArtikelNr|Z1|Z2|Z3|Z4|L|L2|A|kg/Stk=kgStk_pol|Attribute=LVZNR|Pressicons=DWG|Bild=Block" },
        };

        /// <summary>
        /// SaveAll replaces this with a new instance, so every Trade, Material and item object
        /// taken from the old reader is left behind after a save.
        /// </summary>
        private PipeReader m_Reader = new PipeReader();
        /// <summary>
        /// The material shown in the editor, or null for none; only ShowMaterial assigns it, and
        /// the handlers for copy, rename, delete and value edits check it first.
        /// </summary>
        private Material m_Material;
        /// <summary>
        /// The fitting whose rows are listed; the attribute dialog receives it so it can read that
        /// fitting's attribute header.
        /// </summary>
        private MaterialItem m_Item;
        /// <summary>
        /// Filled in the same loop as lstFittings, so a list index is also an index into this list.
        /// </summary>
        private List<MaterialItem> m_Items = new List<MaterialItem>();
        /// <summary>
        /// Parallel to m_Props and to the columns of lstItems: entry n gives the caption of column
        /// n, and the matching m_Props entry gives the property read and written through that
        /// column.
        /// </summary>
        private string[] m_Captions = new string[0];
        private string[] m_Props = new string[0];
        /// <summary>
        /// True while ShowMaterial writes the controls, so MaterialValue_Changed ignores the change
        /// events caused by those writes.
        /// </summary>
        private bool m_bFilling;
        // Connection flags set in the editor; they are written with the next save.
        private Dictionary<Material, bool> m_ActivateCon = new Dictionary<Material, bool>();

        public frmEdit()
        {
            InitializeComponent();
            // The combo index is cast to and from Material.MatType, which only lines up while the
            // enum values run 0, 1, 2 in the order that GetNames lists them.
            cmbMatType.Items.AddRange(Enum.GetNames(typeof(Material.MatType)));
            // The designer wires only ValueChanged of the EditList, so the selection of its inner
            // list is hooked up here to show the fitting picture.
            lstItems.ListItem.SelectedIndexChanged += lstItems_SelectedIndexChanged;
        }

        private void frmEdit_Load(object sender, EventArgs e)
        {
            // ShowMaterial(null) disables the material group and the copy, rename and delete
            // buttons until a material is selected.
            FillTree();
            ShowMaterial(null);

            // The exchange file names the material to start with: "<trade>|<material>".
            List<string> data = new List<string>();
            // Only the first line is used, for example "2|Kupfer" selects the material Kupfer
            // under trade 2; a line without '|' leaves nothing selected.
            if (FileHelper.ReadFileInArray(Settings.Default.ExchangeFile, ref data, false) && data.Count > 0)
            {
                string[] seg = data[0].Split('|');
                if (seg.Length > 1)
                    SelectMaterial(ConvertHelper.ToInt(seg[0]), seg[1]);
            }
        }

        private void FillTree()
        {
            tvMaterials.Nodes.Clear();
            // Trades are sorted by number and materials by name; each node's Tag holds its Trade
            // or Material, which the handlers cast back, and materials sit only on the second
            // level.
            foreach (Trade trade in m_Reader.Trades.OrderBy(t => t.Nummer))
            {
                TreeNode tn = tvMaterials.Nodes.Add(trade.GewerkString);
                tn.Tag = trade;
                foreach (Material mat in trade.Materials.OrderBy(m => m.Name))
                    tn.Nodes.Add(new TreeNode(mat.Name) { Tag = mat });
                tn.Expand();
            }
        }

        /// <summary>
        /// Setting SelectedNode raises AfterSelect, which shows the material; if no node matches,
        /// the current selection stays as it is.
        /// </summary>
        private void SelectMaterial(int nTrade, string name)
        {
            foreach (TreeNode tn in tvMaterials.Nodes)
                foreach (TreeNode mn in tn.Nodes)
                    if (((Trade)tn.Tag).Nummer == nTrade && mn.Text == name)
                        tvMaterials.SelectedNode = mn;
        }

        private void tvMaterials_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Trade nodes carry a Trade, so the 'as' cast gives null and the editor is cleared.
            ShowMaterial(e.Node.Tag as Material);
        }

        private void ShowMaterial(Material mat)
        {
            m_Material = mat;
            m_bFilling = true;
            // btnNew is not included because it also works when a trade node is selected.
            grpMaterial.Enabled = btnCopy.Enabled = btnRename.Enabled = btnDelete.Enabled = mat != null;
            lstFittings.Items.Clear();
            m_Items.Clear();
            if (mat != null)
            {
                txtInfo1.Text = mat.Info1;
                txtInfo2.Text = mat.Info2;
                txtMaxLength.Text = mat.MaxLength.ToString();
                txtWeight.Text = mat.Weight.ToString();
                txtRoughness.Text = mat.Roughness.ToString();
                txtDefWallThickness.Text = mat.DefWallThickness.ToString();
                // A type value outside the combo's range shows no selection instead of throwing.
                cmbMatType.SelectedIndex = (int)mat.MatTyp < cmbMatType.Items.Count ? (int)mat.MatTyp : -1;
                chkDefault.Checked = mat.Default;
                chkFlexMat.Checked = mat.FlexMat;
                chkUseAttHeader.Checked = mat.UseAttHeader;
                bool bActive;
                // A flag already changed in this session wins over the value the reader has
                // stored.
                chkActivateCon.Checked = m_ActivateCon.TryGetValue(mat, out bActive) ? bActive : m_Reader.GetActivateCon(mat);

                // Deleted items are hidden. The order is by Fnr, then plain before Poloplast and
                // Alp, because false sorts before true. A Poloplast item with Fnr 12 is listed as
                // "12.plo  <name>".
                m_Items = mat.Items.Where(i => !i.Deleted).OrderBy(i => i.Fnr).ThenBy(i => i.Poloplast).ThenBy(i => i.Alp).ToList();
                foreach (MaterialItem item in m_Items)
                    lstFittings.Items.Add(string.Format("{0}{1}  {2}", item.Fnr, item.Poloplast ? ".plo" : item.Alp ? ".alp" : "", item.Name));
            }
            else
            {
                // Only the text boxes are cleared; the check boxes and the combo keep their last
                // state, but the disabled group cannot be edited.
                foreach (Control c in grpMaterial.Controls)
                    if (c is TextBox) c.Text = string.Empty;
            }
            m_bFilling = false;

            // Selecting index 0 raises SelectedIndexChanged, which shows that fitting; an empty
            // list raises no such event, so ShowItem(null) is called directly to clear the rows.
            if (lstFittings.Items.Count > 0)
                lstFittings.SelectedIndex = 0;
            else
                ShowItem(null);
        }

        private void MaterialValue_Changed(object sender, EventArgs e)
        {
            if (m_bFilling || m_Material == null)
                return;

            if (sender == txtInfo1) m_Material.Info1 = txtInfo1.Text;
            else if (sender == txtInfo2) m_Material.Info2 = txtInfo2.Text;
            else if (sender == txtMaxLength) m_Material.MaxLength = ConvertHelper.ToDouble(txtMaxLength.Text);
            else if (sender == txtWeight) m_Material.Weight = ConvertHelper.ToDouble(txtWeight.Text);
            else if (sender == txtRoughness) m_Material.Roughness = ConvertHelper.ToDouble(txtRoughness.Text);
            else if (sender == txtDefWallThickness) m_Material.DefWallThickness = ConvertHelper.ToDouble(txtDefWallThickness.Text);
            else if (sender == chkDefault) m_Material.Default = chkDefault.Checked;
            else if (sender == chkFlexMat) m_Material.FlexMat = chkFlexMat.Checked;
            else if (sender == chkUseAttHeader) m_Material.UseAttHeader = chkUseAttHeader.Checked;
            else if (sender == chkActivateCon) m_ActivateCon[m_Material] = chkActivateCon.Checked;
            else if (sender == cmbMatType)
            {
                // MatTyp alone does not mark the material as changed.
                m_Material.MatTyp = (Material.MatType)cmbMatType.SelectedIndex;
                m_Material.Changed = true;
            }
        }

        private void lstFittings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps directly into m_Items because both were filled in the same order.
            ShowItem(lstFittings.SelectedIndex < 0 ? null : m_Items[lstFittings.SelectedIndex]);
        }

        /// <summary>
        /// Lists the rows of one fitting file with the columns of its kind; a kind with no columns,
        /// or a file with no rows, shows an empty list.
        /// </summary>
        private void ShowItem(MaterialItem item)
        {
            m_Item = item;
            lstItems.ClearColumns();
            lstItems.ListItem.Items.Clear();
            picFitting.Image = null;
            // Resetting these means that, when no columns are found, a later selection finds no
            // "Bild" column and an edit finds no property.
            m_Captions = m_Props = new string[0];
            if (item == null)
                return;

            // The type of the first row, plus " Polo" for a catalogue part, chooses the columns,
            // for example "Item_Bogen Polo"; every later row is read with those same columns.
            List<Item_Main> subs = item.GetSubItems(item.Fnr);
            string columns;
            if (subs.Count == 0 || !Columns.TryGetValue(subs[0].GetType().Name + (subs[0].PoloPart ? " Polo" : ""), out columns))
                return;

            // For example "Faktor Radius=Fakt_Rad" gives caption "Faktor Radius" and property
            // Fakt_Rad, while "DN" has no '=' so cp.Length - 1 is 0 and DN is both caption and
            // property.
            string[] cols = columns.Split('|');
            m_Captions = new string[cols.Length];
            m_Props = new string[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                string[] cp = cols[i].Split('=');
                m_Captions[i] = cp[0];
                m_Props[i] = cp[cp.Length - 1];
                // The attributes are edited in their dialog, which needs the file's attribute header.
                ListColumnType type = (cp[0] == "Attribute" && item.AttHeader != null)
                    ? new ListColumnType(ListColumnType.EditType.Button, "...")
                    : new ListColumnType(ListColumnType.EditType.SimpleEdit);
                // Every column is 70 pixels wide and right aligned, whatever its content.
                lstItems.AddColumn(cp[0], 70, HorizontalAlignment.Right, type);
            }

            foreach (Item_Main sub in subs)
            {
                // The first property fills the item text and the rest fill the sub-items, so
                // SubItems[n] lines up with m_Props[n] and with the column index reported by
                // ValueChanged.
                ListViewItem lvi = new ListViewItem(GetValue(sub, m_Props[0]));
                for (int i = 1; i < m_Props.Length; i++)
                    lvi.SubItems.Add(GetValue(sub, m_Props[i]));
                lvi.Tag = sub;
                lstItems.ListItem.Items.Add(lvi);
            }
        }

        private static string GetValue(Item_Main sub, string prop)
        {
            // Reads the public property by name through reflection; Convert.ToString turns a null
            // value into an empty string.
            return Convert.ToString(sub.GetType().GetProperty(prop).GetValue(sub, null));
        }

        internal static void SetValue(Item_Main sub, string prop, string text)
        {
            PropertyInfo pi = sub.GetType().GetProperty(prop);
            pi.SetValue(sub, pi.PropertyType == typeof(double) ? (object)ConvertHelper.ToDouble(text) : text, null);
        }

        internal void lstItems_ValueChanged(object sender, EditListEventArgs e)
        {
            if (e.Row < 0 || e.Column < 0)
                return;

            Item_Main sub = (Item_Main)e.Item.Tag;
            // Only the "Attribute" column gets a button, and only when the fitting has an
            // attribute header, so the button click always edits LVZNR.
            if (e.EventType == EditListEventArgs.EditListEventType.EventBtnClick)
            {
                frmAttEdit dlg = new frmAttEdit();
                dlg.MatRef = m_Item;
                // The dialog starts from the current LVZNR text, and both the row and the cell
                // change only when it returns OK.
                dlg.ListValue = sub.LVZNR;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    sub.LVZNR = dlg.ListValue;
                    e.SubItem.Text = dlg.ListValue;
                }
                return;
            }

            // Leaving a cell reports its text as well; only a new text changes the fitting.
            if (e.NewText == e.SubItem.Text)
                return;
            // The property is written before being read back, so the cell then shows the stored
            // value; in a double column that is the converted number, not the raw text typed.
            SetValue(sub, m_Props[e.Column], e.NewText);
            e.NewText = GetValue(sub, m_Props[e.Column]);
        }

        /// <summary>
        /// Shows the picture of the selected row from K_DATA\NET\MaterialEdit.
        /// </summary>
        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            picFitting.Image = null;
            // The column is found by caption, so for the kinds where "Bild" maps to LVZNR, the
            // picture name comes from that property.
            int nCol = Array.IndexOf(m_Captions, "Bild");
            if (nCol < 0 || lstItems.ListItem.SelectedItems.Count == 0)
                return;
            // Only the first selected row is used, and a missing file simply leaves the picture
            // empty.
            string file = FileHelper.GetImageFile(lstItems.ListItem.SelectedItems[0].SubItems[nCol].Text);
            if (File.Exists(file))
                picFitting.Image = ImageConverter.ImageFromByteStream(File.ReadAllBytes(file));
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            TreeNode tn = tvMaterials.SelectedNode;
            if (tn == null)
                return;
            // When a material is selected, the new material goes into that material's trade.
            if (tn.Parent != null)
                tn = tn.Parent;

            Trade trade = (Trade)tn.Tag;
            string name = NewName(trade, "Neues Material");
            // The path is the trade's GewerkPath plus the name, with empty texts, zero values and
            // false flags. Marking it Changed makes HasChanges and the save take it into account.
            Material mat = new Material(name, trade.GewerkPath + "\\" + name, "", "", 0.0, 0.0, 0.0, false, false, false, 0.0, m_Reader, trade);
            mat.Changed = true;
            AddMaterial(tn, mat);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The copy takes the items that ShowMaterial has loaded.
            if (m_Material == null)
                return;

            // A material node must be selected here, because selecting a trade sets m_Material to
            // null; its Parent is therefore the trade node.
            Material mat = new Material(m_Material, NewName(m_Material.TradeRef, m_Material.Name + " Kopie"));
            mat.Changed = true;
            AddMaterial(tvMaterials.SelectedNode.Parent, mat);
        }

        private void AddMaterial(TreeNode tradeNode, Material mat)
        {
            // The material joins the trade's list before the node is created, so NewName and the
            // rename check see it. BeginEdit opens the name for editing at once, and
            // AfterLabelEdit checks the result.
            mat.TradeRef.Materials.Add(mat);
            TreeNode mn = new TreeNode(mat.Name) { Tag = mat };
            tradeNode.Nodes.Add(mn);
            tvMaterials.SelectedNode = mn;
            mn.BeginEdit();
        }

        private static string NewName(Trade trade, string name)
        {
            string newName = name;
            // If "Neues Material" is taken, this tries "Neues Material 2", then "Neues Material
            // 3", and so on until a name is free in that trade.
            for (int n = 2; trade.Materials.Any(m => m.Name == newName); n++)
                newName = name + " " + n;
            return newName;
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (m_Material != null)
                tvMaterials.SelectedNode.BeginEdit();
        }

        private void tvMaterials_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Only materials are renamed; a trade's name comes from its number.
            e.CancelEdit = !(e.Node.Tag is Material);
        }

        internal void tvMaterials_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The cast is safe because BeforeLabelEdit cancels any edit on a node that does not
            // hold a Material.
            Material mat = (Material)e.Node.Tag;
            // The label is null when the edit ends without a change.
            if (e.Label == null || e.Label == mat.Name)
                return;

            // The name is the material's folder name.
            if (e.Label.Trim().Length == 0 || e.Label.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || e.Label.Contains("\\")
                || mat.TradeRef.Materials.Any(m => m.Name == e.Label))
            {
                // A blank name, a character not allowed in a file name, a backslash, or a name
                // already used in the trade is rejected; cancelling puts the old label back and
                // leaves the material unchanged.
                e.CancelEdit = true;
                return;
            }
            // The edit is not cancelled, so the node keeps the new label, which then matches the
            // material's name.
            mat.RenameMaterial(e.Label);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_Material == null)
                return;

            // After the node is removed, the trade node is selected, which also clears the editor
            // through AfterSelect; the explicit ShowMaterial(null) clears it in any case.
            m_Material.DeleteMaterial(true);
            TreeNode tradeNode = tvMaterials.SelectedNode.Parent;
            tvMaterials.SelectedNode.Remove();
            tvMaterials.SelectedNode = tradeNode;
            ShowMaterial(null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveAll();
        }

        /// <summary>
        /// Writes every changed material and the connection flags, then reads the library again,
        /// so the editor shows what is on disk.
        /// </summary>
        private void SaveAll()
        {
            Material mat = m_Material;
            // Materials are saved and the flags written before the reader is replaced, and the
            // pending flags are cleared so HasChanges no longer counts them.
            m_Reader.Save();
            foreach (KeyValuePair<Material, bool> con in m_ActivateCon)
                m_Reader.SetActivateCon(con.Key, con.Value);
            m_ActivateCon.Clear();

            // The new reader reads the library again; the old material is kept only for its trade
            // number and name, which are used to reselect it in the rebuilt tree.
            m_Reader = new PipeReader();
            FillTree();
            ShowMaterial(null);
            // A deleted material is not searched for, so the tree is left with nothing selected.
            if (mat != null && !mat.Deleted)
                SelectMaterial(mat.TradeRef.Nummer, mat.Name);
        }

        private bool HasChanges()
        {
            // Counts as changed when a connection flag is pending or when any material of any
            // trade has Changed set.
            return m_ActivateCon.Count > 0 || m_Reader.Trades.Any(t => t.Materials.Any(m => m.Changed));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (HasChanges())
            {
                // Yes saves and closes, No closes without saving, and Cancel keeps the form open.
                DialogResult res = MessageBox.Show(this, "Sollen die Änderungen gespeichert werden?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (res == DialogResult.Yes)
                    SaveAll();
            }

            // The exchange file hands the selected material back to the caller.
            if (m_Material != null && !string.IsNullOrEmpty(Settings.Default.ExchangeFile))
                FileHelper.WriteArrayToFile(Settings.Default.ExchangeFile, new string[] { m_Material.TradeRef.Nummer + "|" + m_Material.Name }, false);
        }
    }
}

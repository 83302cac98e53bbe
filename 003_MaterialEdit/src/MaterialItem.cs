/*
 * Represents one numbered item of a material and owns its list of dimension sub items, each of a
 * concrete Item_ type. Header lines are pulled out of a caller's line list before the rest is
 * parsed: the AH| line becomes an attribute header and the T| line is kept as raw text. Sub items
 * can be sorted, added in sorted order, or filtered by the type an Fnr number selects.
 * SubItemChanged and the Deleted setter mark the owning Material as changed, so the owner's flag
 * covers edits made through them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MaterialEdit
{
    public class MaterialItem
    {

        int m_nFnr;
        string m_Name;
        bool m_bPoloPlast;
        bool m_bALP;

        public MaterialItem(int nFnr, string Name, bool bPoloplast, bool bAlp, Material MatRef)
        {
            this.m_nFnr = nFnr;
            this.m_Name = Name;
            this.m_bPoloPlast = bPoloplast;
            this.m_bALP = bAlp;
            this.m_MatRef = MatRef;
        }

        /// <summary>
        /// Deep copy, header lines included, that reattaches every sub item to this new owner.
        /// </summary>
        public MaterialItem(MaterialItem rhs, Material MatRef)
        {
            this.m_nFnr = rhs.m_nFnr;
            this.m_Name = rhs.m_Name;
            this.m_bPoloPlast = rhs.m_bPoloPlast;
            this.m_bALP = rhs.m_bALP;
            this.m_MatRef = MatRef;
            this.attHeader = rhs.attHeader;
            this.TextLine = rhs.TextLine;

            // The changed and deleted flags are not copied, so the copy starts unchanged and not
            // deleted.
            m_SubItems.Clear();
            // Only the eight exact types tested below are copied; a sub item of any other runtime
            // type is left out of the copy.
            foreach (Item_Main item in rhs.m_SubItems)
            {
                if (item.GetType() == typeof(Item_Rohr))
                {
                    m_SubItems.Add(new Item_Rohr((Item_Rohr)item, this));
                }
                else if (item.GetType() == typeof(Item_Bogen))
                {
                    m_SubItems.Add(new Item_Bogen((Item_Bogen)item, this));
                }
                else if (item.GetType() == typeof(Item_Hosenstuck))
                {
                    m_SubItems.Add(new Item_Hosenstuck((Item_Hosenstuck)item, this));
                }
                else if (item.GetType() == typeof(Item_TStuck))
                {
                    m_SubItems.Add(new Item_TStuck((Item_TStuck)item, this));
                }
                else if (item.GetType() == typeof(Item_Ubergang))
                {
                    m_SubItems.Add(new Item_Ubergang((Item_Ubergang)item, this));
                }
                else if (item.GetType() == typeof(Item_UbergangReRu))
                {
                    m_SubItems.Add(new Item_UbergangReRu((Item_UbergangReRu)item, this));
                }
                else if (item.GetType() == typeof(Item_Kreuzstuck))
                {
                    m_SubItems.Add(new Item_Kreuzstuck((Item_Kreuzstuck)item, this));
                }
                else if (item.GetType() == typeof(Item_Parallel))
                {
                    m_SubItems.Add(new Item_Parallel((Item_Parallel)item, this));
                }
            }
        }


        CustomAttributes.AttributeHeader attHeader;
        public CustomAttributes.AttributeHeader AttHeader { set { attHeader = value; } get { return attHeader; } }

        public void ReadAttributeHeader(List<string> lines)
        {
            // Only the first AH| line is taken and removed. The break is needed because RemoveAt
            // shifts later lines down one index. Any further AH| lines stay in the list.
            for (int i = 0; i < lines.Count; i++)
            {
                if (lines[i].StartsWith("AH|"))
                {
                    attHeader = CustomAttributes.AttributeHeader.FromString(lines[i]);
                    lines.RemoveAt(i);
                    break;
                }
            }
        }

        public string TextLine;

        public void ReadTextLineHeader(List<string> lines)
        {
            // Works like ReadAttributeHeader on the first T| line. It stores the whole line,
            // prefix included, and leaves TextLine unchanged when no such line exists.
            for (int i = 0; i < lines.Count; i++)
            {
                if (lines[i].StartsWith("T|"))
                {
                    TextLine = lines[i];
                    lines.RemoveAt(i);
                    break;
                }
            }
        }

        Material m_MatRef;
        public Material MatRef { get { return m_MatRef; } }

        public void SubItemChanged()
        {
            // Marks both this item and its owning material, so the call needs m_MatRef to be set.
            this.m_bChanged = true;
            m_MatRef.Changed = true;
        }

        public int Fnr
        {
            get { return this.m_nFnr; }
        }

        public string Name
        {
            get { return this.m_Name; }
        }

        public bool Poloplast
        {
            get { return this.m_bPoloPlast; }
        }

        public bool Alp
        {
            get { return this.m_bALP; }
        }

        List<Item_Main> m_SubItems = new List<Item_Main>();

        public List<Item_Main> SubItems
        {
            get { return m_SubItems; }
        }

        public void AddSubItemSorted(Item_Main newItem)
        {
            // The whole list is sorted after each add, so adding n items one by one costs n full
            // sorts. T-pieces are ordered by DN only here, unlike in SortSubItems.
            this.m_SubItems.Add(newItem);
            this.m_SubItems.Sort(new DimensionComparer());

        }

        public void SortSubItems()
        {
            if (m_SubItems.Count == 0)
                return;

            // Only the first element's type is checked. When it is a T-piece, Cast throws
            // InvalidCastException if any other type is in the list.
            if (m_SubItems[0].GetType() == typeof(Item_TStuck))
            {
                // OrderBy is stable, so ties on DN, Durchgang and Abgang keep their order. A new
                // list is assigned, so a list reference taken earlier from SubItems no longer
                // follows later changes.
                m_SubItems =  m_SubItems.Cast<Item_TStuck>().OrderBy(t => t.DN).ThenBy(t => t.Durchgang).ThenBy(t => t.Abgang).Cast<Item_Main>().ToList();
            }
            else
                m_SubItems.Sort(new DimensionComparer());
        }

        public List<Item_Main> GetSubItems(int nFnr)
        {
            List<Item_Main> l = new List<Item_Main>();
            Type t = typeof(Item_Main);

            // Example: nFnr 25 selects Item_Bogen, and 15 or any unlisted number selects
            // Item_Rohr.
            switch (nFnr)
            {
                case 15:
                default:
                    {
                        t = typeof(Item_Rohr);
                        break;
                    }
                case 20:
                case 25:
                case 26:
                    {
                        t = typeof(Item_Bogen);
                        break;
                    }
                case 95:
                    {
                        t = typeof(Item_Hosenstuck);

                        break;
                    }
                case 75:
                case 76:
                case 77:
                case 78:
                case 90:
                case 91:
                case 92:
                case 94:
                    {
                        t = typeof(Item_TStuck);
                        break;
                    }
                case 93:
                case 97:
                    {
                        t = typeof(Item_Kreuzstuck);
                        break;
                    }
                case 96:
                    {
                        t = typeof(Item_Parallel);
                        break;
                    }
                case 50:
                    {
                        t = typeof(Item_UbergangReRu);
                        break;
                    }
                case 30:
                case 31:
                    {
                        t = typeof(Item_Ubergang);
                        break;
                    }
            }


            foreach (Item_Main item in SubItems)
            {
                // The match is on exact type, so subclasses of the selected type are not returned.
                // The result is a new list that shares the same item objects.
                if (item.GetType() != t)
                    continue;
                l.Add(item);
            }

            return l;
        }

        bool m_bChanged;
        public bool Changed { get { return m_bChanged; } }

        bool m_bDeleted;
        public bool Deleted { set {
                                    m_bDeleted = value;
                                    // Marks only the owning material as changed, not this item's
                                    // own Changed flag.
                                    this.MatRef.Changed = true;
                                }
                            get { return m_bDeleted; } }
    }

}

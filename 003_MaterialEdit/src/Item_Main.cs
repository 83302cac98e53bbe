/*
 * Holds the shared fields of an editable material record and turns each record kind into one
 * pipe-separated output line. Item_Main keeps the text fields, the attribute list and a back
 * reference to the owning MaterialItem. The setters of the text fields, the attribute list and the
 * numeric dimensions call that owner's SubItemChanged so it learns of edits. Item_Ubergang and
 * Item_UbergangReRu add their numeric dimensions, and each builds GetWriteString from those values
 * plus the shared fields, with the attributes packed by GetAttsAsString. The copy constructors
 * attach the copied values to a new owner.
 */
using System.Collections.Generic;

namespace MaterialEdit
{
    /// <summary>
    /// Base for the record kinds; a subclass has to supply only GetWriteString.
    /// </summary>
    public abstract class Item_Main
    {
        protected string m_stlb;
        protected string m_Datanorm;
        protected string m_LVZNR;
        protected string m_DWG;
        protected string m_Block;

        protected string m_ArtNr;
        /// <summary>
        /// Owner that is told of edits through SubItemChanged; it may be null, and each notifying
        /// setter checks for that before calling it.
        /// </summary>
        protected MaterialItem m_ItemRef;
        /// <summary>
        /// Selects the alternative write layout in Item_Ubergang, yet changing it through PoloPart
        /// does not notify the owner.
        /// </summary>
        protected bool m_bPoloPart;

        /// <summary>
        /// Assigned only through IsNewItem; no constructor sets it, so a new or copied item starts
        /// as false.
        /// </summary>
        protected bool m_bNewItem;
        /// <summary>
        /// Joined with semicolons on write; it may be null, which GetAttsAsString treats like an
        /// empty list.
        /// </summary>
        protected List<string> m_Atts;

        /// <summary>
        /// Produces the item's single pipe-separated line; field order and count depend on the
        /// subclass.
        /// </summary>
        public abstract string GetWriteString();

        public Item_Main(string stlb, string datanorm,
            string artNr, bool bPoloPart, string lvznr, string dwg, string block,
            List<string> Atts, MaterialItem ItemRef)
        {
            m_stlb = stlb;
            m_Datanorm = datanorm;
            m_LVZNR = lvznr;
            m_ArtNr = artNr;
            m_bPoloPart = bPoloPart;
            m_DWG = dwg;
            m_Block = block;
            m_ItemRef = ItemRef;
            // The caller's list is stored by reference, so later changes made through that list
            // show up here without any owner notification.
            m_Atts = Atts;
        }

        /// <summary>
        /// The copy keeps the record format and its own copy of the attribute list; it never takes
        /// m_bNewItem from rhs.
        /// </summary>
        public Item_Main(Item_Main rhs, MaterialItem ItemRef)
        {
            m_stlb = rhs.m_stlb;
            m_Datanorm = rhs.m_Datanorm;
            m_LVZNR = rhs.m_LVZNR;
            m_ArtNr = rhs.m_ArtNr;
            m_DWG = rhs.m_DWG;
            m_Block = rhs.m_Block;
            m_ItemRef = ItemRef;
            m_bPoloPart = rhs.m_bPoloPart;
            m_Atts = rhs.m_Atts == null ? null : new List<string>(rhs.m_Atts);
        }

        public List<string> Atts
        {
            get { return m_Atts; }
            // Replacing the whole list notifies the owner, but adding to or removing from the
            // existing list does not.
            set
            {
                m_Atts = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public string STLB
        {
            get { return m_stlb; }
            set
            {
                m_stlb = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public string DataNorm
        {
            get { return m_Datanorm; }
            set
            {
                m_Datanorm = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public string LVZNR
        {
            get { return m_LVZNR; }
            set
            {
                m_LVZNR = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public string DWG
        {
            get { return m_DWG; }
            set
            {
                m_DWG = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public string Block
        {
            get { return m_Block; }
            set
            {
                m_Block = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public string ArtikelNr
        {
            get { return m_ArtNr; }
            set
            {
                m_ArtNr = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public MaterialItem ItemRef
        {
            get { return m_ItemRef; }
        }

        /// <summary>
        /// No owner notification is raised when this flag changes.
        /// </summary>
        public bool IsNewItem
        {
            get { return m_bNewItem; }
            set { m_bNewItem = value; }
        }

        public bool PoloPart
        {
            get { return m_bPoloPart; }
            set { m_bPoloPart = value; }
        }

        /// <summary>
        /// Each entry gets a trailing ';' and then all trailing semicolons are trimmed: ["A","B"]
        /// becomes "A;B;" and then "A;B", while ["A",""] becomes "A;;" and then just "A", so empty
        /// entries at the end are lost.
        /// </summary>
        public string GetAttsAsString()
        {
            if (Atts == null || Atts.Count == 0)
                return string.Empty;

            string att = "";
            Atts.ForEach(a => att += a + ";");

            return att.TrimEnd(new char[] {';'});
        }

        /// <summary>
        /// Reverses GetAttsAsString: null or empty input leaves an empty, non-null list, and "A;;B"
        /// gives three entries: A, an empty string and B.
        /// </summary>
        public void SetAttsFromString(string s)
        {
            // Assigning through the property notifies the owner once; the Add calls below go
            // straight to the list and raise no further notification.
            Atts = new List<string>();
            if (string.IsNullOrEmpty(s))
                return;

            foreach (var i in s.Split(new char[] {';'}))
            {
                Atts.Add(i);
            }
        }
    }


    /// <summary>
    /// Transition piece with two nominal diameters; which of its two write layouts is used depends
    /// on m_bPoloPart.
    /// </summary>
    class Item_Ubergang : Item_Main
    {
        private double m_dDN_1;
        private double m_dDN_2;
        private double m_dLength;
        private double m_dAbhebung;
        private double m_dZeta;
        private double m_dZ1_pol;
        private double m_dkgStk_pol;

        public Item_Ubergang(double dDN_1, double dDN_2,
            double dLength, double dAbhebung, double dZeta, double dZ1_pol,
            double dkgStk_pol, string stlb,
            string datanorm, string artnr, bool bPoloPart, string lvznr,
            string dwg, string block, List<string> Atts, MaterialItem ItemRef)
            : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            m_dDN_1 = dDN_1;
            m_dDN_2 = dDN_2;
            m_dLength = dLength;
            m_dAbhebung = dAbhebung;
            m_dZeta = dZeta;
            m_dZ1_pol = dZ1_pol;
            m_dkgStk_pol = dkgStk_pol;
        }

        public Item_Ubergang(Item_Ubergang rhs, MaterialItem ItemRef)
            : base(rhs, ItemRef)
        {
            m_dDN_1 = rhs.m_dDN_1;
            m_dDN_2 = rhs.m_dDN_2;
            m_dLength = rhs.m_dLength;
            m_dAbhebung = rhs.m_dAbhebung;
            m_dZeta = rhs.m_dZeta;
            m_dZ1_pol = rhs.m_dZ1_pol;
            m_dkgStk_pol = rhs.m_dkgStk_pol;
        }

        public double DN_1
        {
            get { return m_dDN_1; }
            set
            {
                // The owner is notified before the new value is stored, so anything it reads from
                // this item during SubItemChanged still sees the previous DN_1; the other numeric
                // setters in this class use the same order, except kgStk_pol.
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dDN_1 = value;
            }
        }

        public double DN_2
        {
            get { return m_dDN_2; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dDN_2 = value;
            }
        }

        public double Length
        {
            get { return m_dLength; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dLength = value;
            }
        }

        public double Abhebung
        {
            get { return m_dAbhebung; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dAbhebung = value;
            }
        }

        public double Zeta
        {
            get { return m_dZeta; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dZeta = value;
            }
        }

        public double Z1_pol
        {
            get { return m_dZ1_pol; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dZ1_pol = value;
            }
        }

        public double kgStk_pol
        {
            get { return m_dkgStk_pol; }
            set
            {
                // Unlike the other numeric setters in this class, this one stores the value first
                // and then notifies.
                m_dkgStk_pol = value;
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
            }
        }

        public override string GetWriteString()
        {
            string s;

            // Standard layout with 11 fields: DN_1, DN_2, Length, Abhebung, Zeta, STLB, DataNorm,
            // LVZNR, DWG, Block and the attributes. With DN_1 = 100, DN_2 = 80 and Length = 250,
            // the line starts as "100|80|250|". string.Format renders the doubles with the current
            // culture, so 12.5 may appear as "12,5".
            if (!m_bPoloPart)
            {
                s = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}",
                    m_dDN_1,
                    m_dDN_2,
                    m_dLength,
                    m_dAbhebung,
                    m_dZeta,
                    m_stlb,
                    m_Datanorm,
                    m_LVZNR,
                    m_DWG,
                    m_Block,
                    GetAttsAsString());
            }
            else
            {
                // Polo layout with 10 fields: the article number is third, Z1_pol and kgStk_pol
                // take the places of Abhebung and Zeta, and STLB and DataNorm are left out.
                s = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}",
                    m_dDN_1,
                    m_dDN_2,
                    m_ArtNr,
                    m_dLength,
                    m_dZ1_pol,
                    m_dkgStk_pol,
                    m_LVZNR,
                    m_DWG,
                    m_Block,
                    GetAttsAsString());
            }

            return s;
        }
    }


    /// <summary>
    /// Transition variant with one DN, a manufacturing DN and two separate Abhebung values; it
    /// writes a single layout whatever m_bPoloPart holds.
    /// </summary>
    class Item_UbergangReRu : Item_Main
    {
        private double m_dDN;
        private double m_dDN_Fertigung;
        private double m_dLength;
        private double m_dAbhebung_ru;
        private double m_dAbhebung_re;
        private double m_dZeta;

        public Item_UbergangReRu(double dDN, double dDN_Fertigung,
            double dLength, double dAbhebung_ru, double dAbhebung_re,
            double dZeta, string stlb, string datanorm,
            string artnr, bool bPoloPart, string lvznr,
            string dwg, string block, List<string> Atts, MaterialItem ItemRef)
            : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            m_dDN = dDN;
            m_dDN_Fertigung = dDN_Fertigung;
            m_dLength = dLength;
            m_dAbhebung_ru = dAbhebung_ru;
            m_dAbhebung_re = dAbhebung_re;
            m_dZeta = dZeta;
        }

        public Item_UbergangReRu(Item_UbergangReRu rhs, MaterialItem ItemRef)
            : base(rhs, ItemRef)
        {
            m_dDN = rhs.m_dDN;
            m_dDN_Fertigung = rhs.m_dDN_Fertigung;
            m_dLength = rhs.m_dLength;
            m_dAbhebung_ru = rhs.m_dAbhebung_ru;
            m_dAbhebung_re = rhs.m_dAbhebung_re;
            m_dZeta = rhs.m_dZeta;
        }

        public double DN
        {
            get { return m_dDN; }
            set
            {
                // As in Item_Ubergang, each setter in this class notifies the owner before storing
                // the new value.
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dDN = value;
            }
        }

        public double DN_Fertigung
        {
            get { return m_dDN_Fertigung; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dDN_Fertigung = value;
            }
        }

        public double Length
        {
            get { return m_dLength; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dLength = value;
            }
        }

        public double Abhebung_Ru
        {
            get { return m_dAbhebung_ru; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dAbhebung_ru = value;
            }
        }

        public double Abhebung_Re
        {
            get { return m_dAbhebung_re; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dAbhebung_re = value;
            }
        }

        public double Zeta
        {
            get { return m_dZeta; }
            set
            {
                if (m_ItemRef != null)
                    m_ItemRef.SubItemChanged();
                m_dZeta = value;
            }

        }

        public override string GetWriteString()
        {
            // Always 12 fields in fixed order with the attributes last; the article number is
            // never written, even for polo parts.
            var s = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}",
              m_dDN,
              m_dDN_Fertigung,
              m_dLength,
              m_dAbhebung_ru,
              m_dAbhebung_re,
              m_dZeta,
              m_stlb,
              m_Datanorm,
              m_LVZNR,
              m_DWG,
              m_Block,
              GetAttsAsString());

            return s;
        }
    }
}

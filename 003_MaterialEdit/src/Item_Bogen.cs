/*
 * Keeps ten numeric values of one material item next to the text fields, catalogue-part flag,
 * attributes and owner held by Item_Main, and writes them as one pipe-separated line. An item is
 * built either from single values or as a field-by-field copy of another Item_Bogen under a given
 * MaterialItem. Each property setter calls SubItemChanged on the owning MaterialItem when one is
 * set, so edits reach that owner. GetWriteString picks one of two field layouts by m_bPoloPart,
 * and neither layout writes all ten values.
 */
using System.Collections.Generic;

namespace MaterialEdit
{
    class Item_Bogen : Item_Main
    {
        /// <summary>
        /// Plain doubles with no range checks: any value, including 0 or a negative number, is
        /// stored and later written as string.Format renders it.
        /// </summary>
        private double m_dDN;
        private double m_dWinkel;
        private double m_dFakt_Rad;
        private double m_dSegCount;
        private double m_dZeta;
        private double m_dZ1_pol;
        private double m_dZ2_pol;
        private double m_R_pol;
        private double m_L_pol;
        private double m_dkgStk_pol;

        /// <summary>
        /// Stores the ten values as given. The text fields, the flag, the attribute list and the
        /// owner go to the Item_Main constructor, and this body sends no SubItemChanged.
        /// </summary>
        public Item_Bogen(double dDN, double dWinkel, double dFakt_Rad, double dSegCount, double dZeta, double dZ1_pol, double dZ2_pol,
                                        double R_pol, double L_pol, double dkgStk_pol, string stlb, string datanorm, string artnr, bool bPoloPart, string lvznr, string dwg, string block, List<string> Atts, MaterialItem ItemRef) : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            this.m_dDN = dDN;
            this.m_dWinkel = dWinkel;
            this.m_dFakt_Rad = dFakt_Rad;
            this.m_dSegCount = dSegCount;
            this.m_dZeta = dZeta;
            this.m_dZ1_pol = dZ1_pol;
            this.m_dZ2_pol = dZ2_pol;
            this.m_R_pol = R_pol;
            this.m_L_pol = L_pol;
            this.m_dkgStk_pol = dkgStk_pol;
        }

        /// <summary>
        /// Copies the ten doubles of rhs field by field. Doubles are held by value, so later
        /// changes to either item do not reach the other's numbers.
        /// </summary>
        public Item_Bogen(Item_Bogen rhs, MaterialItem ItemRef) : base(rhs, ItemRef)
        {
            this.m_dDN = rhs.m_dDN;
            this.m_dWinkel = rhs.m_dWinkel;
            this.m_dFakt_Rad = rhs.m_dFakt_Rad;
            this.m_dSegCount = rhs.m_dSegCount;
            this.m_dZeta = rhs.m_dZeta;
            this.m_dZ1_pol = rhs.m_dZ1_pol;
            this.m_dZ2_pol = rhs.m_dZ2_pol;
            this.m_R_pol = rhs.m_R_pol;
            this.m_L_pol = rhs.m_L_pol;
            this.m_dkgStk_pol = rhs.m_dkgStk_pol;
        }


        public double DN
        {
            get { return m_dDN; }
            // Calls SubItemChanged before the new value is stored, so anything it reads from this
            // item at that moment still sees the old DN. Winkel, Fakt_Rad, SegCount and Zeta use
            // the same order, and setting an unchanged value still notifies.
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDN = value; 
            }
        }
        public double Winkel
        {
            get { return m_dWinkel; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dWinkel = value; 
            }
        }
        public double Fakt_Rad
        {
            get { return m_dFakt_Rad; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dFakt_Rad = value; 
            }
        }
        public double SegCount
        {
            get { return m_dSegCount; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                 m_dSegCount = value; 
            }
        }
        public double Zeta
        {
            get { return m_dZeta; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dZeta = value;
            }
        }

        public double Z1_pol
        {
            get { return m_dZ1_pol; }
            // From here on the setters store first and then notify, so the owner sees the new
            // value. With no owner the value is stored silently.
            set
            {
                m_dZ1_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double dZ2_pol
        {
            get { return m_dZ2_pol; }
            set
            {
                m_dZ2_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double R_pol
        {
            get { return m_R_pol; }
            set
            {
                m_R_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double L_pol
        {
            get { return m_L_pol; }
            set
            {
                m_L_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double kgStk_pol
        {
            get { return m_dkgStk_pol; }
            set
            {
                m_dkgStk_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }

        /// <summary>
        /// Standard layout, 11 fields: DN, Winkel, Fakt_Rad, SegCount, Zeta, stlb, Datanorm, LVZNR,
        /// DWG, Block, attributes, with ArtNr and the _pol values left out. Catalogue-part layout,
        /// 12 fields: DN, Winkel, ArtNr, Z1, Z2, R, L, kg per piece, LVZNR, DWG, Block, attributes,
        /// with Fakt_Rad, SegCount, Zeta, stlb and Datanorm left out.
        /// </summary>
        public override string GetWriteString()
        {
            string strTemp;
            if (!m_bPoloPart)
            {
                // string.Format uses the current culture for the doubles, so DN 100, Winkel 90 and
                // Fakt_Rad 1.5 start the line as 100|90|1.5 under the invariant culture but as
                // 100|90|1,5 under a culture with a decimal comma.
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}", m_dDN, m_dWinkel, m_dFakt_Rad, m_dSegCount, m_dZeta, m_stlb, m_Datanorm, m_LVZNR, m_DWG, m_Block, GetAttsAsString());
            }
            else
            {
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", m_dDN, m_dWinkel, m_ArtNr, m_dZ1_pol, m_dZ2_pol, m_R_pol, m_L_pol, 
                                                            m_dkgStk_pol, m_LVZNR, m_DWG, m_Block, GetAttsAsString());
            }
            return strTemp;
        }
    }
}

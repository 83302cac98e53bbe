/*
 * Keeps thirteen numeric values of one material item, among them DN, Durchgang, Abgang, an angle,
 * two lengths, Zeta, L4 and _pol values, next to the shared fields held by Item_Main. An item is
 * built from single values or as a copy of another Item_TStuck under a given MaterialItem.
 * Property setters call SubItemChanged on the owner when there is one. GetWriteString picks the
 * catalogue-part or standard layout by m_bPoloPart, and for a standard part the owner's Fnr also
 * decides the field order.
 */
using System.Collections.Generic;

namespace MaterialEdit
{
    class Item_TStuck : Item_Main
    {
        private double m_dDN;
        private double m_dDurchgang;
        private double m_dAbgang;
        private double m_dWinkel;
        private double m_dGesLength;
        /// <summary>
        /// m_dAbgangLegth backs AbgangLength. Both standard layouts write it, and the
        /// catalogue-part layout does not.
        /// </summary>
        private double m_dAbgangLegth;
        private double m_dZeta;
        private double m_dZ1_pol;
        private double m_dZ2_pol;
        private double m_dZ3_pol;
        private double m_dL_pol;
        private double m_dkgStk_pol;
        /// <summary>
        /// L4 changes place in the standard line depending on the owner's Fnr, and the
        /// catalogue-part line never writes it.
        /// </summary>
        private double m_dL4;

        /// <summary>
        /// dL4 comes after bPoloPart and before lvznr in the argument list, not with the other
        /// dimensions. All thirteen values are stored unchecked.
        /// </summary>
        public Item_TStuck(double dDN, double dDurchgang, double dAbgang, double dWinkel, double dGesLength, double dAbgangLength,
                                            double dZeta, double dZ1_pol, double dZ2_pol, double dZ3_pol, double dL_pol, double dkgStk_pol, string stlb, string datanorm, 
                                            string artnr, bool bPoloPart, double dL4, string lvznr, string dwg, string block, List<string> Atts, MaterialItem ItemRef) : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            m_dDN = dDN;
            m_dDurchgang = dDurchgang;
            m_dAbgang = dAbgang;
            m_dWinkel = dWinkel;
            m_dGesLength = dGesLength;
            m_dAbgangLegth = dAbgangLength;
            m_dZeta = dZeta;
            m_dZ1_pol = dZ1_pol;
            m_dZ2_pol = dZ2_pol;
            m_dZ3_pol = dZ3_pol;
            m_dL_pol = dL_pol;
            m_dkgStk_pol = dkgStk_pol;
            m_dL4 = dL4;
        }

        /// <summary>
        /// Copies all thirteen doubles of rhs by value. rhs and the given owner go to the base for
        /// the shared fields.
        /// </summary>
        public Item_TStuck(Item_TStuck rhs, MaterialItem ItemRef) : base(rhs, ItemRef)
        {
            this.m_dDN = rhs.m_dDN;
            this.m_dDurchgang = rhs.m_dDurchgang;
            this.m_dAbgang = rhs.m_dAbgang;
            this.m_dWinkel = rhs.m_dWinkel;
            this.m_dGesLength = rhs.m_dGesLength;
            this.m_dAbgangLegth = rhs.m_dAbgangLegth;
            this.m_dZeta = rhs.m_dZeta;
            this.m_dZ1_pol = rhs.m_dZ1_pol;
            this.m_dZ2_pol = rhs.m_dZ2_pol;
            this.m_dZ3_pol = rhs.m_dZ3_pol;
            this.m_dL_pol = rhs.m_dL_pol;
            this.m_dkgStk_pol = rhs.m_dkgStk_pol;
            this.m_dL4 = rhs.m_dL4;
        }

        public double DN
        {
            get { return m_dDN; }
            set {
                // DN, Durchgang, Abgang, Winkel, GesLength, AbgangLength and Zeta call
                // SubItemChanged before storing, so a handler reading this item then sees the old
                // value. The _pol setters and L4 store first and then notify.
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDN = value; 
            }
        }
        public double Durchgang
        {
            get { return m_dDurchgang; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDurchgang = value; 
            }
        }
        public double Abgang
        {
            get { return m_dAbgang; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dAbgang = value; 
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
        public double GesLength
        {
            get { return m_dGesLength; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dGesLength = value;
            }
        }
        public double AbgangLength
        {
            get { return m_dAbgangLegth; }
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dAbgangLegth = value;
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
            set
            {
                m_dZ1_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Z2_pol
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
        public double Z3_pol
        {
            get { return m_dZ3_pol; }
            set
            {
                m_dZ3_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double L_pol
        {
            get { return m_dL_pol; }
            set
            {
                m_dL_pol = value;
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
        public double L4
        {
            get { return m_dL4; }
            set
            {
                m_dL4 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }

        public override string GetWriteString()
        {
            string strTemp;
            // Inside the standard branch, the Fnr test needs m_ItemRef, so an item with no owner
            // always gets the older order. Example: with Fnr 90, L4 is field 7 and Zeta field 8,
            // and with Fnr 89, Zeta is field 7 and L4 field 10. Both orders have 14 fields, so the
            // field count alone does not tell them apart.
            if(!m_bPoloPart)
            {
                // Standard format, 14 fields: DN, Durchgang, Abgang, Winkel, GesLength,
                // AbgangLength, Zeta, stlb, Datanorm, L4, LVZNR, DWG, Block, attributes. L4 sits
                // after Datanorm, not with the other dimensions. ArtNr and the _pol values are not
                // written. The files from 90 on read L4 (variable length) and Zeta (variable build
                // length) before stlb.
                if (m_ItemRef != null && m_ItemRef.Fnr >= 90)
                    strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}", m_dDN, m_dDurchgang, m_dAbgang, m_dWinkel, m_dGesLength, m_dAbgangLegth, m_dL4, m_dZeta, m_stlb, m_Datanorm,
                                            m_LVZNR, m_DWG, m_Block, GetAttsAsString());
                else
                    strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}", m_dDN, m_dDurchgang, m_dAbgang, m_dWinkel, m_dGesLength, m_dAbgangLegth, m_dZeta, m_stlb, m_Datanorm, 
                                            m_dL4, m_LVZNR, m_DWG,m_Block, GetAttsAsString());
            }
            else
            {
                // Catalogue-part layout, 13 fields: DN, Abgang, Winkel, ArtNr, Z1, Z2, Z3, L_pol,
                // kg per piece, LVZNR, DWG, Block, attributes. Durchgang, GesLength, AbgangLength,
                // Zeta, L4, stlb and Datanorm are left out, and Fnr has no effect on this layout.
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}", m_dDN, m_dAbgang, m_dWinkel, m_ArtNr, m_dZ1_pol, m_dZ2_pol, m_dZ3_pol, 
                                            m_dL_pol, m_dkgStk_pol, m_LVZNR, m_DWG, m_Block, GetAttsAsString());
            }
            return strTemp;
        }
    }
}

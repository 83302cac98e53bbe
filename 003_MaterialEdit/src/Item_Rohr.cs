/*
 * Keeps nine numeric values of one material item, with DN, Di, Da, a length, three _pol values, a
 * weight and DN_B, next to the shared fields held by Item_Main. An item is built from single
 * values or as a copy of another Item_Rohr under a given MaterialItem. Property setters call
 * SubItemChanged on the owner when there is one. GetWriteString picks the standard or
 * catalogue-part layout by m_bPoloPart, and both end with DN_B and the attributes.
 */
using System.Collections.Generic;

namespace MaterialEdit
{
    class Item_Rohr : Item_Main
    {
        private double m_dDN;
        private double m_dDi;
        private double m_dDa;
        private double m_dLength;
        private double m_dS1_pol;
        private double m_dt_pol;
        private double m_dD_pol;
        private double m_dkgStk_pol;
        private double m_dDN_B;

        /// <summary>
        /// dDN_B is passed after block and before Atts, not with the other numbers. All nine values
        /// are stored unchecked, and this body sends no notification.
        /// </summary>
        public Item_Rohr(double dDN, double dDi, double dDa, double dLength, double dS1_pol, double dt_pol, double dD_pol, double dkgStk_pol, string stlb, string datanorm, string artnr, bool bPoloPart, string lvznr, string dwg, string block, double dDN_B, List<string> Atts, MaterialItem ItemRef) : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            this.m_dDN = dDN;
            this.m_dDN_B = dDN_B;
            this.m_dDi = dDi;
            this.m_dDa = dDa;
            this.m_dLength = dLength;
            this.m_dS1_pol = dS1_pol;
            this.m_dt_pol = dt_pol;
            this.m_dD_pol = dD_pol;
            this.m_dkgStk_pol = dkgStk_pol;
        }

        /// <summary>
        /// Copies the nine doubles of rhs by value. rhs and the given owner go to the base.
        /// </summary>
        public Item_Rohr(Item_Rohr rhs, MaterialItem ItemRef) : base(rhs, ItemRef)
        {
            this.m_dDN = rhs.m_dDN;
            this.m_dDN_B = rhs.m_dDN_B;
            this.m_dDi = rhs.m_dDi;
            this.m_dDa = rhs.m_dDa;
            this.m_dLength = rhs.m_dLength;
            this.m_dS1_pol = rhs.m_dS1_pol;
            this.m_dt_pol = rhs.m_dt_pol;
            this.m_dD_pol = rhs.m_dD_pol;
            this.m_dkgStk_pol = rhs.m_dkgStk_pol;
        }

        

        public double DN
        {
            get { return m_dDN; }
            // DN and DN_B notify before storing, so a handler reading them at that moment sees the
            // old value. Di, Da, Length and the _pol setters store first and then notify.
            set {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDN = value; 
            }
        }
        public double DN_B
        {
            get { return m_dDN_B; }
            set
            {
                if (this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDN_B = value;
            }
        }
        public double Di
        {
            get { return m_dDi; }
            set {
                m_dDi = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double Da
        {
            get { return m_dDa; }
            set {
                m_dDa = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double Length
        {
            get { return m_dLength; }
            set {
                m_dLength = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }

        public double S1_pol
        {
            get { return m_dS1_pol; }
            set
            {
                m_dS1_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double t_pol
        {
            get { return m_dt_pol; }
            set
            {
                m_dt_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double D_pol
        {
            get { return m_dD_pol; }
            set
            {
                m_dD_pol = value;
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
        /// Standard layout, 11 fields: DN, Di, Da, Length, stlb, Datanorm, LVZNR, DWG, Block, DN_B,
        /// attributes. Catalogue-part layout, 12 fields: DN, ArtNr, Length, S1, t, D, kg per piece,
        /// LVZNR, DWG, Block, DN_B, attributes. Di and Da appear only in the first layout, and
        /// ArtNr and the _pol values only in the second.
        /// </summary>
        public override string GetWriteString()
        {
            string strTemp;
            if(!m_bPoloPart)
            {
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}", m_dDN, m_dDi, m_dDa, m_dLength, m_stlb, m_Datanorm, m_LVZNR, m_DWG, m_Block, m_dDN_B, GetAttsAsString());
            }
            else
            {
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", m_dDN, m_ArtNr, m_dLength, m_dS1_pol, m_dt_pol, m_dD_pol, m_dkgStk_pol, m_LVZNR, m_DWG, m_Block, m_dDN_B, GetAttsAsString());
            }
            return strTemp;
        }
    }
}

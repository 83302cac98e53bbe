/*
 * Keeps the numeric values of one material item with three DN values and two angles next to the
 * shared fields held by Item_Main, and writes them as one pipe-separated line. An item is built
 * from single values, where the second angle, the Z values and the weight are optional, or as a
 * copy of another Item_Hosenstuck under a given MaterialItem. Property setters call SubItemChanged
 * on the owner when there is one. GetWriteString picks the standard or catalogue-part layout by
 * m_bPoloPart.
 */
using System.Collections.Generic;

namespace MaterialEdit
{
    class Item_Hosenstuck : Item_Main
    {
        /// <summary>
        /// DN_1, DN_2 and DN_3 are separate values. The standard layout writes only the first two,
        /// and the catalogue-part layout writes all three.
        /// </summary>
        private double m_dDN_1;
        private double m_dDN_2;
        private double m_dDN_3;
        private double m_dWinkel1, m_dWinkel2;
        private double m_dLength;
        private double m_dZeta;

        /// <summary>
        /// These five fields have no access modifier, so they are private like the fields above.
        /// They back Z1_pol to Z4_pol and kgStk_pol.
        /// </summary>
        double m_dZ1;
        double m_dZ2;
        double m_dZ3;
        double m_dZ4;
        double m_dkgStk_pol;
         
        /// <summary>
        /// The first angle goes to Winkel1. Winkel2, the Z values and kgStk_pol, which only the
        /// catalogue-part record holds, start at 0 unless given.
        /// </summary>
        public Item_Hosenstuck(double dDN_1, double dDN_2, double dDN_3, double dLength, double dZeta, double dWinkel, string stlb, string datanorm, string artnr, bool bPoloPart, string lvznr, string dwg, string block, List<string> Atts, MaterialItem ItemRef,
                                double dWinkel2 = 0, double dZ1 = 0, double dZ2 = 0, double dZ3 = 0, double dZ4 = 0, double dkgStk_pol = 0) : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            // The assignment order here has no effect: each field is set once from its own
            // parameter, and nothing is read or notified.
            this.m_dWinkel2 = dWinkel2;
            this.m_dZ1 = dZ1;
            this.m_dZ2 = dZ2;
            this.m_dZ3 = dZ3;
            this.m_dZ4 = dZ4;
            this.m_dkgStk_pol = dkgStk_pol;
            this.m_dDN_1 = dDN_1;
            this.m_dDN_2 = dDN_2;
            this.m_dDN_3 = dDN_3;
            this.m_dLength = dLength;
            this.m_dZeta = dZeta;
            this.m_dWinkel1 = dWinkel;
        }

        /// <summary>
        /// Copies all twelve doubles of rhs by value. rhs and the given owner go to the base for
        /// the shared fields.
        /// </summary>
        public Item_Hosenstuck(Item_Hosenstuck rhs, MaterialItem ItemRef) : base(rhs, ItemRef)
        {
            this.m_dDN_1 = rhs.m_dDN_1;
            this.m_dDN_2 = rhs.m_dDN_2;
            this.m_dDN_3 = rhs.m_dDN_3;
            this.m_dLength = rhs.m_dLength;
            this.m_dZeta = rhs.m_dZeta;
            this.m_dWinkel1 = rhs.m_dWinkel1;
            this.m_dWinkel2 = rhs.m_dWinkel2;
            this.m_dZ1 = rhs.m_dZ1;
            this.m_dZ2 = rhs.m_dZ2;
            this.m_dZ3 = rhs.m_dZ3;
            this.m_dZ4 = rhs.m_dZ4;
            this.m_dkgStk_pol = rhs.m_dkgStk_pol;
        }

        public double DN_1
        {
            get { return m_dDN_1; }
            set
            {
                // Notifies the owner before storing, so a handler reading DN_1 at that moment sees
                // the old value. DN_2, DN_3, Winkel1, Winkel2, Z1_pol to Z4_pol, Length and Zeta
                // follow the same order.
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDN_1 = value; 
            }
        }
        public double DN_2
        {
            get { return m_dDN_2; }
            set
            {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDN_2 = value; 
            }
        }
        public double DN_3
        {
            get { return m_dDN_3; }
            set
            {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dDN_3 = value; 
            }
        }
        public double Winkel1
        {
            get { return m_dWinkel1; }
            set
            {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dWinkel1 = value;
            }
        }
        public double Winkel2
        {
            get { return m_dWinkel2; }
            set { 
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dWinkel2 = value; 
            }
        }

        public double Z1_pol
        {
            get { return m_dZ1; }
            set
            {
                if (this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dZ1 = value;
            }
        }

        public double Z2_pol
        {
            get { return m_dZ2; }
            set
            {
                if (this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dZ2 = value;
            }
        }
        public double Z3_pol
        {
            get { return m_dZ3; }
            set
            {
                if (this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dZ3 = value;
            }
        }
        public double Z4_pol
        {
            get { return m_dZ4; }
            set
            {
                if (this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dZ4 = value;
            }
        }

        public double kgStk_pol
        {
            get { return m_dkgStk_pol; }
            set
            {
                // kgStk_pol is the only setter in this class that stores before it notifies, so
                // here the owner already sees the new weight.
                m_dkgStk_pol = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }


        public double Length
        {
            get { return m_dLength; }
            set
            {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dLength = value; 
            }
        }
        public double Zeta
        {
            get { return m_dZeta; }
            set
            {
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
                m_dZeta = value; 
            }
        }

        /// <summary>
        /// Standard layout, 11 fields: DN_1, DN_2, Length, Zeta, stlb, Datanorm, LVZNR, DWG, Block,
        /// attributes, and then Winkel1 as the last field after the attributes. DN_3, Winkel2,
        /// ArtNr, the Z values and kgStk_pol are left out.
        /// </summary>
        public override string GetWriteString()
        {
            string strTemp;
            if (!m_bPoloPart)
            {
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}", m_dDN_1, m_dDN_2, m_dLength, m_dZeta, m_stlb, m_Datanorm, m_LVZNR, m_DWG, m_Block, GetAttsAsString(), m_dWinkel1);
            }
            else
            {
                // Catalogue-part layout, 16 fields: DN_1, DN_2, DN_3, Winkel1, Winkel2, ArtNr, Z1
                // to Z4, Length, kg per piece, LVZNR, DWG, Block, attributes, with Zeta, stlb and
                // Datanorm left out. An item built with only the required constructor arguments
                // writes 0 for Winkel2, the four Z values and the weight.
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}", m_dDN_1, m_dDN_2, m_dDN_3, m_dWinkel1, m_dWinkel2, m_ArtNr, m_dZ1, 
                                                                        m_dZ2, m_dZ3, m_dZ4, m_dLength, m_dkgStk_pol, m_LVZNR, m_DWG, m_Block, GetAttsAsString());
            }

            return strTemp;
        }
    }
}

/*
 * Keeps ten numeric values of one material item, with a DN, an Abgang, four Z values, two lengths,
 * A and a weight, next to the shared fields held by Item_Main. An item is built from single values
 * or as a copy of another Item_Parallel under a given MaterialItem. Each setter stores its value
 * and then calls SubItemChanged on the owner when there is one. GetWriteString writes a
 * pipe-separated line only for a catalogue-part item and returns an empty string otherwise.
 */
using System.Collections.Generic;

namespace MaterialEdit
{
    class Item_Parallel : Item_Main
    {
        /// <summary>
        /// Only the catalogue-part layout writes these ten values; a standard-part item keeps them
        /// but writes nothing.
        /// </summary>
        private double m_dDN;
        private double m_dAbgang;
        private double m_dZ1;
        private double m_dZ2;
        private double m_dZ3;
        private double m_dZ4;
        private double m_dL;
        private double m_dL2;
        private double m_dA;
        private double m_dkgStk_pol;

        /// <summary>
        /// Stores the ten values unchecked in field order. The text fields, flag, attribute list
        /// and owner go to Item_Main.
        /// </summary>
        public Item_Parallel(double dDN, double dAbgang, double dZ1, double dZ2, double dZ3, double dZ4, double dL, double dL2, double dA, 
                                                    double dkgStk_pol, string stlb, string datanorm, string artnr, bool bPoloPart, string lvznr, string dwg, string block, List<string> Atts, MaterialItem ItemRef) : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            this.m_dDN = dDN;
            this.m_dAbgang = dAbgang;
            this.m_dZ1 = dZ1;
            this.m_dZ2 = dZ2;
            this.m_dZ3 = dZ3;
            this.m_dZ4 = dZ4;
            this.m_dL = dL;
            this.m_dL2 = dL2;
            this.m_dA = dA;
            this.m_dkgStk_pol = dkgStk_pol;
        }

        /// <summary>
        /// Copies all ten doubles of rhs by value. rhs and the given owner go to the base for the
        /// shared fields.
        /// </summary>
        public Item_Parallel(Item_Parallel rhs, MaterialItem ItemRef) : base(rhs, ItemRef)
        {
            this.m_dDN = rhs.m_dDN;
            this.m_dAbgang = rhs.m_dAbgang;
            this.m_dZ1 = rhs.m_dZ1;
            this.m_dZ2 = rhs.m_dZ2;
            this.m_dZ3 = rhs.m_dZ3;
            this.m_dZ4 = rhs.m_dZ4;
            this.m_dL = rhs.m_dL;
            this.m_dL2 = rhs.m_dL2;
            this.m_dA = rhs.m_dA;
            this.m_dkgStk_pol = rhs.m_dkgStk_pol;
        }

        public double DN
        {
            get { return m_dDN; }
            // Every setter in this class stores before calling SubItemChanged, so the owner sees
            // the new value. Without an owner nothing is notified, and setting the same value
            // again still notifies.
            set {
                m_dDN = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double Abgang
        {
            get { return m_dAbgang; }
            set {
                m_dAbgang = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double Z1
        {
            get { return m_dZ1; }
            set {
                m_dZ1 = value; 
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double Z2
        {
            get { return m_dZ2; }
            set {
                m_dZ2 = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double Z3
        {
            get { return m_dZ3; }
            set {
                m_dZ3 = value;                 
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double Z4
        {
            get { return m_dZ4; }
            set {
                m_dZ4 = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double L
        {
            get { return m_dL; }
            set {
                m_dL = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double L2
        {
            get { return m_dL2; }
            set {
                m_dL2 = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double A
        {
            get { return m_dA; }
            set {
                m_dA = value; 
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }
        public double kgStk_pol
        {
            get { return m_dkgStk_pol; }
            set {
                m_dkgStk_pol = value;
                if(this.m_ItemRef != null)
                    this.m_ItemRef.SubItemChanged();
            }
        }

        /// <summary>
        /// A standard-part item returns an empty string. Catalogue-part layout, 15 fields: DN,
        /// Abgang, ArtNr, Z1 to Z4, L, L2, A, kg per piece, LVZNR, DWG, Block, attributes. Here
        /// ArtNr is the third field, right after Abgang.
        /// </summary>
        public override string GetWriteString()
        {
            string strTemp;
            if(!m_bPoloPart)
            {
                strTemp = string.Empty;
            }
            else
            {
                // Example: DN 80, Abgang 40, ArtNr X and Z1 to Z4 all 10 give 80|40|X|10|10|10|10|
                // followed by L, L2, A and the weight, formatted in the current culture.
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}", m_dDN, m_dAbgang, m_ArtNr, m_dZ1, m_dZ2, m_dZ3, m_dZ4, m_dL, m_dL2, m_dA, m_dkgStk_pol, m_LVZNR, m_DWG, m_Block, GetAttsAsString());
            }
            return strTemp;
        }        
    }
}

/*
 * Keeps eleven numeric values of one material item, with a DN, two Abgang values, two angles, four
 * Z values, a length and a weight, next to the shared fields held by Item_Main. An item is built
 * from single values or as a copy of another Item_Kreuzstuck under a given MaterialItem. Each
 * property setter stores its value and then calls SubItemChanged on the owner when there is one.
 * GetWriteString writes a pipe-separated line only for a catalogue-part item; a standard-part item
 * gives an empty string.
 */
using System.Collections.Generic;

namespace MaterialEdit
{
    class Item_Kreuzstuck : Item_Main
    {
        /// <summary>
        /// Only the catalogue-part layout of GetWriteString writes these eleven values, so for a
        /// standard-part item they are kept and copied but never written.
        /// </summary>
        private double m_dDN;
        private double m_dAbgang1;
        private double m_dAbgang2;
        private double m_dWinkel1;
        private double m_dWinkel2;
        private double m_dZ1;
        private double m_dZ2;
        private double m_dZ3;
        private double m_dZ4;
        private double m_dL;
        private double m_dkgStk_pol;

        /// <summary>
        /// Takes the eleven values in field order, ahead of the text fields, flag, attribute list
        /// and owner that go to Item_Main. Values are stored unchecked, and this body sends no
        /// notification.
        /// </summary>
        public Item_Kreuzstuck(double dDN, double dAbgang1, double dAbgang2, double dWinkel1, double dWinkel2, double dZ1, double dZ2, double dZ3, double dZ4, 
                                                        double dL, double dkgStk_pol, string stlb, string datanorm, string artnr, bool bPoloPart, string lvznr, string dwg, string block, List<string> Atts, MaterialItem ItemRef) : base(stlb, datanorm, artnr, bPoloPart, lvznr, dwg, block, Atts, ItemRef)
        {
            this.m_dDN = dDN;
            this.m_dAbgang1 = dAbgang1;
            this.m_dAbgang2 = dAbgang2;
            this.m_dWinkel1 = dWinkel1;
            this.m_dWinkel2 = dWinkel2;
            this.m_dZ1 = dZ1;
            this.m_dZ2 = dZ2;
            this.m_dZ3 = dZ3;
            this.m_dZ4 = dZ4;
            this.m_dL = dL;
            this.m_dkgStk_pol = dkgStk_pol;
        }

        /// <summary>
        /// Copies the eleven doubles of rhs by value, so later edits to either item do not change
        /// the other's numbers. rhs and the given owner go to the base.
        /// </summary>
        public Item_Kreuzstuck(Item_Kreuzstuck rhs, MaterialItem ItemRef) : base(rhs, ItemRef)
        {
            this.m_dDN = rhs.m_dDN;
            this.m_dAbgang1 = rhs.m_dAbgang1;
            this.m_dAbgang2 = rhs.m_dAbgang2;
            this.m_dWinkel1 = rhs.m_dWinkel1;
            this.m_dWinkel2 = rhs.m_dWinkel2;
            this.m_dZ1 = rhs.m_dZ1;
            this.m_dZ2 = rhs.m_dZ2;
            this.m_dZ3 = rhs.m_dZ3;
            this.m_dZ4 = rhs.m_dZ4;
            this.m_dL = rhs.m_dL;
            this.m_dkgStk_pol = rhs.m_dkgStk_pol;
        }

        public double DN
        {
            get { return m_dDN; }
            // Every setter in this class stores first and then calls SubItemChanged, so the owner
            // sees the new value. With no owner the change stays silent, and setting an unchanged
            // value still notifies.
            set
            {
                m_dDN = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Abgang1
        {
            get { return m_dAbgang1; }
            set
            {
                m_dAbgang1 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Abgang2
        {
            get { return m_dAbgang2; }
            set
            {
                m_dAbgang2 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Winkel1
        {
            get { return m_dWinkel1; }
            set
            {
                m_dWinkel1 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Winkel2
        {
            get { return m_dWinkel2; }
            set
            {
                m_dWinkel2 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Z1
        {
            get { return m_dZ1; }
            set
            {
                m_dZ1 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Z2
        {
            get { return m_dZ2; }
            set
            {
                m_dZ2 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Z3
        {
            get { return m_dZ3; }
            set
            {
                m_dZ3 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double Z4
        {
            get { return m_dZ4; }
            set
            {
                m_dZ4 = value;
                if (this.m_ItemRef != null)
                {
                    this.m_ItemRef.SubItemChanged();
                }
            }
        }
        public double L
        {
            get { return m_dL; }
            set
            {
                m_dL = value;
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

        public override string GetWriteString()
        {
            string strTemp;
            if(!m_bPoloPart)
            {
                // A standard-part item of this kind has no record layout. The result is an empty
                // string, not null, and none of its fields is written, not even stlb or Datanorm.
                strTemp = string.Empty;
            }
            else
            {
                // Catalogue-part format, 16 fields: DN, Abgang1, Abgang2, Winkel1, Winkel2, ArtNr,
                // Z1 to Z4, L, kg per piece, LVZNR, DWG, Block, attributes.
                strTemp = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}", m_dDN, m_dAbgang1, m_dAbgang2, m_dWinkel1, m_dWinkel2, m_ArtNr,
                                                                        m_dZ1, m_dZ2, m_dZ3, m_dZ4, m_dL, m_dkgStk_pol, m_LVZNR, m_DWG, m_Block, GetAttsAsString());
            }
            // Example for a catalogue part: DN 100, Abgang1 50, Abgang2 50, Winkel1 90 and Winkel2
            // 45 start the line as 100|50|50|90|45| followed by ArtNr. Decimals follow the current
            // culture.
            return strTemp;
        }
    }
}

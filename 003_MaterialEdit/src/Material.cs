/*
 * Holds one material's settings and its lazily loaded item list, and records edits in a changed
 * flag. Most public setters set that flag. Renaming and deleting change only the name or a deleted
 * flag in memory, and the loaded name stays in OrigName. Items are fetched through the shared
 * PipeReader on first access, using the material path. A copy constructor clones a material and
 * all its items under a new name and a new path under the same trade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MaterialEdit
{
    public class Material
    {
        public enum MatType
        {
            Undefiniert = 0,
            Metall = 1,
            Kunststoff = 2,
            Verbund = 3
        }

        private string m_Name;
        /// <summary>
        /// Set only by the constructors; RenameMaterial leaves it untouched, so it still holds the
        /// name as loaded or copied.
        /// </summary>
        private string m_OrigName;
        private string m_MaterialPath;
        private string m_Info1;
        private string m_Info2;
        private double m_MaxLength;
        private double m_DefWallThickness;
        private double m_Weight;
        private bool m_bFlexMat;
        private double m_Roughness;
        private bool m_bUseAttHeader;
        private bool m_bDeleted;
        private bool m_bChanged;
        private PipeReader m_ReaderRef;
        private List<MaterialItem> m_Items = new List<MaterialItem>();
        private Trade m_TradeRef;
        private bool m_bDefault;
        /// <summary>
        /// The first constructor never assigns this, so such materials start as Undefiniert (0)
        /// until MatTyp is set.
        /// </summary>
        private MatType m_MatType;

        public Material(string Name, string Path, string Info1, string Info2, double MaxLength, double Weight, double Roughness, bool Default, bool FlexMat, bool bUseAttHeader, double DefWallThickness, PipeReader piperef, Trade traderef)
        {
            m_Name = m_OrigName = Name;
            m_MaterialPath = Path;
            m_Info1 = Info1;
            m_Info2 = Info2;
            m_MaxLength = MaxLength;
            m_DefWallThickness = DefWallThickness;
            m_Roughness = Roughness;
            m_Weight = Weight;
            m_ReaderRef = piperef;
            m_TradeRef = traderef;
            m_bDefault = Default;
            m_bFlexMat = FlexMat;
            m_bUseAttHeader = bUseAttHeader;
        }

        /// <summary>
        /// Copy under a new name. The path is rebuilt from the trade path plus the new name, and
        /// every item is deep copied and reattached to this copy. The Deleted and Changed flags
        /// are not carried over.
        /// </summary>
        public Material(Material rhs, string newName)
        {
            m_Name = m_OrigName = newName;
            // Example: GewerkPath "G" and newName "N" give the path "G\N".
            m_MaterialPath = rhs.TradeRef.GewerkPath + "\\" + newName;
            m_Info1 = rhs.m_Info1;
            m_Info2 = rhs.m_Info2;
            m_MaxLength = rhs.m_MaxLength;
            m_DefWallThickness = rhs.m_DefWallThickness;
            m_Weight = rhs.m_Weight;
            m_Roughness = rhs.m_Roughness;
            m_bUseAttHeader = rhs.m_bUseAttHeader;
            m_ReaderRef = rhs.m_ReaderRef;
            m_TradeRef = rhs.m_TradeRef;
            m_bDefault = rhs.m_bDefault;
            m_bFlexMat = rhs.m_bFlexMat;
            m_MatType = rhs.m_MatType;

            m_Items.Clear();
            // Reading rhs.Items rather than rhs.m_Items makes the source load its items through
            // the reader first if its list is still empty.
            foreach (MaterialItem mi in rhs.Items)
            {
                m_Items.Add(new MaterialItem(mi, this));
            }

        }    

        public string Name { get { return this.m_Name; } }
        public string OrigName { get { return this.m_OrigName; } }
        public Trade TradeRef { get { return this.m_TradeRef; } }

        /// <summary>
        /// Setting the path does not mark the material as changed.
        /// </summary>
        public string MaterialPath { set { m_MaterialPath = value; } get { return this.m_MaterialPath; } }

        public MatType MatTyp
        {
            // Unlike the other settings setters, this one does not mark the material as changed.
            set
            {
                m_MatType = value;
            }
            get { return m_MatType; }
        }

        public bool Default { set { m_bDefault = value; m_bChanged = true; } get { return this.m_bDefault; } }


        public List<MaterialItem> Items
        {
            get
            {
                // An empty list triggers a read on every access, so a material whose read returns
                // no items asks the reader again each time.
                if (m_Items.Count <= 0)
                    m_ReaderRef.ReadMaterialItems(m_MaterialPath, ref m_Items, this, this.m_TradeRef);

                return m_Items;
            }
        }

        public string Info1 { set { m_Info1 = value; m_bChanged = true; } get { return this.m_Info1; } }
        public string Info2 { set { m_Info2 = value; m_bChanged = true; } get { return this.m_Info2; } }
        public double MaxLength { set { m_MaxLength = value; m_bChanged = true; } get { return this.m_MaxLength; } }
        public double DefWallThickness {  set { m_DefWallThickness = value; m_bChanged = true; } get { return this.m_DefWallThickness; } }
        public double Weight { set { m_Weight = value; m_bChanged = true; } get { return this.m_Weight; } }
        public bool FlexMat { set { m_bFlexMat = value; m_bChanged = true; } get { return this.m_bFlexMat; }  }
        public double Roughness { set { m_Roughness = value; m_bChanged = true; } get { return this.m_Roughness; } }
        public bool UseAttHeader { set { m_bUseAttHeader = value; m_bChanged = true; } get { return this.m_bUseAttHeader; } }

        /// <summary>
        /// This is the only way to clear the changed flag; every other setter here can only set it.
        /// </summary>
        public bool Changed { set { m_bChanged = value; } get { return this.m_bChanged; } }

        public bool Deleted { get { return this.m_bDeleted; } }

        public bool RenameMaterial(string newName)
        {
            // OrigName is kept, so Name and OrigName differ after a rename. The result is always
            // true.
            m_Name = newName;
            m_bChanged = true;
            return true; 
        }

        public bool DeleteMaterial(bool bDelete)
        {
            // Passing false clears the deleted flag again. Either way the material is marked
            // changed, and the return value is always true.
            m_bDeleted = bDelete;
            m_bChanged = true;
            return true;
        }
    }

}

/*
 * Groups catalog columns into named sets for serialization, each set holding its own column list.
 * Setting a group's VisibleCol copies the flag onto every column in the group at that moment. Each
 * column carries its own visibility flag, name and index.
 */
namespace MaterialLib
{
    using System.Collections.Generic;

    [System.Serializable]
    public class CatalogGroupCompilation
    {
        #region Properties

        public List<CatalogColsGroup> CS 
        { 
            get 
            { 
                return m_cs; 
            } 
            set 
            { 
                m_cs = value; 
            } 
        }

        #endregion

        #region Fields

        /// <summary>
        /// Starts as an empty list, so reading CS before any assignment gives no groups rather than
        /// null.
        /// </summary>
        private List<CatalogColsGroup> m_cs = new List<CatalogColsGroup>();

        #endregion
    }

    public class CatalogColsGroup
    {
        #region Properties

        public string GroupName { get; set; }

        public bool VisibleCol 
        { 
            get 
            { 
                return m_bVisibleCol; 
            }

            // The setter cascades the flag to the columns currently in Cols. Columns added
            // afterwards keep their own VisibleCol until the group flag is set again.
            set
            {
                m_bVisibleCol = value;
                foreach (CatalogCols cc in this.Cols)
	            {
		           cc.VisibleCol = value;
	            }
            }
        }

        public List<CatalogCols> Cols 
        { 
            get 
            { 
                return m_cols; 
            } 
            set 
            { 
                m_cols = value; 
            } 
        }

        #endregion

        #region Fields

        private bool m_bVisibleCol;
        /// <summary>
        /// Starts as an empty list, so the VisibleCol setter can loop over it before any columns
        /// are assigned.
        /// </summary>
        private List<CatalogCols> m_cols = new List<CatalogCols>();

        #endregion
    }

    public class CatalogCols
    {
        public bool VisibleCol { get; set; }
        public string ColName { get; set; }
        public int Index { get; set; }
    }
}

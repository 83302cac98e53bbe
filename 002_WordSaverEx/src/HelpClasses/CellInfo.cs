using Microsoft.Office.Interop.Word;
namespace WordSaverEx.HelpClasses
{
    /// <summary>
    /// beschreibt eine Celle in einer Tabelle
    /// </summary>
    class CellInfo
    {
        /// <summary>
        /// Selects which of the following fields applies to the cell.
        /// </summary>
        public CellInfoType InfoType;

        public ShapeRange pic;
        public ShapeRange form;
        public string VisibleAt;
        public string InVisibleAt;
        public string Content;
        public int Row, Col;

        public enum CellInfoType
        {
            Text,       //makiert durch: &Variablenname& und inhalt = &text&
            Image,      //makiert durch: &Variablenname& und inhalt ist ein Bild
            Form,       //makiert durch: ein Bookmarkname
        }
    }
}

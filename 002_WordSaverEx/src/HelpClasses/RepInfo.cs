using Microsoft.Office.Interop.Word;


namespace WordSaverEx.HelpClasses
{
    /// <summary>
    /// Beschreibung eines Wertes, der in etwas hineingeschriebenw erden soll
    /// </summary>
    class RepInfo
    {
        public string csValue;      //welcher Wert?

        public bool bImage;         //ein Bild einfügen
        public bool bTableCount;    //kennzeichnet eine Anzahl (schreibt n Zeilen in die Tabelle)
        public bool bCopyCount;     //eine Eingabe von Subdokumenten
        public bool bSub;           //true = wandert Bookmark mit!

        public bool bFreeCount;     //frei belegbare Blöcke
        
        public bool InUse;          //spielt eine Rolle bei der Subdokumentsversion

        /// <summary>
        /// -1 means no count was given; a count that fails to parse is stored as 0.
        /// </summary>
        public int nTableCount = -1;
        public int nCopyCount = -1;
        public int nFreeCount = -1;

        public string csValue2;         //für die Zusätze bei der Subdokumentsversion
        /// <summary>
        /// Taken from the fourth field of the exchange line.
        /// </summary>
        public string csValidBookmark;  //nur einsetzen, wenn an der Stelle ein Bookmark definiert ist
    }
}

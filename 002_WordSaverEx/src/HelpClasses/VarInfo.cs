/*
 * Holds a variable name, the range searched, and its start and end offsets in that range's text.
 */
using Microsoft.Office.Interop.Word;

namespace WordSaverEx.HelpClasses
{
    class VarInfo
    {
        public string name;
        public Range r;
        public int start, end;
        public VarInfo() { }
        public VarInfo(string name, Range r)
        {
            this.name = name;
            this.r = r;
        }

    }
}

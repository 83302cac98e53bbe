/*
 * Bundles the document, the info form, both replacement dictionaries and a from/to index pair into
 * one parameter object.
 */
using Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace WordSaverEx.HelpClasses
{
    class ReplaceTextParam
    {
        public _Document doc;
        public frmInfo finfo;
        public Dictionary<string, RepInfo> Replacement;
        public Dictionary<string, RepInfo> ReplacementCopyCount;

        public int nFrom, nTo;
    }
}

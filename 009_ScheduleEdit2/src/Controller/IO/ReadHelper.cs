/*
 * Line helpers shared by the readers: they clean field values of comments and separators, split
 * names from extensions and pull parameters from comment markers.
 */
using System.Collections.Generic;

namespace ScheduleEdit2.Controller.IO
{
    public static class ReadHelper
    {
        /// <summary>
        /// The list stays null unless there are two "--" markers. The text between the first pair
        /// is split on '|', so "x !- --a|b--" gives "a" and "b".
        /// </summary>
        public static void GetParams(string p, out List<string> paramsFromComment)
        {
            paramsFromComment = null;
            int first = p.IndexOf("--");
            if (first < 0)
                return;
            int second = p.IndexOf("--", first + 2);
            if (second < 0)
                return;
            var parsedParams = p.Substring(first + 2 , (second - first - 2)).Split('|');
            paramsFromComment = new List<string>(parsedParams);
        }

        /// <summary>
        /// Example: "  8, !- Hour 1" gives "8", with all commas and semicolons removed. The flag is
        /// only ever set to true, so callers start it at false.
        /// </summary>
        public static string CleanUp(string p, ref bool bHasSemicolon)
        {
            p = p.Trim();
            int i = p.IndexOf('!');
            if (i >= 0)
                p = p.Substring(0, i);
            p = p.Trim();
            if (p.Contains(";"))
                bHasSemicolon = true;
            p = p.Replace(",", "").Replace(";", "");
            return p;
        }

        /// <summary>
        /// Splits at the first "&lt;&lt;", and the extension keeps the marker:
        /// "Office&lt;&lt;1&gt;&gt;" gives "Office" and "&lt;&lt;1&gt;&gt;".
        /// </summary>
        public static void GetNameExtension(string p, out string name, out string ext)
        {
            int i = p.IndexOf("<<");
            if (i < 0)
            {
                name = p;
                ext = string.Empty;
                return;
            }
            name = p.Substring(0, i);
            ext = p.Substring(i);
        }
    }
}

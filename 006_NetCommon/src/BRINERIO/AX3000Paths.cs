/*
 * Holds relative path fragments and file names for country and climate data as public static,
 * non-readonly strings, so any code can reassign them. Most begin with a backslash so they can be
 * appended directly to a base directory; COUNTRY_FILE and DEFAULT_KLIMA have no leading separator.
 */
namespace NetCommon.BRINERIO
{
    /// <summary>
    /// Relative Pfade und Dateinamen der Länder- und Klimadaten
    /// </summary>
    public class AX3000Paths
    {
        public static string COUNTRY_FILE = "KR\\em\\Country.txt";
        public static string ACAD_KR = "\\KR";
        public static string ACAD_EM = "\\em";
        public static string ACAD_KLIMA = "\\klima_";
        public static string KA_TUERFILE_NAME = "\\door_typ.txt";
        public static string KA_WANDTYPFILE_NAME = "\\wall_typ0.txt";
        public static string KA_WANDTYPFILE_NAME_DEF = "\\wall_typdef.txt";
        public static string KA_FENSTERFILE_NAME = "\\window_typ.txt";
        public static string KA_WSVOMINFILE_NAME = "\\wsvo_min.txt";
        public static string DEFAULT_KLIMA = "Country";
    }
}

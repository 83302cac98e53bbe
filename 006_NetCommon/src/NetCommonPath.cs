using System;
using System.IO;
using NetCommon.BRINERIO.AX3000Imports;
using System.Windows.Forms;


namespace NetCommon
{
    /// <summary>
    /// Verzeichnisstrukturfunktionalitäten
    /// </summary>
    public class  NetCommonPath
    {
        /// <summary>
        /// If the environment variable is missing, the result is just "\NET".
        /// </summary>
        public static string BasePath = Environment.GetEnvironmentVariable(NetCommon.Properties.Settings.Default.BasePathSetting) + "\\NET";
        /// <summary>
        /// Gibt den Pfad zu einen Image in Abhängigkeit vom Assemblyname zurück
        /// </summary>
        /// <param name="assName">Name der aufrufende Assemblydatei</param>
        /// <param name="image">Gewünschtes Bild (auf GIF Basis)</param>
        /// <returns>Voller Bildpfad</returns>
        public static string GetImage(string assName, string image)
        {
            // BasePath already ends in "\NET", so this yields ...\NET\NET\assName\image.
            string fullpath = String.Format(BasePath +  "\\NET\\{0}\\{1}", assName, image);
            // The image is opened natively (GDI+), so the separators must be the system's own.
            fullpath = System.IO.Path.GetFullPath(fullpath.Replace('\\', Path.DirectorySeparatorChar));
            return fullpath;
        }
        public static string GetTempFolder()
        {
            // Return the value of the TEMP environment variable, else the system's temp folder.
            return Environment.GetEnvironmentVariable("Temp") ?? Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
        }
    }
}

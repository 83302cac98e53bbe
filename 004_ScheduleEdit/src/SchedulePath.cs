using System;

namespace ScheduleEdit
{
    internal class SchedulePath
    {
        public static string BasePath;

        /// <summary>
        /// BasePath must be set before this is called. GetFullPath resolves "..\" segments, so the
        /// result may lie outside BasePath.
        /// </summary>
        public static string GetImageFile(string name)
        {
            string s = String.Format(BasePath + "\\{0}", name);
            // Bitmap hands the path to GDI+ as it stands, so the separators are made native here.
            s = System.IO.Path.GetFullPath(s.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            return s;
        }
    }
}

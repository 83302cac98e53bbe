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
            s = System.IO.Path.GetFullPath(s);
            return s;
        }
    }
}

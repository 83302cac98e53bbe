using System;
using log4net;

namespace MaterialLib.Helper
{
    /// <summary>
    /// Writes to the log that App configures (materiallib.log in the temp folder).
    /// </summary>
    public static class LogHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogHelper));

        public static void Info(string message)
        {
            log.Info(message);
        }

        public static void Error(string message, Exception ex)
        {
            log.Error(message, ex);
        }
    }
}

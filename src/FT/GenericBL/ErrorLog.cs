using System;
using System.IO;

namespace FT.GenericBL
{
    /// <summary>
    /// Writes the exceptions caught by the pages to the error log file named by ERROR_LOG_PATH.
    /// </summary>
    public static class ErrorLog
    {
        private static readonly object syncRoot = new object();

        public static void WriteLog(string strFileName, string strMethodName, string strStackTraceStatus, Exception ex)
        {
            try
            {
                string strPath = ConfigManager.GetPath("ERROR_LOG_PATH");
                string strLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + strFileName + " | " + strMethodName + " | " + ex.Message;
                if (strStackTraceStatus == "ON")
                    strLine += Environment.NewLine + ex.StackTrace;
                lock (syncRoot)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(strPath));
                    File.AppendAllText(strPath, strLine + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // logging must never break the page
            }
        }
    }
}

using System;
using System.IO;

namespace Moses
{
    /// <summary>
    /// Writes program errors to the text file SystemLog.txt in the working directory, one line per
    /// call. It does not use DBQuery, which calls it when the database itself fails.
    /// </summary>
    public class SystemLog_
    {
        private const string logFile = "SystemLog.txt";

        private SystemLog_()
        {
        }

        #region Singelton Object

        private static volatile SystemLog_ m_Instance = null;
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Double checked thread lock
        /// </summary>
        public static SystemLog_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new SystemLog_();
                }
            }
            return m_Instance;
        }

        #endregion Singelton Object

        /// <summary>
        /// Check threads call this too, so the file is written under a lock.
        /// </summary>
        public void WriteSysLog(string message, object sender, string methodInfo)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + (sender == null ? "" : sender.GetType().Name) + "\t" + methodInfo + "\t" + message;
            lock (m_Lock)
            {
                File.AppendAllText(logFile, line.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
            }
        }
    }
}

using System;

namespace Moses
{
    /// <summary>
    /// The check log in T_Log and the storage history in T_LogStorage. Every change raises
    /// EventLogRefresh, which may come from a check thread.
    /// </summary>
    public class Log_ : Base
    {
        public event LogRefreshHandler EventLogRefresh;

        private Log_()
        {
        }

        #region Singelton Object

        private static volatile Log_ m_Instance = null;
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Double checked thread lock
        /// </summary>
        public static Log_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new Log_();
                }
            }
            return m_Instance;
        }

        #endregion Singelton Object

        /// <summary>
        /// Tells the log views to read the log again.
        /// </summary>
        public void LoadObjectData()
        {
            LogRefreshHandler handler = EventLogRefresh;
            if (handler != null)
                handler();
        }

        /// <summary>
        /// logNames holds the operator and the opening parenthesis, e.g. "IN ('A','B'".
        /// </summary>
        public void DeleteLog(string logNames)
        {
            dbq.DeleteLog(logNames);
        }

        public void LogMessageToDB(string message, string itemName, string itemHost)
        {
            lock (m_Lock)
            {
                dbq.LogMsg(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), itemName, itemHost, message);
            }
            LoadObjectData();
        }

        public void LogMessageToStatLogDB(string itemName, string itemHost, int diskSizeGB, int freeGB)
        {
            lock (m_Lock)
            {
                dbq.LogMsgToStatLogDB(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), itemName, itemHost, diskSizeGB, freeGB);
            }
        }
    }
}

/*
 * Holds the SMTP mail settings as a lazily created singleton. The constructor loads them once
 * through dbq.ReadSMTP, and afterwards the properties hold the working values. Each setter raises
 * NotifyPropertyChanged only when the value really changes. SaveObjectData writes the current
 * state back by replacing the stored row.
 */
using System;
using System.Data;

namespace Moses
{
    public class SMTP_ : Base
    {
        static volatile SMTP_ m_Instance = null;
        static readonly object m_Lock = new object();

        private string sMTPServer = "";
        private string from = "";
        private string to = "";
        private string subject = "";
        private string message = "";
        private short port = 25;
        private string user = "";
        private string password = "";
        private string domain = "";

        private SMTP_()
        {
            LoadObjectData();
        }

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both saw null from each building one; m_Instance is
        /// volatile for this.
        /// </summary>
        public static SMTP_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new SMTP_();
                }
            }
            return m_Instance;
        }

        private void LoadObjectData()
        {
            DataTable dt = dbq.ReadSMTP();
            // Only a table with exactly one row is read; with none or several, every field keeps
            // its initial value, e.g. port 25.
            if (dt.Rows.Count == 1)
            {
                sMTPServer = Convert.ToString(dt.Rows[0]["SMTPServer"]);
                message = Convert.ToString(dt.Rows[0]["Message"]);
                subject = Convert.ToString(dt.Rows[0]["Subject"]);
                to = Convert.ToString(dt.Rows[0]["STo"]);
                from = Convert.ToString(dt.Rows[0]["SFrom"]);
                // Convert.ToInt16 throws for DBNull or for values outside -32768..32767, whereas
                // Convert.ToString turns DBNull into an empty string.
                port = Convert.ToInt16(dt.Rows[0]["Port"]);
                user = Convert.ToString(dt.Rows[0]["SUser"]);
                password = Convert.ToString(dt.Rows[0]["Password"]);
                domain = Convert.ToString(dt.Rows[0]["SDomain"]);
            }
        }

        public void SaveObjectData()
        {
            // Deleting first keeps the stored settings to the single row that LoadObjectData
            // expects.
            dbq.DeleteSMTP();
            dbq.InsertSMTP(this);
        }

        #region SMTP.properties
        public string SMTPServer //SMTP-server.
        {
            get { return sMTPServer; }
            // String != compares by value, so assigning an equal string raises no notification.
            set { if (sMTPServer != value) { sMTPServer = value; NotifyPropertyChanged("SMTPServer"); } }
        }

        public string From
        {
            get { return from; }
            set { if (from != value) { from = value; NotifyPropertyChanged("From"); } }
        }

        public string To
        {
            get { return to; }
            set { if (to != value) { to = value; NotifyPropertyChanged("To"); } }
        }

        public string Subject
        {
            get { return subject; }
            set { if (subject != value) { subject = value; NotifyPropertyChanged("Subject"); } }
        }

        public string Message
        {
            get { return message; }
            set { if (message != value) { message = value; NotifyPropertyChanged("Message"); } }
        }

        public short Port
        {
            get { return port; }
            set { if (port != value) { port = value; NotifyPropertyChanged("Port"); } }
        }

        public string User
        {
            get { return user; }
            set { if (user != value) { user = value; NotifyPropertyChanged("User"); } }
        }

        public string Password
        {
            get { return password; }
            set { if (password != value) { password = value; NotifyPropertyChanged("Password"); } }
        }

        public string Domain
        {
            get { return domain; }
            set { if (domain != value) { domain = value; NotifyPropertyChanged("Domain"); } }
        }

        #endregion
    }
}

/*
 * Holds the single stored network login, a user and a password, with change notification on both
 * properties. LoadObjectData reads it through dbq and passes the password through SaltPWDGet.
 * SaveObjectData writes it through dbq after passing the password through SaltPWDDo. Between
 * calls, the password field holds the value that came back from SaltPWDGet or was set through the
 * property.
 */
using System;
using System.Data;
using System.Security.Cryptography;

namespace Moses
{
    public class Network_ : Base
    {
        /// <summary>
        /// Both start empty rather than null, so the Length check in SaveObjectData works before
        /// any load.
        /// </summary>
        private string user = "";
        private string password = "";
        #region Singelton Object

        private static volatile Network_ m_Instance = null;
        private static readonly object m_Lock = new object();

        private Network_()
        {
        }

        /// <summary>
        /// Double checked thread lock
        /// http://msdn2.microsoft.com/en-us/library/ms379566(VS.80).aspx#scalable_singleton
        /// </summary>
        public static Network_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new Network_();
                }
            }
            return m_Instance;
        }

        #endregion Singelton Object

        #region methods

        public void LoadObjectData()
        {
            DataTable dt = dbq.ReadNetwork();

            // Only exactly one row is taken; with zero or several rows the current user and
            // password stay unchanged.
            if(dt.Rows.Count == 1)
            {
                // Assigning through the properties raises NotifyPropertyChanged for each value
                // that differs from the current one.
                this.User = Convert.ToString(dt.Rows[0]["User"]);
                this.Password = SaltPWDGet(Convert.ToString(dt.Rows[0]["Password"]));
            }
        }
        public void SaveObjectData()
        {
            // The salted form is written, and the field then holds the plain text again, so a
            // later save salts it once more from that. An empty password is stored as it is.
            string plainPassword = password;
            if (password.Length > 0)
                password = SaltPWDDo(password);

            // Delete then insert leaves one row, which is what LoadObjectData expects.
            dbq.DeleteNetwork();
            dbq.InsertNetwork(this);
            // Restored straight to the field, so the temporary switch to the salted value raises
            // no change notification.
            password = plainPassword;
        }

        #endregion

        #region properties

        public string User
        {
            get { return user; }
            set
            {
                // An equal value is ignored, so re-setting the same string raises no event.
                if (user != value)
                {
                    user = value;
                    NotifyPropertyChanged("User");
                }
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                if (password != value)
                {
                    password = value;
                    NotifyPropertyChanged("Password");
                }
            }
        }

        #endregion
    }
}

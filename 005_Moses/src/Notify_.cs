/*
 * Shows a message box through a lazily created single instance and returns the button the user
 * pressed.
 */
using System;

namespace Moses
{
    public class Notify_
    {
        private Notify_()
        {
        }

        #region Singelton Object

        private static volatile Notify_ m_Instance = null;
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Double checked thread lock
        /// http://msdn2.microsoft.com/en-us/library/ms379566(VS.80).aspx#scalable_singleton
        /// </summary>
        public static Notify_ GetInstance()
        {
            // Uses the same double-checked creation as the other singletons; the object holds no
            // state, so the lock only guards its one construction.
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new Notify_();
                }
            }
            return m_Instance;
        }

        #endregion Singelton Object

        #region operations

        /// <summary>
        /// Takes the title first, but passes it to MessageBox.Show in second place, as the caption.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowText(string title, string content, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(content, title, buttons, icon);

            return res;
        }

        #endregion
    }
}

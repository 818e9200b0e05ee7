using System;
using System.Net;
using System.Net.Mail;

namespace Moses
{
    /// <summary>
    /// Sends the alert mails through the SMTP server of the global setup. Checks call it from their
    /// threads, so errors are written to the system log, not thrown.
    /// </summary>
    public class Mail_
    {
        private Mail_()
        {
        }

        #region Singelton Object

        private static volatile Mail_ m_Instance = null;
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Double checked thread lock
        /// </summary>
        public static Mail_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new Mail_();
                }
            }
            return m_Instance;
        }

        #endregion Singelton Object

        /// <summary>
        /// An empty to sends to the address of the global setup; addresses are separated by commas.
        /// The attachment is a file name, or "" for none.
        /// </summary>
        public void SendMail(string subject, string body, string to, string attachment)
        {
            SMTP_ smtp = SMTP_.GetInstance();

            try
            {
                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(smtp.From);
                    foreach (string address in (to == "" ? smtp.To : to).Split(','))
                    {
                        if (address.Trim() != "")
                            mail.To.Add(address.Trim());
                    }
                    mail.Subject = subject;
                    mail.Body = body;
                    if (attachment != "")
                        mail.Attachments.Add(new Attachment(attachment));

                    SmtpClient client = new SmtpClient(smtp.SMTPServer, smtp.Port);
                    if (smtp.User != "")
                        client.Credentials = new NetworkCredential(smtp.User, smtp.Password, smtp.Domain);
                    client.Send(mail);
                }
            }
            catch (Exception ex)
            {
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error sending mail: " + ex.Message + (ex.InnerException == null ? "" : " " + ex.InnerException.Message), this, System.Reflection.MethodBase.GetCurrentMethod().Name + " Subject=" + subject);
            }
        }
    }
}

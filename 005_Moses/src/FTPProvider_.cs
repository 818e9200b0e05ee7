using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Moses
{
    /// <summary>
    /// FTP requests for the FTP check, with the item's credentials. Errors are thrown to the
    /// check, which turns them into its error code.
    /// </summary>
    public class FTPProvider_
    {
        private FTPProvider_()
        {
        }

        #region Singelton Object

        private static volatile FTPProvider_ m_Instance = null;
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Double checked thread lock
        /// </summary>
        public static FTPProvider_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new FTPProvider_();
                }
            }
            return m_Instance;
        }

        #endregion Singelton Object

        private FtpWebRequest CreateRequest(string uri, string method, Item_ item)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Credentials = new NetworkCredential(item.FTPUser, item.FTPPassword);
            return request;
        }

        /// <summary>
        /// Sends the FTP command (e.g. LIST) and returns a reader over the answer, which the caller
        /// closes. url gets the address that answered.
        /// </summary>
        public StreamReader GetFtpRequest(string uri, int passiveMode, ref string url, string method, Item_ item)
        {
            FtpWebRequest request = CreateRequest(uri, method, item);
            request.UsePassive = passiveMode == 1;
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            url = response.ResponseUri.ToString();
            return new StreamReader(response.GetResponseStream());
        }

        /// <summary>
        /// The bare names in the directory (NLST).
        /// </summary>
        public List<string> GetDirectoryList(string uri, Item_ item)
        {
            List<string> names = new List<string>();
            FtpWebRequest request = CreateRequest(uri, WebRequestMethods.Ftp.ListDirectory, item);
            request.UsePassive = item.FTPPassiveMode == 1;
            using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
            {
                while (!reader.EndOfStream)
                {
                    string name = reader.ReadLine();
                    if (name != "")
                        names.Add(name);
                }
            }
            return names;
        }

        public string GetFTPFileDate(string uri, Item_ item)
        {
            FtpWebRequest request = CreateRequest(uri, WebRequestMethods.Ftp.GetDateTimestamp, item);
            request.UsePassive = item.FTPPassiveMode == 1;
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                return response.LastModified.ToString();
        }

        /// <summary>
        /// The file size in KB (1000 bytes, like the file search). SIZE goes over a control
        /// connection of its own after TYPE I: FtpWebRequest sends it without TYPE, and servers
        /// may refuse SIZE in ASCII mode.
        /// </summary>
        public long GetFTPFileSize(string uri, Item_ item)
        {
            Uri u = new Uri(uri);
            using (TcpClient client = new TcpClient(u.Host, u.Port))
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                string reply = FtpReply(reader);
                string user = item.FTPUser == "" ? "anonymous" : item.FTPUser;
                foreach (string command in new[] { "USER " + user, "PASS " + item.FTPPassword, "TYPE I", "SIZE " + Uri.UnescapeDataString(u.AbsolutePath.TrimStart('/')) })
                {
                    // A user without password is logged in after USER already.
                    if (command.StartsWith("PASS") && reply.StartsWith("230"))
                        continue;
                    writer.WriteLine(command);
                    reply = FtpReply(reader);
                    if (reply.StartsWith("4") || reply.StartsWith("5"))
                        throw new WebException("The remote server returned an error: " + reply);
                }
                writer.WriteLine("QUIT");
                return Convert.ToInt64(reply.Substring(4).Trim()) / 1000;
            }
        }

        /// <summary>
        /// Reads one reply; a multi-line reply ("213-...") ends with the line "213 ...".
        /// </summary>
        private string FtpReply(StreamReader reader)
        {
            string line = reader.ReadLine();
            while (line.Length > 3 && line[3] == '-')
            {
                string code = line.Substring(0, 3);
                do line = reader.ReadLine(); while (!line.StartsWith(code + " "));
            }
            return line;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Moses
{
    /// <summary>
    /// Base of the data objects: database and notifier access, change notification for two-way
    /// bindings, the error information the ErrorProvider reads, and shared helpers.
    /// </summary>
    public class Base : INotifyPropertyChanged, IDataErrorInfo
    {
        protected DBQuery dbq = DBQuery.GetInstance();
        protected Notify_ noti = Notify_.GetInstance();

        // Length of the random salt stored in front of a password.
        private const int saltLength = 8;
        private static readonly RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual string Error
        {
            get { return string.Empty; }
        }

        public virtual string this[string columnName]
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Stores a password as Base64 of a random salt followed by the password's UTF-8 bytes
        /// XOR-ed with the salt. SaltPWDGet reverses it.
        /// </summary>
        protected string SaltPWDDo(string plain)
        {
            byte[] pwd = Encoding.UTF8.GetBytes(plain);
            byte[] stored = new byte[saltLength + pwd.Length];
            byte[] salt = new byte[saltLength];
            rng.GetBytes(salt);
            salt.CopyTo(stored, 0);
            for (int i = 0; i < pwd.Length; i++)
                stored[saltLength + i] = (byte)(pwd[i] ^ salt[i % saltLength]);
            return Convert.ToBase64String(stored);
        }

        /// <summary>
        /// Gives back the plain password; an empty value stays empty.
        /// </summary>
        protected string SaltPWDGet(string stored)
        {
            byte[] bytes = Convert.FromBase64String(stored);
            byte[] pwd = new byte[Math.Max(0, bytes.Length - saltLength)];
            for (int i = 0; i < pwd.Length; i++)
                pwd[i] = (byte)(bytes[saltLength + i] ^ bytes[i % saltLength]);
            return Encoding.UTF8.GetString(pwd);
        }

        protected bool Is64BitOS()
        {
            return Environment.Is64BitOperatingSystem;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool IsWow64Process(IntPtr hProcess, out bool wow64Process);

        /// <summary>
        /// True for a 32-bit process running on a 64-bit OS; false for a process that cannot be
        /// opened (not or no longer there, or not open to this user).
        /// </summary>
        protected bool IsWow64(int processId)
        {
            bool wow64;
            try
            {
                IsWow64Process(Process.GetProcessById(processId).Handle, out wow64);
            }
            catch (Exception e) when (e is ArgumentException || e is Win32Exception)
            {
                return false;
            }
            return wow64;
        }

        /// <summary>
        /// Keeps the first row for each distinct value of the column.
        /// </summary>
        protected DataTable RemoveDuplicateRowsFromDt(DataTable dt, string colName)
        {
            DataTable result = dt.Clone();
            HashSet<object> seen = new HashSet<object>();
            foreach (DataRow r in dt.Rows)
            {
                if (seen.Add(r[colName]))
                    result.ImportRow(r);
            }
            return result;
        }

        /// <summary>
        /// The text between the first start marker and the next end marker, or "" when either is
        /// missing. For example "IN ({:ID:})" with "{:" and ":}" gives "ID".
        /// </summary>
        public static string GetBetweenStr(string s, string start, string end)
        {
            int from = s.IndexOf(start);
            if (from < 0)
                return "";
            from += start.Length;
            int to = s.IndexOf(end, from);
            if (to < 0)
                return "";
            return s.Substring(from, to - from);
        }
    }
}

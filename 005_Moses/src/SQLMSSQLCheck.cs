using System;

namespace Moses {
    /// <summary>
    /// This is a single shared instance that runs MSSQL checks for items. Check takes a lock, so
    /// two checks never run on it at the same time.
    /// </summary>
    class SQLMSSQLCheck {
        // variables
        private static volatile SQLMSSQLCheck m_Instance = null;
        /// <summary>
        /// This lock object guards only the creation of the instance. Running a check uses a
        /// separate lock on the instance itself.
        /// </summary>
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Prevents a default instance of the <see cref="SQLMSSQLCheck"/> class from being created.
        /// </summary>
        private SQLMSSQLCheck() { }

        /// <summary>
        /// Gets an instance of the <see cref="SQLMSSQLCheck"/> class.
        /// </summary>
        public static SQLMSSQLCheck GetInstance() {
            // With double-checked locking, the lock is taken only while the instance is still
            // null. The volatile field makes a new instance visible to other threads once it is
            // assigned.
            if (m_Instance == null) {
                lock (m_Lock) {
                    if (m_Instance == null) m_Instance = new SQLMSSQLCheck();
                }
            }
            return m_Instance;
        }

        /// <summary>
        /// Checks the given <see cref="Item_"/>.
        /// </summary>
        /// <param name="item">The <see cref="Item_"/>.</param>
        public void Check(Item_ item) { 
            lock (this) {
                // The result file is named from the item's IID, for example IID 42 gives
                // SQL42.csv. The second name comes from the item name with "/" turned into "_", so
                // an item called a/b gives a_b.csv.
                string resultFileWithPath = "SQL" + item.IID + ".csv";
                string resultFileSimple = item.ItemName.Replace(@"/", @"_") + ".csv";
                bool Triggered = false;

                DBQuery dbquery = DBQuery.GetInstance();

                // If the connection does not open, nothing else happens: no mail is set up and
                // ItemErrCode is left as it was.
                if (dbquery.MSSQLOpenCon(item, false)) {
                    System.Data.SqlClient.SqlDataReader reader = dbquery.MSSQLSendQueryDataReader(item);
                    // A null reader counts the same as an empty result, so it can trigger the "no
                    // result" alert.
                    if (reader != null && reader.HasRows) {
                        Triggered = true;

                        // The result file is written only when alert mail is on. It is written
                        // while the reader is still open, before the connection is closed below.
                        if (item.AlertMail == 1)
                            item.CreateMSSQLResultFile(reader, resultFileWithPath, resultFileSimple);
                    }

                    // The connection is closed before the mail is set up, and the mail step does
                    // not need the reader any more.
                    dbquery.MSSQLCloseCon();

                    // if alert option send on result and alert > result
                    if (Triggered && (item.AlertMail == 1 && item.AlertTrigger == (int)OptionsComboBox.AlertTrigger.ifResult)) {
                        // The attachment is the result file that was written above, using the
                        // simple name derived from the item name.
                        item.AttachmentStr = resultFileSimple;
                        item.SetupDBMail(resultFileSimple, "$Name: MSSQL Check", "$Desc\n\nFollowing result for $Host was generated during checks:");
                        item.ItemErrCode = (int)ResultMessage.MSSQLCheck;
                    }
                    // if send on result and alert > no result
                    if (!Triggered && (item.AlertMail == 1 && item.AlertTrigger == (int)OptionsComboBox.AlertTrigger.ifNoResult)) {
                        // There is no result set to send, so the attachment is cleared. Instead,
                        // the query text itself is added to the body.
                        item.AttachmentStr = "";
                        item.SetupDBMail(resultFileSimple, "$Name: MSSQL Check", "$Desc\n\nFollowing query for $Host did not get any resultset:\n" + item.ItemSQLQuery);
                        item.ItemErrCode = (int)ResultMessage.MSSQLCheckNoResult;
                    }
                }
            }
        }
    }
}

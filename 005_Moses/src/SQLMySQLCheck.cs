/*
 * Runs an item's MySQL query through DBQuery and turns the outcome into the item's error code,
 * mail text and attachment name. GetInstance shares one instance, and Check holds that instance's
 * lock, so checks called from several threads run one after another. The steps run in order: open
 * the connection, read, write the result file while the reader is still open, close, and only then
 * update the item.
 */
namespace Moses
{
    using System;
    using MySql.Data.MySqlClient;

    //################################## Singleton Class ##################################

    class SQLMySQLCheck
    {
        #region singleton
        private static volatile SQLMySQLCheck m_Instance = null;
        private static readonly object m_Lock = new object();
        private SQLMySQLCheck() { }
        public static SQLMySQLCheck GetInstance()
        {
            // Double-checked creation: the volatile field is read without the lock on the fast
            // path. The second check inside the lock stops two threads from both creating an
            // instance.
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null) m_Instance = new SQLMySQLCheck();
                }
            }
            return m_Instance;
        }
        #endregion


        /// <summary>
        /// Same steps as the Oracle check: a failed connection sets code 80 in MySQLOpenCon, rows
        /// give 8 and no rows (or no reader) give 9.
        /// </summary>
        public void Check(Item_ item)
        {
            lock (this)
            {
                // Builds two file names. IID 12 gives "SQL12.csv". An item named "db/orders" gives
                // "db_orders.csv", and that second name becomes the mail attachment.
                string fileNameSQL = "SQL" + item.IID + ".csv";
                string fileName = (item.ItemName).Replace("/", "_") + ".csv";
                bool resultFlag = false;

                DBQuery dbQ = DBQuery.GetInstance();
                // If the connection cannot be opened, nothing below runs and this method leaves
                // the item's error code, attachment and mail as they were.
                if (dbQ.MySQLOpenCon(item, false))
                {
                    MySqlDataReader dr = dbQ.MySQLSendQueryDataReader(item);

                    // The outcome is stored in resultFlag, so the branch after MySQLCloseCon never
                    // touches the reader.
                    if ((dr != null) && (dr.HasRows))
                    {
                        resultFlag = true;

                        // The result file is written only when the item has AlertMail set to 1. It
                        // must be written here, before the connection closes, because it reads the
                        // rows from the open reader.
                        if (item.AlertMail == 1)
                            item.CreateMySQLResultFile(dr, fileNameSQL, fileName);
                    }
                    dbQ.MySQLCloseCon();

                    if (resultFlag)
                    {
                        item.AttachmentStr = fileName;
                        item.SetupDBMail(fileName, "$Name: MySQL Check", "$Desc\n\nFollowing result for $Host was generated during checks:");
                        item.ItemErrCode = (int)ResultMessage.MSSQLCheck;
                    }
                    else
                    {
                        item.AttachmentStr = "";
                        // The text without results appends the query itself, so the mail shows
                        // which statement returned nothing.
                        item.SetupDBMail(fileName, "$Name: MySQL Check", "$Desc\n\nFollowing query did not get any resultset:\n" + item.ItemSQLQuery);
                        item.ItemErrCode = (int)ResultMessage.MSSQLCheckNoResult;
                    }
                }
            }
        }
    }
}

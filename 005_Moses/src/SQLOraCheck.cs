/*
 * Runs an item's Oracle query and records the outcome on the item. A non-empty result sets error
 * code 8 and names a result file as the attachment, while no result sets code 9 and puts the query
 * text into the mail body. The item is left unchanged when the connection cannot be opened.
 */
namespace Moses
{
    using System;
    using DAO = Oracle.DataAccess.Client;

    //################################## Singleton Class ##################################

    class SQLOraCheck
    {
        #region singleton
        /// <summary>
        /// The volatile field and the second null check under the lock stop two threads from each
        /// creating an instance.
        /// </summary>
        private static volatile SQLOraCheck m_Instance = null;
        private static readonly object m_Lock = new object();
        private SQLOraCheck() { }
        public static SQLOraCheck GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null) m_Instance = new SQLOraCheck();
                }
            }
            return m_Instance;
        }
        #endregion


        public void Check(Item_ item)
        {
            // Locking the instance lets only one check run at a time.
            lock (this)
            {
                // For IID 42 and name a/b, the files are SQL42.csv and a_b.csv.
                string fileNameSQL = "SQL" + item.IID + ".csv";
                string fileName = (item.ItemName).Replace("/", "_") + ".csv";
                bool resultFlag = false;

                DBQuery dbQ = DBQuery.GetInstance();
                if (dbQ.OracleOpenCon(item, false))
                {
                    DAO.OracleDataReader dr = dbQ.OracleSendQueryDataReader(item);

                    if ((dr != null) && (dr.HasRows))
                    {
                        resultFlag = true;

                        if (item.AlertMail == 1)
                            item.CreateOracleResultFile(dr, fileNameSQL, fileName);
                    }
                    // The connection is closed before the mail settings are built, since those
                    // need only the flag.
                    dbQ.OracleCloseCon();


                    // Save the needed settings
                    if (resultFlag)
                    {
                        item.AttachmentStr = fileName;
                        item.SetupDBMail(fileName, "$Name: Oracle Check", "$Desc\n\nFollowing result for $Host was generated during checks:");
                        item.ItemErrCode = 8;
                    }

                    if (!resultFlag)
                    {
                        item.AttachmentStr = "";
                        item.SetupDBMail(fileName, "$Name: Oracle Check", "$Desc\n\nFollowing query did not get any resultset:\n" + item.ItemSQLQuery);
                        item.ItemErrCode = 9;
                    }
                }
            }
        }
    }
}

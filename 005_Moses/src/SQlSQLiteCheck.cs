/*
 * Runs one item's SQLite query check and records the outcome on the item. The item's connection is
 * opened and its query read, with the result written to CSV when alert mail is on. After the
 * connection closes, an alert mail and error code are set up based on whether rows came back and
 * on the item's trigger.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Moses
{
    class SQLSQLiteCheck
    {
        static volatile SQLSQLiteCheck m_Instance = null;
        static readonly object m_Lock = new object();

        private SQLSQLiteCheck()
        {
        }
        public static SQLSQLiteCheck GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new SQLSQLiteCheck();
                }
            }
            return m_Instance;
        }
        public void Check(Item_ item)
        {
            // Locking the singleton makes concurrent Check calls run one at a time.
            lock (this)
            {
                // Opens SQLite
                // Query
                // CreateResultFile

                string filename = "SQL" + item.IID + ".csv";
                // Slashes become underscores so the item name can serve as a file name: "db/daily"
                // gives "db_daily.csv".
                string alertName = item.ItemName.Replace("/", "_") + ".csv";
                bool hasRows = false;                

                DBQuery db = DBQuery.GetInstance();

                if (db.SQLiteOpenCon(item))
                {
                    SQLiteDataReader reader = db.SQLiteSendQueryDataReader(item);
                    if (reader != null && reader.HasRows)
                    {
                        hasRows = true;
                        if (item.AlertMail == 1) item.CreateSQLiteResultFile(reader, filename, alertName);
                    }
                    db.SQLiteCloseCon();

                    // AlertTrigger 0 alerts when the query returns rows, attaching the result file
                    // and setting error code 8; trigger 1 below alerts on an empty result, with no
                    // attachment and code 9.
                    if (hasRows && (item.AlertMail == 1 && item.AlertTrigger == 0))
                    {
                        item.AttachmentStr = alertName;
                        item.SetupDBMail(alertName, "$Name: SQLite Check", "$Desc\n\nFollowing result for $Host was generated during checks:");
                        item.ItemErrCode = 8;
                    }

                    if (!hasRows && (item.AlertMail == 1 && item.AlertTrigger == 1))
                    {
                        item.AttachmentStr = "";
                        item.SetupDBMail(alertName, "$Name: SQLite Check", "$Desc\n\nFollowing query did not get any resultset:\n" + item.ItemSQLQuery);
                        item.ItemErrCode = 9;
                    }
                }
            }
        }
    }
}

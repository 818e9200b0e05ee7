/*
 * Wraps the program's database access in one lazily created singleton that covers two kinds of
 * database. The first is the program's own SQLite file, opened by OpenConnection into the shared
 * con field. The others are the external MSSQL, Oracle, SQLite and MySQL databases that items
 * query. Settings, items, filters, form positions, license state, network and SMTP rows and log
 * entries go through SendSQLStr, GetSqlDataTable or GetSqlDataReader on con, which bind string
 * values as parameters after SqlText turns null into an empty string, and on failure show a
 * message, write the system log and return 0, an empty table or null instead of throwing. For an
 * external database the caller runs the engine's OpenCon method, then its SendQueryDataReader or
 * SendQueryDataSet method, then its CloseCon method. The item's ItemMultiSQLActive, ItemMulti1,
 * ItemMulti2 and ItemSQLActive flags choose the credentials and the query text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Reflection;
using Oracle.DataAccess.Client;
using MySql.Data.MySqlClient;

namespace Moses
{
    /// <summary>
    /// Class which handles all database related work.
    /// Singleton
    /// </summary>
    public class DBQuery
    {
        /// <summary>
        /// The single instance; volatile so that a thread reading it outside the lock in
        /// GetInstance sees a fully constructed object once another thread has assigned it.
        /// </summary>
        private static volatile DBQuery m_Instance = null;
        /// <summary>
        /// Lock object for GetInstance, so that two threads arriving together cannot both run the
        /// constructor.
        /// </summary>
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Connection to the program's own SQLite database. It stays null until OpenConnection
        /// runs, so CloseConnection, Con users and the methods that read con.State all depend on
        /// OpenConnection having been called first.
        /// </summary>
        private SQLiteConnection con;
        /// <summary>
        /// MSSQL connection of the item currently being checked; MSSQLOpenCon replaces it with a
        /// new object on each call and the MSSQL query methods run on it.
        /// </summary>
        protected SqlConnection sqlCon;

        /// <summary>
        /// Connection to an external SQLite file named by an item, kept apart from con so that
        /// querying an item never closes or replaces the program's own database connection.
        /// </summary>
        protected SQLiteConnection sqliteCon;
        /// <summary>
        /// MySQL connection of the item currently being checked; MySQLOpenCon replaces it on each
        /// call.
        /// </summary>
        protected MySqlConnection mysqlCon;
        /// <summary>
        /// Shared settings object; it supplies the database file name and receives the update flag
        /// and the version number.
        /// </summary>
        protected GlobalSettings_ gs = GlobalSettings_.GetInstance();
        
        /// <summary>
        /// Notification helper used for every error and success message box in this class.
        /// </summary>
        protected Notify_ noti = Notify_.GetInstance();
        
        /// <summary>
        /// Unlike the other external connections, this Oracle connection object is created once
        /// with the instance, and OracleOpenCon only assigns a new connection string to it before
        /// each open.
        /// </summary>
        protected OracleConnection oraCon = new OracleConnection();
        
        private DBQuery()  // Constructor
        {
            // Maps the result of DoDBUpdate onto the shared settings flag: exactly 1 gives 1, any
            // other value gives 0. This runs once, during the first GetInstance call.
            if (DoDBUpdate() == 1) 
                gs.DoDBUpdate = 1;
            else
                gs.DoDBUpdate = 0;
        }

        /// <summary>
        /// Double-checked locking: the first null test avoids taking the lock once the instance
        /// exists, and the second test inside the lock stops a thread that waited on the lock from
        /// creating a second instance.
        /// </summary>
        public static DBQuery GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new DBQuery();
                }
            }
            return m_Instance;
        }

        /// <summary>
        /// Returns true only when this call opened a new connection. If con is already open it is
        /// left untouched and false is returned, which is the same result as a failed open, so the
        /// return value does not show whether con is usable.
        /// </summary>
        public bool OpenConnection()
        {
            bool result = false;

            try
            {
                // A connection that exists but is closed or broken is not reopened; a fresh
                // SQLiteConnection replaces it, and the old object is simply dropped.
                if (con == null || con.State != ConnectionState.Open)
                {
                    con = new SQLiteConnection();
                    // Builds the connection string from the configured file name, for example a
                    // DataBaseName of Moses.db gives "Data Source=Moses.db".
                    con.ConnectionString = "Data Source=" + gs.DataBaseName;
                    con.Open();
                    result = true;
                }
                return result;
            }
            catch (Exception)
            {
                SystemLog_ log = SystemLog_.GetInstance();
                Notify_ noti = Notify_.GetInstance();
                // On failure the user sees a message box and the system log gets an entry; the
                // exception itself is not rethrown, so callers only see false.
                noti.ShowText("DB-Error", "Error connection to database " + gs.DataBaseName + "\n\n\n", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.WriteSysLog("Error connection to database " + gs.DataBaseName, this, MethodBase.GetCurrentMethod().Name.ToString());
                return false;
            }
        }

        /// <summary>
        /// Precondition: OpenConnection must have run at least once, because con is dereferenced
        /// without a null check. A connection that is already closed is left as it is.
        /// </summary>
        public void CloseConnection()
        {
            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }
        }

        /// <summary>
        /// Exposes the same connection that the transaction methods and UpdateDBToNewVersion use to
        /// build their commands, so it is null until OpenConnection runs.
        /// </summary>
        public SQLiteConnection Con
        {
            get { return con; }
        }

        /// <summary>
        /// Adds three columns to T_Item inside a transaction, commits, then stores the version
        /// number read from XML in T_General. The version update runs after the commit and goes
        /// through SendSQLStr, which catches its own errors, so a failed version write does not
        /// undo the new columns.
        /// </summary>
        public bool UpdateDBToNewVersion()
        {
            // Three ALTER statements in one command text; ExecuteNonQuery runs them in order, so
            // if one column already exists the statement fails, the exception reaches the catch
            // block and the transaction is rolled back.
            string sqlVersion = "ALTER TABLE T_Item ADD COLUMN VMWareLowerLimit INTEGER DEFAULT 0;" +
                                "ALTER TABLE T_Item ADD COLUMN VMWareLimitUnit INTEGER DEFAULT 0;" +
                                "ALTER TABLE T_Item ADD COLUMN VMWareSelectedDS VARCHAR;";
            SQLiteCommand cmdNoReturn;

            try
            {
                // Begin, the ALTER command and the commit must all use the same open con, because
                // SQLite transactions belong to the connection and not to a single command.
                BeginTransaction("VersionUpdate");

                // Do DB Updates
                cmdNoReturn = new SQLiteCommand(sqlVersion, this.Con);
                cmdNoReturn.ExecuteNonQuery();
            
                CommitTransaction("VersionUpdate");

                XmlHandler_ xmlH = XmlHandler_.GetInstance();
                // The new version number is written into the shared settings before it is saved,
                // so the in-memory value is already set even if the following database write
                // fails.
                gs.MosesVersionNbr = xmlH.GetNewVersionNbrFromXML();
                string sqlStr = "UPDATE T_General SET VersionNbr='" + gs.MosesVersionNbr + "';";
                int num = SendSQLStr(sqlStr);

                return true;

            }
            catch
            {
                // Rolls back whatever the transaction has done so far, then reports the failure
                // and returns false so the caller can decide not to continue.
                RollbackTransaction("VersionUpdate");
                noti.ShowText("Error", "DB Version update was not successful, please contact support", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("DB Version update was not successful", this, MethodBase.GetCurrentMethod().Name.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the VersionNbr column of the first row of T_General. It returns an empty string
        /// when the table has no rows or when the query failed and GetSqlDataReader returned null.
        /// </summary>
        public string GetActualVersionNbr()
        {
            string version = "";

            SQLiteDataReader reader = GetSqlDataReader("SELECT * FROM T_General;");

            if (reader != null && reader.HasRows)
                if (reader.Read())
                    version = reader["VersionNbr"].ToString();
            // The reader is closed on every path except an exception thrown by Read or by the
            // column lookup, which would leave it open.
            if (reader != null) reader.Close();
            return version;
        }

        /// <summary>
        /// SQLite does not allow nested transactions, so calling this again before
        /// CommitTransaction or RollbackTransaction makes ExecuteNonQuery throw. The exception is
        /// not caught here.
        /// </summary>
        public void BeginTransaction(string name)
        {
            SQLiteCommand begin = new SQLiteCommand("BEGIN TRANSACTION " + name + ";", this.Con);
            begin.ExecuteNonQuery();
        }

        /// <summary>
        /// Ends the transaction opened by BeginTransaction on the same connection. It throws if no
        /// transaction is active.
        /// </summary>
        public void CommitTransaction(string name)
        {
            SQLiteCommand commit = new SQLiteCommand("COMMIT TRANSACTION " + name + ";", this.Con);
            commit.ExecuteNonQuery();
        }

        /// <summary>
        /// Throws if no transaction is active on Con; callers such as UpdateDBToNewVersion call it
        /// from their catch block, so a throw here escapes that block.
        /// </summary>
        public void RollbackTransaction(string name)
        {
            SQLiteCommand rollback = new SQLiteCommand("ROLLBACK TRANSACTION " + name + ";", Con);
            rollback.ExecuteNonQuery();
        }

        /// <summary>
        /// Turns null into an empty string so that every parameter bound through it holds text and
        /// never null. Other values are stored as their ToString form, for example an integer IID
        /// of 12 becomes "12".
        /// </summary>
        private static object SqlText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Runs a non-query on con and returns the affected row count. Any exception is shown,
        /// logged with the full SQL text and turned into 0, so callers treat 0 as failure. An
        /// UPDATE or DELETE that matches no row also returns 0 and is reported by those callers as
        /// a failure.
        /// </summary>
        private int SendSQLStr(string sqlStr, params SQLiteParameter[] parameters)
        {
            try
            {
                SQLiteCommand cmdNoReturn = new SQLiteCommand(sqlStr, this.Con);
                // AddRange with an empty params array adds nothing, so statements without
                // placeholders work unchanged.
                cmdNoReturn.Parameters.AddRange(parameters);
                return cmdNoReturn.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string message = "ERROR executing sqlString:\n" + sqlStr + "\n\n\nException Text:\n" + ex.ToString();
                noti.ShowText("DB-Error", message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("ERROR executing sqlString: " + sqlStr + " Exception Text:" + ex.ToString(), this, MethodBase.GetCurrentMethod().Name.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Public entry point for queries without parameters; it passes an empty parameter array to
        /// the private overload.
        /// </summary>
        public DataTable GetSqlDataTable(string SqlString)
        {
            return GetSqlDataTable(SqlString, new SQLiteParameter[0]);
        }

        /// <summary>
        /// Fills a new DataTable from the query. On error the message box shows the SQL and the
        /// exception message, and the table is still returned: empty, or only partly filled if the
        /// failure came during Fill, never null.
        /// </summary>
        private DataTable GetSqlDataTable(string SqlString, params SQLiteParameter[] parameters)
        {
            DataTable result = new DataTable();
            
            try
            {
                SQLiteCommand query = new SQLiteCommand(SqlString, this.Con);
                query.Parameters.AddRange(parameters);
                
                SQLiteDataAdapter dataAdop1 = new SQLiteDataAdapter();
                
                dataAdop1.SelectCommand = query;
                
                dataAdop1.Fill(result);
            }

            catch (Exception ex)
            {
                noti.ShowText("DB-Error", "ERROR filling DataTable\n\n\nException Text:\n\n"+SqlString+"\n\n"+ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("ERROR filling DataTable, Exception Text: " + SqlString + " " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns an open reader that the caller must Close. It returns null when the command
        /// fails, so every caller checks for null before HasRows. Errors here use MessageBox.Show
        /// directly instead of the Notify_ helper.
        /// </summary>
        private SQLiteDataReader GetSqlDataReader(string SqlString, params SQLiteParameter[] parameters)
        {
        	try
            {
                SQLiteCommand query = new SQLiteCommand(SqlString, this.Con);
                query.Parameters.AddRange(parameters);
                
                return query.ExecuteReader();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR executing DataReader Query\n\n\nException Text:\n"+ex);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("ERROR executing DataReader Query. Exception Text: " + ex, this, MethodBase.GetCurrentMethod().Name.ToString() + " -> SQLString=" + SqlString);
		        return null;
            }
        }

        /// <summary>
        /// Reads the T_General rows whose name column matches wName; a null wName is bound as an
        /// empty string by SqlText.
        /// </summary>
        public DataTable ReadGeneral(string wName)
        {
            return GetSqlDataTable("SELECT * FROM T_General WHERE name = @name;", new SQLiteParameter("@name", SqlText(wName)));
        }

        public void DeleteGeneral(string wName)
        {
            // Removes every T_General row whose name matches; matching no row is not reported as
            // an error.
            SendSQLStr("DELETE FROM T_General WHERE name = @name;", new SQLiteParameter("@name", SqlText(wName)));
        }

        /// <summary>
        /// Interval and TimeUnit are concatenated into the SQL as their ToString text, while the
        /// name and backup path are bound as parameters.
        /// </summary>
        public void InsertGeneral(General_ general, string wName)
        {
            string myInsert = "INSERT INTO T_General (Name,Interval,BackupPath,TimeUnit)" +
                              "VALUES(@name," + general.Interval + ",@backupPath," + general.TimeUnit + ");";
            
            int num = SendSQLStr(myInsert, new SQLiteParameter("@name", SqlText(wName)), new SQLiteParameter("@backupPath", SqlText(general.BackupPath)));

            // A zero row count covers both a failed insert, already reported by SendSQLStr, and an
            // insert that added nothing, so a failure can produce two message boxes.
            if (num == 0)
                noti.ShowText("DB-Error", "Insert into T_General was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Updates only an existing T_FrmPosition row for the form name; it never inserts one. If
        /// con is not open, nothing is written and nothing is reported.
        /// </summary>
        public void SaveMosesFormPos(int width, int height, int posX, int posY, string wName)
        {
            if (this.con.State == ConnectionState.Open)
            {
                // save to db
                string sqlStr = "UPDATE T_FrmPosition SET PositionX = " + posX +
                                ", PositionY = " + posY + ", Width = " + width + ", Height = " + height +
                                " WHERE FrmName = @frmName;";

                // If no row exists for wName, the update affects 0 rows and the error box below
                // appears, even though no SQL error occurred.
                int num = SendSQLStr(sqlStr, new SQLiteParameter("@frmName", SqlText(wName)));

                if (num == 0)
                    noti.ShowText("DB-Error", "Update from T_General was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the saved position and size into the ref arguments. When no row matches or the
        /// query fails, the arguments keep the values the caller passed in, so the caller's
        /// defaults stay in effect.
        /// </summary>
        public void LoadMosesFormPos(ref int X, ref int Y, ref int W, ref int H, string wName)
        {
            SQLiteDataReader reader = GetSqlDataReader("SELECT * FROM T_FrmPosition WHERE FrmName=@frmName;", new SQLiteParameter("@frmName", SqlText(wName)));

            if (reader != null && reader.HasRows)
            {
                if (reader.Read())
                {
                    // Convert.ToInt32 throws on a NULL column, because DBNull cannot be converted,
                    // and that exception is not caught in this method.
                    X = Convert.ToInt32(reader["PositionX"]);
                    Y = Convert.ToInt32(reader["PositionY"]);
                    W = Convert.ToInt32(reader["Width"]);
                    H = Convert.ToInt32(reader["Height"]);
                }
            }
            if (reader != null) reader.Close();
        }

        /// <summary>
        /// Only the first row of T_General is checked; the program counts as licensed only when its
        /// Licensed column is exactly 1.
        /// </summary>
        public bool ProgramIsLicensed()
        {
            bool isLicensed = false;

            SQLiteDataReader reader = GetSqlDataReader("SELECT * FROM T_General;");

            if (reader != null && reader.HasRows)
            {
                if (reader.Read())
                {
                    // A NULL Licensed value makes Convert.ToInt32 throw, and the exception leaves
                    // this method with the reader still open.
                    if (Convert.ToInt32(reader["Licensed"]) == 1) isLicensed = true;
                }
            }
            if (reader != null) reader.Close();
            return isLicensed;
        }
        
        public void SetLicenseFlag()
        {
            // Has no WHERE clause, so every row of T_General gets Licensed=1.
            string sqlStr = "UPDATE T_General SET Licensed=1;";
            int num = SendSQLStr(sqlStr);
            if (num == 0)
                noti.ShowText("DB-Error", "Update License-Flag into T_General was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Stores the checkbox as 1 or 0 together with the pattern in every T_General row, but only
        /// while con is open; otherwise the call does nothing.
        /// </summary>
        public void SaveFilterData(bool activeChecked, string filterPattern)
        {
            if (this.con.State == ConnectionState.Open)
            {
                int active = 0;
                if (activeChecked) active = 1;
            	
                // save to db
                string sqlStr = "UPDATE T_General SET ActiveOnlyFilter=" + active + ", FilterPattern=@filterPattern;";

                int num = SendSQLStr(sqlStr, new SQLiteParameter("@filterPattern", SqlText(filterPattern)));

                if (num == 0)
                    noti.ShowText("DB-Error", "Update into T_General was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// As shown, this returns 0 on every call, so the constructor sets gs.DoDBUpdate to 0.
        /// </summary>
        public int DoDBUpdate()
        {
            int result = 0;
            return result;
        }

        public void SetDoDBUpdate(int updateFlag)
        {
        }

        public DataTable ReadNetwork()
        {
            // Returns every T_Network row; on error the table comes back empty, not null.
            return GetSqlDataTable("SELECT * FROM T_Network;");
        }

        public void DeleteNetwork()
        {
            // Removes every row of T_Network, with no filter.
            SendSQLStr("DELETE FROM T_Network;");
        }

        public void InsertNetwork(Network_ network)
        {
            // User and password are bound as parameters, so quotes in them do not change the
            // statement.
            string myInsert = "INSERT INTO T_Network (User,Password)" +
                              "VALUES(@user,@password);";
            
            int num = SendSQLStr(myInsert, new SQLiteParameter("@user", SqlText(network.User)), new SQLiteParameter("@password", SqlText(network.Password)));

            if (num == 0)
                noti.ShowText("DB-Error", "Insert into T_Network was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DataTable ReadSMTP()
        {
            // Returns every T_SMTP row; on error the table comes back empty.
            return GetSqlDataTable("SELECT * FROM T_SMTP;");
        }

        public void DeleteSMTP()
        {
            // Removes every row of T_SMTP.
            SendSQLStr("DELETE FROM T_SMTP;");
        }

        public void InsertSMTP(SMTP_ smtp)
        {
            // Port is concatenated as a number; the other eight values go in as parameters, and
            // the parameter names must match the placeholders in this text.
            string myInsert = "INSERT INTO T_SMTP (SMTPServer,SFrom,STo,Subject,Message,Port,SUser,Password,SDomain)" +
                              "VALUES(@server,@from,@to,@subject,@message," + smtp.Port + ",@user,@password,@domain);";

            int num = SendSQLStr(myInsert,
                new SQLiteParameter("@server", SqlText(smtp.SMTPServer)),
                new SQLiteParameter("@from", SqlText(smtp.From)),
                new SQLiteParameter("@to", SqlText(smtp.To)),
                new SQLiteParameter("@subject", SqlText(smtp.Subject)),
                new SQLiteParameter("@message", SqlText(smtp.Message)),
                new SQLiteParameter("@user", SqlText(smtp.User)),
                new SQLiteParameter("@password", SqlText(smtp.Password)),
                new SQLiteParameter("@domain", SqlText(smtp.Domain)));

            if (num == 0)
                noti.ShowText("DB-Error", "Insert was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Counts T_Item rows; returns 0 both for an empty table and when the query failed.
        /// </summary>
        public int GetAmountOfItems()
        {
            int recordCnt = 0;

            SQLiteDataReader reader = GetSqlDataReader("SELECT COUNT(*) AS cnt FROM T_Item;");

            if (reader != null && reader.HasRows)
                if (reader.Read())
                    recordCnt = Convert.ToInt32(reader["cnt"]);
            if (reader != null) reader.Close();
            return recordCnt;
        }

        /// <summary>
        /// Returns an open reader over items with this exact name, or null on error; the caller
        /// must close it.
        /// </summary>
        public SQLiteDataReader GetItem(string itemName)
        {
            return GetSqlDataReader("SELECT * FROM T_Item WHERE ItemName=@itemName;", new SQLiteParameter("@itemName", SqlText(itemName)));
        }

        /// <summary>
        /// UPPER in the ORDER BY sorts the names without regard to case, so "alpha" comes before
        /// "Beta". The caller owns the returned reader and must close it.
        /// </summary>
        public SQLiteDataReader GetAllItems()
        {
            return GetSqlDataReader("SELECT * FROM T_Item ORDER BY UPPER(ItemName);");
        }

        /// <summary>
        /// Deletes by the item's ID, bound as text through SqlText. It returns true when at least
        /// one row was removed, and false when none matched or the statement failed.
        /// </summary>
        public bool DeleteItem(Item_ item)
        {
            int result = SendSQLStr("DELETE FROM T_Item WHERE ID=@id;", new SQLiteParameter("@id", SqlText(item.IID)));

            if (result > 0) return true;
            else return false;
        }

        /// <summary>
        /// Reads ItemErrCodeSaved from the first row whose ItemName matches. It returns 0 when no
        /// row matches or the query fails, so a stored code of 0 and a missing item look the same.
        /// </summary>
        public short GetErrCodeSaved(Item_ item)
        {
            short result = 0;

            SQLiteDataReader reader = GetSqlDataReader("SELECT * FROM T_Item WHERE ItemName=@itemName;", new SQLiteParameter("@itemName", SqlText(item.ItemName)));

            if (reader != null && reader.HasRows)
                if (reader.Read()) result = Convert.ToInt16(reader["ItemErrCodeSaved"]);
            if (reader != null) reader.Close();

            return result;
        }

        /// <summary>
        /// Looks up the text for an error code; the int is concatenated into the SQL directly, for
        /// example 7 gives "WHERE ErrCode = 7;". It returns an empty string when no row matches.
        /// </summary>
        public string GetErrCodeText(int errCode)
        {
            string result = "";

            SQLiteDataReader reader = GetSqlDataReader("SELECT * FROM T_ErrCode WHERE ErrCode = " + errCode + ";");

            if (reader != null && reader.HasRows)
                if (reader.Read()) result = Convert.ToString(reader["ErrText"]);
            if (reader != null) reader.Close();

            return result;
        }

        /// <summary>
        /// Copies the item's current ItemErrCode into ItemErrCodeSaved for every row with the same
        /// ItemName, so that a later GetErrCodeSaved call can compare the two.
        /// </summary>
        public void UpdateItemErrCodeSaved(Item_ item)
        {
            string sqlStr = "UPDATE T_Item SET ItemErrCodeSaved = " + item.ItemErrCode + " WHERE ItemName = @itemName;";

            int num = SendSQLStr(sqlStr, new SQLiteParameter("@itemName", SqlText(item.ItemName)));

            if (num == 0)
                noti.ShowText("DB-Error", "Update ItemErrCodeSaved in T_Item was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Column names, VALUES entries and bound parameters must stay in the same order and count.
        /// Numeric and flag fields are concatenated as ToString text, while text fields go in as @
        /// parameters. Adding a column therefore means editing the column list, the VALUES
        /// expression and, for text, the parameter list. It returns false when no row was inserted.
        /// </summary>
        public bool InsertItem(Item_ item)
        {
            string myInsert =
                "INSERT INTO T_Item (ItemName,ItemType,ItemDesc,ItemEmail,ItemHost,ItemInterval,ItemLastCheck,ItemMore," +
                "ItemTimeUnit,LogErr,LogSuc,LogUseOwn,AlertMail,AlertFile,AlertWeb,AlertTrigger,PingSend,PingTime,PingRespond,ServicesSelected,ServiceCheckActive," +
                "SchedulerActive,SchedulerSettings,ItemActive,ItemURL,ItemURLOpenInBrowser,ItemFileURL,TxtCheckActive,TxtFileSearch,TxtTextSearch,FTPActive,FTPServer,FTPPort,FTPUser,FTPPassword,FTPSearchStr,FTPPassiveMode," +
                "ItemSQLPort,ItemDataBase,ItemSQLiteFile,ItemSQLActive,ItemSQLQuery,ItemSQLUser,ItemSQLPwd,ItemSQLDBName,ItemSQLServerName," +
                "ItemPingActive,SearchFileDir,SearchFileString,SearchFileActive,SearchFileSizeKB,SearchFileAttribute,"+
                "SpaceCheckShowStat,SpaceCheckDrive,SpaceCheckUnit,SpaceCheckActive,SpaceCheckURL,SpaceCheckUser,SpaceCheckPWD,SpaceCheckLowerLimit,"+
                "ProcessCheckActive,ProcessSelected,EventCheckActive,EventCheckApplication,EventCheckSystem,EventCheckError,EventCheckWarning,EventCheckInformation,EventCheckAge,EventSearchText," +
                "ItemMultiSQLActive,ItemMultiSQLPort1,ItemMultiDataBase1,ItemMultiSQLiteFile1,ItemMultiSQLQuery1,ItemMultiSQLUser1," +
                "ItemMultiSQLPwd1,ItemMultiSQLDBName1,ItemMultiSQLServerName1,ItemMultiSQLPort2,ItemMultiDataBase2,ItemMultiSQLiteFile2,ItemMultiSQLQuery2,ItemMultiSQLUser2," +
                "ItemMultiSQLPwd2,ItemMultiSQLDBName2,ItemMultiSQLServerName2," +
                "VMWareActive,VMWareUser,VMWarePWD,VMWareLowerLimit,VMWareLimitUnit,VMWareSelectedDS,"+
                "AlertLogTxt,EmailSubject,EmailBody)"+
                "VALUES(@ItemName," + item.ItemType + ",@ItemDesc,@ItemEmail,@ItemHost," + item.ItemInterval +
                ",@ItemLastCheck,@ItemMore," + item.ItemTimeUnit + "," + item.LogErr + "," + item.LogSuc + "," + item.LogUseOwn +
                "," + item.AlertMail + "," + item.AlertFile + "," + item.AlertWeb + "," + item.AlertTrigger + "," + item.PingSend + "," + item.PingTime + "," + item.PingRespond +
                ",@ServicesSelected," + item.ServiceCheckActive + "," + item.SchedulerActive + ",@SchedulerSettings," + item.ItemActive +
                ",@ItemURL," + item.ItemURLOpenInBrowser + ",@ItemFileURL," + item.TxtCheckActive + ",@TxtFileSearch," +
                "@TxtTextSearch," + item.FTPActive + ",@FTPServer," + item.FTPPort + ",@FTPUser,@FTPPassword,@FTPSearchStr," + item.FTPPassiveMode +
                "," + item.ItemSQLPort + "," + item.ItemDataBase + ",@ItemSQLiteFile," + item.ItemSQLActive + ",@ItemSQLQuery," +
                "@ItemSQLUser,@ItemSQLPwd,@ItemSQLDBName,@ItemSQLServerName," +
                item.ItemPingActive + ",@SearchFileDir,@SearchFileString," + item.SearchFileActive + ",@SearchFileSizeKB," +
                item.SearchFileAttribute + "," +
                item.SpaceCheckShowStat + "," + item.SpaceCheckDrive + "," + item.SpaceCheckUnit + "," + item.SpaceCheckActive +
                ",@SpaceCheckURL,@SpaceCheckUser,@SpaceCheckPWD," + item.SpaceCheckLowerLimit + "," +
                item.ProcessCheckActive + ",@ProcessSelected," +
                item.EventCheckActive + "," + item.EventCheckApplication + "," + item.EventCheckSystem +
                "," + item.EventCheckError + "," + item.EventCheckWarning + "," + item.EventCheckInformation + "," + item.EventCheckAge +
                ",@EventSearchText," +
                item.ItemMultiSQLActive + "," + item.ItemMultiSQLPort1 + "," + item.ItemMultiDataBase1 + ",@ItemMultiSQLiteFile1" +
                ",@ItemMultiSQLQuery1,@ItemMultiSQLUser1,@ItemMultiSQLPwd1,@ItemMultiSQLDBName1" +
                ",@ItemMultiSQLServerName1," + item.ItemMultiSQLPort2 + "," + item.ItemMultiDataBase2 + ",@ItemMultiSQLiteFile2" +
                ",@ItemMultiSQLQuery2,@ItemMultiSQLUser2,@ItemMultiSQLPwd2,@ItemMultiSQLDBName2" +
                ",@ItemMultiSQLServerName2" +
                "," + item.VMWareActive + ",@VMWareUser,@VMWarePWD," + item.VMWareLowerLimit + "," + item.VMWareLimitUnit + ",@VMWareSelectedDS," +
                "@AlertLogTxt,@EmailSubject,@EmailBody);";
            
            // Each placeholder in the VALUES text needs exactly one parameter here;
            // SearchFileSizeKB is bound as text through SqlText, even though its column name
            // suggests a number.
            int num = SendSQLStr(myInsert,
                new SQLiteParameter("@ItemName", SqlText(item.ItemName)),
                new SQLiteParameter("@ItemDesc", SqlText(item.ItemDesc)),
                new SQLiteParameter("@ItemEmail", SqlText(item.ItemEmail)),
                new SQLiteParameter("@ItemHost", SqlText(item.ItemHost)),
                new SQLiteParameter("@ItemLastCheck", SqlText(item.ItemLastCheck)),
                new SQLiteParameter("@ItemMore", SqlText(item.ItemMore)),
                new SQLiteParameter("@ServicesSelected", SqlText(item.ServicesSelected)),
                new SQLiteParameter("@SchedulerSettings", SqlText(item.SchedulerSettings)),
                new SQLiteParameter("@ItemURL", SqlText(item.ItemURL)),
                new SQLiteParameter("@ItemFileURL", SqlText(item.ItemFileURL)),
                new SQLiteParameter("@TxtFileSearch", SqlText(item.TxtFileSearch)),
                new SQLiteParameter("@TxtTextSearch", SqlText(item.TxtTextSearch)),
                new SQLiteParameter("@FTPServer", SqlText(item.FTPServer)),
                new SQLiteParameter("@FTPUser", SqlText(item.FTPUser)),
                new SQLiteParameter("@FTPPassword", SqlText(item.FTPPassword)),
                new SQLiteParameter("@FTPSearchStr", SqlText(item.FTPSearchStr)),
                new SQLiteParameter("@ItemSQLiteFile", SqlText(item.ItemSQLiteFile)),
                new SQLiteParameter("@ItemSQLQuery", SqlText(item.ItemSQLQuery)),
                new SQLiteParameter("@ItemSQLUser", SqlText(item.ItemSQLUser)),
                new SQLiteParameter("@ItemSQLPwd", SqlText(item.ItemSQLPwd)),
                new SQLiteParameter("@ItemSQLDBName", SqlText(item.ItemSQLDBName)),
                new SQLiteParameter("@ItemSQLServerName", SqlText(item.ItemSQLServerName)),
                new SQLiteParameter("@SearchFileDir", SqlText(item.SearchFileDir)),
                new SQLiteParameter("@SearchFileString", SqlText(item.SearchFileString)),
                new SQLiteParameter("@SearchFileSizeKB", SqlText(item.SearchFileSizeKB)),
                new SQLiteParameter("@SpaceCheckURL", SqlText(item.SpaceCheckURL)),
                new SQLiteParameter("@SpaceCheckUser", SqlText(item.SpaceCheckUser)),
                new SQLiteParameter("@SpaceCheckPWD", SqlText(item.SpaceCheckPWD)),
                new SQLiteParameter("@ProcessSelected", SqlText(item.ProcessSelected)),
                new SQLiteParameter("@EventSearchText", SqlText(item.EventSearchText)),
                new SQLiteParameter("@ItemMultiSQLiteFile1", SqlText(item.ItemMultiSQLiteFile1)),
                new SQLiteParameter("@ItemMultiSQLQuery1", SqlText(item.ItemMultiSQLQuery1)),
                new SQLiteParameter("@ItemMultiSQLUser1", SqlText(item.ItemMultiSQLUser1)),
                new SQLiteParameter("@ItemMultiSQLPwd1", SqlText(item.ItemMultiSQLPwd1)),
                new SQLiteParameter("@ItemMultiSQLDBName1", SqlText(item.ItemMultiSQLDBName1)),
                new SQLiteParameter("@ItemMultiSQLServerName1", SqlText(item.ItemMultiSQLServerName1)),
                new SQLiteParameter("@ItemMultiSQLiteFile2", SqlText(item.ItemMultiSQLiteFile2)),
                new SQLiteParameter("@ItemMultiSQLQuery2", SqlText(item.ItemMultiSQLQuery2)),
                new SQLiteParameter("@ItemMultiSQLUser2", SqlText(item.ItemMultiSQLUser2)),
                new SQLiteParameter("@ItemMultiSQLPwd2", SqlText(item.ItemMultiSQLPwd2)),
                new SQLiteParameter("@ItemMultiSQLDBName2", SqlText(item.ItemMultiSQLDBName2)),
                new SQLiteParameter("@ItemMultiSQLServerName2", SqlText(item.ItemMultiSQLServerName2)),
                new SQLiteParameter("@VMWareUser", SqlText(item.VMWareUser)),
                new SQLiteParameter("@VMWarePWD", SqlText(item.VMWarePWD)),
                new SQLiteParameter("@VMWareSelectedDS", SqlText(item.VMWareSelectedDS)),
                new SQLiteParameter("@AlertLogTxt", SqlText(item.AlertLogTxt)),
                new SQLiteParameter("@EmailSubject", SqlText(item.EmailSubject)),
                new SQLiteParameter("@EmailBody", SqlText(item.EmailBody)));

            if (num == 0)
            {
                noti.ShowText("DB-Error", "Insert was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Sets ItemActive=1 on every item, with no filter.
        /// </summary>
        public void ItemActivateAll()
        {
            SendSQLStr("UPDATE T_Item SET ItemActive=1;");
        }
        /// <summary>
        /// Activates one item by ID; IID is concatenated into the SQL as its ToString text.
        /// </summary>
        public void ItemActivate(Item_ item)
        {
            SendSQLStr("UPDATE T_Item SET ItemActive=1 WHERE ID=" + item.IID + ";");
        }

        /// <summary>
        /// Deactivates one item by ID; no row count is checked, so a missing ID passes silently.
        /// </summary>
        public void ItemDeactivate(Item_ item)
        {
            SendSQLStr("UPDATE T_Item SET ItemActive=0 WHERE ID=" + item.IID + ";");
        }

        /// <summary>
        /// Sets ItemActive=0 on every item.
        /// </summary>
        public void ItemDeactivateAll()
        {
            SendSQLStr("UPDATE T_Item SET ItemActive=0;");
        }

        /// <summary>
        /// Builds the body of an SQL IN list from the names of items that keep their own log. For
        /// the names A and O'B the string grows from ' to 'A',' and then to 'A','O''B',' and
        /// cutting the last two characters gives 'A','O''B'. With no such items the string is just
        /// ' and an empty string is returned.
        /// </summary>
        public string GetUseOwnLogNames()
        {
            string qryString = "'";

            DataSet result = new DataSet();
            // Uses con directly with no try block, so a failure here throws to the caller instead
            // of being shown and logged.
            SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter("SELECT ItemName FROM T_Item WHERE LogUseOwn=1;", con);

            myDataAdapter.Fill(result);

            foreach (DataRow row in result.Tables[0].Rows)
            {
                // Single quotes inside a name are doubled, which is how SQL writes a quote inside
                // a string literal.
                qryString = qryString + row["ItemName"].ToString().Replace("'", "''") + "','";
            }

            if (qryString.Length > 1)
                qryString = qryString.Substring(0, qryString.Length - 2);
            else
                qryString = "";
            return qryString;
        }

        /* -- MSSQL ------------------------------------------------*/
        public bool MSSQLOpenCon(Item_ itm, bool testbutton = false)
        {
            string serverName = "";
            string dbName = "";
            string username = "";
            string pwd = "";

            if (itm.ItemMultiSQLActive == 1)
            {
                if (itm.ItemMulti1 == 1)
                {
                    serverName = itm.ItemMultiSQLServerName1;
                    dbName = itm.ItemMultiSQLDBName1;
                    username = itm.ItemMultiSQLUser1;
                    pwd = itm.ItemMultiSQLPwd1;
                }
                else if (itm.ItemMulti2 == 1)
                {
                    serverName = itm.ItemMultiSQLServerName2;
                    dbName = itm.ItemMultiSQLDBName2;
                    username = itm.ItemMultiSQLUser2;
                    pwd = itm.ItemMultiSQLPwd2;
                }
                else
                    noti.ShowText("Error", "MSSQL connection could not be established", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (itm.ItemSQLActive == 1)
            {
                serverName = itm.ItemSQLServerName;
                dbName = itm.ItemSQLDBName;
                username = itm.ItemSQLUser;
                pwd = itm.ItemSQLPwd;
            }

            // Builds a SQL Server login with an explicit user and password and a 10-second
            // connection timeout, for example "user id=u;password=p;server=srv;database=db;
            // Trusted_Connection=no;connection timeout=10".
            string sqlConString = "user id=" + username + ";password=" + pwd + ";server=" + serverName + ";database=" + dbName + "; Trusted_Connection=no;connection timeout=10";

            try
            {
                // A new SqlConnection replaces the field on each call; the previous object is not
                // closed here, so callers must call MSSQLCloseCon before opening again.
                sqlCon = new SqlConnection(sqlConString);
                sqlCon.Open();
                return true;
            }
            catch (Exception ex)
            {
                string message = "ERROR executing MSSQL Query:\n\nException Text:\n" + ex.ToString();
                noti.ShowText("DB-Error", message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The test-button path leaves the item's error code alone, so testing the settings
                // does not change the item's stored state; a normal check sets code 7.
                if (!testbutton)
                    itm.ItemErrCode = 7;
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("ERROR executing MSSQL Query: Exception Text: " + ex.ToString(), this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return false;
            }
        }

        /// <summary>
        /// Precondition: MSSQLOpenCon has run at least once, because sqlCon is dereferenced without
        /// a null check.
        /// </summary>
        public void MSSQLCloseCon()
        {
            if (sqlCon.State == ConnectionState.Open)
            {
                sqlCon.Close();
            }
        }

        /// <summary>
        /// The query text is chosen with ItemSQLActive checked before ItemMultiSQLActive, the
        /// reverse of the order in MSSQLOpenCon. The else after ItemMulti1 belongs to the inner if,
        /// so slot 2 is used only in multi mode. If no flag is set, the query is empty and the
        /// command fails into the catch block.
        /// </summary>
        public SqlDataReader MSSQLSendQueryDataReader(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;

             try
             {
                     SqlDataReader myReader = null;
                    SqlCommand myCommand = new SqlCommand(qString, sqlCon);
                    // The returned reader stays open on sqlCon; the caller must close it before
                    // running another command on the same connection or closing it with
                    // MSSQLCloseCon.
                    myReader = myCommand.ExecuteReader();
       		        return myReader;
                }
                catch (Exception ex)
                {
                // Failures are shown with an information icon and return null; the item's error
                // code is not changed here.
                noti.ShowText("DB-Query", "Error executing MSSQL-Query\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing MSSQL-Query. Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " Item Name=" + itm.ItemName);
                return null;
            }
        }

        /// <summary>
        /// Same query choice as the reader method, but the whole result is loaded into a DataSet,
        /// so sqlCon is free again once Fill returns.
        /// </summary>
        public DataSet MSSQLSendQueryDataSet(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;
            
            try
            {
                // CRLF pairs become spaces so that a query typed on several lines runs as one
                // line. Only spaces are trimmed, so a trailing tab or a lone LF stays in the text.
                qString = qString.Replace("\r\n", " "); // Remove any returns/lineFeeds
                char[] charsToTrim = { ' ' };
                qString = qString.Trim(charsToTrim);            // Remove leading or trailing blanks

                DataSet result = new DataSet();
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(qString, sqlCon);
                myDataAdapter.Fill(result);
                return result;
            }
            catch (Exception ex)
            {
                noti.ShowText("DB-Query", "Error executing MSSQL-Query\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing MSSQL-Query. Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return null;
            }
        }

        /// <summary>
        /// Opens with testbutton set, so a failure reports the error without setting the item's
        /// error code. On success the connection is closed again at once.
        /// </summary>
        public void MSSQLTestConnection(Item_ itm)
        {
            if (MSSQLOpenCon(itm, true))
            {
                noti.ShowText("DB-Connection", "MSSQL connection successful established", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MSSQLCloseCon();
            }
        }

        /* -- Oracle ------------------------------------------------*/
        public bool OracleOpenCon(Item_ itm, bool testbutton = false)
        {
            string serverName = "";
            int portNbr = 0;
            string dbName = "";
            string username = "";
            string pwd = "";

            if (itm.ItemMultiSQLActive == 1)
            {
                if (itm.ItemMulti1 == 1)
                {
                    serverName = itm.ItemMultiSQLServerName1;
                    portNbr = itm.ItemMultiSQLPort1;
                    dbName = itm.ItemMultiSQLDBName1;
                    username = itm.ItemMultiSQLUser1;
                    pwd = itm.ItemMultiSQLPwd1;
                }
                else if (itm.ItemMulti2 == 1)
                {
                    serverName = itm.ItemMultiSQLServerName2;
                    portNbr = itm.ItemMultiSQLPort2;
                    dbName = itm.ItemMultiSQLDBName2;
                    username = itm.ItemMultiSQLUser2;
                    pwd = itm.ItemMultiSQLPwd2;
                }
                else
                    noti.ShowText("Error", "Oracle connection could not be established", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (itm.ItemSQLActive == 1)
            {
                serverName = itm.ItemSQLServerName;
                portNbr = itm.ItemSQLPort;
                dbName = itm.ItemSQLDBName;
                username = itm.ItemSQLUser;
                pwd = itm.ItemSQLPwd;
            }

            string oraConnectionStr = "user id=" + username + ";password=" + pwd + ";data source=(DESCRIPTION=(ADDRESS=(PROTOCOL=tcp)(HOST=" + serverName +
                ")(PORT=" + portNbr + "))(CONNECT_DATA=(SERVICE_NAME=" + dbName + ")))";
            // The same oraCon object is reused, so its connection string is overwritten each time;
            // it must be closed through OracleCloseCon before the next open.
            oraCon.ConnectionString = oraConnectionStr;

            try
            {
                oraCon.Open();
                return true;
            }
            catch (Exception ex)
            {
                string message = "ERROR executing Oracle Query:\n\nException Text:\n" + ex.Message;
                noti.ShowText("DB-Error", message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A normal check sets error code 10 on the item; the test button leaves it
                // unchanged.
                if (!testbutton)
                    itm.ItemErrCode = 10;
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("ERROR executing Oracle Query: Exception Text: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return false;
            }
        }

        /// <summary>
        /// Returns an open reader on oraCon that the caller must close, or null on failure. The
        /// query is taken in the same order as in the MSSQL reader method.
        /// </summary>
        public OracleDataReader OracleSendQueryDataReader(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;
            
                // Any failure in the clean-up or the query, including an empty query, lands in the
                // catch block and returns null.
                try
            {
                OracleDataReader myReader = null;
                OracleCommand myCommand = oraCon.CreateCommand();
                
                // Same clean-up as the other query methods: CRLF to space, and trimming of spaces.
                qString = qString.Replace("\r\n", " ");
                // Only spaces are trimmed, so the semicolon check below looks at the last
                // character after spaces are removed, but not after tabs or other whitespace.
                char[] charsToTrim = { ' ' };
                qString = qString.Trim(charsToTrim);
                
                // Strip the last semicolumn (will give Oracle error otherwise)
                if (qString.Substring(qString.Length - 1, 1) == ";")
                    qString = qString.Substring(0, qString.Length - 1);
            
                myCommand.CommandText = qString;
                myReader = myCommand.ExecuteReader();
                return myReader;
                
            }
            catch (Exception ex)
            {
                noti.ShowText("DB-Query", "Error executing Oracle-Query: "+itm.ItemName+"\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing Oracle-Query: " + itm.ItemName +" Exception: " + ex.Message, 
                    this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName="+itm.ItemName+"\nQuery: "+ qString);
                return null;
            }
        }
        
        /// <summary>
        /// Same query choice and clean-up as OracleSendQueryDataReader, but the result is loaded
        /// into a DataSet, so no reader is left open on oraCon.
        /// </summary>
        public DataSet OracleSendQueryDataSet(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;
            
            try
            {
                qString = qString.Replace("\r\n", " "); // Remove any returns/lineFeeds
                char[] charsToTrim = { ' ' };
                qString = qString.Trim(charsToTrim);            // Remove leading or trailing blanks
                
                // Strip the last semicolumn (will give Oracle error otherwise)
                if (qString.Substring(qString.Length - 1, 1) == ";")
                    qString = qString.Substring(0, qString.Length - 1);

                DataSet result = new DataSet();
                OracleDataAdapter myDataAdapter = new OracleDataAdapter(qString, oraCon);
                myDataAdapter.Fill(result);
                return result;
            }
            catch (Exception ex)
            {
                noti.ShowText("DB-Query", "Error executing Oracle-Query: "+itm.ItemName+"\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing Oracle-Query: " + itm.ItemName +" Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return null;
            }
        }

        /// <summary>
        /// oraCon is created with the instance, so unlike the other close methods this one cannot
        /// meet a null field.
        /// </summary>
        public void OracleCloseCon()
        {
            if (oraCon.State == ConnectionState.Open)
            {
                oraCon.Close();
            }
        }

        /// <summary>
        /// Opens with testbutton set, so the item's error code stays untouched; on success the
        /// connection is closed again at once.
        /// </summary>
        public void OracleTestConnection(Item_ itm)
        {
            if (OracleOpenCon(itm, true))
            {
                noti.ShowText("DB-Connection", "Oracle connection successful established", MessageBoxButtons.OK, MessageBoxIcon.Information);
                OracleCloseCon();
            }
        }

        /* -- SQLite ------------------------------------------------*/
        public bool SQLiteOpenCon(Item_ itm)
        {
            string databaseFile="";
            
             // The nested if/else chain parses as intended: the else on the slot-2 test belongs to
             // the inner if, and the following else if on ItemSQLActive belongs to the multi test.
             if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) databaseFile = itm.ItemMultiSQLiteFile1;
                else if (itm.ItemMulti2 == 1) databaseFile = itm.ItemMultiSQLiteFile2;
                else noti.ShowText("Error", "SQLite connection could not be established", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if(itm.ItemSQLActive==1)
                databaseFile = itm.ItemSQLiteFile;
            else
                databaseFile = gs.DataBaseName;

            try
            {
                // A new connection object replaces sqliteCon on each call, so SQLiteCloseCon has
                // to run first or the previous connection stays open.
                sqliteCon = new SQLiteConnection();
                sqliteCon.ConnectionString = "Data Source=" + databaseFile;
                sqliteCon.Open();
                return true;
            }
            catch (Exception ex)
            {
                // The failure message and the log entry name gs.DataBaseName. A failed open does
                // not set the item's error code, unlike the MSSQL, Oracle and MySQL open methods.
                Notify_ noti = Notify_.GetInstance();
                noti.ShowText("DB-Error", "Error connection to database " + gs.DataBaseName + "\n\n\n\n\n\nException Text:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);

                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error connection to database " + gs.DataBaseName + ". " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return false;
            }
        }

        /// <summary>
        /// Precondition: SQLiteOpenCon has run at least once, because sqliteCon is dereferenced
        /// without a null check.
        /// </summary>
        public void SQLiteCloseCon()
        {
            if (sqliteCon.State == ConnectionState.Open)
            {
                sqliteCon.Close();
            }
        }

        /// <summary>
        /// Unlike the other test methods, this one also shows a message when the connection fails,
        /// in addition to the error box from SQLiteOpenCon.
        /// </summary>
        public void SQLiteTestConnection(Item_ itm)
        {
            if (SQLiteOpenCon(itm))
            {
                noti.ShowText("DB-Connection", "SQLite connection successful established", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SQLiteCloseCon();
            }
            else
                noti.ShowText("DB-Connection", "SQLite connection NOT established", MessageBoxButtons.OK, MessageBoxIcon.Error);            	
        }

        /// <summary>
        /// Same query choice as the other engines. Fill runs on sqliteCon, which must have been
        /// opened by SQLiteOpenCon; an empty query ends in the catch block and returns null.
        /// </summary>
        public DataSet SQLiteSendQueryDataSet(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;
            
            try
            {
                qString = qString.Replace("\r\n", " "); // Remove any returns/lineFeeds
                char[] charsToTrim = { ' ' };
                qString = qString.Trim(charsToTrim); // Remove leading or trailing blanks
                
                DataSet result = new DataSet();
                SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter(qString, sqliteCon);
                myDataAdapter.Fill(result);
                return result;
            }
            catch (Exception ex)
            {
                noti.ShowText("DB-Query", "Error executing SQLite-Query\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing SQLite-Query. Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return null;
            }
        }

        /// <summary>
        /// Returns an open reader on sqliteCon that the caller must close, or null on failure.
        /// </summary>
        public SQLiteDataReader SQLiteSendQueryDataReader(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;

            try
            {
                // Only CRLF is replaced here; leading and trailing spaces and a trailing semicolon
                // are passed to SQLite as they are.
                SQLiteDataReader myReader = null;
                SQLiteCommand myCommand = sqliteCon.CreateCommand();

                // Trims no spaces.
                qString = qString.Replace("\r\n", " ");
                
                myCommand.CommandText = qString;
                myReader = myCommand.ExecuteReader();
                return myReader;
            }
            catch (Exception ex)
            {
                noti.ShowText("DB-Query", "Error executing SQLite-Query\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing SQLite-Query, Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return null;
            }
        }

        /*-- MYSQL -------------------------------------------------------------------*/
		public bool MySQLOpenCon(Item_ itm, bool testbutton = false)
        {
            string serverName = "";
            string dbName = "";
            string username = "";
            string pwd = "";

            if (itm.ItemMultiSQLActive == 1)
            {
                if (itm.ItemMulti1 == 1)
                {
                    serverName = itm.ItemMultiSQLServerName1;
                    dbName = itm.ItemMultiSQLDBName1;
                    username = itm.ItemMultiSQLUser1;
                    pwd = itm.ItemMultiSQLPwd1;
                }
                else if (itm.ItemMulti2 == 1)
                {
                    serverName = itm.ItemMultiSQLServerName2;
                    dbName = itm.ItemMultiSQLDBName2;
                    username = itm.ItemMultiSQLUser2;
                    pwd = itm.ItemMultiSQLPwd2;
                }
                else
                    noti.ShowText("Error", "MySQL connection could not be established", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (itm.ItemSQLActive == 1)
            {
                serverName = itm.ItemSQLServerName;
                dbName = itm.ItemSQLDBName;
                username = itm.ItemSQLUser;
                pwd = itm.ItemSQLPwd;
            }

            // MySQL takes uid where the MSSQL string uses user id; for example user u on host srv
            // gives "uid=u;password=p;server=srv;database=db; connection timeout=10".
            string sqlConString = "uid=" + username + ";password=" + pwd + ";server=" + serverName + ";database=" + dbName + "; connection timeout=10";

            try
            {
                // A new MySqlConnection replaces the field on each call, so MySQLCloseCon should
                // run before the next open.
                mysqlCon = new MySqlConnection(sqlConString);
                mysqlCon.Open();
                return true;
            }
            catch (Exception ex)
            {
                string message = "ERROR executing MySQL Query:\n\nException Text:\n" + ex.ToString();
                noti.ShowText("DB-Error", message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A normal check sets error code 80 on the item; the test button leaves it
                // unchanged.
                if (!testbutton)
                    itm.ItemErrCode = 80;
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("ERROR executing MySQL Query: Exception Text: " + ex.ToString(), this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return false;
            }
        }

        /// <summary>
        /// Precondition: MySQLOpenCon has run at least once, because mysqlCon is dereferenced
        /// without a null check.
        /// </summary>
        public void MySQLCloseCon()
        {
            if (mysqlCon.State == ConnectionState.Open)
            {
                mysqlCon.Close();
            }
        }

        /// <summary>
        /// Returns an open reader on mysqlCon that the caller must close, or null on failure; the
        /// query text is passed without any clean-up.
        /// </summary>
        public MySqlDataReader MySQLSendQueryDataReader(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;

             try
             {
                MySqlDataReader myReader = null;
                MySqlCommand myCommand = new MySqlCommand(qString, mysqlCon);
                myReader = myCommand.ExecuteReader();
                return myReader;
                }
                catch (Exception ex)
                {
                noti.ShowText("DB-Query", "Error executing MySQL-Query\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing MySQL-Query. Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return null;
            }
        }

        /// <summary>
        /// Loads the whole result into a DataSet after turning CRLF into spaces and trimming
        /// spaces, so mysqlCon has no open reader afterwards.
        /// </summary>
        public DataSet MySQLSendQueryDataSet(Item_ itm)
        {
            string qString = "";

            if(itm.ItemSQLActive==1) qString = itm.ItemSQLQuery;
            else if (itm.ItemMultiSQLActive == 1) 
                if (itm.ItemMulti1 == 1) qString = itm.ItemMultiSQLQuery1;
                else if (itm.ItemMulti2 == 1) qString = itm.ItemMultiSQLQuery2;
            
                try
            {
                qString = qString.Replace("\r\n", " "); // Remove any returns/lineFeeds
                char[] charsToTrim = { ' ' };
                qString = qString.Trim(charsToTrim);            // Remove leading or trailing blanks

                DataSet result = new DataSet();
                MySqlDataAdapter myDataAdapter = new MySqlDataAdapter(qString, mysqlCon);
                myDataAdapter.Fill(result);
                return result;
            }
            catch (Exception ex)
            {
                noti.ShowText("DB-Query", "Error executing MySQL-Query\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing MySQL-Query. Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " ItemName=" + itm.ItemName);
                return null;
            }
        }

        /// <summary>
        /// Opens with testbutton set so the item's error code stays untouched; on success the
        /// connection is closed again at once.
        /// </summary>
        public void MySQLTestConnection(Item_ itm)
        {
            if (MySQLOpenCon(itm, true))
            {
                noti.ShowText("DB-Connection", "MySQL connection successful established", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MySQLCloseCon();
            }
        }

        /// <summary>
        /// Writes one row to the program's log table.
        /// </summary>
        public void LogMsg(string tim, string itemName, string itemHost, string msg)
        {
            // Reformats the time into sortable text such as "2000-01-31 14:05:09", so that ORDER
            // BY DateTime in LogGetDataSet sorts by time. Text that Convert.ToDateTime cannot
            // parse throws a FormatException here, outside any try block.
            tim = Convert.ToDateTime(tim).ToString("yyyy-MM-dd HH:mm:ss");
            
            string myInsert = "INSERT INTO T_Log (DateTime,Name,Host,Desc)" +
                              "VALUES(@tim,@name,@host,@msg);";

            int num = SendSQLStr(myInsert,
                new SQLiteParameter("@tim", SqlText(tim)),
                new SQLiteParameter("@name", SqlText(itemName)),
                new SQLiteParameter("@host", SqlText(itemHost)),
                new SQLiteParameter("@msg", SqlText(msg)));

            // Reports only a zero row count; a failed insert has already been reported by
            // SendSQLStr, so a failure shows two message boxes.
            if (num == 0)
                noti.ShowText("DB-Error", "Insert into T_Log was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// With an empty logName it returns the general log: all entries except those of items that
        /// keep their own log. With a name it returns only that item's entries. Unless loadAll is
        /// true, the newest 1000 rows are returned.
        /// </summary>
        public DataTable LogGetDataSet(string logName = "", bool loadAll = false)
        {
            string qryString;
            // Called before the try block, so an exception from GetUseOwnLogNames leaves this
            // method without the message box below.
            string useOwn = GetUseOwnLogNames();

            try
            {
                if (loadAll == true)
                {
                    // useOwn is already a quoted, escaped list such as 'A','B', so it is pasted
                    // into the IN clause instead of being bound.
                    if (logName == "")
                        qryString = "SELECT DateTime,Name,Host,Desc FROM T_Log WHERE Name NOT IN (" + useOwn + ") ORDER BY DateTime Desc;";
                    else
                        qryString = "SELECT DateTime,Name,Host,Desc FROM T_Log WHERE Name IN (@logName) ORDER BY DateTime Desc;";
                }
                else
                {
                    if (logName == "")
                        qryString = "SELECT DateTime,Name,Host,Desc FROM T_Log WHERE Name NOT IN (" + useOwn + ") ORDER BY DateTime Desc LIMIT 1000;";
                    else
                        qryString = "SELECT DateTime,Name,Host,Desc FROM T_Log WHERE Name IN (@logName) ORDER BY DateTime Desc LIMIT 1000;";
                }

                DataTable result = new DataTable();
                SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter(qryString, con);
                // The parameter is added only for the named-log queries, because the general-log
                // text contains no @logName placeholder.
                if (logName != "")
                    myDataAdapter.SelectCommand.Parameters.AddWithValue("@logName", SqlText(logName));
                myDataAdapter.Fill(result);
                return result;
            }
            catch (Exception ex)
            {
                // Unlike GetSqlDataTable, this method returns null on error, so callers must check
                // for null.
                noti.ShowText("DB-Query", "Error executing LogGetDataSet()\n\nException:\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error executing LogGetDataSet(). Exception: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + " LogName=" + logName);
                return null;
            }
        }

        /// <summary>
        /// logNames is inserted directly after "WHERE Name " and followed by ")", so the caller
        /// must supply the operator and the opening parenthesis. For example "IN ('A','B'" gives
        /// "DELETE FROM T_Log WHERE Name IN ('A','B');".
        /// </summary>
        public void DeleteLog(string logNames)
        {
            SendSQLStr("DELETE FROM T_Log WHERE Name " + logNames + ");");

            //refresh list box
            Log_ log = Log_.GetInstance();
            // The Log_ object reloads its data after the delete, so its list matches the table
            // again.
            log.LoadObjectData();
        }

        /// <summary>
        /// Runs a query text chosen by the caller on the program's database, with no parameters; on
        /// error the table comes back empty.
        /// </summary>
        public DataTable Read_DataTable(string qryString)
        {
            return GetSqlDataTable(qryString);
        }

        /// <summary>
        /// Returns the names of items with LogUseOwn=1 as a table; GetUseOwnLogNames builds the
        /// quoted list form from the same filter.
        /// </summary>
        public DataTable GetNamesOwnLogFile()
        {
            return GetSqlDataTable("SELECT ItemName FROM T_Item WHERE LogUseOwn=1");
        }

        /// <summary>
        /// The disk sizes are concatenated as integers. Unlike LogMsg, the time text is stored
        /// exactly as passed, without being reformatted.
        /// </summary>
        public void LogMsgToStatLogDB(string tim, string itemName, string itemHost, int spaceCheckDiskSize, int spaceCheckFreeSpace)
        {
            string myInsert = "INSERT INTO T_LogStorage (DateTime,Name,Host,SpaceTotalAvailable,SpaceFreeAvailable)" +
                              "VALUES(@tim,@name,@host," +spaceCheckDiskSize + "," + spaceCheckFreeSpace +");";

            int num = SendSQLStr(myInsert,
                new SQLiteParameter("@tim", SqlText(tim)),
                new SQLiteParameter("@name", SqlText(itemName)),
                new SQLiteParameter("@host", SqlText(itemHost)));

            // A zero row count shows this box in addition to any error already reported by
            // SendSQLStr.
            if (num == 0)
                noti.ShowText("DB-Error", "Insert into T_LogStorage was not successful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns every stored disk-space row for the item name, in no set order because the query
        /// has no ORDER BY; on error the table comes back empty.
        /// </summary>
        public DataTable GetItemListFromLogStorage(string itemName)
        {
            DataTable result = GetSqlDataTable("SELECT * FROM T_LogStorage WHERE Name=@name", new SQLiteParameter("@name", SqlText(itemName)));
            return result;
        }
    }
}

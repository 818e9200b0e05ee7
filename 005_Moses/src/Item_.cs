/*
 * Holds one monitored item's settings, loaded from a SQLite row by ReadSDR and written back by
 * SaveObjectData, and runs its checks: ping, SQL and two-step SQL, text in a file, services, FTP
 * listing, file search, disk space over WMI, processes, event log and datastore space. A WinForms
 * timer calls ItemChecks, which starts each active check on its own thread. Each check reports its
 * result by assigning ItemErrCode. That setter chooses mail, URL or file alerts and log entries
 * from the code, the alert trigger and the stored previous code. Methods with a test flag show or
 * return their result for the user and mostly leave the code alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Management;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SQLite;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using MySql.Data.MySqlClient;
using ZetaLongPaths;

namespace Moses
{
    /// <summary>
    /// Instances are built empty, from a name looked up through dbq, or from a reader already on a
    /// row. Most properties store and notify only when the value changes. ItemErrCode runs its
    /// reporting logic on every assignment, even of the same value, and SpaceCheckUnit notifies on
    /// every assignment.
    /// </summary>
    public class Item_ : Base
    {
        /// <summary>
        /// Created anew by TimerSetup on each TimerStart and null until then, which is why
        /// TimerStop tests it. Being a WinForms timer, it raises Tick through the message loop of
        /// the thread that created it, and its Tick handler is ItemChecks.
        /// </summary>
        private System.Windows.Forms.Timer tmr;
        /// <summary>
        /// Row ID set by ReadSDR. SaveObjectData compares it with the ID of a row having the same
        /// name, to tell a name clash from the item itself. CreateSearchFileAttachment puts it into
        /// the temporary file name.
        /// </summary>
        private int iID;
        /// <summary>
        /// ItemChecks raises it through OnDataChecked at the end of each run that passed its gates.
        /// That happens after the check threads were started but before they are finished.
        /// </summary>
        public event DataCheckedHandler EventDataChecked;
        private string itemName = "";
        private int itemType = 0;
        private string itemDesc = "";
        private string itemHost = "";
        private string itemEmail = "";
        /// <summary>
        /// Number of ItemTimeUnit units between timer ticks. ItemChecks does nothing while it is 0
        /// or less.
        /// </summary>
        private int itemInterval = 0;
        /// <summary>
        /// Set by ItemChecks through the field, so no change notification fires. The text uses the
        /// current culture's date and time format.
        /// </summary>
        private string itemLastCheck = "";
        private string itemMore = "";
        /// <summary>
        /// 0 seconds, 1 minutes, 2 hours, 3 days, as mapped in TimerSetup.
        /// </summary>
        private int itemTimeUnit = 1;
        /// <summary>
        /// 1 lets LogEvent write the failure-side messages, and logSuc does the same for the
        /// success side. Several codes are logged regardless of either flag.
        /// </summary>
        private int logErr = 0;
        private int logSuc = 0;
        private int logUseOwn = 0;
        /// <summary>
        /// alertMail, alertWeb and alertFile each switch on one alert channel with the value 1:
        /// mail through SendEMailAlert, a URL call through CallURL, and a process start through
        /// CallFileURL.
        /// </summary>
        private int alertMail = 0;
        private int alertWeb = 0;
        private int alertFile = 0;
        /// <summary>
        /// Selects when the ItemErrCode setter alerts: 0 on a success code, 1 on a failure code, 2
        /// on a code that differs from the stored previous one. Only the ping, service and process
        /// blocks test for 2; the other blocks treat any value but 0 like 1. With 2, SendEMailAlert
        /// also adds the old and new status texts to some mails.
        /// </summary>
        private int alertTrigger = 0;
        //ping
        private int itemPingActive = 0;
        /// <summary>
        /// Upper bound in milliseconds for the average round trip; 0 turns the bound off.
        /// </summary>
        private int pingTime = 0;
        /// <summary>
        /// Number of pings sent one after another in each PingCheck run.
        /// </summary>
        private int pingSend = 3;
        /// <summary>
        /// Minimum number of successful replies. Fewer than this gives code 5, and none at all
        /// gives code 6.
        /// </summary>
        private int pingRespond = 3;
        /// <summary>
        /// Sum of round-trip times divided by the number of successful replies, in long arithmetic,
        /// so the fraction is dropped.
        /// </summary>
        private long pingAvg = 0;
        /// <summary>
        /// Successful replies of the last run. The code 5 log text quotes it.
        /// </summary>
        private int pingsSucc = 0;
        //service
        private string servicesSelected = "";
        private int serviceCheckActive = 0;
        /// <summary>
        /// The display name being reported. ServiceCheck sets it just before each ItemErrCode
        /// assignment, so the texts for codes 15 and 19 name that service, and clears it after the
        /// loop.
        /// </summary>
        private string serviceName = "";
        //scheduler
        private int schedulerActive = 0;
        /// <summary>
        /// Flags separated by ';', one per hour of the week starting with Monday; "1" allows a run
        /// in that hour. SchedulerCheckTime reads indexes up to 167, so an active scheduler needs
        /// at least 168 entries.
        /// </summary>
        private string schedulerSettings = "";
        //Check Textfile
        private int txtCheckActive = 0;
        /// <summary>
        /// Path of the file that TxtCheck reads.
        /// </summary>
        private string txtFileSearch = "";
        /// <summary>
        /// Text searched for without regard to case. Terms may be joined with "&amp;&amp;" (all
        /// must occur) or with "||" (one must occur), but not with both.
        /// </summary>
        private string txtTextSearch = "";
        //FTP
        private int fTPActive = 0;
        private string fTPServer = "";
        private int fTPPort = 0;
        private string fTPUser = "";
        private string fTPPassword = "";
        private string fTPSearchStr = "";
        /// <summary>
        /// Passed unchanged to GetFtpRequest along with the LIST command; default 1.
        /// </summary>
        private int fTPPassiveMode = 1;
        private string fTPStrList = "";
        /// <summary>
        /// Rebuilt by each FTPCheck run with the matching entries, and null until the first run. It
        /// is exposed read-only as FTPdt.
        /// </summary>
        private DataTable fTPdt = null;
        //search file
        private int searchFileActive = 0;
        /// <summary>
        /// Root directory. LoadFilesFromSearchDir searches it and every subdirectory below it.
        /// </summary>
        private string searchFileDir = "";
        /// <summary>
        /// Part of a file name. The pattern given to Directory.GetFiles is "*" + this + "*".
        /// </summary>
        private string searchFileString = "";
        /// <summary>
        /// 0 means no filter, 1 archive, 2 hidden, 3 read-only, 4 system. GetAttribStr gives the
        /// labels.
        /// </summary>
        private int searchFileAttribute = 0;
        /// <summary>
        /// The matching paths, each followed by a CR LF pair. CreateSearchFileAttachment turns this
        /// text into the mail attachment.
        /// </summary>
        private string searchFileResult = "";
        private int searchFileNbrFound = 0;
        /// <summary>
        /// Path of the file being examined in LoadFilesFromSearchDir. It is set before the checks
        /// on that file, so after an exception it names the file in progress, and the code 32 log
        /// entry and mail show it.
        /// </summary>
        private string fileErrName = "";
        /// <summary>
        /// Result table of the last test search, with the columns FileName, FileSize(KB) and
        /// FileDate.
        /// </summary>
        private DataTable dtSearchFile = new DataTable();
        /// <summary>
        /// Minimum file size as text, in units of 1000 bytes. An empty value is stored back as "0",
        /// and 0 turns the size filter off. A value that is not a whole number makes
        /// Convert.ToInt64 throw inside the search's try block.
        /// </summary>
        private string searchFileSizeKB = "";
        //URL
        private string itemURL = "";
        private string itemFileURL = "";
        /// <summary>
        /// 1 makes CallURL start the default browser with the URL; any other value only requests
        /// the URL.
        /// </summary>
        private int itemURLOpenInBrowser = 0;
        //SQL
        private int itemDataBase = 0;        
        private int itemSQLPort = 1521;
        private int itemSQLActive = 0;
        private string itemSQLQuery = "";
        private string itemSQLUser = "";
        private string itemSQLPwd = "";
        private string itemSQLServerName = "";
        private string itemSQLDBName = "";
        private string itemSQLiteFile = "";
        /// <summary>
        /// SendEMailAlert fills an empty subject or body from the SMTP_ defaults and writes the
        /// result here, so the default stays for later alerts.
        /// </summary>
        private string emailBody = "";
        private string emailSubject = "";
        /// <summary>
        /// When this is not empty, LogEvent writes it, with its markers filled in, in place of the
        /// built-in message for most codes.
        /// </summary>
        private string alertLogTxt = "";
        //Ative
        private int itemActive = 1;
        //Space Check
        private int spaceCheckActive = 0;
        private string spaceCheckURL = "";
        private string spaceCheckResult = "";
        /// <summary>
        /// 0 selects every disk, and 1 to 26 select the letters A to Z. The default 3 gives "C".
        /// </summary>
        private int spaceCheckDrive = 3;
        /// <summary>
        /// Kept in step with spaceCheckDrive by the SpaceCheckDrive setter and the
        /// SpaceCheckDriveLetter getter. GetStorage and SpaceCheck compare it, ignoring case, with
        /// the first character of each disk's Name.
        /// </summary>
        private string spaceCheckDriveLetter = "C";
        private string spaceCheckUser = "";
        private string spaceCheckPWD = "";
        /// <summary>
        /// Minimum free space, in GB or in percent depending on spaceCheckUnit.
        /// </summary>
        private int spaceCheckLowerLimit = 0;
        /// <summary>
        /// Free space and disk size are held in GB of 1073741824 bytes, rounded to two decimals.
        /// They hold the values of the last disk examined, and GetStorage and SpaceCheck both write
        /// them.
        /// </summary>
        private double spaceCheckFreeSpace = 0;
        private double spaceCheckDiskSize = 0;
        /// <summary>
        /// 0 compares in GB, 1 in percent of the disk size. ReadSDR sets it through SpaceCheckUnit
        /// so that spaceCheckUnitChar follows.
        /// </summary>
        private int spaceCheckUnit = 0;
        private string spaceCheckUnitChar = "";
        private int spaceCheckShowStat = 1;
        //Process Check
        private int processCheckActive = 0;
        /// <summary>
        /// Full executable path. ProcessCheck compares it with each process's ExecutablePath,
        /// ignoring case.
        /// </summary>
        private string processSelected = "";
        //Event Check
        private int eventCheckActive = 0;
        /// <summary>
        /// 1 reads the System log; any other value reads the Application log.
        /// </summary>
        private int eventCheckSystem = 1;
        private int eventCheckApplication = 0;
        /// <summary>
        /// The error, warning and information flags each count matching entries of their type when
        /// set to 1.
        /// </summary>
        private int eventCheckError = 1;
        private int eventCheckWarning = 0;
        private int eventCheckInformation = 0;
        /// <summary>
        /// Number of calendar days, today included, that EventCheck looks back. With 0, no entry
        /// qualifies.
        /// </summary>
        private int eventCheckAge = 0;
        /// <summary>
        /// Matched anywhere in an entry's Source or Message, ignoring case. An empty text matches
        /// every entry, because IndexOf of an empty string returns 0.
        /// </summary>
        private string eventSearchText = "";
        //Multi SQL
        private int itemMultiSQLActive = 0;
        /// <summary>
        /// MultiSQLCheck sets ItemMulti1 to 1 before the help query. CheckMainQuery sets ItemMulti1
        /// to 0 and ItemMulti2 to 1 before the main query.
        /// </summary>
        private int itemMulti1 = 0;
        private int itemMultiDataBase1 = 0;
        private int itemMultiSQLPort1 = 1521;
        private string itemMultiSQLQuery1 = "";
        private string itemMultiSQLUser1 = "";
        private string itemMultiSQLPwd1 = "";
        private string itemMultiSQLServerName1 = "";
        private string itemMultiSQLDBName1 = "";
        private string itemMultiSQLiteFile1 = "";

        private int itemMulti2 = 0;
        private int itemMultiDataBase2 = 0;
        private int itemMultiSQLPort2 = 1521;
        private string itemMultiSQLQuery2 = "";
        private string itemMultiSQLUser2 = "";
        private string itemMultiSQLPwd2 = "";
        private string itemMultiSQLServerName2 = "";
        private string itemMultiSQLDBName2 = "";
        private string itemMultiSQLiteFile2 = "";

        /// <summary>
        /// startChar and endChar enclose a column name in the second multi query, as in "{:ID:}".
        /// CreateSQLstring replaces the whole marker with that column's values from the help query.
        /// </summary>
        private string startChar = "{:";
        private string endChar = ":}";
        private string networkFilterName = "";
        private string networkFilterDomain = "";
        //VMWare Check
        private int vMWareActive = 0;
        private string vMWareUser = "";
        private string vMWarePWD = "";
        /// <summary>
        /// Minimum free space per datastore: in GB when vMWareLimitUnit is 0, otherwise in percent
        /// of the available space.
        /// </summary>
        private int vMWareLowerLimit = 0;
        private int vMWareLimitUnit = 0;
        /// <summary>
        /// Texts separated by ';'. A datastore counts as selected when its name contains any of
        /// them, so an empty entry, or an empty setting, selects every datastore.
        /// </summary>
        private string vMWareSelectedDS = "";
        /// <summary>
        /// Result text of a test run of VMWareCheckDataStore. With several datastores, the last
        /// one's result stays.
        /// </summary>
        private string vMWareTestResult = "";
        /// <summary>
        /// vMWareDSName, vMWareDSfreeSpace and vMWareDSavailableSpace hold the datastore being
        /// reported. They are set before ItemErrCode, so the alert and log texts show that
        /// datastore.
        /// </summary>
        private string vMWareDSName = "";
        private int vMWareDSfreeSpace = 0;
        private int vMWareDSavailableSpace = 0;
        //email attachment
        private string attachmentStr = "";
        //error codes
        private short itemErrCodeSaved = 0;
        /// <summary>
        /// Text used for $Error and for the mails of codes 2, 3 and 7. The ItemErrCode setter fills
        /// it for some codes, and PingCheck fills it for exceptions.
        /// </summary>
        private string itemErrMsg = "";
        /// <summary>
        /// Result of the last check. Some checks reset it to 0 through this field, which raises no
        /// alert. ProcessCheck then tests it for 0 to learn whether any process matched.
        /// </summary>
        private short itemErrCode = 0;

        /// <summary>
        /// Leaves every field at its initializer value.
        /// </summary>
        public Item_()
        {
        }//Itm

        /// <summary>
        /// Looks the item up by name through dbq and loads the first row. When dbq returns null or
        /// finds no row, the fields keep their initializer values and no error is raised. The
        /// reader is closed either way.
        /// </summary>
        public Item_(string iName)
        {
            SQLiteDataReader sdr = dbq.GetItem(iName);

            if (sdr != null)
            {             
                if (sdr.Read())
                {
                    ReadSDR(sdr);
                }
                sdr.Close();
            }
        }//Itm

        /// <summary>
        /// The caller must already have called Read on the reader and keeps ownership of it. This
        /// constructor neither advances the reader nor closes it.
        /// </summary>
        public Item_(SQLiteDataReader sdr)
        {
            ReadSDR(sdr);
        }//Itm

        /// <summary>
        /// Copies one row into the fields. Each named column must be present. Numeric columns must
        /// not hold NULL, because Convert.ToInt32 and Convert.ToInt16 reject DBNull, while
        /// Convert.ToString turns it into an empty string. Fields are written directly, so no
        /// change notification fires and the ItemHost setter does not clear the services.
        /// </summary>
        private void ReadSDR(SQLiteDataReader sdr)
        {
            //general
            iID = Convert.ToInt32(sdr["ID"]);
            itemName = Convert.ToString(sdr["ItemName"]);
            itemType = Convert.ToInt32(sdr["ItemType"]);
            itemDesc = Convert.ToString(sdr["ItemDesc"]);
            itemHost = Convert.ToString(sdr["ItemHost"]);
            itemEmail = Convert.ToString(sdr["ItemEmail"]);
            itemInterval = Convert.ToInt32(sdr["ItemInterval"]);
            itemTimeUnit = Convert.ToInt32(sdr["ItemTimeUnit"]);
            itemLastCheck = Convert.ToString(sdr["ItemLastCheck"]);
            itemPingActive = Convert.ToInt32(sdr["ItemPingActive"]);
            itemMore = Convert.ToString(sdr["ItemMore"]);

            //error code
            itemErrCodeSaved = Convert.ToInt16(sdr["ItemErrCodeSaved"]);

            //log
            logErr = Convert.ToInt32(sdr["LogErr"]);
            logSuc = Convert.ToInt32(sdr["LogSuc"]);
            logUseOwn = Convert.ToInt32(sdr["LogUseOwn"]);

            //alert
            alertMail = Convert.ToInt32(sdr["AlertMail"]);
            alertFile = Convert.ToInt32(sdr["AlertFile"]);
            alertTrigger = Convert.ToInt32(sdr["AlertTrigger"]);
            alertWeb = Convert.ToInt32(sdr["AlertWeb"]);

            //ping
            pingSend = Convert.ToInt32(sdr["PingSend"]);
            pingTime = Convert.ToInt32(sdr["PingTime"]);
            pingRespond = Convert.ToInt32(sdr["PingRespond"]);

            //active
            itemActive = Convert.ToInt32(sdr["ItemActive"]);

            //alert text
            emailSubject = Convert.ToString(sdr["EmailSubject"]);
            emailBody = Convert.ToString(sdr["EmailBody"]);
            alertLogTxt = Convert.ToString(sdr["AlertLogTxt"]);

            //service
            serviceCheckActive = Convert.ToInt32(sdr["ServiceCheckActive"]);
            servicesSelected = Convert.ToString(sdr["ServicesSelected"]);

            //scheduler
            schedulerActive= Convert.ToInt32(sdr["SchedulerActive"]);
            schedulerSettings = Convert.ToString(sdr["SchedulerSettings"]);

            //url
            itemURL = Convert.ToString(sdr["ItemURL"]);
            itemFileURL = Convert.ToString(sdr["ItemFileURL"]);
            itemURLOpenInBrowser = Convert.ToInt32(sdr["ItemURLOpenInBrowser"]);

            //SQL
            itemSQLPort = Convert.ToInt32(sdr["ItemSQLPort"]);
            itemDataBase = Convert.ToInt32(sdr["ItemDataBase"]);
            itemSQLActive = Convert.ToInt32(sdr["ItemSQLActive"]);
            itemSQLQuery = Convert.ToString(sdr["ItemSQLQuery"]);
            itemSQLUser = Convert.ToString(sdr["ItemSQLUser"]);
            // Each stored password goes through SaltPWDGet on loading. SaveObjectData passes it
            // through SaltPWDDo before storing it.
            itemSQLPwd = SaltPWDGet(Convert.ToString(sdr["ItemSQLPwd"]));
            itemSQLDBName = Convert.ToString(sdr["ItemSQLDBName"]);
            itemSQLServerName = Convert.ToString(sdr["ItemSQLServerName"]);
            itemSQLiteFile = Convert.ToString(sdr["ItemSQLiteFile"]);

            //Check Text
            txtCheckActive = Convert.ToInt32(sdr["TxtCheckActive"]);
            txtFileSearch = Convert.ToString(sdr["TxtFileSearch"]);
            txtTextSearch = Convert.ToString(sdr["TxtTextSearch"]);

            //FTP
            fTPActive = Convert.ToInt32(sdr["FTPActive"]);
            fTPUser = Convert.ToString(sdr["FTPUser"]);
            fTPPassword = SaltPWDGet(Convert.ToString(sdr["FTPPassword"]));
            fTPServer = Convert.ToString(sdr["FTPServer"]);
            fTPPort = Convert.ToInt32(sdr["FTPPort"]);
            fTPSearchStr = Convert.ToString(sdr["FTPSearchStr"]);
            fTPPassiveMode = Convert.ToInt32(sdr["FTPPassiveMode"]);

            //search file
            searchFileActive = Convert.ToInt32(sdr["SearchFileActive"]);
            searchFileAttribute = Convert.ToInt32(sdr["SearchFileAttribute"]);
            searchFileDir = Convert.ToString(sdr["SearchFileDir"]);
            searchFileString = Convert.ToString(sdr["SearchFileString"]);
            searchFileSizeKB = Convert.ToString(sdr["SearchFileSizeKB"]);

            //Space Check
            spaceCheckActive = Convert.ToInt32(sdr["SpaceCheckActive"]);
            spaceCheckURL = Convert.ToString(sdr["SpaceCheckURL"]);
            // Set through the property so that spaceCheckDriveLetter follows, for example "C" for
            // 3. The setter only acts on a change; the field defaults to 3, which matches the
            // default letter.
            this.SpaceCheckDrive = Convert.ToInt32(sdr["SpaceCheckDrive"]);
            spaceCheckUser = Convert.ToString(sdr["SpaceCheckUser"]);
            spaceCheckPWD = SaltPWDGet(Convert.ToString(sdr["SpaceCheckPWD"]));
            spaceCheckLowerLimit = Convert.ToInt32(sdr["SpaceCheckLowerLimit"]);
            // Set through the property for the same reason. The setter sets spaceCheckUnitChar to
            // "GB" for 0 or "%" for 1, and the space mails print it.
            this.SpaceCheckUnit = Convert.ToInt32(sdr["SpaceCheckUnit"]);
            spaceCheckShowStat = Convert.ToInt32(sdr["SpaceCheckShowStat"]);

            //Process Check
            processCheckActive = Convert.ToInt32(sdr["ProcessCheckActive"]);
            processSelected = Convert.ToString(sdr["ProcessSelected"]);

            //Event Check
            eventCheckActive = Convert.ToInt32(sdr["EventCheckActive"]);
            eventCheckApplication = Convert.ToInt32(sdr["EventCheckApplication"]);
            eventCheckSystem = Convert.ToInt32(sdr["EventCheckSystem"]);
            eventCheckError = Convert.ToInt32(sdr["EventCheckError"]);
            eventCheckWarning = Convert.ToInt32(sdr["EventCheckWarning"]);
            eventCheckInformation = Convert.ToInt32(sdr["EventCheckInformation"]);
            eventCheckAge = Convert.ToInt32(sdr["EventCheckAge"]);
            eventSearchText = Convert.ToString(sdr["EventSearchText"]);

            //Multi SQL
            itemMultiSQLActive = Convert.ToInt32(sdr["ItemMultiSQLActive"]);
            itemMultiDataBase1 = Convert.ToInt32(sdr["ItemMultiDataBase1"]);
            itemMultiSQLPort1 = Convert.ToInt32(sdr["ItemMultiSQLPort1"]);
            itemMultiSQLQuery1 = Convert.ToString(sdr["ItemMultiSQLQuery1"]);
            itemMultiSQLUser1 = Convert.ToString(sdr["ItemMultiSQLUser1"]);
            itemMultiSQLPwd1 = SaltPWDGet(Convert.ToString(sdr["ItemMultiSQLPwd1"]));
            itemMultiSQLServerName1 = Convert.ToString(sdr["ItemMultiSQLServerName1"]);
            itemMultiSQLDBName1 = Convert.ToString(sdr["ItemMultiSQLDBName1"]);
            itemMultiSQLiteFile1 = Convert.ToString(sdr["ItemMultiSQLiteFile1"]);

            itemMultiDataBase2 = Convert.ToInt32(sdr["ItemMultiDataBase2"]);
            itemMultiSQLPort2 = Convert.ToInt32(sdr["ItemMultiSQLPort2"]);
            itemMultiSQLQuery2 = Convert.ToString(sdr["ItemMultiSQLQuery2"]);
            itemMultiSQLUser2 = Convert.ToString(sdr["ItemMultiSQLUser2"]);
            itemMultiSQLPwd2 = SaltPWDGet(Convert.ToString(sdr["ItemMultiSQLPwd2"]));
            itemMultiSQLServerName2 = Convert.ToString(sdr["ItemMultiSQLServerName2"]);
            itemMultiSQLDBName2 = Convert.ToString(sdr["ItemMultiSQLDBName2"]);
            itemMultiSQLiteFile2 = Convert.ToString(sdr["ItemMultiSQLiteFile2"]);

            //VMWare Check
            vMWareActive = Convert.ToInt32(sdr["VMWareActive"]);
            vMWareUser = Convert.ToString(sdr["VMWareUser"]);
            vMWarePWD = SaltPWDGet(Convert.ToString(sdr["VMWarePWD"]));
            vMWareLowerLimit = Convert.ToInt32(sdr["VMWareLowerLimit"]);
            vMWareLimitUnit = Convert.ToInt32(sdr["VMWareLimitUnit"]);
            vMWareSelectedDS = Convert.ToString(sdr["VMWareSelectedDS"]);
        }//Itm

        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot lead to a call on null.
        /// </summary>
        protected virtual void OnDataChecked()
        {
            DataCheckedHandler handler = EventDataChecked; if (handler != null) handler();
        }//Dom

        /// <summary>
        /// Turns ItemInterval and ItemTimeUnit into milliseconds. For example, 5 with unit 1 gives
        /// 5 × 60 × 1000 = 300000. The product is an int, so the interval must stay under about
        /// 24.8 days. A unit outside 0 to 3 leaves the multiplier at 0. The WinForms Timer rejects
        /// an interval below 1 with an exception, as it does for an ItemInterval of 0.
        /// </summary>
        private void TimerSetup()
        {
            int timeMulti = 0;

            switch (ItemTimeUnit)
            {
                case 0:
                    timeMulti = 1;
                    break;
                case 1:
                    timeMulti = 60;
                    break;
                case 2:
                    timeMulti = 3600;
                    break;
                case 3:
                    timeMulti = 86400;
                    break;
            }

            tmr = new System.Windows.Forms.Timer();
            tmr.Enabled = true;
            tmr.Interval = ItemInterval * timeMulti * 1000;
            tmr.Tick += new EventHandler(ItemChecks);
        }//Dom

        /// <summary>
        /// Builds a fresh timer, then runs one round of checks at once so the first result does not
        /// wait a whole interval, then starts the timer. Each call creates another timer and
        /// replaces the tmr reference.
        /// </summary>
        public void TimerStart()
        {
            EventArgs e = null;

            TimerSetup();
            ItemChecks(this, e);
            tmr.Start();
        }//Dom

        /// <summary>
        /// Does nothing when TimerStart never ran. Check threads that were already started run to
        /// their end.
        /// </summary>
        public void TimerStop()
        {
            if (tmr != null)
                tmr.Stop();
        }//Dom

        /// <summary>
        /// Runs on each tick and once from TimerStart. It needs the item active, a positive
        /// interval and the scheduler's consent, and then starts one thread for each active check.
        /// The threads are not joined, so the method returns at once. Each check later sets
        /// ItemErrCode on its own thread, and the alerts run there, so several checks may work on
        /// one object at the same time.
        /// </summary>
        private void ItemChecks(Object objSender, EventArgs e)
        {
            bool runCheck = SchedulerCheckTime();
            
            // The flags are read through the properties on each tick, so changes take effect at
            // the next tick. The timer interval itself only changes on TimerStart.
            if(this.ItemActive==1 && this.ItemInterval>0 && runCheck)
            {
                if (this.ItemPingActive == 1)
                {
                    // The lambdas pass false for test, so the checks set codes instead of showing
                    // message boxes.
                    Thread tPing = new Thread(() => PingCheck(false));
                    tPing.Start();
                }

                if (this.ItemSQLActive == 1)
                {
                    Thread tMSSQL = new Thread(SQLCheck);
                    tMSSQL.Start();
                }

                if (this.TxtCheckActive == 1)
                {
                    Thread tCheckText = new Thread(() => TxtCheck(false));
                    tCheckText.Start();
                }

                if (this.ServiceCheckActive == 1)
                {
                    Thread tServiceCheck = new Thread(ServiceCheck);
                    tServiceCheck.Start();
                }

                if (this.FTPActive == 1)
                {
                    Thread tFTPCheck = new Thread(() => FTPCheck(false));
                    tFTPCheck.Start();
                }

                if (this.SearchFileActive == 1)
                {
                    Thread tSearchFile = new Thread(() => LoadFilesFromSearchDir(false));
                    tSearchFile.Start();
                }

                if (this.SpaceCheckActive == 1)
                {
                    Thread tSpaceCheck = new Thread(() => SpaceCheck(false));
                    tSpaceCheck.Start();
                }

                if (this.ProcessCheckActive == 1)
                {
                    Thread tProcessCheck = new Thread(() => ProcessCheck());
                    tProcessCheck.Start();
                }

                if (this.EventCheckActive == 1)
                {
                    Thread tEventCheck = new Thread(() => EventCheck());
                    tEventCheck.Start();
                }

                if (this.ItemMultiSQLActive == 1)
                {
                    Thread tMultiSQLCheck = new Thread(MultiSQLCheck);
                    tMultiSQLCheck.Start();
                }

                if (this.vMWareActive == 1)
                {
                    Thread tVMWareCheck = new Thread(VMWareCheck);
                    tVMWareCheck.Start();
                }

                // Stamped when the threads have been started, not when they finish, so
                // OnDataChecked fires before the checks have reported.
                itemLastCheck = DateTime.Now.ToString();
                OnDataChecked();
            }            
        }//Dom

        /// <summary>
        /// Stores the item. With inew true it inserts only when no row has the name. Otherwise it
        /// first checks that any row with the name has this item's ID, then deletes and re-inserts
        /// the row inside the transaction "itemsave". A name clash shows a message and returns
        /// false; true means the row was written.
        /// </summary>
        public bool SaveObjectData(bool inew)
        {
            bool retVal = false;

            // The passwords in the fields are replaced by SaltPWDDo's result before the name
            // check, so this happens even when the save is refused. Empty passwords stay as they
            // are. Three of them go through their properties and raise change notifications; the
            // multi SQL and VMWare ones are set through the fields.
            if (spaceCheckPWD.Length > 0)
            {
                SpaceCheckPWD = SaltPWDDo(spaceCheckPWD);
            }                

            if (fTPPassword.Length > 0)
            {
                FTPPassword = SaltPWDDo(fTPPassword);
            }                

            if (itemSQLPwd.Length > 0)
            {
                ItemSQLPwd = SaltPWDDo(itemSQLPwd);
            }                

            if (itemMultiSQLPwd1.Length > 0)
            {
                itemMultiSQLPwd1 = SaltPWDDo(itemMultiSQLPwd1);
            }

            if (itemMultiSQLPwd2.Length > 0)
            {
                itemMultiSQLPwd2 = SaltPWDDo(itemMultiSQLPwd2);
            }

            if (vMWarePWD.Length > 0)
            {
                vMWarePWD = SaltPWDDo(vMWarePWD);
            }                

            if (inew)
            {
                SQLiteDataReader tSDR = dbq.GetItem(itemName);

                // HasRows is enough here: any row with the name blocks a new item.
                if (tSDR != null && tSDR.HasRows)                
                    noti.ShowText("Error", "This Name is already used by another item", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    dbq.InsertItem(this);
                    retVal = true;
                }
                if (tSDR != null) tSDR.Close();
            }
            else
            {
                SQLiteDataReader tSDR = dbq.GetItem(itemName);

                // Only the first row is read. A row with the same name and the same ID is this
                // item itself, so saving under its own name is allowed.
                if (tSDR != null && tSDR.Read() && Convert.ToInt32(tSDR["ID"]) != iID)                
                    noti.ShowText("Error", "This Name is already used by another item", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    dbq.BeginTransaction("itemsave");

                    // Both steps run inside the transaction. If DeleteItem returns false, the &&
                    // short circuit skips InsertItem, and the rollback below keeps the old row.
                    if (dbq.DeleteItem(this) && dbq.InsertItem(this))
                    {
                        dbq.CommitTransaction("itemsave");
                        retVal = true;
                    }
                    else
                        dbq.RollbackTransaction("itemsave");
                }
                if (tSDR != null) tSDR.Close();
            }

            return retVal;
        }//Dom       

        /// <summary>
        /// Replaces $Name, $Host, $Desc and $Error in the alert texts and URL. Each call fills them
        /// in afresh from the texts as entered, so a later alert carries its own $Error text.
        /// </summary>
        private void ReplacePattern()
        {
            emailSubject = FillPattern(emailSubject, 0);
            emailBody = FillPattern(emailBody, 2);
            alertLogTxt = FillPattern(alertLogTxt, 4);
            itemURL = FillPattern(itemURL, 6);
        }//Dom

        // For each text: the text as entered, then the text as last filled in.
        private readonly string[] alertPatterns = new string[8];

        /// <summary>
        /// index is the even slot of a pair: 0 subject, 2 body, 4 log text, 6 URL. Example: the
        /// subject "$Name down" on item web1 becomes the pattern and "web1 down" is returned. The
        /// next call passes "web1 down" back in; it equals the last output, so the text is refilled
        /// from "$Name down", and after a rename to web2 it gives "web2 down".
        /// </summary>
        private string FillPattern(string text, int index)
        {
            // A text other than the one filled in last is newly entered and becomes the pattern.
            if (text != alertPatterns[index + 1])
                alertPatterns[index] = text;

            // The replacements run in this order on the growing result, so an item name that
            // itself contains "$Host" or "$Desc" gets those markers replaced as well.
            alertPatterns[index + 1] = alertPatterns[index].Replace("$Name", itemName).Replace("$Host", itemHost)
                .Replace("$Desc", itemDesc).Replace("$Error", itemErrMsg);
            return alertPatterns[index + 1];
        }//Dom

        /// <summary>
        /// Maps the searchFileAttribute codes 1 to 4 to the labels shown in the code 30 mail. 0 and
        /// any other value give an empty string.
        /// </summary>
        public string GetAttribStr(int attribute)
        {
            string fileAttribute = "";

            switch(attribute)
            {
                case 1:
                    fileAttribute = "A - Archive";
                    break;
                case 2:
                    fileAttribute = "H - Hidden";
                    break;
                case 3:
                    fileAttribute = "R - Read-only";
                    break;
                case 4:
                    fileAttribute = "S - System";
                    break;
            }      
      
            return fileAttribute;
            
        }//Dom

        /// <summary>
        /// Fills the URL's markers first, so $Name, $Host, $Desc and $Error carry current values.
        /// Any exception, such as an unreachable server or a missing browser entry, is shown in a
        /// message box and written to the system log, and the alert goes no further.
        /// </summary>
        private void CallURL()
        {
            ReplacePattern();

            try
            {
                if (itemURLOpenInBrowser == 1)
                {
                    Process p = new Process();
                    p.StartInfo.FileName = GetDefaultBrowserPath();
                    // Quote marks inside the URL become %22 and the whole URL is wrapped in
                    // quotes, so it reaches the browser as one argument even when it contains
                    // blanks.
                    p.StartInfo.Arguments = "\"" + itemURL.Replace("\"", "%22") + "\"";
                    p.Start();
                }
                else
                {
                    // Without the browser option the URL is only requested with a GET. The
                    // response is not read, but closed, so the connection is free for the next alert.
                    WebRequest request = WebRequest.Create(itemURL);
                    WebResponse response = request.GetResponse();
                    response.Close();
                }
            }
            catch(Exception e)
            {
                noti.ShowText("Error", "Error in CallURL-Method\n\n\n" + e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog("Error in CallURL-Method: " + e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }//Dom

        /// <summary>
        /// Reads the default value of HKEY_CLASSES_ROOT\HTTP\shell\open\command, which is a command
        /// line, and returns the text between its first two quote marks. For the value "C:\B\b.exe"
        /// -url "%1", splitting on the quote mark yields an empty string, then C:\B\b.exe, and
        /// element 1 is the program path. A value without quotes, or a missing key, throws here,
        /// and CallURL catches it.
        /// </summary>
        private String GetDefaultBrowserPath()
        {
            string urlAssociation = @"HTTP\shell\open\command";

            using (Microsoft.Win32.RegistryKey userChoiceKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(urlAssociation, false))
            {
                string progId = (string)userChoiceKey.GetValue(null, null);

                return progId.Split('"')[1];
            }
        }//Dom

        /// <summary>
        /// Starts ItemFileURL as a process from a ProcessStartInfo that holds only the file name.
        /// No arguments are passed, and unlike CallURL no markers are filled. Failures are shown
        /// and logged together with the path.
        /// </summary>
        private void CallFileURL()
        {
            try
            {
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(ItemFileURL);
                p.Start();
            }
            catch (Exception e)
            {
                noti.ShowText("Error", "Error in CallFileURL-Method\n\n\n" + e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog("Error in CallFileURL-Method: " + e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", FileURL=" + itemFileURL);
            }
        }//Dom

        /// <summary>
        /// Sends PingSend pings one after another with Ping.Send and grades the run. Example:
        /// PingSend 3, replies of 10 ms and 20 ms plus one failure, PingRespond 2. Two successes
        /// are enough, the average is 30 / 2 = 15, and with PingTime 10 the code is 4; with
        /// PingTime 20 or 0 it is 40. With test true the result is shown in a message box and no
        /// code is set.
        /// </summary>
        public void PingCheck(bool test)
        {          
            Ping pingSender = new Ping();
            int pSend = this.PingSend;            
            this.pingsSucc = 0;
            long pingTotal = 0;            
            this.pingAvg = 0;

            PingReply pingReply;
            double sum = 0.000000000000001;

           // An inactive item is only pinged when the call is a test.
           if (this.ItemActive == 1 || test)
           {
               try
               {
                   // Reset through the field, which raises no alert.
                   itemErrCode = 0;

                   for (int i = 1; i <= pSend; i++)
                   {
                       pingReply = pingSender.Send(this.ItemHost);

                       if (pingReply.Status == IPStatus.Success)
                           this.pingsSucc++;

                       // Every reply's round trip is added, but only successes are counted. A
                       // failed reply reports 0, so failures add nothing to the total.
                       pingTotal = pingTotal + pingReply.RoundtripTime;
                       sum = sum + pingReply.RoundtripTime;
                   }

                   // Fewer successes than PingRespond fail the run: none at all gives code 6, and
                   // some gives code 5.
                   if (this.pingsSucc < this.PingRespond)
                   {
                       if (this.pingsSucc == 0)
                       {
                           if (test)
                               noti.ShowText("Ping Result", "No respons from host", MessageBoxButtons.OK, MessageBoxIcon.Information);
                           else
                               ItemErrCode = 6;
                       }
                       else
                       {
                           if (test)
                               noti.ShowText("Ping Result", "Too little response\n\nOnly " + this.pingsSucc + " out of " + this.PingRespond + " pings succeeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                           else
                               ItemErrCode = 5;
                       }
                   }
                   else
                   {
                       // This branch is reached with zero successes only when PingRespond is 0 or
                       // less. The long division by zero then throws, and the general catch below
                       // sets code 2.
                       this.pingAvg = pingTotal / this.pingsSucc;
                       sum = pingTotal / this.pingsSucc;

                       // The limit applies only when PingTime is above 0.
                       if (this.pingAvg > this.PingTime && this.PingTime > 0)
                       {
                           if (test)
                               noti.ShowText("Ping Result", "Ping average responstime too high\n\nAverage per Ping: " + pingAvg + "\nMax. response time: " + this.PingTime, MessageBoxButtons.OK, MessageBoxIcon.Information);
                           else
                               ItemErrCode = 4;
                       }
                       else
                       {
                           if (test)
                               noti.ShowText("Ping Result", "Ping successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                           else
                               ItemErrCode = 40;
                       }
                   }
               }
               catch (System.Net.NetworkInformation.PingException ex)
               {                   
                   if (test)
                       noti.ShowText("Ping Result", "Ping Exception\n\n" + ex.InnerException.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                   else
                   {
                       // Ping wraps errors such as an unknown host name in a PingException, and
                       // the inner exception carries the reason. The message is set before the
                       // code, so the code 2 mail, which sends itemErrMsg, contains it.
                       ItemErrMsg = ex.InnerException.Message + "  -  Name: " + ItemName + ", Host: " + ItemHost;
                       ItemErrCode = 2;
                   }
               }
               catch (Exception ex)
               {
                   if (test)
                   {
                       noti.ShowText("Ping Result", "Ping Exception\n\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                   }
                   else
                   {
                       // Other exceptions also end in code 2 with the message set first. Outside
                       // test mode they are also written to the system log with the host.
                       ItemErrMsg = ex.Message + "  -  Name: " + ItemName + ", Host: " + ItemHost;
                       ItemErrCode = 2;

                       SystemLog_ sl = SystemLog_.GetInstance();
                       sl.WriteSysLog(ex.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", ItemHost=" + itemHost);
                   }
               }
           }//end if item-active or test
        }//Dom

        /// <summary>
        /// For each selected display name, finds the service with that display name on itemHost and
        /// reads its status through a ServiceController aimed at that host. Each name gets its own
        /// ItemErrCode assignment: 19 when the status is Running, 15 otherwise. One run can
        /// therefore raise one alert per service. An empty selection does nothing.
        /// </summary>
        void ServiceCheck()
        {
            if (this.ServicesSelected != "")
            {
                ServiceController sc = new ServiceController();
                String[] services = this.ServicesSelected.Split(";".ToCharArray());
                string tState = "";
                serviceName = "";

                foreach (string s in services)
                {
                    // A name the host does not list, or a host that cannot be reached, counts as
                    // not running.
                    try
                    {
                        // The host's service list is fetched again for each selected name. The
                        // match on DisplayName is exact and case-sensitive, and it yields the
                        // internal ServiceName that ServiceController needs.
                        ServiceController[] allServ = ServiceController.GetServices(this.itemHost);
                        string allServName = "";

                        foreach (ServiceController afservice in allServ)
                        {
                            if (s == afservice.DisplayName.ToString())
                            {
                                allServName = afservice.ServiceName.ToString();
                                break;
                            }
                        }

                        sc.ServiceName = allServName;
                        sc.MachineName = this.itemHost;                    
                        // Status is the ServiceControllerStatus value as text, so only "Running"
                        // counts. States such as StartPending or Paused count as not running.
                        tState = sc.Status.ToString();
                    }
                    catch (Exception ex)
                    {
                        tState = "";
                        SystemLog_ sl = SystemLog_.GetInstance();
                        sl.WriteSysLog(ex.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", Service=" + s);
                    }
                    // Set before the code so the alert and log texts of codes 15 and 19 name this
                    // service.
                    serviceName = s;

                    if (tState != "Running")
                        this.ItemErrCode = 15;
                    else
                        this.ItemErrCode = 19;
                }

                serviceName = "";
            }
        }//Dom        

        /// <summary>
        /// Writes one log entry for a result code through Log_. The item's own alertLogTxt, with
        /// markers filled, replaces the built-in text wherever a case tests for an empty message.
        /// Cases 7, 13, 14, 16, 32, 50, 53 and 72 always use their fixed text. Most cases are gated
        /// by logErr or logSuc; cases 7, 13, 14, 16, 32, 50, 53 and the default are written
        /// regardless.
        /// </summary>
        void LogEvent(int val)
        {
            Log_ l = Log_.GetInstance();
            string message = "";            
            // ReplacePattern fills alertLogTxt in place, so the test below sees the filled-in
            // text.
            ReplacePattern();

            if (this.alertLogTxt.Length > 0)
                message = this.alertLogTxt;

            switch(val)
            {
                case 1:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "Ping failed";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 2:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "Ping Exception raised";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 3:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "Ping Exception raised";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 4:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "Ping time-out";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 5:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "Too little ping response to Host " + this.itemHost + ". Only " + pingsSucc + " out of " + this.PingRespond + " pings succeeded";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 6:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "Ping no response";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 7:
                    l.LogMessageToDB("MSSQL connection exception raised", this.ItemName, this.itemHost);
                    break;
                case 8:
                    // A non-empty SQL result (8) is logged on the success side and an empty one
                    // (9) on the failure side, matching the alert choice in the ItemErrCode
                    // setter.
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "SQL result set not empty";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 9:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "SQL result set empty";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 11:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "FOUND: Text \"" + this.txtTextSearch + "\" in file " + this.txtFileSearch;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 12:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "NOT FOUND: Text \"" + this.txtTextSearch + "\" in file " + this.txtFileSearch;


                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 13:
                    l.LogMessageToDB("ERROR - File: " + this.txtFileSearch + " does not exist", this.ItemName, this.itemHost);
                    break;
                case 14:
                    l.LogMessageToDB("ERROR - File \"" + this.txtFileSearch + "\" is in Use and cannot be read", this.ItemName, this.itemHost);
                    break;
                case 15:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "NOT RUNNING Service: " + this.serviceName;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 16:
                    l.LogMessageToDB("FTP Connection to " + FTPServer + " not successful", this.ItemName, this.itemHost);
                    break;
                case 17:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "FOUND: Sting \"" + this.FTPSearchStr + "\" on FTP-Host: " + this.FTPServer;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 18:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "NOT FOUND: Sting \"" + this.FTPSearchStr + "\" on FTP-Host: " + this.FTPServer;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 19:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "RUNNING Service: " + this.serviceName;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 30:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = searchFileNbrFound + " Files FOUND - SearchStr: " + SearchFileString;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 31:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "File NOT FOUND - SearchStr: " + SearchFileString;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 32:
                    l.LogMessageToDB("Exception during Search-File! Use \"Test Search\" Button to check Error." + fileErrName, this.ItemName, this.itemHost);
                    break;
                case 40:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "Ping successful";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 50:
                    l.LogMessageToDB("Exception during Space-Check!\n\nUse \"Test Button\" to check Error", this.ItemName, this.itemHost);
                    break;
                case 51:
                    if (this.logSuc == 1)
                    {
                        string unit = "";
                        if (spaceCheckUnit == 0)
                            unit = "GB";
                        else
                            unit = "%";

                        if (message == "")
                            message = "Host: " + this.spaceCheckURL + " ; Disk size: " + spaceCheckDiskSize + " GB ; Free disk space: " + spaceCheckFreeSpace + " GB ; Limit: " + this.spaceCheckLowerLimit + " " + unit + " ; Free disk space above/equal limit";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                        // The statistics entry is written only when logSuc is on. Convert.ToInt32
                        // rounds the GB values to whole numbers, halves to even, so 499.5 becomes
                        // 500 and 498.5 becomes 498.
                        l.LogMessageToStatLogDB(this.ItemName, this.itemHost, Convert.ToInt32(spaceCheckDiskSize), Convert.ToInt32(spaceCheckFreeSpace));
                    }
                    break;
                case 52:
                    if (this.logErr == 1)
                    {
                        string unit = "";
                        if (spaceCheckUnit == 0)
                            unit = "GB";
                        else
                            unit = "%";

                        if (message == "")
                            message = "Host: " + this.spaceCheckURL + " ; Disk Size: " + spaceCheckDiskSize + " GB ; Free disk space: " + spaceCheckFreeSpace + " GB ; Limit: " + this.spaceCheckLowerLimit + " " + unit + " ; Free disk space BELOW limit";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    // This call sits outside the logErr test, so every below-limit result reaches
                    // the statistics log.
                    l.LogMessageToStatLogDB(this.ItemName, this.itemHost, Convert.ToInt32(spaceCheckDiskSize), Convert.ToInt32(spaceCheckFreeSpace));
                    break;
                case 53:
                    l.LogMessageToDB("Drive " + this.spaceCheckDriveLetter + " not found on Host: " + this.spaceCheckURL, this.ItemName, this.itemHost);
                    break;
                case 60:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "RUNNING process: " + this.processSelected;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 61:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "NOT RUNNING process: " + this.processSelected;

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 70:
                    if (this.logSuc == 1)
                    {
                        if (message == "")
                            message = "Event specified in item " + this.itemName + "on host " + this.itemHost + " found";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 71:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                            message = "Event specified in item " + this.itemName + "on host " + this.itemHost + " NOT found";

                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 72:
                    if (this.logErr == 1)
                    {
                        // Code 72 always writes this fixed text when logErr is on; alertLogTxt is
                        // not used for it.
                        message = "Exception in item " + this.itemName + "while testing raised!";
                        l.LogMessageToDB(message, this.ItemName, this.itemHost);
                    }
                    break;
                case 100:
                    if (this.logSuc == 1)
                    {
                        // Without an own log text, the message is built here with its unit: GB for
                        // vMWareLimitUnit 0, % otherwise.
                        if (message == "")
                        {
                            string unit = "";
                            if (vMWareLimitUnit == 0)
                                unit = "GB";
                            else
                                unit = "%";

                            l.LogMessageToDB("VMWare disk space >= lower limit - Host: " + this.itemHost + " - Datastore: " + this.vMWareDSName + " - Available: " + this.vMWareDSavailableSpace + " GB - Free: " + this.vMWareDSfreeSpace + " GB - Limit: " + this.vMWareLowerLimit + " " + unit, this.ItemName, this.itemHost);
                        }
                        else
                        {
                            l.LogMessageToDB(message, this.ItemName, this.itemHost);
                        }
                    }
                    break;
                case 101:
                    if (this.logErr == 1)
                    {
                        if (message == "")
                        {
                            string unit = "";
                            if (vMWareLimitUnit == 0)
                                unit = "GB";
                            else
                                unit = "%";

                            l.LogMessageToDB("VMWare disk space < lower limit - Host: " + this.itemHost + " - Datastore: " + this.vMWareDSName + " - Available: " + this.vMWareDSavailableSpace + " GB - Free: " + this.vMWareDSfreeSpace + " GB - Limit: " + this.vMWareLowerLimit + " " + unit, this.ItemName, this.itemHost);
                        }
                        else
                        {
                            l.LogMessageToDB(message, this.ItemName, this.itemHost);
                        }
                    }
                    break;
                default:
                    // Codes without a case, such as 10, still produce an entry that states the
                    // number.
                    l.LogMessageToDB("An error code (code: " + val + ")" + "occured for which no log-case is specified", this.ItemName, this.itemHost);
                    break;
            }
        }//Dom

        /// <summary>
        /// Sends the mail for one code through Mail_ to itemEmail. Each case first fills the
        /// markers with ReplacePattern, and most put a fixed line describing the result before the
        /// item's own body. Codes 2, 3 and 7 send itemErrMsg under a fixed subject instead, and
        /// codes 8, 30 and 70 attach attachmentStr. A code without a case sends a notice with an
        /// empty recipient.
        /// </summary>
        private void SendEMailAlert(short errCode)
        {
            Mail_ m = Mail_.GetInstance();
            SMTP_ s = SMTP_.GetInstance();
            string strModeInfo = "";

            // The default is kept in the field, so ReplacePattern then treats it as the item's own
            // text and later alerts reuse it.
            if (this.emailSubject == "")
                emailSubject = s.Subject;

            if (this.emailBody == "")
                emailBody = s.Message;

            //if status change is activ
            if (alertTrigger == 2)
            {
                // GetErrCodeText turns the stored previous code and the new one into texts. Only
                // the mails of codes 1, 4, 5, 6, 15, 19, 40, 60 and 61 append them.
                strModeInfo = "\n\nOld Status: " + dbq.GetErrCodeText(itemErrCodeSaved);
                strModeInfo = strModeInfo + "\nNew Status:  " + dbq.GetErrCodeText(errCode);
            }

            switch (errCode)
            {
                case 1:
                    ReplacePattern();
                    m.SendMail(emailSubject, emailBody + strModeInfo, itemEmail, "");
                    break;
                case 2:
                    ReplacePattern();
                    m.SendMail("Moses Ping Exception", itemErrMsg, itemEmail, "");
                    break;
                case 3:
                    ReplacePattern();
                    m.SendMail("Moses Ping Exception", itemErrMsg, itemEmail, "");
                    break;
                case 4:
                    ReplacePattern();
                    m.SendMail(emailSubject, emailBody + strModeInfo, itemEmail, "");
                    break;
                case 5:
                    ReplacePattern();
                    m.SendMail(emailSubject, emailBody + strModeInfo, itemEmail, "");
                    break;
                case 6:
                    ReplacePattern();
                    m.SendMail(emailSubject, emailBody + strModeInfo, itemEmail, "");
                    break;
                case 7:
                    ReplacePattern();
                    m.SendMail("Connection to MSSQL failed", itemErrMsg, itemEmail, "");
                    break;
                case 8:
                    ReplacePattern();
                    // attachmentStr holds the path last set, either by SetupDBMail or by
                    // CreateSearchFileAttachment.
                    m.SendMail(emailSubject, emailBody, itemEmail, attachmentStr);
                    break;
                case 9:
                    ReplacePattern();
                    m.SendMail(emailSubject, emailBody, itemEmail, "");
                    break;
                case 11:
                    ReplacePattern();
                    m.SendMail(emailSubject, "FOUND: Text \"" + this.txtTextSearch + "\" in file " + this.txtFileSearch + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 12:
                    ReplacePattern();                    
                    m.SendMail(emailSubject, "NOT FOUND: Text \"" + this.txtTextSearch + "\" in file " + this.txtFileSearch + "\n\n" + emailBody, itemEmail, ""); 
                    break;
                case 13:
                    ReplacePattern();
                    m.SendMail(emailSubject, "File not found or no permission: " + this.txtFileSearch + "\n\n" + emailBody, itemEmail, "");                    
                    break;
                case 15:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Service \"" + this.serviceName + "\" on " + this.itemHost + " is NOT running\n\n" + emailBody + strModeInfo, itemEmail, ""); 
                    break;
                case 16:
                    ReplacePattern();
                    m.SendMail(emailSubject, emailBody, itemEmail, "");
                    break;
                case 17:
                    ReplacePattern();
                    m.SendMail(emailSubject, "FOUND: Sting \"" + this.FTPSearchStr + "\" on FTP-Host: " + this.FTPServer + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 18:
                    ReplacePattern();
                    m.SendMail(emailSubject, "NOT FOUND: Sting \"" + this.FTPSearchStr + "\" on FTP-Host: " + this.FTPServer + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 19:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Service \"" + this.serviceName + "\" on " + this.itemHost + " is running\n\n" + emailBody + strModeInfo, itemEmail, "");
                    break;
                case 30:
                    ReplacePattern();
                    // The attribute is shown as its label through GetAttribStr. The size line
                    // prints the SearchFileSizeKB text as it is.
                    m.SendMail(emailSubject, searchFileNbrFound + " Files FOUND\n\nSearch String: " + SearchFileString + "\nDirectory: " + SearchFileDir + "\nAttribute: " + GetAttribStr(SearchFileAttribute) + "\nFile size >= " + SearchFileSizeKB + " KB\n\n" + emailBody, itemEmail, attachmentStr);
                    break;
                case 31:
                    ReplacePattern();
                    m.SendMail(emailSubject, "File NOT FOUND\n\nSearch String: " + SearchFileString + "\nDirectory: " + SearchFileDir + "\nAttribute: " + SearchFileAttribute +"\n\n" +emailBody, itemEmail, "");
                    break;
                case 32:
                    ReplacePattern();
                    m.SendMail(emailSubject, "File Search Exception occured! Use test-button to check your search criteria" + "\n\n" + fileErrName + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 40:
                    ReplacePattern();
                    m.SendMail(emailSubject, emailBody + strModeInfo, itemEmail, "");
                    break;
                case 51:
                    ReplacePattern();
                    // Size and free space are those of the last disk SpaceCheck examined, and
                    // spaceCheckUnitChar supplies GB or % for the limit.
                    m.SendMail(emailSubject, "Free Space Report:" + "\nHost: " + spaceCheckURL + "\nDrive: " + spaceCheckDriveLetter + "\nDisk size: " + spaceCheckDiskSize.ToString() + " GB" + "\nFree space: " + spaceCheckFreeSpace.ToString() + " GB" + "\nLimit: " + spaceCheckLowerLimit + " " + spaceCheckUnitChar + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 52:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Free Space Report:" + "\nHost: " + spaceCheckURL + "\nDrive: " + spaceCheckDriveLetter + "\nDisk size: " + spaceCheckDiskSize.ToString() + " GB" + "\nFree space: " + spaceCheckFreeSpace.ToString() + " GB" + "\nLimit: " + spaceCheckLowerLimit + " " + spaceCheckUnitChar + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 53:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Free Space Report:" + "\nDrive  " + this.spaceCheckDriveLetter + " not found on Host: " + this.spaceCheckURL + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 60:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Process \"" + this.processSelected + "\" on " + this.itemHost + " is running\n\n" + emailBody + strModeInfo, itemEmail, "");
                    break;
                case 61:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Process \"" + this.processSelected + "\" on " + this.itemHost + " is NOT running\n\n" + emailBody + strModeInfo, itemEmail, "");
                    break;
                case 70:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Event specified in item " + this.itemName + "on host " + this.itemHost + " found\n\n" + emailBody, itemEmail, attachmentStr);
                    break;
                case 71:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Event specified in item " + this.itemName + "on host " + this.itemHost + " NOT found\n\n" + emailBody, itemEmail, "");
                    break;
                case 72:
                    ReplacePattern();
                    m.SendMail(emailSubject, "Exeption raise while testing in item " + this.itemName + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 100:
                    ReplacePattern();
                    string unit = "";
                    if (vMWareLimitUnit == 0)
                        unit = "GB";
                    else
                        unit = "%";

                    m.SendMail(emailSubject, "VMWare disk space >= lower limit \n\nHost: " + this.itemHost + "\nDatastore: " + this.vMWareDSName + "\nAvailable: " + this.vMWareDSavailableSpace + " GB" + "\nFree: " + this.vMWareDSfreeSpace + " GB" + "\nLimit: " + this.vMWareLowerLimit + " " + unit + "\n\n" + emailBody, itemEmail, "");
                    break;
                case 101:
                    ReplacePattern();
                    string unit2 = "";
                    if (vMWareLimitUnit == 0)
                        unit2 = "GB";
                    else
                        unit2 = "%";

                    m.SendMail(emailSubject, "VMWare disk space < lower limit \n\nHost: " + this.itemHost + "\nDatastore: " + this.vMWareDSName + "\nAvailable: " + this.vMWareDSavailableSpace + " GB" + "\nFree: " + this.vMWareDSfreeSpace + " GB" + "\nLimit: " + this.vMWareLowerLimit + " " + unit2 + "\n\n" + emailBody, itemEmail, "");
                    break;
                default:
                    m.SendMail("Moses default Message", "An error code (code: " + errCode + ")" + "occured for which no email-alert message is specified", "", "");
                    break;
            }
        }//Dom      

        /// <summary>
        /// Returns true when the scheduler is off, or when the flag for the current local hour is
        /// "1". Each day adds an offset of 24 starting from Monday: Monday 0, Tuesday 24, up to
        /// Sunday 144.
        /// </summary>
        private bool SchedulerCheckTime()
        {
            bool runItem = false;
            DateTime tDateTime = DateTime.Now;            
            // Rebuilding the value from its ticks keeps the same hour and weekday; only the Kind
            // becomes Unspecified.
            tDateTime = new DateTime(tDateTime.Ticks);            
            int tHour = tDateTime.Hour;            
            // The split runs even when the scheduler is off. An empty setting then gives one empty
            // entry, which is never read.
            String[] scheduler = this.SchedulerSettings.Split(";".ToCharArray());

            if (this.schedulerActive == 1)
            {
                // DayOfWeek.ToString gives the English names whatever the culture, so these case
                // labels always match.
                switch (tDateTime.DayOfWeek.ToString())
                {
                    case "Monday":

                        // The grid's boxes "01" to "24" are the hours 1 to 24 of each day, so an
                        // hour reads box hour-1 of its day, and 0:00 reads box "24" of the day
                        // before (Sunday's for Monday).
                        if (scheduler[(tDateTime.Hour + 167) % 168] == "1")
                            runItem = true;

                        break;
                    case "Tuesday":                        

                        // For example, Tuesday at 10:00 reads index 33, and Sunday at 23:00 reads
                        // index 166.
                        if (scheduler[tDateTime.Hour +24 -1] == "1")
                            runItem = true;

                        break;
                    case "Wednesday":                        

                        if (scheduler[tDateTime.Hour + 48 - 1] == "1")
                            runItem = true;

                        break;
                    case "Thursday":                        

                        if (scheduler[tDateTime.Hour + 72 - 1] == "1")
                            runItem = true;

                        break;
                    case "Friday":                        

                        if (scheduler[tDateTime.Hour + 96 - 1] == "1")
                            runItem = true;

                        break;
                    case "Saturday":
                        

                        if (scheduler[tDateTime.Hour + 120 - 1] == "1")
                            runItem = true;

                        break;
                    case "Sunday":
                        

                        if (scheduler[tDateTime.Hour + 144 - 1] == "1")
                            runItem = true;

                        break;
                }
            }
            else
                runItem = true;                

            return runItem;
        }//Dom

        /// <summary>
        /// Builds a State and Name table of every service on itemHost. Name holds the display name,
        /// which is the form that ServicesSelected stores. There is no catch, so an unreachable
        /// host throws to the reader of ServiceList.
        /// </summary>
        private DataTable GetServiceStringList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("State", System.Type.GetType("System.String"));
            dt.Columns.Add("Name", System.Type.GetType("System.String"));            

            ServiceController[] allServ = ServiceController.GetServices(this.itemHost);
            DataRow myNewRow;

            foreach (ServiceController afservice in allServ)
            {
                myNewRow = dt.NewRow();
                myNewRow["State"] = afservice.Status.ToString();
                myNewRow["Name"] = afservice.DisplayName.ToString();

                dt.Rows.Add(myNewRow);
            }

            return dt;
        }//Dom

        /// <summary>
        /// Resets the code through the field, then passes this item to the GetInstance object for
        /// the engine chosen by itemDataBase. Nothing runs for an empty query or for an engine
        /// number outside 0 to 3.
        /// </summary>
        public void SQLCheck()
        {
            if (this.ItemSQLQuery.Length > 0)
            {
                itemErrCode = 0;

                if (this.itemDataBase == 0)
                {
                    SQLMSSQLCheck mssqlCheck = SQLMSSQLCheck.GetInstance();                    
                    mssqlCheck.Check(this);                    
                }

                if (this.itemDataBase == 1)
                {
                    SQLOraCheck oraCheck = SQLOraCheck.GetInstance();
                    oraCheck.Check(this);
                }

                if (this.ItemDataBase == 2)
                {
                    SQLSQLiteCheck sqliteCheck = SQLSQLiteCheck.GetInstance();
                    sqliteCheck.Check(this);
                }

                if (this.ItemDataBase == 3)
                {
                    SQLMySQLCheck mysqlCheck = SQLMySQLCheck.GetInstance();
                    mysqlCheck.Check(this);
                }
            }
        }//Dom

        /// <summary>
        /// Writes the reader's result as text separated by ';': one line of column names, then one
        /// line per row, each value followed by ';'. For example, columns ID and Name with one row
        /// 1, a give "ID;Name;" and "1;a;". The file is then moved to filePathAttachment, replacing
        /// any file there. Errors are shown and logged, not rethrown.
        /// </summary>
        public void CreateMSSQLResultFile(SqlDataReader sdr, string filePath, string filePathAttachment)
        {
            string strLine="";
            
            StreamWriter objStreamWriter = null;
            try
            {
                // If a file is still at filePath, for example after an earlier move failed, the
                // new lines are appended after its content.
                if (File.Exists(filePath))
                    objStreamWriter = File.AppendText(filePath);
                else
                    objStreamWriter = File.CreateText(filePath);

                for (int i = 0; i < sdr.FieldCount; i++)
                {
                    strLine = strLine + sdr.GetName(i) + ";";
                }

                objStreamWriter.WriteLine(strLine);
                strLine = "";

                while (sdr.Read())
                {
                    for (int i = 0; i < sdr.FieldCount; i++)
                    {
                        // String concatenation calls ToString on each value, so a DBNull becomes
                        // an empty field.
                        strLine = strLine + sdr.GetValue(i) + ";";
                    }

                    objStreamWriter.WriteLine(strLine);
                    strLine = "";
                }

                // The writer is closed before the move, since a file still open for writing cannot
                // be moved.
                objStreamWriter.Close();

                // Rename File
                if (File.Exists(filePath))
                {
                    if (File.Exists(filePathAttachment))
                        File.Delete(filePathAttachment);

                    File.Move(filePath, filePathAttachment);
                    File.Delete(filePath);
                }                
            }
            catch (Exception e)
            {
                if (objStreamWriter != null) objStreamWriter.Close();
                noti.ShowText("StreamWriter Error MSSQL", e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog("StreamWriter Error MSSQL: " + e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", AttachmentPath=" + filePathAttachment);
            }
        }//Dom

        /// <summary>
        /// Same layout and move as CreateMSSQLResultFile, for an OracleDataReader. The reader must
        /// still be before its first row, because the loop calls Read itself and rows already read
        /// are not written.
        /// </summary>
        public void CreateOracleResultFile(OracleDataReader sdr, string filePath, string filePathAttachment)
        {
            string strLine = "";            

            StreamWriter objStreamWriter = null;
            try
            {
                if (File.Exists(filePath))
                    objStreamWriter = File.AppendText(filePath);
                else
                    objStreamWriter = File.CreateText(filePath);               

                for (int i = 0; i < sdr.FieldCount; i++)
                {
                    strLine = strLine + sdr.GetName(i) + ";";
                }

                objStreamWriter.WriteLine(strLine);
                strLine = "";

                while (sdr.Read())
                {
                    for (int i = 0; i < sdr.FieldCount; i++)
                    {
                        strLine = strLine + sdr.GetValue(i) + ";";
                    }

                    objStreamWriter.WriteLine(strLine);
                    strLine = "";
                }

                objStreamWriter.Close();

                // Rename File
                if (File.Exists(filePath))
                {
                    if (File.Exists(filePathAttachment))
                        File.Delete(filePathAttachment);

                    File.Move(filePath, filePathAttachment);
                    File.Delete(filePath); 
                }
            }
            catch (Exception e)
            {
                if (objStreamWriter != null) objStreamWriter.Close();
                noti.ShowText("StreamWriter Error Oracle", e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog("StreamWriter Error Oracle: " + e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", AttachmentPath=" + filePathAttachment);
            }
        }//Dom

        /// <summary>
        /// Same steps for a SQLiteDataReader. Only the message box title and the log prefix differ,
        /// and the log names the attachment path as FilePath.
        /// </summary>
        public void CreateSQLiteResultFile(SQLiteDataReader sdr, string filePath, string filePathAttachment)
        {
            string strLine = "";

            StreamWriter objStreamWriter = null;
            try
            {
                if (File.Exists(filePath))
                    objStreamWriter = File.AppendText(filePath);
                else
                    objStreamWriter = File.CreateText(filePath);

                for (int i = 0; i < sdr.FieldCount; i++)
                {
                    strLine = strLine + sdr.GetName(i) + ";";
                }

                objStreamWriter.WriteLine(strLine);
                strLine = "";

                while (sdr.Read())
                {
                    for (int i = 0; i < sdr.FieldCount; i++)
                    {
                        strLine = strLine + sdr.GetValue(i) + ";";
                    }

                    objStreamWriter.WriteLine(strLine);
                    strLine = "";
                }
     
                objStreamWriter.Close();

                // Rename File
                if (File.Exists(filePath))
                {
                    if (File.Exists(filePathAttachment))
                        File.Delete(filePathAttachment);

                    File.Move(filePath, filePathAttachment);
                    File.Delete(filePath);
                }
            }
            catch (Exception e)
            {
                if (objStreamWriter != null) objStreamWriter.Close();
                noti.ShowText("StreamWriter Error SQLite", e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog("StreamWriter Error SQLite: " + e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", FilePath=" + filePathAttachment);
            }
        }//Dom

        /// <summary>
        /// Same steps for a MySqlDataReader. GetName works before the first Read, so the header is
        /// written even for an empty result, which gives a file with a header line only.
        /// </summary>
        public void CreateMySQLResultFile(MySqlDataReader sdr, string filePath, string filePathAttachment)
        {
            string strLine = "";

            StreamWriter objStreamWriter = null;
            try
            {
                if (File.Exists(filePath))
                    objStreamWriter = File.AppendText(filePath);
                else
                    objStreamWriter = File.CreateText(filePath);

                for (int i = 0; i < sdr.FieldCount; i++)
                {
                    strLine = strLine + sdr.GetName(i) + ";";
                }

                objStreamWriter.WriteLine(strLine);
                strLine = "";

                while (sdr.Read())
                {
                    for (int i = 0; i < sdr.FieldCount; i++)
                    {
                        strLine = strLine + sdr.GetValue(i) + ";";
                    }

                    objStreamWriter.WriteLine(strLine);
                    strLine = "";
                }

                objStreamWriter.Close();

                // Rename File
                if (File.Exists(filePath))
                {
                    if (File.Exists(filePathAttachment))
                        File.Delete(filePathAttachment);

                    File.Move(filePath, filePathAttachment);
                    File.Delete(filePath);
                }
            }
            catch (Exception e)
            {
                if (objStreamWriter != null) objStreamWriter.Close();
                noti.ShowText("StreamWriter Error MySQL", e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog("StreamWriter Error MySQL: " + e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", FilePath=" + filePathAttachment);
            }
        }//Dom

        /// <summary>
        /// Moves filePath to filePathAttachment, deleting an existing target first because
        /// File.Move does not overwrite. Nothing happens when filePath does not exist.
        /// </summary>
        private void RenameDBFile(string filePath, string filePathAttachment)
        {
            // Rename File
            if (File.Exists(filePath))
            {
                if (File.Exists(filePathAttachment))
                    File.Delete(filePathAttachment);

                File.Move(filePath, filePathAttachment);
                File.Delete(filePath);
            }  
        }//Dom      

        /// <summary>
        /// Stores the subject and body as the item's alert texts through their setters. The
        /// attachment path is stored only when it is not empty, so an empty path keeps the previous
        /// attachment. A text that differs from the last filled-in one becomes the new pattern in
        /// FillPattern.
        /// </summary>
        public void SetupDBMail(string filePathAttachment, string subject, string body)
        {
            Mail_ m = Mail_.GetInstance();

            if (filePathAttachment != "")
                AttachmentStr = filePathAttachment;

            this.EmailBody = body;
            this.EmailSubject = subject;               
        }//Dom

        /// <summary>
        /// Searches txtFileSearch for txtTextSearch without regard to case. It sets code 11 when
        /// the text is found and 12 when it is not; a missing file gives code 13 and a code 13 log
        /// entry. With test true the outcome is shown instead. Any exception, such as a file held
        /// open by another program, ends in a code 14 log entry and a system log line.
        /// </summary>
        public void TxtCheck(bool test)
        {
            try
            {
                bool orURL=false;
                bool andURL=false;
                string tFindTxt = "";
                bool txtFound = false;

                // Upper-cased once here. CheckStringInFile upper-cases each line, so the
                // comparison ignores case.
                tFindTxt = this.txtTextSearch.ToUpper();

                if (File.Exists(this.txtFileSearch))
                {
                    if (tFindTxt.IndexOf("&&") >= 0) andURL = true;
                    if (tFindTxt.IndexOf("||") >= 0) orURL = true;

                    // With both operators only a warning is shown and nothing is searched, so
                    // txtFound stays false.
                    if (andURL && orURL)                    
                        noti.ShowText("Check Text", "Enter either \"&&\" or \"||\" expression. Both of them is not supported!", MessageBoxButtons.OK, MessageBoxIcon.Warning);                
                    else
                    {
                        if (andURL || orURL)
                        {
                            // In a compound expression every blank is removed, so "disk full &&
                            // error" searches for DISKFULL and ERROR. A single term keeps its
                            // blanks.
                            tFindTxt = tFindTxt.Replace(" ","");
                            char[] charsToTrim = { ' ' };
                            tFindTxt = tFindTxt.Trim(charsToTrim);

                            if (andURL)
                            {
                                // For "&&" every term must be found, and the loop stops at the
                                // first missing one. RemoveEmptyEntries drops empty terms, as in
                                // "A&&&&B".
                                foreach (string txt in tFindTxt.Split(new[] { "&&" }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    if (txt.Length > 0)
                                    {
                                        txtFound = CheckStringInFile(this.txtFileSearch, txt);

                                        if (!txtFound)
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // For "||" one term is enough, and the loop stops at the first
                                // term found.
                                foreach (string txt in tFindTxt.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    if (txt.Length > 0)
                                    {
                                        txtFound = CheckStringInFile(this.txtFileSearch, txt);

                                        if (txtFound)
                                            break;
                                    }
                                }
                            }
                        }
                        else if (tFindTxt.Length > 0)
                        {
                            txtFound = CheckStringInFile(this.txtFileSearch, tFindTxt);
                        }
                    }
                }
                else
                {
                    LogEvent(13);
                    this.ItemErrCode = 13;
                    if (test)
                        noti.ShowText("Check Text", "File does not exists or your do not have read permissions", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (!test)
                {
                    if (txtFound)
                        this.ItemErrCode = 11;
                    else
                        this.ItemErrCode = 12;
                }
                else
                {
                    if (txtFound)
                        noti.ShowText("Check Text", "Text in file found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        noti.ShowText("Check Text", "Text in file NOT found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch(Exception e)
            {
                LogEvent(14);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog(e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", SearchText=" + txtTextSearch);
            }

        }//Dom

        /// <summary>
        /// Reads the file line by line with Encoding.Default, unless a byte order mark says
        /// otherwise, and reports whether any upper-cased line contains txt. txt must already be
        /// upper case. A term is only found inside a single line, never across a line break, and
        /// the whole file is read even after a match.
        /// </summary>
        bool CheckStringInFile(String file, String txt)
        {
            bool txtFound = false;

            StreamReader textFile = null;
            string line = "";             

            textFile = new StreamReader(file, Encoding.Default);

            while (!textFile.EndOfStream)
            {
                line = textFile.ReadLine();
                line = line.ToUpper();

                if (line.IndexOf(txt) >= 0)
                    txtFound = true;
            }

            textFile.Close();

            return txtFound;
        }//Dom

        public string FTPCheck(bool isTest)
        {
            string e = "";
            string ext = "";
            string strReturn = "";
            FTPStrList = "";

            string serverPath = "ftp://" + FTPServer;
            string file="";
            string strUrl = "";
            bool fileFound = false;
            bool strFound = false;
            string fType = "";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            try
            {    
                FTPProvider_ ft = FTPProvider_.GetInstance();

                // GetFtpRequest gets the passive-mode setting and this item and returns a reader
                // over the LIST reply, which the loop below consumes line by line.
                StreamReader reader = ft.GetFtpRequest(serverPath, fTPPassiveMode, ref strUrl, "LIST",this);
                
                // The bare entry names come from GetDirectoryList. Each LIST line is tied to one
                // of them through the line's ending.
                List<string> dirList = ft.GetDirectoryList(serverPath, this);

                fTPdt = new DataTable();

                fTPdt.Columns.Add("Name", System.Type.GetType("System.String"));
                fTPdt.Columns.Add("Type", System.Type.GetType("System.String"));
                fTPdt.Columns.Add("Modifydate", System.Type.GetType("System.String"));
                fTPdt.Columns.Add("Size", System.Type.GetType("System.Int64"));

                while (!reader.EndOfStream)
                {
                    file = reader.ReadLine();
                    DataRow myNewRow = fTPdt.NewRow();

                    // Both endings tested below also end in '.', so fileFound is true exactly when
                    // the line's last character is not '.', which leaves out entries such as "."
                    // and "..".
                    if (file.Length >= 1)
                        e = file.Substring(file.Length - 1, 1);

                    if (file.Length >= 2)
                        ext = file.Substring(file.Length - 2, 2);

                    if (e != "." && (ext != "/." && ext != ".."))
                        fileFound = true;
                    else
                        fileFound = false;

                    // A line starting with 'd' is taken as a directory, as in listings such as
                    // "drwxr-xr-x ...". Directories get no date or size.
                    if (file.StartsWith("d"))
                    {
                        fType = "DIR";

                        foreach (string t in dirList)
                        {
                            string f = t;

                            // A line is matched to a name by its ending after a blank, so a name
                            // that is the tail of another, like "a.txt" and "data.txt", keeps its
                            // own row.
                            if (file.EndsWith(" " + f))
                            {
                                myNewRow["Name"] = f;

                                if (fileFound)
                                {
                                    // The search string may stand anywhere in the name; "*"
                                    // matches every entry.
                                    if ((f.IndexOf(FTPSearchStr, StringComparison.OrdinalIgnoreCase) >= 0 || this.FTPSearchStr == "*"))
                                    {
                                        strFound = true;
                                        myNewRow["Type"] = fType;
                                        fTPdt.Rows.Add(myNewRow);
                                    }
                                }

                                break;
                            }
                        }
                    }
                    else
                    {
                        // File lines ending in '.' are skipped entirely.
                        if (!file.EndsWith("."))
                        {
                            fType = "FILE";

                            foreach (string t in dirList)
                            {
                                string f = t;

                                if (file.EndsWith(" " + f))
                                {
                                    myNewRow["Name"] = f;

                                    if (fileFound)
                                    {
                                        // Date and size are fetched with their own requests for
                                        // every listed file whose name matches a line, before the
                                        // search filter is applied. Each such file therefore costs
                                        // two more requests.
                                        myNewRow["Modifydate"] = ft.GetFTPFileDate(serverPath + "/" + f, this);
                                        myNewRow["Size"] = ft.GetFTPFileSize(serverPath + "/" + f, this);

                                        if ((f.IndexOf(FTPSearchStr, StringComparison.OrdinalIgnoreCase)>=0 || this.FTPSearchStr == "*"))
                                        {
                                            strFound = true;
                                            myNewRow["Type"] = fType;
                                            fTPdt.Rows.Add(myNewRow);
                                        }
                                        
                                    }

                                    break;
                                }
                            }
                        }
                    }
                }

                // The reader is closed before the code is assigned, so the alerts run with the
                // listing already finished.
                reader.Close();

                // This inner catch covers exceptions thrown while the code is assigned, for
                // example by an alert the setter runs. It then sets code 18.
                try
                {
                    if (strFound)
                    {
                        if (isTest)
                            strReturn = "Search string found";
                        else
                            ItemErrCode = 17;
                    }
                    else
                    {
                        if (isTest)
                            strReturn = "Search string not found";
                        else
                            ItemErrCode = 18;
                    }
                }
                catch (Exception ex)
                {
                    if (isTest)
                        noti.ShowText("FTP Error", "Following Error raised during FTPCheck():\n\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    ItemErrCode = 18;
                    SystemLog_ sl = SystemLog_.GetInstance();
                    sl.WriteSysLog("FTP Error: " + ex.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", Uri=" + serverPath);
                }
            }
            catch (Exception ex)
            {
                if (isTest)
                    noti.ShowText("FTP Error", "Following Error raised during FTPCheck():\n\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    ItemErrCode = 16;

                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog("FTP Error: " + ex.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());

                strReturn = "notok";
            }

            return strReturn;            

        }//Dom        

        /// <summary>
        /// Finds files below searchFileDir, subfolders included, whose names contain
        /// searchFileString, and keeps those that pass the optional attribute and minimum size
        /// filters. Test runs fill DtSearchFile and SearchFileResult. Timed runs write the
        /// attachment and set code 30 when something matched, 31 when nothing did. An exception
        /// shows a box in test mode; otherwise it is logged and mailed as code 32 without checking
        /// the alert flags.
        /// </summary>
        public void LoadFilesFromSearchDir(bool isTest)
        {
            String[] dirs;
            DataTable Dt = new DataTable();
            DataSet SearchResult = new DataSet();            
            Dt.Columns.Add("FileName", typeof(string));
            Dt.Columns.Add("FileSize(KB)", typeof(long));
            Dt.Columns.Add("FileDate", typeof(DateTime));

            ZlpFileInfo tFile;
            this.searchFileNbrFound = 0;
            int sfCount=0;

            // Written back into the field, so the setting itself reads "0" afterwards.
            if (this.searchFileSizeKB == "")
                this.searchFileSizeKB = "0";

            long tFileSizeKB = 0;
            bool isSizeSet = false;
            long tFileSize = 0;
            bool aboveLimit=false;
            DateTime fileChanged;
            bool foundFile = false;

            StringBuilder sb = new StringBuilder(); 

            FileAttributes attributes = FileAttributes.Normal;
            
            try
            {              
                tFileSizeKB = Convert.ToInt64(this.searchFileSizeKB);
                isSizeSet = tFileSizeKB > 0;
                // Directory.GetFiles collects every path before the loop starts, so one unreadable
                // folder anywhere below the root fails the whole search and lands in the catch.
                dirs = System.IO.Directory.GetFiles(this.searchFileDir, "*" + this.searchFileString + "*", SearchOption.AllDirectories);

                sfCount = dirs.Length;

                foreach (string dir in dirs)
                {
                    foundFile = false;                    

                    // ZlpFileInfo supplies length and date. The size is in units of 1000 bytes
                    // with integer division, so 2500 bytes count as 2.
                    tFile = new ZlpFileInfo(dir);
                    tFileSize = tFile.Length / 1000;
                    fileChanged = (DateTime)tFile.LastWriteTime;
                    fileErrName = dir;

                    // With a limit of 5, a file of 5000 bytes (5) is kept and one of 4999 bytes
                    // (4) is not.
                    if (isSizeSet && tFileSize >= tFileSizeKB)
                        aboveLimit = true;
                    else
                        aboveLimit = false;


                    // Only the one chosen attribute is tested, and a file may carry others as
                    // well. The size filter applies the same way in both branches.
                    if (this.searchFileAttribute > 0)
                    {
                        attributes = System.IO.File.GetAttributes(dir);

                        if ((this.searchFileAttribute == 1 && attributes.HasFlag(FileAttributes.Archive)) ||
                            (this.searchFileAttribute == 2 && attributes.HasFlag(FileAttributes.Hidden)) ||
                            (this.searchFileAttribute == 3 && attributes.HasFlag(FileAttributes.ReadOnly)) ||
                            (this.searchFileAttribute == 4 && attributes.HasFlag(FileAttributes.System)))                        
                        {
                            if (isSizeSet)
                            {
                                if (aboveLimit)
                                    foundFile = true;
                            }
                            else
                                foundFile = true;
                        }
                    }
                    else
                    {
                        if (isSizeSet)
                        {
                            if (aboveLimit)
                                foundFile = true;
                        }
                        else
                        {
                            foundFile = true;
                        }
                    }

                    attributes = FileAttributes.Normal;

                    if (foundFile)
                    {
                        // The path list is built alongside the table. Timed runs use only the
                        // list; test runs also keep the table with size and date.
                        sb.Append(dir.ToString());
                        sb.Append("\r\n");

                        Dt.Rows.Add(new Object[] { dir, tFileSize, fileChanged });

                        this.searchFileNbrFound = this.searchFileNbrFound + 1;
                    }
                }
                
                dirs = null;

                if (isTest)
                {
                    DtSearchFile = Dt;
                    SearchFileResult = sb.ToString();
                }
                else
                {
                    SearchFileResult = sb.ToString();

                    // The attachment is written before the code is set, because the code 30 mail
                    // sent from the setter attaches attachmentStr.
                    if (SearchFileResult.Length > 0)
                    {
                        CreateSearchFileAttachment();
                        this.ItemErrCode = 30;
                    }
                    else 
                        this.ItemErrCode = 31;
                }
            }
            catch (Exception e)
            {
                if (isTest)
                {
                    noti.ShowText("GetFiles", "Error in Directory.GetFiles" + "\n\n" + fileErrName + "\n\n" + e.Message + "\n\n\n" + e.InnerException, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SearchFileResult = sb.ToString();
                }
                else
                {
                    LogEvent(32);
                    SendEMailAlert(32);
                    SystemLog_ sl = SystemLog_.GetInstance();
                    sl.WriteSysLog(e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", SearchString=" + searchFileString);
                }
            }
        }//Dom

        /// <summary>
        /// Writes one matched path per line to a temporary CSV file, then moves it to ItemName +
        /// ".csv" and records that name as the attachment. For example, the result "C:\a.log" CR LF
        /// "C:\b.log" CR LF becomes the lines C:\a.log and C:\b.log followed by an empty last line.
        /// </summary>
        private void CreateSearchFileAttachment()
        {
            // Both file names are relative, so they resolve against the process's current
            // directory.
            string tFilePathAttachment = "SearchFile" + this.IID + ".csv";
            string fileName;
            fileName = (this.ItemName + ".csv");
            string tStr;
            tStr = searchFileResult.Replace("\r\n", ";");

            string[] tLine = tStr.Split(';');
            StreamWriter objStreamWriter;

            if (System.IO.File.Exists(tFilePathAttachment))
                System.IO.File.Delete(tFilePathAttachment);
            
            objStreamWriter = System.IO.File.CreateText(tFilePathAttachment);

            foreach (string s in tLine)
            {
                objStreamWriter.WriteLine(s);
            }

            objStreamWriter.Close();

            // RenameDBFile replaces any older attachment with the same item name.
            RenameDBFile(tFilePathAttachment, fileName);            

            if (fileName != "")
                AttachmentStr = fileName;
        }//Dom

        /// <summary>
        /// Reads the size and free space of the selected drive over WMI and returns them in GB
        /// through the ref arguments; both stay 0 when the drive is not found. It also writes
        /// spaceCheckDiskSize and spaceCheckFreeSpace, the same fields SpaceCheck uses. A failed
        /// connection shows its error and then the drive-not-found warning, since foundDrive stays
        /// false.
        /// </summary>
        public void GetStorage(ref double totalSpace, ref double freeSpace)
        {
            bool foundDrive = false;
            System.Management.ManagementScope ms = new System.Management.ManagementScope();
            totalSpace = 0;
            freeSpace = 0;

            try
            {
                // The scope is \\host\root\cimv2 on spaceCheckURL. Without a user name, no
                // credentials are set on the scope's options.
                ms = new System.Management.ManagementScope(string.Format("\\\\" + this.spaceCheckURL + "\\root\\cimv2"));

                if (this.spaceCheckUser.Length > 0)
                {
                    ms.Options.Username = this.SpaceCheckUser;
                    ms.Options.Password = this.SpaceCheckPWD;
                    ms.Options.Authentication = System.Management.AuthenticationLevel.Default;
                }

                ms.Connect();

                SelectQuery query = new SelectQuery("Select * from Win32_LogicalDisk");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(ms, query);
                ManagementObjectCollection disks = searcher.Get();

                foreach (ManagementObject disk in disks)
                {
                    // With spaceCheckDrive 0 every disk matches and the last one listed wins.
                    // Otherwise the first letter of Name, such as C from "C:", is compared with
                    // the drive letter, ignoring case.
                    if (this.spaceCheckDrive == 0 || this.spaceCheckDriveLetter.ToUpper() == disk["Name"].ToString().ToUpper().Substring(0, 1))
                    {
                        foundDrive = true;
                        // Bytes divided by 1073741824 give GB: 536870912000 bytes become 500,
                        // which is then rounded to two decimals. A disk without a Size value
                        // converts to 0.
                        spaceCheckDiskSize = Convert.ToDouble(disk["Size"]) / 1073741824;
                        spaceCheckFreeSpace = Convert.ToDouble(disk["FreeSpace"]) / 1073741824;

                        this.spaceCheckDiskSize = Math.Round(this.spaceCheckDiskSize, 2);
                        this.spaceCheckFreeSpace = Math.Round(this.spaceCheckFreeSpace, 2);
                    }
                }
            }
            catch (Exception e)
            {
                noti.ShowText("Error", "Connection to dirve not possible\n\n" + e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);

                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog(e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", CheckURL=" + this.spaceCheckURL);
            }

            if (!foundDrive)
            {
                noti.ShowText("Error", "Drive vor item \"" + this.ItemName + "\" not found\nItem will not be listed\nPlease check with test-button on item itself", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                totalSpace = this.spaceCheckDiskSize;
                freeSpace = this.spaceCheckFreeSpace;
            }

        }//Dom

        /// <summary>
        /// Connects like GetStorage, then for each matching disk adds a report block. Outside test
        /// mode it sets code 52 when free space is below the limit and 51 otherwise. With
        /// spaceCheckDrive 0 each disk gets its own code, so one run can alert once per disk. A
        /// drive that is not found sets code 53, in test mode too. Connection errors show a box in
        /// test mode and otherwise write a code 50 log entry without setting a code.
        /// </summary>
        public void SpaceCheck(bool isTest)
        {
            string strResult="";
            int diskFree = 0;
            bool foundDrive = false;
            var connectoptions = new ConnectionOptions();
            System.Management.ManagementScope ms = new System.Management.ManagementScope();

            try
            {
                // Same scope and credential handling as in GetStorage.
                ms = new System.Management.ManagementScope(string.Format("\\\\" + this.spaceCheckURL + "\\root\\cimv2"));

                if(this.spaceCheckUser.Length>0)
                {
                    ms.Options.Username = this.SpaceCheckUser;
                    ms.Options.Password = this.SpaceCheckPWD;
                    ms.Options.Authentication = System.Management.AuthenticationLevel.Default;
                }
                
                ms.Connect();

                SelectQuery query = new SelectQuery("Select * from Win32_LogicalDisk");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(ms, query);
                ManagementObjectCollection disks = searcher.Get();
                                                               

                foreach (ManagementObject disk in disks)
                {
                    // Same drive match as in GetStorage. With drive 0, every disk adds its own
                    // block to the report.
                    if(this.spaceCheckDrive==0 || this.spaceCheckDriveLetter.ToUpper() == disk["Name"].ToString().ToUpper().Substring(0, 1))
                    {
                        foundDrive = true;
                        spaceCheckDiskSize = Convert.ToDouble(disk["Size"]) / 1073741824;
                        spaceCheckFreeSpace = Convert.ToDouble(disk["FreeSpace"])/ 1073741824;

                        this.spaceCheckDiskSize = Math.Round(this.spaceCheckDiskSize,2);
                        this.spaceCheckFreeSpace = Math.Round(this.spaceCheckFreeSpace,2);

                        //check items in %
                        if (this.spaceCheckUnit == 1)
                        {
                            // Percent free, rounded to the nearest whole number: size 500 and free
                            // 60 give 100 / 500 × 60 = 12, which is below a limit of 15. A disk
                            // that reports size and free space of 0 gives NaN, which
                            // Convert.ToInt32 rejects with an OverflowException that ends in the
                            // catch.
                            diskFree = Convert.ToInt32(((100.0 / this.spaceCheckDiskSize) * this.spaceCheckFreeSpace));

                            if (this.spaceCheckLowerLimit > diskFree)
                                strResult = strResult + "Free disk space is BELOW limit!\r\n";

                            strResult = strResult + "Disk Name:\t " + disk["Name"] + "\r\n";
                            strResult = strResult + "Disk Size(GB):\t " + spaceCheckDiskSize.ToString() + "\r\n";
                            strResult = strResult + "Free Space(GB):\t " + spaceCheckFreeSpace.ToString() + "\r\n";
                            strResult = strResult + "Free Space(%):\t " + diskFree.ToString() + "\r\n";
                            strResult = strResult + "Disk SystemName:\t " + disk["SystemName"] + "\r\n\r\n";
                       }
                        else
                        {
                            // In GB mode the rounded free space is compared directly with the
                            // whole-number limit, so 60 GB against a limit of 100 is below.
                            if (this.spaceCheckFreeSpace < this.spaceCheckLowerLimit)
                                strResult = strResult + "Free disk space is BELOW limit!\r\n";

                            strResult = strResult + "Disk Name:\t " + disk["Name"] + "\r\n";
                            strResult = strResult + "Disk Size(GB):\t " + spaceCheckDiskSize.ToString() + "\r\n";
                            strResult = strResult + "Free Space(GB):\t " + spaceCheckFreeSpace.ToString() + "\r\n";
                            strResult = strResult + "Disk SystemName:\t " + disk["SystemName"] + "\r\n\r\n";
                        }


                        // The percentage is worked out again the same way for the code. The disk
                        // fields still hold this disk's values while the setter builds the alert.
                        if (!isTest)
                        {
                            if (this.spaceCheckUnit == 1) //check items in %
                            {
                                diskFree = Convert.ToInt32(((100.0 / this.spaceCheckDiskSize) * this.spaceCheckFreeSpace));

                                if (diskFree < this.spaceCheckLowerLimit)
                                    this.ItemErrCode = 52;
                                else
                                    this.ItemErrCode = 51;
                            }
                            else //items in gb
                            {
                                if (this.spaceCheckFreeSpace < this.spaceCheckLowerLimit)
                                    this.ItemErrCode = 52;
                                else
                                    this.ItemErrCode = 51;
                            }
                        }
                    }
                }

                // strResult is empty only when no disk matched, since every match adds a block.
                if (!foundDrive || strResult.Length == 0)
                {
                    strResult = "Drive not found";
                    this.ItemErrCode = 53;
                }

                this.SpaceCheckResult = strResult;                
            }
            catch (Exception e)
            {
                if (isTest)
                    noti.ShowText("Error", "Connection to drive not possible\n\n" + e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    LogEvent(50);
                    SystemLog_ sl = SystemLog_.GetInstance();
                    sl.WriteSysLog(e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", SpaceCheckURL=" + this.spaceCheckURL);
                }
            }
        }//Dom        

        /// <summary>
        /// Lists the processes on itemHost over WMI. It sets code 60 for each process whose
        /// ExecutablePath equals ProcessSelected, ignoring case, or 61 when none matches. When
        /// Is64BitOS returns true, only processes for which IsWow64 also returns true are compared.
        /// Each match assigns the code, so several instances of one program can alert several
        /// times. Nothing is assigned when no process is selected.
        /// </summary>
        public void ProcessCheck()
        {
            // A host that cannot be reached counts as the process not running.
            try
            {
                var memberAccessPath = "SELECT Name,Caption,ProcessId,ExecutablePath FROM Win32_Process";
                var theSelectQuery = new SelectQuery(memberAccessPath);
                var dope = new ManagementScope("\\\\" + this.itemHost + "\\root\\CIMV2");
                var theProcessSearcher = new ManagementObjectSearcher(dope, theSelectQuery);
                // Errors from the connection or the query, whether raised here or while the loops
                // enumerate the collection, land in the catch.
                var theProcessCollection = theProcessSearcher.Get();

                if (this.ProcessSelected != "")
                {
                    // Reset through the field, so the test for 0 after the loops tells whether any
                    // process matched, without raising an alert.
                    itemErrCode = 0;

                    if (Is64BitOS())
                    {
                        foreach (var item in theProcessCollection)
                        {
                            var mo = (ManagementObject)item;

                            if (mo["ExecutablePath"] != null)
                                if (IsWow64(Convert.ToInt32(mo["ProcessId"])) && this.ProcessSelected.ToLower() == mo["ExecutablePath"].ToString().ToLower())
                                    ItemErrCode = 60;
                        }
                    }
                    else
                    {
                        foreach (var item in theProcessCollection)
                        {
                            var mo = (ManagementObject)item;

                            if (mo["ExecutablePath"] != null)
                                if (this.ProcessSelected.ToLower() == mo["ExecutablePath"].ToString().ToLower())
                                    ItemErrCode = 60;
                        }
                    }

                    if (itemErrCode == 0)
                        ItemErrCode = 61;
                }
            }
            catch (Exception ex)
            {
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog(ex.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", Host=" + itemHost);
                if (this.ProcessSelected != "")
                    ItemErrCode = 61;
            }
        }//Dom       

        /// <summary>
        /// Returns the process names on itemHost joined with commas, with the trailing comma
        /// removed: "a,b," becomes "a,b". Process.ProcessName gives names without path or
        /// extension. An empty process list makes Substring(0, -1) throw.
        /// </summary>
        string GetProcessStringList()
        {
            string strProcessPaths = "";

            Process[] pName = Process.GetProcesses(this.itemHost);

            foreach (Process p in pName)
            {
                strProcessPaths = strProcessPaths + p.ProcessName + ",";
            }

            strProcessPaths = strProcessPaths.Substring(0, strProcessPaths.Length - 1);

            return strProcessPaths;
        }//Dom

        /// <summary>
        /// Builds a table of Name, ProcessId, Caption and Path for the processes on itemHost that
        /// have an executable path, using the same 64-bit filter as ProcessCheck, and keeps one row
        /// per Path through RemoveDuplicateRowsFromDt. Values are lower-cased, so a Path picked
        /// from this table matches ProcessCheck's lower-cased comparison. There is no catch, so
        /// errors reach the caller.
        /// </summary>
        public DataTable GetDetailProcInfo()
        {
            DataTable processtable = new DataTable();
            processtable.Columns.Add("Name", System.Type.GetType("System.String"));
            processtable.Columns.Add("ProcessId", System.Type.GetType("System.Int32"));
            processtable.Columns.Add("Caption", System.Type.GetType("System.String"));
            processtable.Columns.Add("Path", System.Type.GetType("System.String"));
            
            var memberAccessPath = "SELECT Name,Caption,ProcessId,ExecutablePath FROM Win32_Process";
            var theSelectQuery = new SelectQuery(memberAccessPath);
            var dope = new ManagementScope("\\\\" + this.itemHost + "\\root\\CIMV2");
            var theProcessSearcher = new ManagementObjectSearcher(dope, theSelectQuery);
            var theProcessCollection = theProcessSearcher.Get();

            foreach (ManagementObject mo in theProcessCollection)
            {
                if (mo["ExecutablePath"] != null)
                {
                    if (Is64BitOS() && IsWow64(Convert.ToInt32(mo["ProcessId"])))
                        processtable.Rows.Add(CreateDataRowProc(mo, processtable.NewRow()));
                    else if(!Is64BitOS())
                        processtable.Rows.Add(CreateDataRowProc(mo, processtable.NewRow()));
                }
            }

            //search for duplicated rows by key and remoce them
            DataColumn[] key = new DataColumn[1];            
            processtable = RemoveDuplicateRowsFromDt(processtable, "Path");


            return processtable;
        }//Dom

        /// <summary>
        /// Fills the given row and returns it for Rows.Add. Caption stays DBNull when WMI gives
        /// none. Name and ExecutablePath are not tested for null here; the caller only passes
        /// processes that have a path.
        /// </summary>
        private DataRow CreateDataRowProc(ManagementObject mo, DataRow row)
        {
            row["Name"] = mo["Name"].ToString().ToLower();
            row["ProcessId"] = Convert.ToInt32(mo["ProcessId"]);
            
            if(mo["Caption"]!=null)
                row["Caption"] = mo["Caption"].ToString().ToLower();

            row["Path"] = mo["ExecutablePath"].ToString().ToLower();

            return row;
        }//Dom

        /// <summary>
        /// Counts entries in the System or Application log of itemHost that are recent enough,
        /// mention EventSearchText in Source or Message and have a selected type. It then sets code
        /// 70 when any were counted and 71 otherwise. Errors, such as a missing log or no access,
        /// write a code 72 log entry and a system log line without setting a code.
        /// </summary>
        public void EventCheck()
        {
            int tCountAll = 0;
            int tCountFound = 0;

            DateTime tAgeDate;
            DataTable dt = new DataTable();
            EventLog objEventLog;
            EventLogEntryCollection objAllEvents;

            try
            {
                // The cutoff is today minus EventCheckAge days plus one, compared by date. Age 1
                // keeps today's entries, age 3 keeps those from the last three calendar days
                // including today, and age 0 keeps none.
                tAgeDate = DateTime.Today.AddDays(Convert.ToDouble(this.EventCheckAge) * -1);
                tAgeDate = tAgeDate.AddDays(1);

                if (this.EventCheckSystem == 1)
                    objEventLog = new EventLog("System", this.itemHost);
                else
                    objEventLog = new EventLog("Application", this.itemHost);

                objAllEvents = objEventLog.Entries;
                tCountAll = objAllEvents.Count;

                // The loop runs from newest to oldest down to index 0. It does not stop at the
                // cutoff, so the whole log is read.
                for (int i = tCountAll - 1; i >= 0; i--)
                {
                    EventLogEntry foundEvent = objAllEvents[i];

                    if (foundEvent.TimeGenerated.Date >= tAgeDate.Date)
                    {
                        // Source and Message are searched ignoring case under the current culture.
                        // An entry has exactly one EntryType, so it adds at most one to the count.
                        if (foundEvent.Source.IndexOf(this.EventSearchText, StringComparison.CurrentCultureIgnoreCase) >= 0 || foundEvent.Message.IndexOf(this.EventSearchText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                        {
                            if (this.EventCheckError == 1 && foundEvent.EntryType == System.Diagnostics.EventLogEntryType.Error)
                                tCountFound++;

                            if (this.EventCheckWarning == 1 && foundEvent.EntryType == System.Diagnostics.EventLogEntryType.Warning)
                                tCountFound++;

                            if (this.EventCheckInformation == 1 && foundEvent.EntryType == System.Diagnostics.EventLogEntryType.Information)
                                tCountFound++;
                        }
                    }
                }
                objEventLog.Dispose();

                if (tCountFound > 0)
                    ItemErrCode = 70;
                else
                    ItemErrCode = 71;
            }
            catch (Exception e)
            {
                LogEvent(72);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog(e.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + ", Host=" + itemHost);
            }

        }//Dom

        /// <summary>
        /// Runs a help query (query 1) and uses one of its columns to fill a marker in the main
        /// query (query 2), which is then checked like a normal SQL item. strHelp, taken from query
        /// 2 through GetBetweenStr with the two delimiters, serves as the column name. Nothing
        /// happens unless both queries are non-empty, the connection opens and a DataSet comes
        /// back.
        /// </summary>
        public void MultiSQLCheck()
        {
            string q1 = this.ItemMultiSQLQuery1;
            string q2 = this.ItemMultiSQLQuery2;
            string strHelp = Moses.Base.GetBetweenStr(q2, startChar, endChar);

            if (q1.Length > 0 && q2.Length > 0)
            {
                itemErrCode = 0;
                char[] charsToTrim = { ' ' };
                strHelp = strHelp.Trim(charsToTrim);

                // Set before query 1 runs. CheckMainQuery switches to ItemMulti1 = 0 and
                // ItemMulti2 = 1 for query 2.
                this.ItemMulti1 = 1;

                if (this.ItemMultiDataBase1 == 0)
                {
                    // Opening, querying and closing all go through dbq with this item, and the
                    // connection is closed only when it opened.
                    if (dbq.MSSQLOpenCon(this, true))
                    {
                        DataSet multiSet = dbq.MSSQLSendQueryDataSet(this);

                        if (multiSet != null)
                        {
                            CreateSQLstring(multiSet, strHelp, false);

                            // At this point ItemMultiSQLQuery2 holds the filled-in text, and that
                            // is what the check for query 2 sees through the item.
                            this.CheckMainQuery(this.ItemMultiSQLQuery2);

                            // Restoring q2 puts the marker back, so the next run can fill it again
                            // with fresh values.
                            this.ItemMultiSQLQuery2 = q2;
                        }                            

                        dbq.MSSQLCloseCon();
                    }
                }

                // Each engine number has its own if. ItemMultiDataBase1 holds one value, so at
                // most one block runs.
                if (this.ItemMultiDataBase1 == 1)
                {
                    if (dbq.OracleOpenCon(this, true))
                    {
                        DataSet multiSet = dbq.OracleSendQueryDataSet(this);

                        if (multiSet != null)
                        {
                            CreateSQLstring(multiSet, strHelp, false);

                            this.CheckMainQuery(this.ItemMultiSQLQuery2);

                            this.ItemMultiSQLQuery2 = q2;
                        }                            

                        dbq.OracleCloseCon();
                    }
                }

                if (this.ItemMultiDataBase1 == 2)
                {
                    if (dbq.SQLiteOpenCon(this))
                    {
                        DataSet multiSet = dbq.SQLiteSendQueryDataSet(this);

                        if (multiSet != null)
                        {
                            CreateSQLstring(multiSet, strHelp, false);

                            this.CheckMainQuery(this.ItemMultiSQLQuery2);

                            this.ItemMultiSQLQuery2 = q2;
                        }                            

                        dbq.SQLiteCloseCon();
                    }
                }

                if (this.ItemMultiDataBase1 == 3)
                {
                    if (dbq.MySQLOpenCon(this, true))
                    {
                        DataSet multiSet = dbq.MySQLSendQueryDataSet(this);

                        if (multiSet != null)
                        {
                            CreateSQLstring(multiSet, strHelp, false);

                            this.CheckMainQuery(this.ItemMultiSQLQuery2);

                            this.ItemMultiSQLQuery2 = q2;
                        }

                        dbq.MySQLCloseCon();
                    }
                }

            }//if
        }//Dom

        /// <summary>
        /// Switches the multi flags to the second query and hands the item to the check object for
        /// the engine in itemMultiDataBase2: 0 MSSQL, 1 Oracle, 2 SQLite, 3 MySQL. The engine for
        /// query 2 may differ from the one for query 1.
        /// </summary>
        private void CheckMainQuery(string qry)
        {            
                this.ItemMulti1 = 0;
                this.ItemMulti2 = 1;

                if (this.itemMultiDataBase2 == 0)
                {
                    SQLMSSQLCheck mssqlCheck = SQLMSSQLCheck.GetInstance();                   
                    mssqlCheck.Check(this);                    
                }

                if (this.itemMultiDataBase2 == 1)
                {
                    SQLOraCheck oraCheck = SQLOraCheck.GetInstance();
                    oraCheck.Check(this);
                }

                if (this.itemMultiDataBase2 == 2)
                {
                    SQLSQLiteCheck sqliteCheck = SQLSQLiteCheck.GetInstance();
                    sqliteCheck.Check(this);
                }

                if (this.itemMultiDataBase2 == 3)
                {
                    SQLMySQLCheck mysqlCheck = SQLMySQLCheck.GetInstance();
                    mysqlCheck.Check(this);
                }                
        }//Dom

        /// <summary>
        /// Turns one column of the first table into a quoted list for an SQL IN clause and puts it
        /// in place of the marker in query 2. Values A and O'Neil give 'A','O''Neil', with each
        /// single quote doubled. The text ends with "','" after the last value, and the last two
        /// characters are then cut off. With no rows the marker stays; a missing column shows a
        /// warning and changes nothing.
        /// </summary>
        void CreateSQLstring(DataSet ds, string colName, bool preview)
        {
            string strHelpValue = "'";
            int c = 0;

            if (ds.Tables[0].Rows.Count >= 1)
            {
                if (ds.Tables[0].Columns.Contains(colName))
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        strHelpValue = strHelpValue + row[colName].ToString().Replace("'", "''") + "','";
                        c++;
                    }

                    if (strHelpValue.Length > 1)
                    {
                        strHelpValue = strHelpValue.Substring(0, strHelpValue.Length - 2);
                        // Replace changes every occurrence of the marker, so query 2 may use it
                        // more than once.
                        this.ItemMultiSQLQuery2 = this.ItemMultiSQLQuery2.Replace(startChar + colName + endChar, strHelpValue);
                    }
                }
                else
                    noti.ShowText("Information", "Column " + colName + " does not exist within resultset from help-query!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//Dom

        /// <summary>
        /// Gets the datastore table from VMWareProvider_ for this item, copies its structure, keeps
        /// the rows whose name in column 0 contains any selected entry, and passes them to
        /// VMWareCheckDataStore. With no rows nothing is checked and no code is set.
        /// </summary>
        private void VMWareCheck()
        {     
            DataTable tDt = null;
            VMWareProvider_ vm = VMWareProvider_.GetInstance();
            DataTable dtStorage = new DataTable();
            tDt = vm.GetDataStoreInfo(this);
            dtStorage = tDt.Clone();

            if (tDt.Rows.Count > 0)
            {
                string[] strCheckDesc = this.VMWareSelectedDS.Split(";".ToCharArray());

                foreach (DataRow r in tDt.Rows)
                {
                    // The method group asks, for each selected entry, whether the datastore name
                    // contains it, so the entry "ds1" selects both "ds1" and "ds10".
                    if (strCheckDesc.Any(r[0].ToString().Contains))
                        dtStorage.Rows.Add(r.ItemArray);
                }

                VMWareCheckDataStore(dtStorage);
            }
        }//Dom

        /// <summary>
        /// Grades each datastore row, reading column 1 as the available space and column 2 as the
        /// free space. Below the limit gives 101, otherwise 100, and each datastore gets its own
        /// assignment and therefore its own alert. With isTest only VMWareTestResult is set.
        /// Example in percent mode: 40 free of 200 available is 20, which is below a limit of 25,
        /// so the code is 101.
        /// </summary>
        public void VMWareCheckDataStore(DataTable dtStorage, bool isTest = false)
        {
            bool isOk = false;
            double tHelpCalc = 0;

            try
            {
                foreach (DataRow row in dtStorage.Rows)
                {
                    // The selection is tested again, so rows passed in by a test caller are
                    // filtered the same way.
                    String[] strCheckDesc = this.vMWareSelectedDS.Split(";".ToCharArray());

                    if (strCheckDesc.Any(row[0].ToString().Contains))
                    {
                        // Convert.ToInt32 rounds to the nearest whole number, halves to even, so
                        // 12.5 becomes 12.
                        this.vMWareDSfreeSpace = Convert.ToInt32(row[2]);
                        this.vMWareDSavailableSpace = Convert.ToInt32(row[1]);

                        //check items in gb
                        if (this.vMWareLimitUnit == 0)
                        {
                            if (this.vMWareDSfreeSpace < this.vMWareLowerLimit)
                                isOk = false;
                            else
                                isOk = true;
                        }
                        else //check items in %
                        {
                            // The casts make this a floating-point division. Without them, 40 /
                            // 200 would give 0 in integer arithmetic.
                            tHelpCalc = ((double)this.vMWareDSfreeSpace / (double)this.vMWareDSavailableSpace) * 100;

                            if (tHelpCalc < this.vMWareLowerLimit)
                                isOk = false;
                            else
                                isOk = true;
                        }

                        if (isOk)
                        {
                            if (isTest)
                                this.vMWareTestResult = "Limits okay";                                
                            else
                            {
                                // The name is set before the code so the alert and log texts name
                                // this datastore.
                                vMWareDSName = row[0].ToString();
                                this.ItemErrCode = 100;
                            }
                        }
                        else
                        {
                            if (isTest)
                                this.vMWareTestResult = "Free space is below limit!";
                            else
                            {
                                vMWareDSName = row[0].ToString();
                                this.ItemErrCode = 101;
                            }
                        }                       
                    }
                }
            }
            catch (Exception ex)
            {
                noti.ShowText("Error", "Error in VMWareCheckDataStore()\n\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sl = SystemLog_.GetInstance();
                sl.WriteSysLog(ex.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }//Dom

        /// <summary>
        /// Enumerates the domains and workgroups visible through the WinNT: directory provider, and
        /// the computers in each. It returns "domain / computer;" for every computer, as in "WORK /
        /// PC1;WORK / PC2;". Every entry ends with ';', and errors are not caught here.
        /// </summary>
        public string NetworkGetItems()
        {
            string networkStr = "";
            DirectoryEntry root = new DirectoryEntry("WinNT:");

            foreach (DirectoryEntry domain in root.Children)
            {
                foreach (DirectoryEntry computer in domain.Children)
                {
                    if (computer.SchemaClassName == "Computer")
                    {
                        networkStr = networkStr + domain.Name + " / " + computer.Name + ";";
                    }
                }
            }

            return networkStr;
        }//Dom

        /// <summary>
        /// Stores a copy under the current name plus a timestamp, so the unique-name check does not
        /// clash. The name of this object changes too. The copy is read from the item's row and saved
        /// as the item dialog saves an item, so its passwords are salted and its alert texts are as entered.
        /// </summary>
        public void Dublicate()
        {
            Item_ copy = new Item_(itemName);
            // The timestamp text follows the current culture and resolves to the second. Two
            // copies made within one second get the same name, and SaveObjectData refuses the
            // second one.
            copy.itemName = itemName = itemName + "  " + DateTime.Now.ToString();
            copy.SaveObjectData(true);
        }//Dom

        /// <summary>
        /// Exposes the int row ID widened to long.
        /// </summary>
        public long IID
        {
            get { return iID; }
        }

        /// <summary>
        /// Null before TimerStart.
        /// </summary>
        public System.Windows.Forms.Timer Tmr
        {
            get { return tmr; }
        }

        /// <summary>
        /// Like most properties below, it stores and notifies only when the value actually changes.
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set
            {
                if (itemName != value)
                {
                    itemName = value;
                    NotifyPropertyChanged("ItemName");
                }
            }
        }

        public int ItemType
        {
            get { return itemType; }
            set
            {
                if (itemType != value)
                {
                    itemType = value;
                    NotifyPropertyChanged("ItemType");
                }
            }
        }

        public string ItemDesc
        {
            get { return itemDesc; }
            set
            {
                if (itemDesc != value)
                {
                    itemDesc = value;
                    NotifyPropertyChanged("ItemDesc");
                }
            }
        }

        public string ItemEmail
        {
            get { return itemEmail; }
            set
            {
                if (itemEmail != value)
                {
                    itemEmail = value;
                    NotifyPropertyChanged("ItemEmail");
                }
            }
        }

        /// <summary>
        /// Changing the host also clears the selected services through the field, without a
        /// notification for ServicesSelected, so names picked on one host are not checked on
        /// another.
        /// </summary>
        public string ItemHost
        {
            get { return itemHost; }
            set
            {
                if (itemHost != value)
                {
                    itemHost = value;
                    servicesSelected = "";
                    NotifyPropertyChanged("ItemHost");
                }
            }
        }

        public int ItemInterval
        {
            get { return itemInterval; }
            set
            {
                if (itemInterval != value)
                {
                    itemInterval = value;
                    NotifyPropertyChanged("ItemInterval");
                }
            }
        }

        public int ItemTimeUnit
        {
            get { return itemTimeUnit; }
            set
            {
                if (itemTimeUnit != value)
                {
                    itemTimeUnit = value;
                    NotifyPropertyChanged("ItemTimeUnit");
                }
            }
        }

        public string ItemLastCheck
        {
            get { return itemLastCheck; }
            set
            {
                if (itemLastCheck != value)
                {
                    itemLastCheck = value;
                    NotifyPropertyChanged("ItemLastCheck");
                }
            }
        }

        public string ItemMore
        {
            get { return itemMore; }
            set
            {
                if (itemMore != value)
                {
                    itemMore = value;
                    NotifyPropertyChanged("ItemMore");
                }
            }
        }

        public int LogErr
        {
            get { return logErr; }
            set
            {
                if (logErr != value)
                {
                    logErr = value;
                    NotifyPropertyChanged("LogErr");
                }
            }
        }

        public int LogSuc
        {
            get { return logSuc; }
            set
            {
                if (logSuc != value)
                {
                    logSuc = value;
                    NotifyPropertyChanged("LogSuc");
                }
            }
        }

        public int LogUseOwn
        {
            get { return logUseOwn; }
            set
            {
                if (logUseOwn != value)
                {
                    logUseOwn = value;
                    NotifyPropertyChanged("LogUseOwn");
                }
            }
        }

        public int AlertMail
        {
            get { return alertMail; }
            set
            {
                if (alertMail != value)
                {
                    alertMail = value;
                    NotifyPropertyChanged("AlertMail");
                }
            }
        }

        public int AlertFile
        {
            get { return alertFile; }
            set
            {
                if (alertFile != value)
                {
                    alertFile = value;
                    NotifyPropertyChanged("AlertFile");
                }
            }
        }

        public int AlertWeb
        {
            get { return alertWeb; }
            set
            {
                if (alertWeb != value)
                {
                    alertWeb = value;
                    NotifyPropertyChanged("AlertWeb");
                }
            }
        }

        public int AlertTrigger
        {
            get { return alertTrigger; }
            set
            {
                if (alertTrigger != value)
                {
                    alertTrigger = value;
                    NotifyPropertyChanged("AlertTrigger");
                }
            }
        }

        public int ItemPingActive
        {
            get { return itemPingActive; }
            set
            {
                if (itemPingActive != value)
                {
                    itemPingActive = value;
                    NotifyPropertyChanged("ItemPingActive");
                }
            }
        }

        public int PingSend
        {
            get { return pingSend; }
            set
            {
                if (pingSend != value)
                {
                    pingSend = value;
                    NotifyPropertyChanged("PingSend");
                }
            }
        }

        public int PingRespond
        {
            get { return pingRespond; }
            set
            {
                if (pingRespond != value)
                {
                    pingRespond = value;
                    NotifyPropertyChanged("PingRespond");
                }
            }
        }

        public int PingTime
        {
            get { return pingTime; }
            set
            {
                if (pingTime != value)
                {
                    pingTime = value;
                    NotifyPropertyChanged("PingTime");
                }
            }
        }

        public int ItemActive
        {
            get { return itemActive; }
            set
            {
                if (itemActive != value)
                {
                    itemActive = value;
                    NotifyPropertyChanged("ItemActive");
                }
            }
        }

        /// <summary>
        /// Queries itemHost on every read; nothing is cached.
        /// </summary>
        public DataTable ServiceList
        {
            get { return GetServiceStringList(); }
        }

        public string ServicesSelected
        {
            get { return servicesSelected; }
            set
            {
                if (servicesSelected != value)
                {
                    servicesSelected = value;
                    NotifyPropertyChanged("ServicesSelected");
                }
            }
        }

        public int ServiceCheckActive
        {
            get { return serviceCheckActive; }
            set
            {
                if (serviceCheckActive != value)
                {
                    serviceCheckActive = value;
                    NotifyPropertyChanged("ServiceCheckActive");
                }
            }
        }

        public int SchedulerActive
        {
            get { return schedulerActive; }
            set
            {
                if (schedulerActive != value)
                {
                    schedulerActive = value;
                    NotifyPropertyChanged("SchedulerActive");
                }
            }
        }

        public string SchedulerSettings
        {
            get { return schedulerSettings; }
            set
            {
                if (schedulerSettings != value)
                {
                    schedulerSettings = value;
                    NotifyPropertyChanged("SchedulerSettings");
                }
            }
        }

        /// <summary>
        /// Assigning a code runs the whole reporting step. The setter reads the stored previous
        /// code, sets itemErrMsg for some codes, decides on mail, URL and file alerts and log
        /// entries for each active check, and finally stores the new code as the previous one. It
        /// runs on every assignment, also when the value is unchanged, on the thread of the check
        /// that set it. It raises no change notification.
        /// </summary>
        public short ItemErrCode
        {
            get { return itemErrCode; }
            set
            {
                itemErrCode = value;
                // dbq supplies the stored previous code. 0 means none was stored; the new code
                // then counts as the previous one, so alertTrigger 2 does not alert on the very
                // first result.
                itemErrCodeSaved = dbq.GetErrCodeSaved(this);

                if (itemErrCodeSaved == 0)
                    itemErrCodeSaved = value;

                // Only these codes get a fixed text. For other codes itemErrMsg keeps what was set
                // before, such as a ping exception message.
                if (value == 3) itemErrMsg = "Unknown Host";
                if (value == 4) itemErrMsg = "Time Out";
                if (value == 5) itemErrMsg = "Too little responses";
                if (value == 6) itemErrMsg = "No respons";
                if (value == 7) itemErrMsg = "MSSQL connection failed";
                if (value == 8) itemErrMsg = "SQL result set not empty";
                if (value == 9) itemErrMsg = "SQL result set empty";
                if (value == 10) itemErrMsg = "Oracle check";
                if (value == 16) itemErrMsg = "Connection not possible";
                if (value == 18) itemErrMsg = "String not found";
                if (value == 51) itemErrMsg = "Free Space above/equal lower limit";
                if (value == 52) itemErrMsg = "Free Space BELOW lower limit";
                if (value == 53) itemErrMsg = "Drive not found";

                //ping
                if (itemPingActive == 1)
                {
                    // Each block is entered when its check is active, not only when that check
                    // produced the code; the code numbers decide which alerts fire. For ping,
                    // trigger 0 alerts only on success (40) and trigger 1 on codes 1 to 6.
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 40) SendEMailAlert(value);
                        if (alertWeb == 1 && itemErrCode == 40) CallURL();
                        if (alertFile == 1 && itemErrCode == 40) CallFileURL();
                    }
                    else if (alertTrigger == 1)
                    {
                        if (alertMail == 1 && itemErrCode >= 1 && itemErrCode <= 6) SendEMailAlert(value);
                        if (alertWeb == 1 && itemErrCode >= 1 && itemErrCode <= 6) CallURL();
                        if (alertFile == 1 && itemErrCode >= 1 && itemErrCode <= 6) CallFileURL();
                    }
                    else if (alertTrigger == 2)
                    {
                        // Example: a previous code of 40 and a new code of 6 differ, so the alerts
                        // fire and the mail shows both status texts. If the previous code read is
                        // already 6, nothing is sent.
                        if (itemErrCode != itemErrCodeSaved)
                        {
                            if (alertMail == 1) SendEMailAlert(value);
                            if (alertWeb == 1) CallURL();
                            if (alertFile == 1) CallFileURL();
                        }
                    }

                    // Logging is called when either flag is on. LogEvent then checks, per code,
                    // which of the two flags applies.
                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                //SQL
                if (itemSQLActive == 1 || itemMultiSQLActive == 1)
                {
                    // For SQL, trigger 0 alerts on 8, a non-empty result, and any other trigger
                    // alerts on 9, an empty result.
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 8) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 8) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 8) CallURL();
                    }
                    else
                    {
                        if (alertMail == 1 && itemErrCode == 9) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 9) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 9) CallURL();
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                //Check Text
                if (txtCheckActive == 1)
                {
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 11) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 11) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 11) CallURL();
                    }
                    else
                    {
                        if (alertMail == 1 && itemErrCode == 12) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 12) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 12) CallURL();
                    }

                    // A missing file (13) is mailed even when alertMail is off.
                    if (itemErrCode == 13)
                        SendEMailAlert(value);

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                //service
                if (serviceCheckActive == 1)
                {
                    // Trigger 0 alerts when a service runs (19), trigger 1 when it does not (15),
                    // and trigger 2 on any change from the previous code.
                    if (alertTrigger == 0 && itemErrCode == 19)
                    {
                        if (alertMail == 1) SendEMailAlert(value);
                        if (alertFile == 1) CallFileURL();
                        if (alertWeb == 1) CallURL();
                    }
                    else if (alertTrigger == 1 && itemErrCode == 15)
                    {
                        if (alertMail == 1) SendEMailAlert(value);
                        if (alertFile == 1) CallFileURL();
                        if (alertWeb == 1) CallURL();
                    }
                    else if (alertTrigger == 2)
                    {
                        if (itemErrCode != itemErrCodeSaved)
                        {
                            if (alertMail == 1) SendEMailAlert(value);
                            if (alertFile == 1) CallFileURL();
                            if (alertWeb == 1) CallURL();
                        }
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                //Process Check
                if (processCheckActive == 1)
                {
                    // 60 means running and 61 not running, with the same three triggers as the
                    // service block.
                    if (alertTrigger == 0 && itemErrCode == 60)
                    {
                        if (alertMail == 1) SendEMailAlert(value);
                        if (alertFile == 1) CallFileURL();
                        if (alertWeb == 1) CallURL();
                    }
                    else if (alertTrigger == 1 && itemErrCode == 61)
                    {
                        if (alertMail == 1) SendEMailAlert(value);
                        if (alertFile == 1) CallFileURL();
                        if (alertWeb == 1) CallURL();
                    }
                    else if (alertTrigger == 2)
                    {
                        if (itemErrCode != itemErrCodeSaved)
                        {
                            if (alertMail == 1) SendEMailAlert(value);
                            if (alertFile == 1) CallFileURL();
                            if (alertWeb == 1) CallURL();
                        }
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                //FTP
                if (fTPActive == 1)
                {
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 17) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 17) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 17) CallURL();
                    }
                    else
                    {
                        // For FTP, both a failed connection (16) and a missing search string (18)
                        // count as failure.
                        if (alertMail == 1 && (itemErrCode == 16 || itemErrCode == 18)) SendEMailAlert(value);
                        if (alertFile == 1 && (itemErrCode == 16 || itemErrCode == 18)) CallFileURL();
                        if (alertWeb == 1 && (itemErrCode == 16 || itemErrCode == 18)) CallURL();
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                //search file
                if (searchFileActive == 1)
                {
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 30) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 30) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 30) CallURL();
                    }
                    else
                    {
                        if (alertMail == 1 && itemErrCode == 31) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 31) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 31) CallURL();
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                //Space Check
                if (spaceCheckActive == 1)
                {
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 51) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 51) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 51) CallURL();
                    }
                    else
                    {
                        if (alertMail == 1 && itemErrCode == 52) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 52) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 52) CallURL();
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);

                    // A drive that is not found is logged and mailed whatever the flags say.
                    if (ItemErrCode == 53)
                    {
                        LogEvent(value);
                        SendEMailAlert(value);
                    }
                }

                //Event Check
                if (eventCheckActive == 1)
                {
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 70) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 70) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 70) CallURL();
                    }
                    else
                    {
                        if (alertMail == 1 && itemErrCode == 71) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 71) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 71) CallURL();
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);

                    if (ItemErrCode == 72)
                        SendEMailAlert(value);
                }

                //VMWare Check
                if (vMWareActive == 1)
                {
                    if (alertTrigger == 0)
                    {
                        if (alertMail == 1 && itemErrCode == 100) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 100) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 100) CallURL();
                    }
                    else
                    {
                        if (alertMail == 1 && itemErrCode == 101) SendEMailAlert(value);
                        if (alertFile == 1 && itemErrCode == 101) CallFileURL();
                        if (alertWeb == 1 && itemErrCode == 101) CallURL();
                    }

                    if (logErr == 1 || logSuc == 1)
                        LogEvent(value);
                }

                // The store step comes after the alerts, so during them itemErrCodeSaved still
                // holds the previous code read at the start.
                if (itemErrCode != 0)
                    dbq.UpdateItemErrCodeSaved(this);
            }
        }

        public string ItemErrMsg
        {
            get { return itemErrMsg; }
            set
            {
                if (itemErrMsg != value)
                {
                    itemErrMsg = value;
                    NotifyPropertyChanged("ItemErrMsg");
                }
            }
        }

        public string EmailSubject
        {
            get { return emailSubject; }
            set
            {
                if (emailSubject != value)
                {
                    emailSubject = value;
                    NotifyPropertyChanged("EmailSubject");
                }
            }
        }

        public string EmailBody
        {
            get { return emailBody; }
            set
            {
                if (emailBody != value)
                {
                    emailBody = value;
                    NotifyPropertyChanged("EmailBody");
                }
            }
        }

        public string AlertLogTxt
        {
            get { return alertLogTxt; }
            set
            {
                if (alertLogTxt != value)
                {
                    alertLogTxt = value;
                    NotifyPropertyChanged("AlertLogTxt");
                }
            }
        }

        public string ItemURL
        {
            get { return itemURL; }
            set
            {
                if (itemURL != value)
                {
                    itemURL = value;
                    NotifyPropertyChanged("ItemURL");
                }
            }
        }

        public string ItemFileURL
        {
            get { return itemFileURL; }
            set
            {
                if (itemFileURL != value)
                {
                    itemFileURL = value;
                    NotifyPropertyChanged("ItemFileURL");
                }
            }
        }

        public int ItemURLOpenInBrowser
        {
            get { return itemURLOpenInBrowser; }
            set
            {
                if (itemURLOpenInBrowser != value)
                {
                    itemURLOpenInBrowser = value;
                    NotifyPropertyChanged("ItemURLOpenInBrowser");
                }
            }
        }

        public int ItemSQLPort
        {
            get { return itemSQLPort; }
            set
            {
                if (itemSQLPort != value)
                {
                    itemSQLPort = value;
                    NotifyPropertyChanged("ItemSQLPort");
                }
            }
        }

        public int ItemDataBase
        {
            get { return itemDataBase; }
            set
            {
                if (itemDataBase != value)
                {
                    itemDataBase = value;
                    NotifyPropertyChanged("ItemDataBase");
                }
            }
        }

        public string ItemSQLQuery
        {
            get { return itemSQLQuery; }
            set
            {
                if (itemSQLQuery != value)
                {
                    itemSQLQuery = value;
                    NotifyPropertyChanged("ItemSQLQuery");
                }
            }
        }

        public int ItemSQLActive
        {
            get { return itemSQLActive; }
            set
            {
                if (itemSQLActive != value)
                {
                    itemSQLActive = value;
                    NotifyPropertyChanged("ItemSQLActive");
                }
            }
        }

        public string ItemSQLUser
        {
            get { return itemSQLUser; }
            set
            {
                if (itemSQLUser != value)
                {
                    itemSQLUser = value;
                    NotifyPropertyChanged("ItemSQLUser");
                }
            }
        }

        public string ItemSQLPwd
        {
            get { return itemSQLPwd; }
            set
            {
                if (itemSQLPwd != value)
                {
                    itemSQLPwd = value;
                    NotifyPropertyChanged("ItemSQLPwd");
                }
            }
        }

        public string ItemSQLServerName
        {
            get { return itemSQLServerName; }
            set
            {
                if (itemSQLServerName != value)
                {
                    itemSQLServerName = value;
                    NotifyPropertyChanged("ItemSQLServerName");
                }
            }
        }

        public string ItemSQLDBName
        {
            get { return itemSQLDBName; }
            set
            {
                if (itemSQLDBName != value)
                {
                    itemSQLDBName = value;
                    NotifyPropertyChanged("ItemSQLDBName");
                }
            }
        }

        public string ItemSQLiteFile
        {
            get { return itemSQLiteFile; }
            set
            {
                if (itemSQLiteFile != value)
                {
                    itemSQLiteFile = value;
                    NotifyPropertyChanged("ItemSQLiteFile");
                }
            }
        }

        public string AttachmentStr
        {
            get { return attachmentStr; }
            set
            {
                if (attachmentStr != value)
                {
                    attachmentStr = value;
                    NotifyPropertyChanged("AttachmentStr");
                }
            }
        }

        public int TxtCheckActive
        {
            get { return txtCheckActive; }
            set
            {
                if (txtCheckActive != value)
                {
                    txtCheckActive = value;
                    NotifyPropertyChanged("TxtCheckActive");
                }
            }
        }

        public string TxtFileSearch
        {
            get { return txtFileSearch; }
            set
            {
                if (txtFileSearch != value)
                {
                    txtFileSearch = value;
                    NotifyPropertyChanged("TxtFileSearch");
                }
            }
        }

        public string TxtTextSearch
        {
            get { return txtTextSearch; }
            set
            {
                if (txtTextSearch != value)
                {
                    txtTextSearch = value;
                    NotifyPropertyChanged("TxtTextSearch");
                }
            }
        }

        public int FTPActive
        {
            get { return fTPActive; }
            set
            {
                if (fTPActive != value)
                {
                    fTPActive = value;
                    NotifyPropertyChanged("FTPActive");
                }
            }
        }

        public string FTPServer
        {
            get { return fTPServer; }
            set
            {
                if (fTPServer != value)
                {
                    fTPServer = value;
                    NotifyPropertyChanged("FTPServer");
                }
            }
        }

        public int FTPPort
        {
            get { return fTPPort; }
            set
            {
                if (fTPPort != value)
                {
                    fTPPort = value;
                    NotifyPropertyChanged("FTPPort");
                }
            }
        }

        public string FTPUser
        {
            get { return fTPUser; }
            set
            {
                if (fTPUser != value)
                {
                    fTPUser = value;
                    NotifyPropertyChanged("FTPUser");
                }
            }
        }

        public string FTPPassword
        {
            get { return fTPPassword; }
            set
            {
                if (fTPPassword != value)
                {
                    fTPPassword = value;
                    NotifyPropertyChanged("FTPPassword");
                }
            }
        }

        public string FTPSearchStr
        {
            get { return fTPSearchStr; }
            set
            {
                if (fTPSearchStr != value)
                {
                    fTPSearchStr = value;
                    NotifyPropertyChanged("FTPSearchStr");
                }
            }
        }

        public int FTPPassiveMode
        {
            get { return fTPPassiveMode; }
            set
            {
                if (fTPPassiveMode != value)
                {
                    fTPPassiveMode = value;
                    NotifyPropertyChanged("FTPPassiveMode");
                }
            }
        }

        public string FTPStrList
        {
            get { return fTPStrList; }
            set
            {
                if (fTPStrList != value)
                {
                    fTPStrList = value;
                    NotifyPropertyChanged("FTPStrList");
                }
            }
        }

        /// <summary>
        /// Read-only view of the table that FTPCheck builds; null before the first run.
        /// </summary>
        public DataTable FTPdt
        {
            get { return fTPdt; }
        }

        public int SearchFileActive
        {
            get { return searchFileActive; }
            set
            {
                if (searchFileActive != value)
                {
                    searchFileActive = value;
                    NotifyPropertyChanged("SearchFileActive");
                }
            }
        }

        public string SearchFileDir
        {
            get { return searchFileDir; }
            set
            {
                if (searchFileDir != value)
                {
                    searchFileDir = value;
                    NotifyPropertyChanged("SearchFileDir");
                }
            }
        }

        public string SearchFileString
        {
            get { return searchFileString; }
            set
            {
                if (searchFileString != value)
                {
                    searchFileString = value;
                    NotifyPropertyChanged("SearchFileString");
                }
            }
        }

        public string SearchFileResult
        {
            get { return searchFileResult; }
            set
            {
                if (searchFileResult != value)
                {
                    searchFileResult = value;
                    NotifyPropertyChanged("SearchFileResult");
                }
            }
        }

        public int SearchFileAttribute
        {
            get { return searchFileAttribute; }
            set
            {
                if (searchFileAttribute != value)
                {
                    searchFileAttribute = value;
                    NotifyPropertyChanged("SearchFileAttribute");
                }
            }
        }

        public int SearchFileNbrFound
        {
            get { return searchFileNbrFound; }
            set
            {
                if (searchFileNbrFound != value)
                {
                    searchFileNbrFound = value;
                    NotifyPropertyChanged("SearchFileNbrFound");
                }
            }
        }

        /// <summary>
        /// Compared by reference, since DataTable has no value equality, so assigning any other
        /// table notifies.
        /// </summary>
        public DataTable DtSearchFile
        {
            get { return dtSearchFile; }
            set
            {
                if (!object.ReferenceEquals(dtSearchFile, value))
                {
                    dtSearchFile = value;
                    NotifyPropertyChanged("DtSearchFile");
                }
            }
        }

        public string SearchFileSizeKB
        {
            get { return searchFileSizeKB; }
            set
            {
                if (searchFileSizeKB != value)
                {
                    searchFileSizeKB = value;
                    NotifyPropertyChanged("SearchFileSizeKB");
                }
            }
        }

        public string SpaceCheckURL
        {
            get { return spaceCheckURL; }
            set
            {
                if (spaceCheckURL != value)
                {
                    spaceCheckURL = value;
                    NotifyPropertyChanged("SpaceCheckURL");
                }
            }
        }

        public string SpaceCheckResult
        {
            get { return spaceCheckResult; }
            set
            {
                if (spaceCheckResult != value)
                {
                    spaceCheckResult = value;
                    NotifyPropertyChanged("SpaceCheckResult");
                }
            }
        }

        public int SpaceCheckActive
        {
            get { return spaceCheckActive; }
            set
            {
                if (spaceCheckActive != value)
                {
                    spaceCheckActive = value;
                    NotifyPropertyChanged("SpaceCheckActive");
                }
            }
        }

        public int SpaceCheckShowStat
        {
            get { return spaceCheckShowStat; }
            set
            {
                if (spaceCheckShowStat != value)
                {
                    spaceCheckShowStat = value;
                    NotifyPropertyChanged("SpaceCheckShowStat");
                }
            }
        }

        /// <summary>
        /// Unlike most setters, this one always stores and notifies. It also keeps
        /// SpaceCheckUnitChar in step: 0 gives "GB", 1 gives "%", and other values leave the
        /// character unchanged.
        /// </summary>
        public int SpaceCheckUnit
        {
            get { return spaceCheckUnit; }
            set
            {
                spaceCheckUnit = value;

                if (value == 0)
                    SpaceCheckUnitChar = "GB";
                else if (value == 1)
                    SpaceCheckUnitChar = "%";

                NotifyPropertyChanged("SpaceCheckUnit");
            }
        }

        public string SpaceCheckUnitChar
        {
            get { return spaceCheckUnitChar; }
            set
            {
                if (spaceCheckUnitChar != value)
                {
                    spaceCheckUnitChar = value;
                    NotifyPropertyChanged("SpaceCheckUnitChar");
                }
            }
        }

        /// <summary>
        /// On a change the drive letter follows: 0 gives "All drives" and 1 to 26 give the letters
        /// A to Z, so 3 gives "C" and 26 gives "Z". Other numbers leave the letter as it was.
        /// </summary>
        public int SpaceCheckDrive
        {
            get { return spaceCheckDrive; }
            set
            {
                if (spaceCheckDrive != value)
                {
                    spaceCheckDrive = value;

                    if (value == 0)
                        SpaceCheckDriveLetter = "All drives";
                    else if (value >= 1 && value <= 26)
                        SpaceCheckDriveLetter = ((char)('A' + value - 1)).ToString();

                    NotifyPropertyChanged("SpaceCheckDrive");
                }
            }
        }

        /// <summary>
        /// The getter recomputes the letter from spaceCheckDrive whenever that number is 0 to 26. A
        /// letter set directly through the setter therefore lasts only while the drive number lies
        /// outside that range.
        /// </summary>
        public string SpaceCheckDriveLetter
        {
            get
            {
                if (spaceCheckDrive == 0)
                    spaceCheckDriveLetter = "All drives";
                else if (spaceCheckDrive >= 1 && spaceCheckDrive <= 26)
                    spaceCheckDriveLetter = ((char)('A' + spaceCheckDrive - 1)).ToString();

                return spaceCheckDriveLetter;
            }
            set
            {
                if (spaceCheckDriveLetter != value)
                {
                    spaceCheckDriveLetter = value;
                    NotifyPropertyChanged("SpaceCheckDriveLetter");
                }
            }
        }

        public string SpaceCheckUser
        {
            get { return spaceCheckUser; }
            set
            {
                if (spaceCheckUser != value)
                {
                    spaceCheckUser = value;
                    NotifyPropertyChanged("SpaceCheckUser");
                }
            }
        }

        public string SpaceCheckPWD
        {
            get { return spaceCheckPWD; }
            set
            {
                if (spaceCheckPWD != value)
                {
                    spaceCheckPWD = value;
                    NotifyPropertyChanged("SpaceCheckPWD");
                }
            }
        }

        public int SpaceCheckLowerLimit
        {
            get { return spaceCheckLowerLimit; }
            set
            {
                if (spaceCheckLowerLimit != value)
                {
                    spaceCheckLowerLimit = value;
                    NotifyPropertyChanged("SpaceCheckLowerLimit");
                }
            }
        }

        public int ProcessCheckActive
        {
            get { return processCheckActive; }
            set
            {
                if (processCheckActive != value)
                {
                    processCheckActive = value;
                    NotifyPropertyChanged("ProcessCheckActive");
                }
            }
        }

        public string ProcessSelected
        {
            get { return processSelected; }
            set
            {
                if (processSelected != value)
                {
                    processSelected = value;
                    NotifyPropertyChanged("ProcessSelected");
                }
            }
        }

        /// <summary>
        /// Reads the process names from itemHost on every access.
        /// </summary>
        public string ProcessList
        {
            get { return GetProcessStringList(); }
        }

        public int EventCheckActive
        {
            get { return eventCheckActive; }
            set
            {
                if (eventCheckActive != value)
                {
                    eventCheckActive = value;
                    NotifyPropertyChanged("EventCheckActive");
                }
            }
        }

        public int EventCheckSystem
        {
            get { return eventCheckSystem; }
            set
            {
                if (eventCheckSystem != value)
                {
                    eventCheckSystem = value;
                    NotifyPropertyChanged("EventCheckSystem");
                }
            }
        }

        public int EventCheckApplication
        {
            get { return eventCheckApplication; }
            set
            {
                if (eventCheckApplication != value)
                {
                    eventCheckApplication = value;
                    NotifyPropertyChanged("EventCheckApplication");
                }
            }
        }

        public int EventCheckError
        {
            get { return eventCheckError; }
            set
            {
                if (eventCheckError != value)
                {
                    eventCheckError = value;
                    NotifyPropertyChanged("EventCheckError");
                }
            }
        }

        public int EventCheckWarning
        {
            get { return eventCheckWarning; }
            set
            {
                if (eventCheckWarning != value)
                {
                    eventCheckWarning = value;
                    NotifyPropertyChanged("EventCheckWarning");
                }
            }
        }

        public int EventCheckInformation
        {
            get { return eventCheckInformation; }
            set
            {
                if (eventCheckInformation != value)
                {
                    eventCheckInformation = value;
                    NotifyPropertyChanged("EventCheckInformation");
                }
            }
        }

        public int EventCheckAge
        {
            get { return eventCheckAge; }
            set
            {
                if (eventCheckAge != value)
                {
                    eventCheckAge = value;
                    NotifyPropertyChanged("EventCheckAge");
                }
            }
        }

        public string EventSearchText
        {
            get { return eventSearchText; }
            set
            {
                if (eventSearchText != value)
                {
                    eventSearchText = value;
                    NotifyPropertyChanged("EventSearchText");
                }
            }
        }

        public int ItemMultiSQLActive
        {
            get { return itemMultiSQLActive; }
            set
            {
                if (itemMultiSQLActive != value)
                {
                    itemMultiSQLActive = value;
                    NotifyPropertyChanged("ItemMultiSQLActive");
                }
            }
        }

        public int ItemMulti1
        {
            get { return itemMulti1; }
            set
            {
                if (itemMulti1 != value)
                {
                    itemMulti1 = value;
                    NotifyPropertyChanged("ItemMulti1");
                }
            }
        }

        public int ItemMultiSQLPort1
        {
            get { return itemMultiSQLPort1; }
            set
            {
                if (itemMultiSQLPort1 != value)
                {
                    itemMultiSQLPort1 = value;
                    NotifyPropertyChanged("ItemMultiSQLPort1");
                }
            }
        }

        public int ItemMultiDataBase1
        {
            get { return itemMultiDataBase1; }
            set
            {
                if (itemMultiDataBase1 != value)
                {
                    itemMultiDataBase1 = value;
                    NotifyPropertyChanged("ItemMultiDataBase1");
                }
            }
        }

        public string ItemMultiSQLQuery1
        {
            get { return itemMultiSQLQuery1; }
            set
            {
                if (itemMultiSQLQuery1 != value)
                {
                    itemMultiSQLQuery1 = value;
                    NotifyPropertyChanged("ItemMultiSQLQuery1");
                }
            }
        }

        public string ItemMultiSQLUser1
        {
            get { return itemMultiSQLUser1; }
            set
            {
                if (itemMultiSQLUser1 != value)
                {
                    itemMultiSQLUser1 = value;
                    NotifyPropertyChanged("ItemMultiSQLUser1");
                }
            }
        }

        public string ItemMultiSQLPwd1
        {
            get { return itemMultiSQLPwd1; }
            set
            {
                if (itemMultiSQLPwd1 != value)
                {
                    itemMultiSQLPwd1 = value;
                    NotifyPropertyChanged("ItemMultiSQLPwd1");
                }
            }
        }

        public string ItemMultiSQLServerName1
        {
            get { return itemMultiSQLServerName1; }
            set
            {
                if (itemMultiSQLServerName1 != value)
                {
                    itemMultiSQLServerName1 = value;
                    NotifyPropertyChanged("ItemMultiSQLServerName1");
                }
            }
        }

        public string ItemMultiSQLDBName1
        {
            get { return itemMultiSQLDBName1; }
            set
            {
                if (itemMultiSQLDBName1 != value)
                {
                    itemMultiSQLDBName1 = value;
                    NotifyPropertyChanged("ItemMultiSQLDBName1");
                }
            }
        }

        public string ItemMultiSQLiteFile1
        {
            get { return itemMultiSQLiteFile1; }
            set
            {
                if (itemMultiSQLiteFile1 != value)
                {
                    itemMultiSQLiteFile1 = value;
                    NotifyPropertyChanged("ItemMultiSQLiteFile1");
                }
            }
        }

        public int ItemMulti2
        {
            get { return itemMulti2; }
            set
            {
                if (itemMulti2 != value)
                {
                    itemMulti2 = value;
                    NotifyPropertyChanged("ItemMulti2");
                }
            }
        }

        public int ItemMultiSQLPort2
        {
            get { return itemMultiSQLPort2; }
            set
            {
                if (itemMultiSQLPort2 != value)
                {
                    itemMultiSQLPort2 = value;
                    NotifyPropertyChanged("ItemMultiSQLPort2");
                }
            }
        }

        public int ItemMultiDataBase2
        {
            get { return itemMultiDataBase2; }
            set
            {
                if (itemMultiDataBase2 != value)
                {
                    itemMultiDataBase2 = value;
                    NotifyPropertyChanged("ItemMultiDataBase2");
                }
            }
        }

        public string ItemMultiSQLQuery2
        {
            get { return itemMultiSQLQuery2; }
            set
            {
                if (itemMultiSQLQuery2 != value)
                {
                    itemMultiSQLQuery2 = value;
                    NotifyPropertyChanged("ItemMultiSQLQuery2");
                }
            }
        }

        public string ItemMultiSQLUser2
        {
            get { return itemMultiSQLUser2; }
            set
            {
                if (itemMultiSQLUser2 != value)
                {
                    itemMultiSQLUser2 = value;
                    NotifyPropertyChanged("ItemMultiSQLUser2");
                }
            }
        }

        public string ItemMultiSQLPwd2
        {
            get { return itemMultiSQLPwd2; }
            set
            {
                if (itemMultiSQLPwd2 != value)
                {
                    itemMultiSQLPwd2 = value;
                    NotifyPropertyChanged("ItemMultiSQLPwd2");
                }
            }
        }

        public string ItemMultiSQLServerName2
        {
            get { return itemMultiSQLServerName2; }
            set
            {
                if (itemMultiSQLServerName2 != value)
                {
                    itemMultiSQLServerName2 = value;
                    NotifyPropertyChanged("ItemMultiSQLServerName2");
                }
            }
        }

        public string ItemMultiSQLDBName2
        {
            get { return itemMultiSQLDBName2; }
            set
            {
                if (itemMultiSQLDBName2 != value)
                {
                    itemMultiSQLDBName2 = value;
                    NotifyPropertyChanged("ItemMultiSQLDBName2");
                }
            }
        }

        public string ItemMultiSQLiteFile2
        {
            get { return itemMultiSQLiteFile2; }
            set
            {
                if (itemMultiSQLiteFile2 != value)
                {
                    itemMultiSQLiteFile2 = value;
                    NotifyPropertyChanged("ItemMultiSQLiteFile2");
                }
            }
        }

        public string NetworkFilterName
        {
            get { return networkFilterName; }
            set
            {
                if (networkFilterName != value)
                {
                    networkFilterName = value;
                    NotifyPropertyChanged("NetworkFilterName");
                }
            }
        }

        public string NetworkFilterDomain
        {
            get { return networkFilterDomain; }
            set
            {
                if (networkFilterDomain != value)
                {
                    networkFilterDomain = value;
                    NotifyPropertyChanged("NetworkFilterDomain");
                }
            }
        }

        public int VMWareActive
        {
            get { return vMWareActive; }
            set
            {
                if (vMWareActive != value)
                {
                    vMWareActive = value;
                    NotifyPropertyChanged("VMWareActive");
                }
            }
        }

        public string VMWareUser
        {
            get { return vMWareUser; }
            set
            {
                if (vMWareUser != value)
                {
                    vMWareUser = value;
                    NotifyPropertyChanged("VMWareUser");
                }
            }
        }

        public string VMWarePWD
        {
            get { return vMWarePWD; }
            set
            {
                if (vMWarePWD != value)
                {
                    vMWarePWD = value;
                    NotifyPropertyChanged("VMWarePWD");
                }
            }
        }

        public int VMWareLimitUnit
        {
            get { return vMWareLimitUnit; }
            set
            {
                if (vMWareLimitUnit != value)
                {
                    vMWareLimitUnit = value;
                    NotifyPropertyChanged("VMWareLimitUnit");
                }
            }
        }

        public int VMWareLowerLimit
        {
            get { return vMWareLowerLimit; }
            set
            {
                if (vMWareLowerLimit != value)
                {
                    vMWareLowerLimit = value;
                    NotifyPropertyChanged("VMWareLowerLimit");
                }
            }
        }

        public string VMWareSelectedDS
        {
            get { return vMWareSelectedDS; }
            set
            {
                if (vMWareSelectedDS != value)
                {
                    vMWareSelectedDS = value;
                    NotifyPropertyChanged("VMWareSelectedDS");
                }
            }
        }

        public string VMWareTestResult
        {
            get { return vMWareTestResult; }
            set
            {
                if (vMWareTestResult != value)
                {
                    vMWareTestResult = value;
                    NotifyPropertyChanged("VMWareTestResult");
                }
            }
        }

        /// <summary>
        /// Returns the same fixed text whatever the item's state.
        /// </summary>
        public override string Error
        {
            get { return "ERROR_1"; }
        }

        /// <summary>
        /// Validates one property by its name. An empty or null ItemName gives "Must not be empty";
        /// every other name gives an empty string, which means no error.
        /// </summary>
        public override string this[string columnName]
        {
            get
            {
                string result = string.Empty;

                switch (columnName)
                {
                    case "ItemName":
                        if (string.IsNullOrEmpty(itemName))
                            result = "Must not be empty";
                        break;
                }

                return result;
            }
        }
    }//CLS
}//NS

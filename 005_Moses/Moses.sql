-- Schema and seed rows of Moses.db; the build runs this script into Moses.db beside Moses.exe.
-- Columns not in their INSERTs carry the defaults the reads need; the other T_Item defaults are those
-- of a new Item_, so rows can be added with SQL naming only the columns they need.
CREATE TABLE T_Item (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ItemName TEXT NOT NULL, ItemType INTEGER DEFAULT 0, ItemDesc TEXT, ItemEmail TEXT, ItemHost TEXT,
  ItemInterval INTEGER DEFAULT 0, ItemTimeUnit INTEGER DEFAULT 1, ItemLastCheck TEXT, ItemMore TEXT, ItemPingActive INTEGER DEFAULT 0,
  ItemErrCodeSaved INTEGER NOT NULL DEFAULT 0,
  LogErr INTEGER DEFAULT 0, LogSuc INTEGER DEFAULT 0, LogUseOwn INTEGER DEFAULT 0,
  AlertMail INTEGER DEFAULT 0, AlertFile INTEGER DEFAULT 0, AlertWeb INTEGER DEFAULT 0, AlertTrigger INTEGER DEFAULT 0,
  PingSend INTEGER DEFAULT 3, PingTime INTEGER DEFAULT 0, PingRespond INTEGER DEFAULT 3, ItemActive INTEGER DEFAULT 1,
  EmailSubject TEXT, EmailBody TEXT, AlertLogTxt TEXT,
  ServiceCheckActive INTEGER DEFAULT 0, ServicesSelected TEXT, SchedulerActive INTEGER DEFAULT 0, SchedulerSettings TEXT,
  ItemURL TEXT, ItemFileURL TEXT, ItemURLOpenInBrowser INTEGER DEFAULT 0,
  ItemSQLPort INTEGER DEFAULT 1521, ItemDataBase INTEGER DEFAULT 0, ItemSQLActive INTEGER DEFAULT 0, ItemSQLQuery TEXT, ItemSQLUser TEXT,
  ItemSQLPwd TEXT, ItemSQLDBName TEXT, ItemSQLServerName TEXT, ItemSQLiteFile TEXT,
  TxtCheckActive INTEGER DEFAULT 0, TxtFileSearch TEXT, TxtTextSearch TEXT,
  FTPActive INTEGER DEFAULT 0, FTPServer TEXT, FTPPort INTEGER DEFAULT 0, FTPUser TEXT, FTPPassword TEXT, FTPSearchStr TEXT, FTPPassiveMode INTEGER DEFAULT 1,
  SearchFileActive INTEGER DEFAULT 0, SearchFileAttribute INTEGER DEFAULT 0, SearchFileDir TEXT, SearchFileString TEXT, SearchFileSizeKB TEXT,
  SpaceCheckActive INTEGER DEFAULT 0, SpaceCheckURL TEXT, SpaceCheckDrive INTEGER DEFAULT 3, SpaceCheckUser TEXT, SpaceCheckPWD TEXT,
  SpaceCheckLowerLimit INTEGER DEFAULT 0, SpaceCheckUnit INTEGER DEFAULT 0, SpaceCheckShowStat INTEGER DEFAULT 1,
  ProcessCheckActive INTEGER DEFAULT 0, ProcessSelected TEXT,
  EventCheckActive INTEGER DEFAULT 0, EventCheckApplication INTEGER DEFAULT 0, EventCheckSystem INTEGER DEFAULT 1, EventCheckError INTEGER DEFAULT 1,
  EventCheckWarning INTEGER DEFAULT 0, EventCheckInformation INTEGER DEFAULT 0, EventCheckAge INTEGER DEFAULT 0, EventSearchText TEXT,
  ItemMultiSQLActive INTEGER DEFAULT 0,
  ItemMultiDataBase1 INTEGER DEFAULT 0, ItemMultiSQLPort1 INTEGER DEFAULT 1521, ItemMultiSQLQuery1 TEXT, ItemMultiSQLUser1 TEXT, ItemMultiSQLPwd1 TEXT,
  ItemMultiSQLServerName1 TEXT, ItemMultiSQLDBName1 TEXT, ItemMultiSQLiteFile1 TEXT,
  ItemMultiDataBase2 INTEGER DEFAULT 0, ItemMultiSQLPort2 INTEGER DEFAULT 1521, ItemMultiSQLQuery2 TEXT, ItemMultiSQLUser2 TEXT, ItemMultiSQLPwd2 TEXT,
  ItemMultiSQLServerName2 TEXT, ItemMultiSQLDBName2 TEXT, ItemMultiSQLiteFile2 TEXT,
  VMWareActive INTEGER DEFAULT 0, VMWareUser TEXT, VMWarePWD TEXT,
  -- Added to older databases by DBQuery.UpdateDBToNewVersion when Settings.xml has DoDBUpdate 1.
  VMWareLowerLimit INTEGER DEFAULT 0, VMWareLimitUnit INTEGER DEFAULT 0, VMWareSelectedDS VARCHAR
);
CREATE TABLE T_General (Name TEXT, Interval INTEGER, TimeUnit INTEGER, BackupPath TEXT,
  ActiveOnlyFilter INTEGER NOT NULL DEFAULT 0, FilterPattern TEXT DEFAULT '', VersionNbr TEXT, Licensed INTEGER NOT NULL DEFAULT 0);
CREATE TABLE T_FrmPosition (FrmName TEXT PRIMARY KEY, PositionX INTEGER, PositionY INTEGER, Width INTEGER, Height INTEGER);
CREATE TABLE T_Network (User TEXT, Password TEXT);
CREATE TABLE T_SMTP (SMTPServer TEXT, SFrom TEXT, STo TEXT, Subject TEXT, Message TEXT, Port INTEGER NOT NULL DEFAULT 25,
  SUser TEXT, Password TEXT, SDomain TEXT);
-- Times are text: T_Log as yyyy-MM-dd HH:mm:ss, T_LogStorage as Log_ writes them.
CREATE TABLE T_Log (DateTime TEXT, Name TEXT, Host TEXT, Desc TEXT);
CREATE TABLE T_LogStorage (DateTime TEXT, Name TEXT, Host TEXT, SpaceTotalAvailable INTEGER, SpaceFreeAvailable INTEGER);
CREATE TABLE T_ErrCode (ErrCode INTEGER PRIMARY KEY, ErrText TEXT);

INSERT INTO T_General VALUES ('moses', 60, 0, '', 0, '', 'V1.03', 0);
INSERT INTO T_FrmPosition VALUES ('moses', 50, 50, 1000, 650);
INSERT INTO T_FrmPosition VALUES ('network', 100, 100, 959, 595);

-- Status texts of the error codes the checks set.
INSERT INTO T_ErrCode VALUES
  (1, 'Ping failed'), (2, 'Ping exception'), (3, 'Unknown host'), (4, 'Ping average response time too high'),
  (5, 'Too little ping responses'), (6, 'No ping response'), (7, 'MSSQL connection failed'),
  (8, 'SQL result set not empty'), (9, 'SQL result set empty'), (10, 'Oracle connection failed'),
  (11, 'Text found in file'), (12, 'Text not found in file'), (13, 'Text file missing or no permission'),
  (14, 'Text file in use or read error'), (15, 'Service not running'), (16, 'FTP connection failed'),
  (17, 'FTP string found'), (18, 'FTP string not found'), (19, 'Service running'),
  (30, 'Files found'), (31, 'File not found'), (32, 'File search exception'), (40, 'Ping successful'),
  (50, 'Space check exception'), (51, 'Free space above or equal lower limit'), (52, 'Free space below lower limit'),
  (53, 'Drive not found'), (60, 'Process running'), (61, 'Process not running'),
  (70, 'Event found'), (71, 'Event not found'), (72, 'Event check exception'), (80, 'MySQL connection failed'),
  (100, 'Datastore free space above or equal lower limit'), (101, 'Datastore free space below lower limit');

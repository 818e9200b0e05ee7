namespace Moses
{
    public partial class FrmItem : FrmBase
    {
        /// <summary>
        /// Builds the whole form: every control is created in part 1, and the parts 2 to 5 go on
        /// configuring them in designer order.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        /// <summary>
        /// Creates every control and configures the header, the tab control and the Ping tab.
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.components = new System.ComponentModel.Container();
            this.gBoxItem = new System.Windows.Forms.GroupBox();
            this.lblItemDesc = new System.Windows.Forms.Label();
            this.tBoxName = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblItemTitel = new System.Windows.Forms.Label();
            this.tBoxDesc = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabPing = new System.Windows.Forms.TabPage();
            this.tabAlerts = new System.Windows.Forms.TabPage();
            this.lblFramesResp = new System.Windows.Forms.Label();
            this.lblFrmToSend = new System.Windows.Forms.Label();
            this.tBoxFramesSend = new System.Windows.Forms.TextBox();
            this.tBoxFramesTime = new System.Windows.Forms.TextBox();
            this.lblFrameTimeOut = new System.Windows.Forms.Label();
            this.tBoxFramesRespond = new System.Windows.Forms.TextBox();
            this.tBoxHost = new System.Windows.Forms.TextBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.cBoxItemActive = new System.Windows.Forms.CheckBox();
            this.btnDeleteItem = new System.Windows.Forms.Button();
            this.lblAlert = new System.Windows.Forms.Label();
            this.tBoxEMailBody = new System.Windows.Forms.TextBox();
            this.lblEMailAlertDesc1 = new System.Windows.Forms.Label();
            this.tBoxEmailSubject = new System.Windows.Forms.TextBox();
            this.lblItemSubject = new System.Windows.Forms.Label();
            this.lblRelevant = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.llblInfo1 = new System.Windows.Forms.LinkLabel();
            this.lblItemInterval = new System.Windows.Forms.Label();
            this.tBoxItemInterval = new System.Windows.Forms.TextBox();
            this.lblItemInSec = new System.Windows.Forms.Label();
            this.tabSQL = new System.Windows.Forms.TabPage();
            this.tBoxSQLQuery = new System.Windows.Forms.TextBox();
            this.cBoxSQLActive = new System.Windows.Forms.CheckBox();
            this.lblSQLUser = new System.Windows.Forms.Label();
            this.lblSQLPwd = new System.Windows.Forms.Label();
            this.lblSQLDBName = new System.Windows.Forms.Label();
            this.lblSQLServerName = new System.Windows.Forms.Label();
            this.tBoxSQLPwd = new System.Windows.Forms.TextBox();
            this.tBoxSQLUser = new System.Windows.Forms.TextBox();
            this.tBoxSQLServerName = new System.Windows.Forms.TextBox();
            this.tBoxSQLDBName = new System.Windows.Forms.TextBox();
            this.lblSQLQuery = new System.Windows.Forms.Label();
            this.btnTestSQLCon = new System.Windows.Forms.Button();
            this.toolTipItem = new System.Windows.Forms.ToolTip(this.components);
            this.btnTestQuery = new System.Windows.Forms.Button();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.cBoxPingActive = new System.Windows.Forms.CheckBox();
            this.tBoxItemEmail = new System.Windows.Forms.TextBox();
            this.lblitemEmail = new System.Windows.Forms.Label();
            this.linklblitmEmail = new System.Windows.Forms.LinkLabel();
            this.linklblItmAct = new System.Windows.Forms.LinkLabel();
            this.lblDBPort = new System.Windows.Forms.Label();
            this.tBoxSQLPort = new System.Windows.Forms.TextBox();
            this.dataGridSQLResult = new DBDataGridView();
            this.cBoxPingLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxPingLogErr = new System.Windows.Forms.CheckBox();
            this.linkLblReplaceInfo = new System.Windows.Forms.LinkLabel();
            this.linkLblFrames = new System.Windows.Forms.LinkLabel();
            this.tabTextCheck = new System.Windows.Forms.TabPage();
            this.cBoxTxtChkActive = new System.Windows.Forms.CheckBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.tBoxFileSearch = new System.Windows.Forms.TextBox();
            this.btnChoose = new System.Windows.Forms.Button();
            this.lblTxtCheckTitle = new System.Windows.Forms.Label();
            this.lblTextCheck = new System.Windows.Forms.Label();
            this.tBoxSearchTxt = new System.Windows.Forms.TextBox();
            this.gBoxEmail = new System.Windows.Forms.GroupBox();
            this.gBoxFileURL = new System.Windows.Forms.GroupBox();
            this.gBoxWebURL = new System.Windows.Forms.GroupBox();
            this.cBoxURLOpenInBrowser = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tBoxURL = new System.Windows.Forms.TextBox();
            this.lblFileCall = new System.Windows.Forms.Label();
            this.tBoxFileURL = new System.Windows.Forms.TextBox();
            this.gBoxSQLAlerts = new System.Windows.Forms.GroupBox();
            this.cBoxPingAFile = new System.Windows.Forms.CheckBox();
            this.cBoxPingAWeb = new System.Windows.Forms.CheckBox();
            this.cBoxPingAMail = new System.Windows.Forms.CheckBox();
            this.lLblAlerts = new System.Windows.Forms.LinkLabel();
            this.tabService = new System.Windows.Forms.TabPage();
            this.lblServiceTitle = new System.Windows.Forms.Label();
            this.LlblServiceInfo = new System.Windows.Forms.LinkLabel();
            this.cBoxServiceCheckActive = new System.Windows.Forms.CheckBox();
            this.gBoxServiceAlerts = new System.Windows.Forms.GroupBox();
            this.cBoxSerAFile = new System.Windows.Forms.CheckBox();
            this.cBoxSerAWeb = new System.Windows.Forms.CheckBox();
            this.cBoxSerAEmail = new System.Windows.Forms.CheckBox();
            this.LlblSerAlerts = new System.Windows.Forms.LinkLabel();
            this.lblServiceConErr = new System.Windows.Forms.Label();
            this.gBoxPingLog = new System.Windows.Forms.GroupBox();
            this.gBoxServiceLog = new System.Windows.Forms.GroupBox();
            this.cBoxServiceLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxServiceLogErr = new System.Windows.Forms.CheckBox();
            this.tabTimeTable = new System.Windows.Forms.TabPage();
            this.lblTimeTableTitle = new System.Windows.Forms.Label();
            this.cBoxSchedulerActive = new System.Windows.Forms.CheckBox();
            this.lblS17 = new System.Windows.Forms.Label();
            this.lblS18 = new System.Windows.Forms.Label();
            this.lblS19 = new System.Windows.Forms.Label();
            this.lblS20 = new System.Windows.Forms.Label();
            this.lblS21 = new System.Windows.Forms.Label();
            this.lblS22 = new System.Windows.Forms.Label();
            this.lblS23 = new System.Windows.Forms.Label();
            this.lblS10 = new System.Windows.Forms.Label();
            this.lblS11 = new System.Windows.Forms.Label();
            this.lblS12 = new System.Windows.Forms.Label();
            this.lblS13 = new System.Windows.Forms.Label();
            this.lblS14 = new System.Windows.Forms.Label();
            this.lblS15 = new System.Windows.Forms.Label();
            this.lblS16 = new System.Windows.Forms.Label();
            this.lblS03 = new System.Windows.Forms.Label();
            this.lblS04 = new System.Windows.Forms.Label();
            this.lblS05 = new System.Windows.Forms.Label();
            this.lblS06 = new System.Windows.Forms.Label();
            this.lblS07 = new System.Windows.Forms.Label();
            this.lblS08 = new System.Windows.Forms.Label();
            this.lblS09 = new System.Windows.Forms.Label();
            this.lblS02 = new System.Windows.Forms.Label();
            this.lblS01 = new System.Windows.Forms.Label();
            this.lblS24 = new System.Windows.Forms.Label();
            this.lblDayHour = new System.Windows.Forms.Label();
            this.lblSchedMo = new System.Windows.Forms.Label();
            this.lblSchedTu = new System.Windows.Forms.Label();
            this.lblSchedWe = new System.Windows.Forms.Label();
            this.lblSchedThu = new System.Windows.Forms.Label();
            this.lblSchedFr = new System.Windows.Forms.Label();
            this.lblSchedSa = new System.Windows.Forms.Label();
            this.lblSchedSu = new System.Windows.Forms.Label();
            this.btnSchedNight = new System.Windows.Forms.Button();
            this.btnClearSched = new System.Windows.Forms.Button();
            this.btnSchedDay = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.tabFTP = new System.Windows.Forms.TabPage();
            this.lblSchedShift = new System.Windows.Forms.Label();
            this.cBoxFTPActive = new System.Windows.Forms.CheckBox();
            this.lblFTPTitle = new System.Windows.Forms.Label();
            this.tBoxFTPPassword = new System.Windows.Forms.TextBox();
            this.tBoxFTPUser = new System.Windows.Forms.TextBox();
            this.tBoxFTPPort = new System.Windows.Forms.TextBox();
            this.tBoxFTPServer = new System.Windows.Forms.TextBox();
            this.lblFTPPwd = new System.Windows.Forms.Label();
            this.lblFTPUser = new System.Windows.Forms.Label();
            this.lblFTPPort = new System.Windows.Forms.Label();
            this.lblFTPServer = new System.Windows.Forms.Label();
            this.btnFTPTestCon = new System.Windows.Forms.Button();
            this.btnMore = new System.Windows.Forms.Button();
            this.coBoxDataBase = new System.Windows.Forms.ComboBox();
            this.tBoxSQLiteDBFile = new System.Windows.Forms.TextBox();
            this.lblSQLiteDBFile = new System.Windows.Forms.Label();
            this.btnSQLiteChooseFile = new System.Windows.Forms.Button();
            this.lblFTPListing = new System.Windows.Forms.Label();
            this.lblFTPServerN = new System.Windows.Forms.Label();
            this.lblFTPFile = new System.Windows.Forms.Label();
            this.tBoxFTPSearchStr = new System.Windows.Forms.TextBox();
            this.lLblFTPFile = new System.Windows.Forms.LinkLabel();
            this.lLblServer = new System.Windows.Forms.LinkLabel();
            this.cBoxFTPPassive = new System.Windows.Forms.CheckBox();
            this.gBoxFTPAlerts = new System.Windows.Forms.GroupBox();
            this.lLblFTPAlerts = new System.Windows.Forms.LinkLabel();
            this.cBoxFTPFile = new System.Windows.Forms.CheckBox();
            this.cBoxFTPWeb = new System.Windows.Forms.CheckBox();
            this.cBoxFTPEmail = new System.Windows.Forms.CheckBox();
            this.gboxFTPLog = new System.Windows.Forms.GroupBox();
            this.cBoxFTPLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxFTPLogErr = new System.Windows.Forms.CheckBox();
            this.coBoxItemType = new System.Windows.Forms.ComboBox();
            this.coBoxTimeUnit = new System.Windows.Forms.ComboBox();
            this.tabSearchFile = new System.Windows.Forms.TabPage();
            this.tBoxSearchDir = new System.Windows.Forms.TextBox();
            this.btnOpenSearchDir = new System.Windows.Forms.Button();
            this.btnTestFileSearch = new System.Windows.Forms.Button();
            this.cBoxSearchFileActive = new System.Windows.Forms.CheckBox();
            this.gBoxSearchFileLog = new System.Windows.Forms.GroupBox();
            this.cBoxSearchFileLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxSearchFileLogErr = new System.Windows.Forms.CheckBox();
            this.gBoxSearchFileAlerts = new System.Windows.Forms.GroupBox();
            this.LlblSearchFileAlerts = new System.Windows.Forms.LinkLabel();
            this.cBoxSearchFileFile = new System.Windows.Forms.CheckBox();
            this.cBoxSearchFileWeb = new System.Windows.Forms.CheckBox();
            this.cBoxSearchFileEmail = new System.Windows.Forms.CheckBox();
            this.coBoxSearchFileAttribute = new System.Windows.Forms.ComboBox();
            this.tBoxSearchFileString = new System.Windows.Forms.TextBox();
            this.lblSearchFileTitle = new System.Windows.Forms.Label();
            this.lblSearchStringAttrib = new System.Windows.Forms.Label();
            this.lblSearchFileString = new System.Windows.Forms.Label();
            this.lblSearchFileDir = new System.Windows.Forms.Label();
            this.LlblSearchFile = new System.Windows.Forms.LinkLabel();
            this.LlblSearchFileAttrib = new System.Windows.Forms.LinkLabel();
            this.coBoxSearchFileAlert = new System.Windows.Forms.ComboBox();
            this.coBoxFTPCheckTrigger = new System.Windows.Forms.ComboBox();
            this.gBoxTextCheckAlert = new System.Windows.Forms.GroupBox();
            this.coBoxTextCheckTrigger = new System.Windows.Forms.ComboBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.cboxTextFile = new System.Windows.Forms.CheckBox();
            this.cboxTextWeb = new System.Windows.Forms.CheckBox();
            this.cboxTextMail = new System.Windows.Forms.CheckBox();
            this.gBoxTextCheckLog = new System.Windows.Forms.GroupBox();
            this.cBoxLogFound = new System.Windows.Forms.CheckBox();
            this.cBoxLogNotFound = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.coBoxSQLAlertTrigger = new System.Windows.Forms.ComboBox();
            this.lLblSQLCheckEmail = new System.Windows.Forms.LinkLabel();
            this.cBoxSQLAlertFile = new System.Windows.Forms.CheckBox();
            this.cBoxSQLAlertWeb = new System.Windows.Forms.CheckBox();
            this.cBoxSQLAlertMail = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cBoxSQLLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxSQLLogErr = new System.Windows.Forms.CheckBox();
            this.coBoxPingAlertTrigger = new System.Windows.Forms.ComboBox();
            this.coBoxServiceAlertTrigger = new System.Windows.Forms.ComboBox();
            this.LlblFileSearchDir = new System.Windows.Forms.LinkLabel();
            this.btnLoadServices = new System.Windows.Forms.Button();
            this.btnTextCheckTest = new System.Windows.Forms.Button();
            this.lLblTextSearchStr = new System.Windows.Forms.LinkLabel();
            this.tabSpaceCheck = new System.Windows.Forms.TabPage();
            this.btnSpaceCheckTest = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tBoxSpaceCheckResult = new System.Windows.Forms.TextBox();
            this.tBoxSpaceCheckPath = new System.Windows.Forms.TextBox();
            this.cBoxSpaceCheckActive = new System.Windows.Forms.CheckBox();
            this.btnTestPing = new System.Windows.Forms.Button();
            this.gBoxLog = new System.Windows.Forms.GroupBox();
            this.lblLogText = new System.Windows.Forms.Label();
            this.tBoxAlertLog = new System.Windows.Forms.TextBox();
            this.lLblMailInfo = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.lblMaschName = new System.Windows.Forms.Label();
            this.coBoxSpaceDrive = new System.Windows.Forms.ComboBox();
            this.lblDrive = new System.Windows.Forms.Label();
            this.tBoxSpaceCheckPWD = new System.Windows.Forms.TextBox();
            this.tBoxSpaceCheckUser = new System.Windows.Forms.TextBox();
            this.lblSPPWD = new System.Windows.Forms.Label();
            this.lblSPUser = new System.Windows.Forms.Label();
            this.lLblSpaceCheckHost = new System.Windows.Forms.LinkLabel();
            this.lLblSpaceCheckTBtn = new System.Windows.Forms.LinkLabel();
            this.tBoxSpaceCheckLowerLimit = new System.Windows.Forms.TextBox();
            this.lblSpaceCheckLimit = new System.Windows.Forms.Label();
            this.gBoxSpaceCheckAlerts = new System.Windows.Forms.GroupBox();
            this.coBoxSpaceCheckTrigger = new System.Windows.Forms.ComboBox();
            this.cBoxSpaceCheckFile = new System.Windows.Forms.CheckBox();
            this.cBoxSpaceCheckWeb = new System.Windows.Forms.CheckBox();
            this.cBoxSpaceCheckMail = new System.Windows.Forms.CheckBox();
            this.gBoxSpaceCheckLog = new System.Windows.Forms.GroupBox();
            this.cBoxSpaceCheckLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxSpaceCheckLogErr = new System.Windows.Forms.CheckBox();
            this.lLblSpaceCheckAlerts = new System.Windows.Forms.LinkLabel();
            this.lLblLowerLimit = new System.Windows.Forms.LinkLabel();
            this.btnWorkday = new System.Windows.Forms.Button();
            this.btnWeekend = new System.Windows.Forms.Button();
            this.tabNetwork = new System.Windows.Forms.TabPage();
            this.listBoxNetwork = new System.Windows.Forms.ListBox();
            this.btnSearchNetwork = new System.Windows.Forms.Button();
            this.lblNetworkItems = new System.Windows.Forms.Label();
            this.gBoxFilter = new System.Windows.Forms.GroupBox();
            this.tBoxFilterName = new System.Windows.Forms.TextBox();
            this.tBoxFilterDomain = new System.Windows.Forms.TextBox();
            this.lblNetworkDomain = new System.Windows.Forms.Label();
            this.lblNetworkName = new System.Windows.Forms.Label();
            this.coBoxSpaceUnit = new System.Windows.Forms.ComboBox();
            this.pictureBoxInfoPing = new System.Windows.Forms.PictureBox();
            this.pictureBoxService = new System.Windows.Forms.PictureBox();
            this.pictureBoxSQL = new System.Windows.Forms.PictureBox();
            this.pictureBoxTextCheck = new System.Windows.Forms.PictureBox();
            this.pictureBoxFTPCheck = new System.Windows.Forms.PictureBox();
            this.pictureBoxFileSearch = new System.Windows.Forms.PictureBox();
            this.pictureBoxStorageCheck = new System.Windows.Forms.PictureBox();
            this.cBoxPingLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxServiceLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxSQLLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxFTPLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxSearchFileLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxSpaceCheckLogUseOwn = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.llblUseOwnPing = new System.Windows.Forms.LinkLabel();
            this.llblUseOwnService = new System.Windows.Forms.LinkLabel();
            this.llblUseOwnSQL = new System.Windows.Forms.LinkLabel();
            this.llblUseOwnText = new System.Windows.Forms.LinkLabel();
            this.llblUseOwnFTP = new System.Windows.Forms.LinkLabel();
            this.llblUseOwnFile = new System.Windows.Forms.LinkLabel();
            this.lblUseOwnStorage = new System.Windows.Forms.LinkLabel();
            this.lblNbrOfFilesFound = new System.Windows.Forms.Label();
            this.tabProcess = new System.Windows.Forms.TabPage();
            this.pictureBoxProcessCheck = new System.Windows.Forms.PictureBox();
            this.cBoxProcessCheckActive = new System.Windows.Forms.CheckBox();
            this.btnLoadProcess = new System.Windows.Forms.Button();
            this.lblProcessErr = new System.Windows.Forms.Label();
            this.listViewProcess = new System.Windows.Forms.ListView();
            this.listViewServices = new System.Windows.Forms.ListView();
            this.gBoxProcessLog = new System.Windows.Forms.GroupBox();
            this.llblProcUseOwnLog = new System.Windows.Forms.LinkLabel();
            this.cBoxProcessLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxProcessLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxProcessLogErr = new System.Windows.Forms.CheckBox();
            this.gBoxProcessAlerts = new System.Windows.Forms.GroupBox();
            this.coBoxProcessAlertTrigger = new System.Windows.Forms.ComboBox();
            this.llblProcAlerts = new System.Windows.Forms.LinkLabel();
            this.cBoxProcAFile = new System.Windows.Forms.CheckBox();
            this.cBoxProcAWeb = new System.Windows.Forms.CheckBox();
            this.cBoxProcAEmail = new System.Windows.Forms.CheckBox();
            this.lblProcNotFound = new System.Windows.Forms.Label();
            this.lblNbrOfProc = new System.Windows.Forms.Label();
            this.llblLoadProc = new System.Windows.Forms.LinkLabel();
            this.lblBottomInfo = new System.Windows.Forms.Label();
            this.cBoxSpaceCheckShowStat = new System.Windows.Forms.CheckBox();
            this.llblShowStorHis = new System.Windows.Forms.LinkLabel();
            this.tabEventCheck = new System.Windows.Forms.TabPage();
            this.dataGridEventLog = new System.Windows.Forms.DataGridView();
            this.btnShowEvents = new System.Windows.Forms.Button();
            this.radioBApplication = new System.Windows.Forms.RadioButton();
            this.radioBSystem = new System.Windows.Forms.RadioButton();
            this.cBoxELInformation = new System.Windows.Forms.CheckBox();
            this.cBoxELWarning = new System.Windows.Forms.CheckBox();
            this.cBoxELError = new System.Windows.Forms.CheckBox();
            this.cBoxEventCheckActive = new System.Windows.Forms.CheckBox();
            this.gBoxEventAlerts = new System.Windows.Forms.GroupBox();
            this.coBoxEventAlertTrigger = new System.Windows.Forms.ComboBox();
            this.llabelEventAlerts = new System.Windows.Forms.LinkLabel();
            this.cBoxEventAFile = new System.Windows.Forms.CheckBox();
            this.cBoxEventAWeb = new System.Windows.Forms.CheckBox();
            this.cBoxEventAEmail = new System.Windows.Forms.CheckBox();
            this.gBoxEventLog = new System.Windows.Forms.GroupBox();
            this.llabelEventLog = new System.Windows.Forms.LinkLabel();
            this.cBoxEventLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxEventLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxEventLogErr = new System.Windows.Forms.CheckBox();
            this.tBoxEventAge = new System.Windows.Forms.TextBox();
            this.lblAgeDay = new System.Windows.Forms.Label();
            this.lblAge = new System.Windows.Forms.Label();
            this.pictureBoxEventCheck = new System.Windows.Forms.PictureBox();
            this.llabelEventDays = new System.Windows.Forms.LinkLabel();
            this.lblEventSearchText = new System.Windows.Forms.Label();
            this.tBoxEventSearchText = new System.Windows.Forms.TextBox();
            this.llblEventSearchText = new System.Windows.Forms.LinkLabel();
            this.lblStopToEdit = new System.Windows.Forms.Label();
            this.dataGridVFileResult = new System.Windows.Forms.DataGridView();
            this.tBoxSizeKB = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.llblMinSize = new System.Windows.Forms.LinkLabel();
            this.tBoxSizeMB = new System.Windows.Forms.TextBox();
            this.lblSizeMB = new System.Windows.Forms.Label();
            this.btnExportXLS = new System.Windows.Forms.Button();
            this.lblSchedActToModify = new System.Windows.Forms.Label();
            this.llblStdBrowser = new System.Windows.Forms.LinkLabel();
            this.tabMultiSQLCheck = new System.Windows.Forms.TabPage();
            this.coBoxDataBase1 = new System.Windows.Forms.ComboBox();
            this.tBoxSQLiteDBFile1 = new System.Windows.Forms.TextBox();
            this.coBoxDataBase2 = new System.Windows.Forms.ComboBox();
            this.tBoxSQLiteDBFile2 = new System.Windows.Forms.TextBox();
            this.lblSQLiteDBFile2 = new System.Windows.Forms.Label();
            this.lblSQLiteDBFile1 = new System.Windows.Forms.Label();
            this.tBoxSQLServerName2 = new System.Windows.Forms.TextBox();
            this.tBoxSQLServerName1 = new System.Windows.Forms.TextBox();
            this.tBoxSQLUser2 = new System.Windows.Forms.TextBox();
            this.tBoxSQLUser1 = new System.Windows.Forms.TextBox();
            this.btnSQLiteChooseFile2 = new System.Windows.Forms.Button();
            this.btnSQLiteChooseFile1 = new System.Windows.Forms.Button();
            this.lblSQLDBName2 = new System.Windows.Forms.Label();
            this.lblSQLDBName1 = new System.Windows.Forms.Label();
            this.tBoxSQLDBName2 = new System.Windows.Forms.TextBox();
            this.tBoxSQLDBName1 = new System.Windows.Forms.TextBox();
            this.lblSQLPwd2 = new System.Windows.Forms.Label();
            this.lblSQLPwd1 = new System.Windows.Forms.Label();
            this.tBoxSQLPwd2 = new System.Windows.Forms.TextBox();
            this.tBoxSQLPwd1 = new System.Windows.Forms.TextBox();
            this.lblSQLServerName2 = new System.Windows.Forms.Label();
            this.lblSQLServerName1 = new System.Windows.Forms.Label();
            this.lblDBPort2 = new System.Windows.Forms.Label();
            this.lblDBPort1 = new System.Windows.Forms.Label();
            this.tBoxSQLPort2 = new System.Windows.Forms.TextBox();
            this.tBoxSQLPort1 = new System.Windows.Forms.TextBox();
            this.lblSQLUser1 = new System.Windows.Forms.Label();
            this.lblSQLUser2 = new System.Windows.Forms.Label();
            this.tBoxSQLQuery2 = new System.Windows.Forms.TextBox();
            this.tBoxSQLQuery1 = new System.Windows.Forms.TextBox();
            this.cBoxMultiSQLActive = new System.Windows.Forms.CheckBox();
            this.btnTestSQLCon1 = new System.Windows.Forms.Button();
            this.btnTestSQLCon2 = new System.Windows.Forms.Button();
            this.lblSQLQuery2 = new System.Windows.Forms.Label();
            this.btnTestQuery2 = new System.Windows.Forms.Button();
            this.btnTestQuery1 = new System.Windows.Forms.Button();
            this.lblRowCount2 = new System.Windows.Forms.Label();
            this.lblRowCount1 = new System.Windows.Forms.Label();
            this.dataGridSQLResult1 = new DBDataGridView();
            this.dataGridSQLResult2 = new DBDataGridView();
            this.lblSQLQ2 = new System.Windows.Forms.Label();
            this.lblSQLQ1 = new System.Windows.Forms.Label();
            this.gBoxMSQLAlert = new System.Windows.Forms.GroupBox();
            this.coBoxMSQLAlertTrigger = new System.Windows.Forms.ComboBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.cBoxMSQLAlertFile = new System.Windows.Forms.CheckBox();
            this.cBoxMSQLAlertWeb = new System.Windows.Forms.CheckBox();
            this.cBoxMSQLAlertMail = new System.Windows.Forms.CheckBox();
            this.gBoxMSQLLog = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.cBoxMSQLLogUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxMSQLLogSuc = new System.Windows.Forms.CheckBox();
            this.cBoxMSQLLogErr = new System.Windows.Forms.CheckBox();
            this.btnPreviewQry = new System.Windows.Forms.Button();
            this.pBoxEditMQ = new System.Windows.Forms.PictureBox();
            this.pBoxEditHQ = new System.Windows.Forms.PictureBox();
            this.pictureBoxMSQLCheck = new System.Windows.Forms.PictureBox();
            this.llblPreviewQry = new System.Windows.Forms.LinkLabel();
            this.listViewFPT = new System.Windows.Forms.ListView();
            this.lblFtpResult = new System.Windows.Forms.Label();
            this.tabVMWare = new System.Windows.Forms.TabPage();
            this.cBoxVMWareActive = new System.Windows.Forms.CheckBox();
            this.pictureBoxVMWare = new System.Windows.Forms.PictureBox();
            this.gBoxVMWareAlerts = new System.Windows.Forms.GroupBox();
            this.coBoxVMWareAlertTrigger = new System.Windows.Forms.ComboBox();
            this.llblVWMareAlert = new System.Windows.Forms.LinkLabel();
            this.cBoxVMWareAlertFile = new System.Windows.Forms.CheckBox();
            this.cBoxVMWareAlertWeb = new System.Windows.Forms.CheckBox();
            this.cBoxVMWareAlertMail = new System.Windows.Forms.CheckBox();
            this.gBoxVMWareLog = new System.Windows.Forms.GroupBox();
            this.llblVWMareUseOwn = new System.Windows.Forms.LinkLabel();
            this.cBoxVMWareUseOwn = new System.Windows.Forms.CheckBox();
            this.cBoxVMWareSuc = new System.Windows.Forms.CheckBox();
            this.cBoxVMWareErr = new System.Windows.Forms.CheckBox();
            this.btnVMWareTest = new System.Windows.Forms.Button();
            this.tBoxVMWarePWD = new System.Windows.Forms.TextBox();
            this.tBoxVMWareUser = new System.Windows.Forms.TextBox();
            this.lblVMWareUser = new System.Windows.Forms.Label();
            this.lblVMWarePWD = new System.Windows.Forms.Label();
            this.listViewVMWareDS = new System.Windows.Forms.ListView();
            this.tBoxVMWLimit = new System.Windows.Forms.TextBox();
            this.coBoxVMWLimitUnit = new System.Windows.Forms.ComboBox();
            this.lblPercent = new System.Windows.Forms.Label();
            this.lblVMWTestResult = new System.Windows.Forms.Label();
            this.llblMainQuery = new System.Windows.Forms.LinkLabel();
            this.llblHelpQuery = new System.Windows.Forms.LinkLabel();
            this.llblTestCheck = new System.Windows.Forms.LinkLabel();
            this.lblVMWareTitel = new System.Windows.Forms.Label();
            this.llblVMWareUser = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEditHQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEditMQ)).BeginInit();
            this.gBoxItem.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoPing)).BeginInit();
            this.gBoxPingLog.SuspendLayout();
            this.gBoxSQLAlerts.SuspendLayout();
            this.tabService.SuspendLayout();
            this.gBoxServiceLog.SuspendLayout();
            this.gBoxServiceAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxService)).BeginInit();
            this.tabSQL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSQL)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSQLResult)).BeginInit();
            this.tabTextCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextCheck)).BeginInit();
            this.gBoxTextCheckAlert.SuspendLayout();
            this.gBoxTextCheckLog.SuspendLayout();
            this.tabFTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFTPCheck)).BeginInit();
            this.gboxFTPLog.SuspendLayout();
            this.gBoxFTPAlerts.SuspendLayout();
            this.tabSearchFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVFileResult)).BeginInit();
            this.gBoxSearchFileAlerts.SuspendLayout();
            this.gBoxSearchFileLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileSearch)).BeginInit();
            this.tabSpaceCheck.SuspendLayout();
            this.gBoxSpaceCheckAlerts.SuspendLayout();
            this.gBoxSpaceCheckLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStorageCheck)).BeginInit();
            this.tabProcess.SuspendLayout();
            this.gBoxProcessAlerts.SuspendLayout();
            this.gBoxProcessLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProcessCheck)).BeginInit();
            this.tabEventCheck.SuspendLayout();
            this.gBoxEventAlerts.SuspendLayout();
            this.gBoxEventLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventCheck)).BeginInit();
            this.tabMultiSQLCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSQLCheck)).BeginInit();
            this.gBoxMSQLAlert.SuspendLayout();
            this.gBoxMSQLLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSQLResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSQLResult1)).BeginInit();
            this.tabVMWare.SuspendLayout();
            this.gBoxVMWareAlerts.SuspendLayout();
            this.gBoxVMWareLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVMWare)).BeginInit();
            this.tabNetwork.SuspendLayout();
            this.gBoxFilter.SuspendLayout();
            this.tabAlerts.SuspendLayout();
            this.gBoxLog.SuspendLayout();
            this.gBoxFileURL.SuspendLayout();
            this.gBoxWebURL.SuspendLayout();
            this.gBoxEmail.SuspendLayout();
            this.tabTimeTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblItemTitel
            // 
            this.lblItemTitel.AutoSize = true;
            this.lblItemTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTitel.Location = new System.Drawing.Point(12, 9);
            this.lblItemTitel.Name = "lblItemTitel";
            this.lblItemTitel.Size = new System.Drawing.Size(48, 13);
            this.lblItemTitel.TabIndex = 0;
            this.lblItemTitel.Text = "Item";
            // 
            // gBoxItem
            // 
            this.gBoxItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxItem.Controls.Add(this.lblBottomInfo);
            this.gBoxItem.Controls.Add(this.lblStopToEdit);
            this.gBoxItem.Controls.Add(this.lblRelevant);
            this.gBoxItem.Controls.Add(this.btnMore);
            this.gBoxItem.Controls.Add(this.btnDeleteItem);
            this.gBoxItem.Controls.Add(this.btnCancel);
            this.gBoxItem.Controls.Add(this.btnOk);
            this.gBoxItem.Controls.Add(this.linklblitmEmail);
            this.gBoxItem.Controls.Add(this.tBoxItemEmail);
            this.gBoxItem.Controls.Add(this.lblitemEmail);
            this.gBoxItem.Controls.Add(this.lblItemInSec);
            this.gBoxItem.Controls.Add(this.coBoxTimeUnit);
            this.gBoxItem.Controls.Add(this.tBoxItemInterval);
            this.gBoxItem.Controls.Add(this.lblItemInterval);
            this.gBoxItem.Controls.Add(this.tBoxHost);
            this.gBoxItem.Controls.Add(this.lblHost);
            this.gBoxItem.Controls.Add(this.linklblItmAct);
            this.gBoxItem.Controls.Add(this.cBoxItemActive);
            this.gBoxItem.Controls.Add(this.coBoxItemType);
            this.gBoxItem.Controls.Add(this.tabMain);
            this.gBoxItem.Controls.Add(this.tBoxDesc);
            this.gBoxItem.Controls.Add(this.lblItemDesc);
            this.gBoxItem.Controls.Add(this.tBoxName);
            this.gBoxItem.Controls.Add(this.lblItemName);
            this.gBoxItem.Location = new System.Drawing.Point(12, 30);
            this.gBoxItem.Name = "gBoxItem";
            this.gBoxItem.Size = new System.Drawing.Size(760, 559);
            this.gBoxItem.TabIndex = 1;
            this.gBoxItem.TabStop = false;
            // 
            // lblBottomInfo
            // 
            this.lblBottomInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBottomInfo.AutoSize = true;
            this.lblBottomInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBottomInfo.Location = new System.Drawing.Point(8, 508);
            this.lblBottomInfo.Name = "lblBottomInfo";
            this.lblBottomInfo.Size = new System.Drawing.Size(0, 13);
            this.lblBottomInfo.TabIndex = 60;
            this.lblBottomInfo.Text = "";
            // 
            // lblStopToEdit
            // 
            this.lblStopToEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStopToEdit.AutoSize = true;
            this.lblStopToEdit.Location = new System.Drawing.Point(8, 535);
            this.lblStopToEdit.Name = "lblStopToEdit";
            this.lblStopToEdit.Size = new System.Drawing.Size(153, 13);
            this.lblStopToEdit.TabIndex = 61;
            this.lblStopToEdit.Text = "Changes are saved with OK only";
            // 
            // lblRelevant
            // 
            this.lblRelevant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRelevant.AutoSize = true;
            this.lblRelevant.Location = new System.Drawing.Point(300, 535);
            this.lblRelevant.Name = "lblRelevant";
            this.lblRelevant.Size = new System.Drawing.Size(330, 13);
            this.lblRelevant.TabIndex = 62;
            this.lblRelevant.Text = "Only the tab of the chosen type, Alerts and Scheduler apply to this item";
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.Location = new System.Drawing.Point(672, 98);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(75, 23);
            this.btnMore.TabIndex = 45;
            this.btnMore.Text = "More...";
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteItem.Location = new System.Drawing.Point(672, 69);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteItem.TabIndex = 40;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.UseVisualStyleBackColor = true;
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(672, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(672, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // linklblitmEmail
            // 
            this.linklblitmEmail.AutoSize = true;
            this.linklblitmEmail.Location = new System.Drawing.Point(589, 125);
            this.linklblitmEmail.Name = "linklblitmEmail";
            this.linklblitmEmail.Size = new System.Drawing.Size(19, 13);
            this.linklblitmEmail.TabIndex = 26;
            this.linklblitmEmail.TabStop = true;
            this.linklblitmEmail.Text = " ? ";
            this.linklblitmEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblitmEmail_LinkClicked);
            // 
            // tBoxItemEmail
            // 
            this.tBoxItemEmail.Location = new System.Drawing.Point(121, 122);
            this.tBoxItemEmail.Name = "tBoxItemEmail";
            this.tBoxItemEmail.Size = new System.Drawing.Size(462, 20);
            this.tBoxItemEmail.TabIndex = 25;
            // 
            // lblitemEmail
            // 
            this.lblitemEmail.AutoSize = true;
            this.lblitemEmail.Location = new System.Drawing.Point(10, 125);
            this.lblitemEmail.Name = "lblitemEmail";
            this.lblitemEmail.Size = new System.Drawing.Size(46, 13);
            this.lblitemEmail.TabIndex = 24;
            this.lblitemEmail.Text = "Email to";
            // 
            // lblItemInSec
            // 
            this.lblItemInSec.AutoSize = true;
            this.lblItemInSec.Location = new System.Drawing.Point(487, 42);
            this.lblItemInSec.Name = "lblItemInSec";
            this.lblItemInSec.Size = new System.Drawing.Size(71, 13);
            this.lblItemInSec.TabIndex = 13;
            this.lblItemInSec.Text = "(0 = no check)";
            // 
            // coBoxTimeUnit
            // 
            this.coBoxTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxTimeUnit.FormattingEnabled = true;
            this.coBoxTimeUnit.Items.AddRange(new object[] {
            "Seconds",
            "Minutes",
            "Hours",
            "Days"});
            this.coBoxTimeUnit.Location = new System.Drawing.Point(401, 38);
            this.coBoxTimeUnit.Name = "coBoxTimeUnit";
            this.coBoxTimeUnit.Size = new System.Drawing.Size(80, 21);
            this.coBoxTimeUnit.TabIndex = 12;
            // 
            // tBoxItemInterval
            // 
            this.tBoxItemInterval.Location = new System.Drawing.Point(345, 39);
            this.tBoxItemInterval.Name = "tBoxItemInterval";
            this.tBoxItemInterval.Size = new System.Drawing.Size(50, 20);
            this.tBoxItemInterval.TabIndex = 11;
            // 
            // lblItemInterval
            // 
            this.lblItemInterval.AutoSize = true;
            this.lblItemInterval.Location = new System.Drawing.Point(295, 42);
            this.lblItemInterval.Name = "lblItemInterval";
            this.lblItemInterval.Size = new System.Drawing.Size(42, 13);
            this.lblItemInterval.TabIndex = 10;
            this.lblItemInterval.Text = "Interval";
            // 
            // tBoxHost
            // 
            this.tBoxHost.Location = new System.Drawing.Point(121, 39);
            this.tBoxHost.MaxLength = 200;
            this.tBoxHost.Name = "tBoxHost";
            this.tBoxHost.Size = new System.Drawing.Size(168, 20);
            this.tBoxHost.TabIndex = 9;
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(10, 42);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(48, 13);
            this.lblHost.TabIndex = 8;
            this.lblHost.Text = "Host / IP";
            // 
            // linklblItmAct
            // 
            this.linklblItmAct.AutoSize = true;
            this.linklblItmAct.Location = new System.Drawing.Point(514, 16);
            this.linklblItmAct.Name = "linklblItmAct";
            this.linklblItmAct.Size = new System.Drawing.Size(19, 13);
            this.linklblItmAct.TabIndex = 7;
            this.linklblItmAct.TabStop = true;
            this.linklblItmAct.Text = " ? ";
            this.linklblItmAct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblItmAct_LinkClicked);
            // 
            // cBoxItemActive
            // 
            this.cBoxItemActive.AutoSize = true;
            this.cBoxItemActive.Location = new System.Drawing.Point(455, 15);
            this.cBoxItemActive.Name = "cBoxItemActive";
            this.cBoxItemActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxItemActive.TabIndex = 6;
            this.cBoxItemActive.Text = "Active";
            this.cBoxItemActive.UseVisualStyleBackColor = true;
            // 
            // coBoxItemType
            // 
            this.coBoxItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxItemType.FormattingEnabled = true;
            this.coBoxItemType.Items.AddRange(new object[] {
            "Ping",
            "Service Check",
            "SQL Check",
            "Text Check",
            "FTP Check",
            "File Search",
            "Storage Check",
            "Process Check",
            "Event Check",
            "Multi-SQL Check",
            "VMWare Check"});
            this.coBoxItemType.Location = new System.Drawing.Point(295, 12);
            this.coBoxItemType.Name = "coBoxItemType";
            this.coBoxItemType.Size = new System.Drawing.Size(150, 21);
            this.coBoxItemType.TabIndex = 5;
            this.coBoxItemType.SelectedIndexChanged += new System.EventHandler(this.coBoxItemType_SelectedIndexChanged);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabPing);
            this.tabMain.Controls.Add(this.tabService);
            this.tabMain.Controls.Add(this.tabSQL);
            this.tabMain.Controls.Add(this.tabTextCheck);
            this.tabMain.Controls.Add(this.tabFTP);
            this.tabMain.Controls.Add(this.tabSearchFile);
            this.tabMain.Controls.Add(this.tabSpaceCheck);
            this.tabMain.Controls.Add(this.tabProcess);
            this.tabMain.Controls.Add(this.tabEventCheck);
            this.tabMain.Controls.Add(this.tabMultiSQLCheck);
            this.tabMain.Controls.Add(this.tabVMWare);
            this.tabMain.Controls.Add(this.tabNetwork);
            this.tabMain.Controls.Add(this.tabAlerts);
            this.tabMain.Controls.Add(this.tabTimeTable);
            this.tabMain.Location = new System.Drawing.Point(7, 150);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(745, 351);
            this.tabMain.TabIndex = 50;
            // 
            // tabPing
            // 
            this.tabPing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabPing.Controls.Add(this.pictureBoxInfoPing);
            this.tabPing.Controls.Add(this.btnTestPing);
            this.tabPing.Controls.Add(this.llblInfo1);
            this.tabPing.Controls.Add(this.linkLblFrames);
            this.tabPing.Controls.Add(this.gBoxPingLog);
            this.tabPing.Controls.Add(this.gBoxSQLAlerts);
            this.tabPing.Controls.Add(this.cBoxPingActive);
            this.tabPing.Controls.Add(this.tBoxFramesTime);
            this.tabPing.Controls.Add(this.lblFrameTimeOut);
            this.tabPing.Controls.Add(this.tBoxFramesRespond);
            this.tabPing.Controls.Add(this.lblFramesResp);
            this.tabPing.Controls.Add(this.lblFrmToSend);
            this.tabPing.Controls.Add(this.tBoxFramesSend);
            this.tabPing.Location = new System.Drawing.Point(4, 22);
            this.tabPing.Name = "tabPing";
            this.tabPing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPing.Size = new System.Drawing.Size(737, 325);
            this.tabPing.TabIndex = 0;
            this.tabPing.Text = "Ping Check";
            // 
            // pictureBoxInfoPing
            // 
            this.pictureBoxInfoPing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxInfoPing.Image = global::Moses.Properties.Resources.InfoRound16;
            this.pictureBoxInfoPing.Location = new System.Drawing.Point(715, 6);
            this.pictureBoxInfoPing.Name = "pictureBoxInfoPing";
            this.pictureBoxInfoPing.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxInfoPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxInfoPing.TabIndex = 1001;
            this.pictureBoxInfoPing.TabStop = false;
            this.pictureBoxInfoPing.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxInfoPing_MouseClick);
            this.pictureBoxInfoPing.MouseLeave += new System.EventHandler(this.pBoxInfoPing_MouseLeave);
            this.pictureBoxInfoPing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxInfoPing_MouseMove);
            // 
            // btnTestPing
            // 
            this.btnTestPing.Location = new System.Drawing.Point(240, 99);
            this.btnTestPing.Name = "btnTestPing";
            this.btnTestPing.Size = new System.Drawing.Size(75, 23);
            this.btnTestPing.TabIndex = 115;
            this.btnTestPing.Text = "Test Ping";
            this.btnTestPing.UseVisualStyleBackColor = true;
            this.btnTestPing.Click += new System.EventHandler(this.btnTestPing_Click);
            // 
            // llblInfo1
            // 
            this.llblInfo1.AutoSize = true;
            this.llblInfo1.Location = new System.Drawing.Point(297, 76);
            this.llblInfo1.Name = "llblInfo1";
            this.llblInfo1.Size = new System.Drawing.Size(19, 13);
            this.llblInfo1.TabIndex = 120;
            this.llblInfo1.TabStop = true;
            this.llblInfo1.Text = " ? ";
            this.llblInfo1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblInfo1_LinkClicked);
            // 
            // linkLblFrames
            // 
            this.linkLblFrames.AutoSize = true;
            this.linkLblFrames.Location = new System.Drawing.Point(297, 24);
            this.linkLblFrames.Name = "linkLblFrames";
            this.linkLblFrames.Size = new System.Drawing.Size(19, 13);
            this.linkLblFrames.TabIndex = 125;
            this.linkLblFrames.TabStop = true;
            this.linkLblFrames.Text = " ? ";
            this.linkLblFrames.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblFrames_LinkClicked);
            // 
            // gBoxPingLog
            // 
            this.gBoxPingLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxPingLog.Controls.Add(this.llblUseOwnPing);
            this.gBoxPingLog.Controls.Add(this.cBoxPingLogUseOwn);
            this.gBoxPingLog.Controls.Add(this.cBoxPingLogSuc);
            this.gBoxPingLog.Controls.Add(this.cBoxPingLogErr);
            this.gBoxPingLog.Location = new System.Drawing.Point(633, 111);
            this.gBoxPingLog.Name = "gBoxPingLog";
            this.gBoxPingLog.Size = new System.Drawing.Size(98, 88);
            this.gBoxPingLog.TabIndex = 130;
            this.gBoxPingLog.TabStop = false;
            this.gBoxPingLog.Text = "Log";
            // 
            // llblUseOwnPing
            // 
            this.llblUseOwnPing.AutoSize = true;
            this.llblUseOwnPing.Location = new System.Drawing.Point(73, 66);
            this.llblUseOwnPing.Name = "llblUseOwnPing";
            this.llblUseOwnPing.Size = new System.Drawing.Size(19, 13);
            this.llblUseOwnPing.TabIndex = 1002;
            this.llblUseOwnPing.TabStop = true;
            this.llblUseOwnPing.Text = " ? ";
            this.llblUseOwnPing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblUseOwn_LinkClicked);
            // 
            // cBoxPingLogUseOwn
            // 
            this.cBoxPingLogUseOwn.AutoSize = true;
            this.cBoxPingLogUseOwn.Location = new System.Drawing.Point(6, 65);
            this.cBoxPingLogUseOwn.Name = "cBoxPingLogUseOwn";
            this.cBoxPingLogUseOwn.Size = new System.Drawing.Size(68, 17);
            this.cBoxPingLogUseOwn.TabIndex = 21;
            this.cBoxPingLogUseOwn.Text = "Use own";
            this.cBoxPingLogUseOwn.UseVisualStyleBackColor = true;
            // 
            // cBoxPingLogSuc
            // 
            this.cBoxPingLogSuc.AutoSize = true;
            this.cBoxPingLogSuc.Location = new System.Drawing.Point(6, 42);
            this.cBoxPingLogSuc.Name = "cBoxPingLogSuc";
            this.cBoxPingLogSuc.Size = new System.Drawing.Size(76, 17);
            this.cBoxPingLogSuc.TabIndex = 20;
            this.cBoxPingLogSuc.Text = "If success";
            this.cBoxPingLogSuc.UseVisualStyleBackColor = true;
            // 
            // cBoxPingLogErr
            // 
            this.cBoxPingLogErr.AutoSize = true;
            this.cBoxPingLogErr.Location = new System.Drawing.Point(6, 19);
            this.cBoxPingLogErr.Name = "cBoxPingLogErr";
            this.cBoxPingLogErr.Size = new System.Drawing.Size(64, 17);
            this.cBoxPingLogErr.TabIndex = 15;
            this.cBoxPingLogErr.Text = "If error";
            this.cBoxPingLogErr.UseVisualStyleBackColor = true;
            // 
            // gBoxSQLAlerts
            // 
            this.gBoxSQLAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxSQLAlerts.Controls.Add(this.coBoxPingAlertTrigger);
            this.gBoxSQLAlerts.Controls.Add(this.lLblAlerts);
            this.gBoxSQLAlerts.Controls.Add(this.cBoxPingAFile);
            this.gBoxSQLAlerts.Controls.Add(this.cBoxPingAWeb);
            this.gBoxSQLAlerts.Controls.Add(this.cBoxPingAMail);
            this.gBoxSQLAlerts.Location = new System.Drawing.Point(633, 200);
            this.gBoxSQLAlerts.Name = "gBoxSQLAlerts";
            this.gBoxSQLAlerts.Size = new System.Drawing.Size(98, 118);
            this.gBoxSQLAlerts.TabIndex = 135;
            this.gBoxSQLAlerts.TabStop = false;
            this.gBoxSQLAlerts.Text = "Alerts";
            // 
            // coBoxPingAlertTrigger
            // 
            this.coBoxPingAlertTrigger.FormattingEnabled = true;
            this.coBoxPingAlertTrigger.Items.AddRange(new object[] {
            "On success",
            "On error",
            "On change"});
            this.coBoxPingAlertTrigger.Location = new System.Drawing.Point(6, 19);
            this.coBoxPingAlertTrigger.Name = "coBoxPingAlertTrigger";
            this.coBoxPingAlertTrigger.Size = new System.Drawing.Size(86, 21);
            this.coBoxPingAlertTrigger.TabIndex = 30;
            // 
            // lLblAlerts
            // 
            this.lLblAlerts.AutoSize = true;
            this.lLblAlerts.Location = new System.Drawing.Point(73, 50);
            this.lLblAlerts.Name = "lLblAlerts";
            this.lLblAlerts.Size = new System.Drawing.Size(19, 13);
            this.lLblAlerts.TabIndex = 110;
            this.lLblAlerts.TabStop = true;
            this.lLblAlerts.Text = " ? ";
            this.lLblAlerts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLblAlerts_LinkClicked);
            // 
            // cBoxPingAFile
            // 
            this.cBoxPingAFile.AutoSize = true;
            this.cBoxPingAFile.Location = new System.Drawing.Point(6, 95);
            this.cBoxPingAFile.Name = "cBoxPingAFile";
            this.cBoxPingAFile.Size = new System.Drawing.Size(42, 17);
            this.cBoxPingAFile.TabIndex = 45;
            this.cBoxPingAFile.Text = "File";
            this.cBoxPingAFile.UseVisualStyleBackColor = true;
            this.cBoxPingAFile.CheckedChanged += new System.EventHandler(this.cBoxPingAFile_CheckedChanged);
            // 
            // cBoxPingAWeb
            // 
            this.cBoxPingAWeb.AutoSize = true;
            this.cBoxPingAWeb.Location = new System.Drawing.Point(6, 72);
            this.cBoxPingAWeb.Name = "cBoxPingAWeb";
            this.cBoxPingAWeb.Size = new System.Drawing.Size(49, 17);
            this.cBoxPingAWeb.TabIndex = 40;
            this.cBoxPingAWeb.Text = "Web";
            this.cBoxPingAWeb.UseVisualStyleBackColor = true;
            this.cBoxPingAWeb.CheckedChanged += new System.EventHandler(this.cBoxPingAWeb_CheckedChanged);
            // 
            // cBoxPingAMail
            // 
            this.cBoxPingAMail.AutoSize = true;
            this.cBoxPingAMail.Location = new System.Drawing.Point(6, 49);
            this.cBoxPingAMail.Name = "cBoxPingAMail";
            this.cBoxPingAMail.Size = new System.Drawing.Size(51, 17);
            this.cBoxPingAMail.TabIndex = 35;
            this.cBoxPingAMail.Text = "Email";
            this.cBoxPingAMail.UseVisualStyleBackColor = true;
            this.cBoxPingAMail.CheckedChanged += new System.EventHandler(this.cBoxPingAMail_CheckedChanged);
            // 
            // cBoxPingActive
            // 
            this.cBoxPingActive.AutoSize = true;
            this.cBoxPingActive.Location = new System.Drawing.Point(656, 8);
            this.cBoxPingActive.Name = "cBoxPingActive";
            this.cBoxPingActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxPingActive.TabIndex = 999;
            this.cBoxPingActive.Text = "Active";
            this.cBoxPingActive.UseVisualStyleBackColor = true;
            this.cBoxPingActive.Visible = false;
            // 
            // tBoxFramesTime
            // 
            this.tBoxFramesTime.Location = new System.Drawing.Point(240, 73);
            this.tBoxFramesTime.Name = "tBoxFramesTime";
            this.tBoxFramesTime.Size = new System.Drawing.Size(51, 20);
            this.tBoxFramesTime.TabIndex = 110;
            // 
            // lblFrameTimeOut
            // 
            this.lblFrameTimeOut.AutoSize = true;
            this.lblFrameTimeOut.Location = new System.Drawing.Point(6, 76);
            this.lblFrameTimeOut.Name = "lblFrameTimeOut";
            this.lblFrameTimeOut.Size = new System.Drawing.Size(160, 13);
            this.lblFrameTimeOut.TabIndex = 3;
            this.lblFrameTimeOut.Text = "Max. average response time (ms)";
            // 
            // tBoxFramesRespond
            // 
            this.tBoxFramesRespond.Location = new System.Drawing.Point(240, 47);
            this.tBoxFramesRespond.Name = "tBoxFramesRespond";
            this.tBoxFramesRespond.Size = new System.Drawing.Size(51, 20);
            this.tBoxFramesRespond.TabIndex = 105;
            // 
            // lblFramesResp
            // 
            this.lblFramesResp.AutoSize = true;
            this.lblFramesResp.Location = new System.Drawing.Point(6, 50);
        }
    }
}

/*
 * Connects the item-editing form's controls to the properties of the item it edits, so each
 * control shows the item's value and writes its edits back at once. BindSources wraps the form's
 * item in a new BindingSource, adds one binding per control grouped by the sheet the control sits
 * on, and finally attaches an ErrorProvider to the same source so errors can be shown beside the
 * controls. Most sheets bind their own log, alert and trigger controls to the same shared item
 * properties, so those settings are one value on the item rather than one per sheet. The method
 * must run after the item is assigned and only once per form instance, because WinForms rejects a
 * second binding on the same control property with an ArgumentException.
 */
using System.Windows.Forms;

namespace Moses
{
	public partial class FrmItem : FrmBase
	{

        /** binds the fron elements of the data for evaluation with property changed event handler */
        private void BindSources()
        {
            // item binding
            itemBindingSource = new BindingSource();
            // The source is built over whatever object item refers to right now, so item must
            // already be set; assigning a different object to the item field later does not rebind
            // the controls, because the BindingSource keeps the reference it was given here.
            itemBindingSource.DataSource = this.item;
            // Each Add call takes the control property, the source, the item property name,
            // formatting enabled and the update mode. Formatting enabled lets the binding convert
            // between the control's text or bool and the item property's type. OnPropertyChanged
            // writes to the item on every change of the control, such as each keystroke, not only
            // when focus leaves. A property name that does not exist on the item makes the binding
            // fail with an ArgumentException, so these strings must match the item's property
            // names exactly.
            tBoxName.DataBindings.Add("Text", itemBindingSource, "ItemName", true, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedIndex bindings store the zero-based position of the chosen entry, not its
            // text: picking the third entry stores 2, and no selection is -1. Reordering the combo
            // box's entries therefore changes what every stored value means.
            coBoxItemType.DataBindings.Add("SelectedIndex", itemBindingSource, "ItemType", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxDesc.DataBindings.Add("Text", itemBindingSource, "ItemDesc", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxHost.DataBindings.Add("Text", itemBindingSource, "ItemHost", true, DataSourceUpdateMode.OnPropertyChanged);
            // If ItemInterval is numeric, text that cannot be converted, such as "5a", is not
            // written to the item; with formatting enabled the binding reports the parse failure
            // instead of throwing, and the box falls back to the item's value when it is
            // validated.
            tBoxItemInterval.DataBindings.Add("Text", itemBindingSource, "ItemInterval", true, DataSourceUpdateMode.OnPropertyChanged);
            // Checked is written to ItemActive as soon as the box is clicked, because the update
            // mode is OnPropertyChanged.
            cBoxItemActive.DataBindings.Add("Checked", itemBindingSource, "ItemActive", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxItemEmail.DataBindings.Add("Text", itemBindingSource, "ItemEmail", true, DataSourceUpdateMode.OnPropertyChanged);
            // ItemTimeUnit holds the index of the chosen unit entry, so the order of
            // coBoxTimeUnit's list fixes which unit each stored number stands for.
            coBoxTimeUnit.DataBindings.Add("SelectedIndex", itemBindingSource, "ItemTimeUnit", true, DataSourceUpdateMode.OnPropertyChanged);

            // Textcheck sheet
            cBoxTxtChkActive.DataBindings.Add("Checked", itemBindingSource, "TxtCheckActive", true, DataSourceUpdateMode.OnPropertyChanged);
            // AlertFile, AlertMail and AlertWeb are bound again on most sheets below. All those
            // checkboxes write the same three item properties, so ticking mail on this sheet
            // changes the one value the other sheets' mail boxes are also bound to.
            cboxTextFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            cboxTextMail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cboxTextWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            // AlertTrigger is likewise shared by most sheets' trigger combo boxes. Because these
            // are SelectedIndex bindings, all those combo boxes must list their entries in the
            // same order, or one stored index would mean different triggers on different sheets.
            coBoxTextCheckTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);
            // textcheck Log
            cBoxLogFound.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            // Here "found" maps to LogSuc and "not found" to LogErr; the same three log properties
            // are bound again from most later sheets, so they form one setting across all of them.
            cBoxLogNotFound.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            // textcheck properties
            tBoxFileSearch.DataBindings.Add("Text", itemBindingSource, "TxtFileSearch", true, DataSourceUpdateMode.OnPropertyChanged);
            // Both search fields receive the partial text on each keystroke, so the item holds
            // intermediate values while the user types.
            tBoxSearchTxt.DataBindings.Add("Text", itemBindingSource, "TxtTextSearch", true, DataSourceUpdateMode.OnPropertyChanged);

            // Ping Sheet
            tBoxFramesSend.DataBindings.Add("Text", itemBindingSource, "PingSend", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxFramesRespond.DataBindings.Add("Text", itemBindingSource, "PingRespond", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxFramesTime.DataBindings.Add("Text", itemBindingSource, "PingTime", true, DataSourceUpdateMode.OnPropertyChanged);
            // Only the active switch on this sheet is ping-specific; the log and alert boxes that
            // follow reuse the shared properties.
            cBoxPingActive.DataBindings.Add("Checked", itemBindingSource, "ItemPingActive", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxPingLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxPingLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxPingLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxPingAMail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxPingAWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxPingAFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxPingAlertTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);

            // Service sheet
            cBoxServiceCheckActive.DataBindings.Add("Checked", itemBindingSource, "ServiceCheckActive", true, DataSourceUpdateMode.OnPropertyChanged);
            // The service sheet's alert boxes write the same shared alert properties as every
            // other sheet.
            cBoxSerAEmail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSerAWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSerAFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            // service Log
            cBoxServiceLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxServiceLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxServiceLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            // service properties
            coBoxServiceAlertTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);

            // FTP Sheet
            cBoxFTPActive.DataBindings.Add("Checked", itemBindingSource, "FTPActive", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxFTPServer.DataBindings.Add("Text", itemBindingSource, "FTPServer", true, DataSourceUpdateMode.OnPropertyChanged);
            // FTPPort is typed as text; if the property is numeric, text that fails to convert is
            // not written and the previous value stays on the item.
            tBoxFTPPort.DataBindings.Add("Text", itemBindingSource, "FTPPort", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxFTPUser.DataBindings.Add("Text", itemBindingSource, "FTPUser", true, DataSourceUpdateMode.OnPropertyChanged);
            // The password box is bound like any other text box: the item holds the same text the
            // box shows, updated on each keystroke.
            tBoxFTPPassword.DataBindings.Add("Text", itemBindingSource, "FTPPassword", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxFTPSearchStr.DataBindings.Add("Text", itemBindingSource, "FTPSearchStr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxFTPPassive.DataBindings.Add("Checked", itemBindingSource, "FTPPassiveMode", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxFTPLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxFTPLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxFTPLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxFTPEmail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxFTPWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxFTPFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxFTPCheckTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);

            //Search file sheet
            cBoxSearchFileActive.DataBindings.Add("Checked", itemBindingSource, "SearchFileActive", true, DataSourceUpdateMode.OnPropertyChanged);
            // The directory and search string are plain text properties written as typed.
            tBoxSearchDir.DataBindings.Add("Text", itemBindingSource, "SearchFileDir", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSearchFileString.DataBindings.Add("Text", itemBindingSource, "SearchFileString", true, DataSourceUpdateMode.OnPropertyChanged);
            // SearchFileAttribute is stored as the index of the chosen entry in
            // coBoxSearchFileAttribute, not as the entry's text.
            coBoxSearchFileAttribute.DataBindings.Add("SelectedIndex", itemBindingSource, "SearchFileAttribute", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSearchFileEmail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSearchFileFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSearchFileWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSearchFileLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSearchFileLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSearchFileLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxSearchFileAlert.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);
            // Here the grid's DataSource property itself is bound to DtSearchFile, so the grid
            // shows whatever object the item holds in that property. Replacing that object on the
            // item, once the binding picks up the change, swaps the grid's contents, and because
            // the binding is two-way, setting the grid's DataSource writes back to the item.
            dataGridVFileResult.DataBindings.Add("DataSource", itemBindingSource, "DtSearchFile", true, DataSourceUpdateMode.OnPropertyChanged);
            // SearchFileSizeKB goes through the same text-to-type conversion as the other numeric
            // text boxes.
            tBoxSizeKB.DataBindings.Add("Text", itemBindingSource, "SearchFileSizeKB", true, DataSourceUpdateMode.OnPropertyChanged);

            // Scheduler Sheet
            cBoxSchedulerActive.DataBindings.Add("Checked", itemBindingSource, "SchedulerActive", true, DataSourceUpdateMode.OnPropertyChanged);

            // Alert Sheet
            tBoxEmailSubject.DataBindings.Add("Text", itemBindingSource, "EmailSubject", true, DataSourceUpdateMode.OnPropertyChanged);
            // EmailSubject and EmailBody are the item's single set of alert texts, bound only from
            // the alert sheet.
            tBoxEMailBody.DataBindings.Add("Text", itemBindingSource, "EmailBody", true, DataSourceUpdateMode.OnPropertyChanged);
            // tBoxAlertLog is bound two-way like the editable fields, so it shows the item's
            // AlertLogTxt, and text typed into it writes back to that property.
            tBoxAlertLog.DataBindings.Add("Text", itemBindingSource, "AlertLogTxt", true, DataSourceUpdateMode.OnPropertyChanged);

            // URL sheet
            tBoxURL.DataBindings.Add("Text", itemBindingSource, "ItemURL", true, DataSourceUpdateMode.OnPropertyChanged);
            // ItemURLOpenInBrowser is a checkbox binding; the URL and file URL boxes are separate
            // text properties.
            cBoxURLOpenInBrowser.DataBindings.Add("Checked", itemBindingSource, "ItemURLOpenInBrowser", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxFileURL.DataBindings.Add("Text", itemBindingSource, "ItemFileURL", true, DataSourceUpdateMode.OnPropertyChanged);

            // SQL Sheet
            coBoxDataBase.DataBindings.Add("SelectedIndex", itemBindingSource, "ItemDataBase", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSQLActive.DataBindings.Add("Checked", itemBindingSource, "ItemSQLActive", true, DataSourceUpdateMode.OnPropertyChanged);
            // The SQL port text is converted to the property's type when written, like the FTP
            // port.
            tBoxSQLPort.DataBindings.Add("Text", itemBindingSource, "ItemSQLPort", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLQuery.DataBindings.Add("Text", itemBindingSource, "ItemSQLQuery", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLUser.DataBindings.Add("Text", itemBindingSource, "ItemSQLUser", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLPwd.DataBindings.Add("Text", itemBindingSource, "ItemSQLPwd", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLServerName.DataBindings.Add("Text", itemBindingSource, "ItemSQLServerName", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLDBName.DataBindings.Add("Text", itemBindingSource, "ItemSQLDBName", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSQLLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSQLLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSQLLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSQLAlertMail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSQLAlertFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSQLAlertWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxSQLAlertTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLiteDBFile.DataBindings.Add("Text", itemBindingSource, "ItemSQLiteFile", true, DataSourceUpdateMode.OnPropertyChanged);


            // Space Sheet
            cBoxSpaceCheckActive.DataBindings.Add("Checked", itemBindingSource, "SpaceCheckActive", true, DataSourceUpdateMode.OnPropertyChanged);
            // SpaceCheckDrive is the index of the chosen entry in coBoxSpaceDrive, not a drive
            // name, so its meaning depends on the contents and order of that list.
            coBoxSpaceDrive.DataBindings.Add("SelectedIndex", itemBindingSource, "SpaceCheckDrive", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSpaceCheckPath.DataBindings.Add("Text", itemBindingSource, "SpaceCheckURL", true, DataSourceUpdateMode.OnPropertyChanged);
            // tBoxSpaceCheckResult is bound two-way too, so it shows the item's SpaceCheckResult
            // and edits in the box write back to it.
            tBoxSpaceCheckResult.DataBindings.Add("Text", itemBindingSource, "SpaceCheckResult", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSpaceCheckUser.DataBindings.Add("Text", itemBindingSource, "SpaceCheckUser", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSpaceCheckPWD.DataBindings.Add("Text", itemBindingSource, "SpaceCheckPWD", true, DataSourceUpdateMode.OnPropertyChanged);
            // SpaceCheckLowerLimit goes through text conversion. SpaceCheckUnit, two bindings
            // further down, is a SelectedIndex binding, so the unit is stored as a list position.
            tBoxSpaceCheckLowerLimit.DataBindings.Add("Text", itemBindingSource, "SpaceCheckLowerLimit", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSpaceCheckLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSpaceCheckLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSpaceCheckLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSpaceCheckMail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSpaceCheckFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSpaceCheckWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxSpaceCheckTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxSpaceUnit.DataBindings.Add("SelectedIndex", itemBindingSource, "SpaceCheckUnit", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxSpaceCheckShowStat.DataBindings.Add("Checked", itemBindingSource, "SpaceCheckShowStat", true, DataSourceUpdateMode.OnPropertyChanged);

            // Process Sheet
            cBoxProcessCheckActive.DataBindings.Add("Checked", itemBindingSource, "ProcessCheckActive", true, DataSourceUpdateMode.OnPropertyChanged);
            // The process sheet reuses the shared alert properties, so its boxes mirror those on
            // the other sheets.
            cBoxProcAEmail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxProcAWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxProcAFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            // process Log
            cBoxProcessLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxProcessLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxProcessLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            // process properties
            coBoxProcessAlertTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);

            // Event Sheet
            cBoxEventCheckActive.DataBindings.Add("Checked", itemBindingSource, "EventCheckActive", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxEventAEmail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxEventAWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxEventAFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            // event Log
            cBoxEventLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxEventLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxEventLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            // event properties
            coBoxEventAlertTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);
            // event additional
            radioBApplication.DataBindings.Add("Checked", itemBindingSource, "EventCheckApplication", true, DataSourceUpdateMode.OnPropertyChanged);
            // Each radio button binds its own property, so EventCheckApplication and
            // EventCheckSystem are two separate values on the item. When both buttons share a
            // container, selecting one unchecks the other, and both Checked changes are written to
            // the item.
            radioBSystem.DataBindings.Add("Checked", itemBindingSource, "EventCheckSystem", true, DataSourceUpdateMode.OnPropertyChanged);
            // The three level checkboxes are independent, so any combination, including none, can
            // be stored.
            cBoxELError.DataBindings.Add("Checked", itemBindingSource, "EventCheckError", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxELWarning.DataBindings.Add("Checked", itemBindingSource, "EventCheckWarning", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxELInformation.DataBindings.Add("Checked", itemBindingSource, "EventCheckInformation", true, DataSourceUpdateMode.OnPropertyChanged);
            // EventCheckAge is typed as text and converted like the other numeric boxes.
            tBoxEventAge.DataBindings.Add("Text", itemBindingSource, "EventCheckAge", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxEventSearchText.DataBindings.Add("Text", itemBindingSource, "EventSearchText", true, DataSourceUpdateMode.OnPropertyChanged);

            // multi SQL sheet
            cBoxMultiSQLActive.DataBindings.Add("Checked", itemBindingSource, "ItemMultiSQLActive", true, DataSourceUpdateMode.OnPropertyChanged);
            // The multi SQL sheet repeats the SQL sheet's fields twice, with suffix 1 and 2, each
            // with its own database index and SQLite file. Only its log and alert settings are
            // shared with the other sheets.
            coBoxDataBase1.DataBindings.Add("SelectedIndex", itemBindingSource, "ItemMultiDataBase1", true, DataSourceUpdateMode.OnPropertyChanged);
            // The per-connection fields write to their own numbered properties, so the two
            // connections and the single SQL sheet never share those values.
            tBoxSQLPort1.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLPort1", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLQuery1.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLQuery1", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLUser1.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLUser1", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLPwd1.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLPwd1", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLServerName1.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLServerName1", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLDBName1.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLDBName1", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLiteDBFile1.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLiteFile1", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxDataBase2.DataBindings.Add("SelectedIndex", itemBindingSource, "ItemMultiDataBase2", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLPort2.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLPort2", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLQuery2.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLQuery2", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLUser2.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLUser2", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLPwd2.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLPwd2", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLServerName2.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLServerName2", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLDBName2.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLDBName2", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxSQLiteDBFile2.DataBindings.Add("Text", itemBindingSource, "ItemMultiSQLiteFile2", true, DataSourceUpdateMode.OnPropertyChanged);
            // The multi SQL log and alert boxes are further controls on the shared log and alert
            // properties.
            cBoxMSQLLogErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxMSQLLogSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxMSQLLogUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxMSQLAlertMail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxMSQLAlertFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxMSQLAlertWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxMSQLAlertTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);

            // network sheet
            tBoxFilterName.DataBindings.Add("Text", itemBindingSource, "NetworkFilterName", true, DataSourceUpdateMode.OnPropertyChanged);
            // The network sheet binds only these two filter texts here; it has no active, log or
            // alert controls in this method.
            tBoxFilterDomain.DataBindings.Add("Text", itemBindingSource, "NetworkFilterDomain", true, DataSourceUpdateMode.OnPropertyChanged);

            // VMWare sheet
            cBoxVMWareActive.DataBindings.Add("Checked", itemBindingSource, "VMWareActive", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxVMWareUser.DataBindings.Add("Text", itemBindingSource, "VMWareUser", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxVMWarePWD.DataBindings.Add("Text", itemBindingSource, "VMWarePWD", true, DataSourceUpdateMode.OnPropertyChanged);
            // log sheet
            cBoxVMWareErr.DataBindings.Add("Checked", itemBindingSource, "LogErr", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxVMWareSuc.DataBindings.Add("Checked", itemBindingSource, "LogSuc", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxVMWareUseOwn.DataBindings.Add("Checked", itemBindingSource, "LogUseOwn", true, DataSourceUpdateMode.OnPropertyChanged);
            // alert sheet
            cBoxVMWareAlertMail.DataBindings.Add("Checked", itemBindingSource, "AlertMail", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxVMWareAlertFile.DataBindings.Add("Checked", itemBindingSource, "AlertFile", true, DataSourceUpdateMode.OnPropertyChanged);
            cBoxVMWareAlertWeb.DataBindings.Add("Checked", itemBindingSource, "AlertWeb", true, DataSourceUpdateMode.OnPropertyChanged);
            coBoxVMWareAlertTrigger.DataBindings.Add("SelectedIndex", itemBindingSource, "AlertTrigger", true, DataSourceUpdateMode.OnPropertyChanged);
            //properties
            coBoxVMWLimitUnit.DataBindings.Add("SelectedIndex", itemBindingSource, "VMWareLimitUnit", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxVMWLimit.DataBindings.Add("Text", itemBindingSource, "VMWareLowerLimit", true, DataSourceUpdateMode.OnPropertyChanged);

            // binds the error data provider / text validation
            this.ErrProv = new ErrorProvider();
            // ContainerControl gives the provider the form whose controls it searches, which it
            // needs in order to place error icons beside the bound controls.
            this.ErrProv.ContainerControl = this;
            // With the binding source as its DataSource, the provider asks the current item for
            // per-property errors when the item implements IDataErrorInfo, and shows each error
            // next to the control bound to that property. Because this comes after the bindings,
            // every control it looks for is already bound to this source.
            this.ErrProv.DataSource = this.itemBindingSource;
            // NeverBlink keeps the error icon steady instead of flashing when an error appears.
            this.ErrProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;

        }
	}

}

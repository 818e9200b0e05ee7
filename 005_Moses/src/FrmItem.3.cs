/*
 * Implements the item editor form's event handlers. The item type chosen in the type combo box
 * decides which single check is active on the item and which tab page is shown. Pages are moved
 * into place with InsertTabPage and SwapTabPages. The handlers cover numeric input filtering,
 * tooltips, saving and deleting the item, database-specific field visibility, SQL connection and
 * query tests, ping tests, and a service list whose selection is stored in item.ServicesSelected.
 * Each alert checkbox unchecks itself when its prerequisite address is empty. All state is shared
 * through the form's item object and the dbq, noti and smtp fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Data.SQLite;

namespace Moses
{
    public partial class FrmItem : FrmBase
    {
        /// <summary>
        /// Add KeyPress Events
        /// </summary>
        private void AddEvents()
        {
            // The seven numeric boxes all share the one tBoxDigi_KeyPress handler, so any change
            // to its filtering applies to every one of them.
            tBoxFramesRespond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tBoxDigi_KeyPress);
            tBoxFramesSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tBoxDigi_KeyPress);
            tBoxFramesTime.KeyPress += new KeyPressEventHandler(tBoxDigi_KeyPress);
            tBoxItemInterval.KeyPress += new KeyPressEventHandler(tBoxDigi_KeyPress);

            tBoxSQLPort.KeyPress += new KeyPressEventHandler(tBoxDigi_KeyPress);
            tBoxEventAge.KeyPress += new KeyPressEventHandler(tBoxDigi_KeyPress);
            tBoxSizeKB.KeyPress += new KeyPressEventHandler(tBoxDigi_KeyPress);
        }

        /// <summary>
        /// Setup the ToolTip for oragne info symbol
        /// </summary>
        private void SetToolTip()
        {
            // Each picture box gets its own ToolTip instance, so each info symbol shows its own
            // text on hover.
            ToolTip ThisToolTip = new ToolTip();
            ThisToolTip.SetToolTip(pictureBoxInfoPing, "Show general information about Ping Check");
            ToolTip ThisToolTipP = new ToolTip();
            ThisToolTipP.SetToolTip(pictureBoxFileSearch, "Show general information about File Search");
            ToolTip ThisToolTipF = new ToolTip();
            ThisToolTipF.SetToolTip(pictureBoxFTPCheck, "Show general information about FTP Check");
            ToolTip ThisToolTipI3 = new ToolTip();
            ThisToolTipI3.SetToolTip(pictureBoxService, "Show general information about Service Check");
            ToolTip ThisToolTipI4 = new ToolTip();
            ThisToolTipI4.SetToolTip(pictureBoxSQL, "Show general information about SQL Check");
            ToolTip ThisToolTipI5 = new ToolTip();
            ThisToolTipI5.SetToolTip(pictureBoxStorageCheck, "Show general information about Storage Check");
            ToolTip ThisToolTipI6 = new ToolTip();
            ThisToolTipI6.SetToolTip(pictureBoxTextCheck, "Show general information about Text Check");
        }

        /// <summary>
        /// Item data base save.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Since && binds tighter than ||, the save is refused when either limit is over 100
            // with its unit set to 1. For example, SpaceCheckLowerLimit 150 with SpaceCheckUnit 1
            // is refused, but 150 with unit 0 passes. When refused, nothing is saved and the form
            // stays open.
            if (item.SpaceCheckLowerLimit > 100 && item.SpaceCheckUnit == 1 || item.VMWareLowerLimit > 100 && item.VMWareLimitUnit == 1)  // Percentage value > 100
            {
                noti.ShowText("Error", "Percentage Value may not be greater than 100", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                bool dummyResult = false;
                // Drive 0 with an active space check is still saved, but ItemActive is forced to 0
                // first, so the stored item is inactive.
                if (item.SpaceCheckDrive == 0 && item.SpaceCheckActive == 1)
                {
                    item.ItemActive = 0; // Disable Item
                    noti.ShowText("Information", "As the \"All drive\" option is choosen, this item is deactivated", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // This runs before SaveObjectData, so whatever it writes into item is part of the
                // saved data.
                ScheduleGetSettings();

                // Only a new item asks SaveObjectData to check for an existing entry; an edited
                // item is saved without that check.
                if (newItem)
                {
                    dummyResult = item.SaveObjectData(true); // true -> Check if item already exists
                }
                else
                {
                    dummyResult = item.SaveObjectData(false);
                }
                // The OK result, which closes the modal form, is set only when the save reports
                // success; otherwise the user stays in the editor to correct input.
                if (dummyResult) DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Delete button pressed, delete item after confirmation
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            // Only a Yes answer deletes the item; any other answer leaves the item and the form
            // untouched.
            DialogResult dr = noti.ShowText("Delete", "Would you like to delete the whole entry?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                // The item is removed through dbq before the form is disposed, so the form's item
                // fields are not read after the delete.
                dbq.DeleteItem(item);
                this.Dispose();
            }
        }

        /// <summary>
        /// Choose file for search.
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current file path in tBoxFileSearch unchanged.
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK) tBoxFileSearch.Text = ofd.FileName;
        }

        /// <summary>
        /// More button pressed. Additional information.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            // FrmMore edits the same item object directly, so ItemMore is saved beforehand to undo
            // the edit on Cancel. Only ItemMore is restored; nothing else that FrmMore changes on
            // the item is rolled back.
            string oldMoreText = item.ItemMore;
            FrmMore s = new FrmMore(item);
            if (s.ShowDialog() == DialogResult.Cancel) item.ItemMore = oldMoreText;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result has been read.
            s.Dispose();
        }

        /// <summary>
        /// Show the by the user choosen action tab page.
        /// </summary>
        private void ShowChoosenActionTab()
        {
            // The network page is removed for every item type, including values that match no case
            // below.
            tabMain.TabPages.Remove(tabNetwork);

            // ItemType is the type combo box's SelectedIndex, so the combo entries must stay in
            // this order: 0 Ping, 1 Service, 2 SQL, 3 Text, 4 FTP, 5 File Search, 6 Space, 7
            // Process, 8 Event, 9 Multi SQL, 10 VMware. Any other value, such as -1 when the combo
            // has no selection, matches no case, and the flags and pages stay as they were.
            switch (item.ItemType)
            {
                case 0:
                    // Each case sets exactly one of the eleven Active flags to 1 and the other ten
                    // to 0, so the item always carries a single active check type.
                    item.ItemPingActive = 1; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ItemMultiSQLActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show Ping Tab page
                    if ((!tabMain.Controls.Contains(tabPing))) InsertTabPage(tabPing, 0); tabPing.Focus(); // Show new tab at first 
                    // The other ten check pages are then removed, so the chosen page is the only
                    // check page left in the tab control. The if above governs only InsertTabPage;
                    // the Focus call on the same line runs whether or not the page was inserted.
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern as case 0: the service flag is set, the service page is put first,
                // and the other check pages are removed.
                case 1:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 1; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ItemMultiSQLActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show Service Tab page
                    if ((!tabMain.Controls.Contains(tabService))) InsertTabPage(tabService, 0); tabService.Focus(); // Show new tab at first 
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the SQL check, which uses the database fields handled by the
                // SQL test methods further down.
                case 2:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 1; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ItemMultiSQLActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show SQL Tab page
                    if ((!tabMain.Controls.Contains(tabSQL))) InsertTabPage(tabSQL, 0); tabSQL.Focus(); // Show new tab at first 
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the text check.
                case 3:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 1; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ItemMultiSQLActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show Text Check Tab page
                    if ((!tabMain.Controls.Contains(tabTextCheck))) InsertTabPage(tabTextCheck, 0); tabTextCheck.Focus(); // Show new tab at first 
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the FTP check.
                case 4:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 1; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ItemMultiSQLActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show FTP Tab page
                    if ((!tabMain.Controls.Contains(tabFTP))) InsertTabPage(tabFTP, 0); tabFTP.Focus(); // Show new tab at first 
                    tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the file search check, whose path can be filled in with
                // btnChoose_Click.
                case 5:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 1; item.SpaceCheckActive = 0; item.ItemMultiSQLActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show FileSearch Tab Page
                    if ((!tabMain.Controls.Contains(tabSearchFile))) InsertTabPage(tabSearchFile, 0); tabSearchFile.Focus(); // Show new tab at first
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the space check. The SpaceCheckActive flag set here is what
                // btnOk_Click tests for the "all drives" rule.
                case 6:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.ItemMultiSQLActive = 0; item.SpaceCheckActive = 1; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show Space Check Tab Page
                    if ((!tabMain.Controls.Contains(tabSpaceCheck)))
                        InsertTabPage(tabSpaceCheck, 0); tabSpaceCheck.Focus(); // Show new tab at first
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the process check.
                case 7:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ItemMultiSQLActive = 0; item.ProcessCheckActive = 1; item.EventCheckActive = 0; item.VMWareActive = 0;
                    // Show Process Check Tab Page
                    if ((!tabMain.Controls.Contains(tabProcess))) InsertTabPage(tabProcess, 0); tabProcess.Focus(); // Show new tab at first
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the event check.
                case 8:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ProcessCheckActive = 0; item.ItemMultiSQLActive = 0; item.EventCheckActive = 1; item.VMWareActive = 0;
                    // Show Event Check Tab Page
                    if ((!tabMain.Controls.Contains(tabEventCheck))) InsertTabPage(tabEventCheck, 0); tabEventCheck.Focus(); // Show new tab at first
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabMultiSQLCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the multi SQL check.
                case 9:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.ItemMultiSQLActive = 1; item.VMWareActive = 0;
                    // Show Multi SQL Check Tab Page
                    if ((!tabMain.Controls.Contains(tabMultiSQLCheck))) InsertTabPage(tabMultiSQLCheck, 0); tabMultiSQLCheck.Focus(); // Show new tab at first
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck); tabMain.TabPages.Remove(tabVMWare);
                    break;
                // Same pattern for the VMware check. Its limit unit is validated in btnOk_Click
                // together with the space check.
                case 10:
                    item.ItemPingActive = 0; item.ServiceCheckActive = 0; item.ItemSQLActive = 0; item.TxtCheckActive = 0; item.FTPActive = 0; item.SearchFileActive = 0; item.SpaceCheckActive = 0; item.ProcessCheckActive = 0; item.EventCheckActive = 0; item.ItemMultiSQLActive = 0; item.VMWareActive = 1;
                    // Show VMWare Tab Page
                    if ((!tabMain.Controls.Contains(tabVMWare))) InsertTabPage(tabVMWare, 0); tabVMWare.Focus(); // Show new tab at first
                    // Here the multi SQL page is removed on its own line, but the set of pages
                    // removed is the same ten as in the other cases.
                    tabMain.TabPages.Remove(tabMultiSQLCheck);
                    tabMain.TabPages.Remove(tabFTP); tabMain.TabPages.Remove(tabPing); tabMain.TabPages.Remove(tabService); tabMain.TabPages.Remove(tabSQL); tabMain.TabPages.Remove(tabTextCheck); tabMain.TabPages.Remove(tabSearchFile); tabMain.TabPages.Remove(tabSpaceCheck); tabMain.TabPages.Remove(tabProcess); tabMain.TabPages.Remove(tabEventCheck);
                    break;
            }
        }

        /// <summary>
        /// Method to add TabPage to Tabcontrol.
        /// </summary>
        /// <param name="tabpage">TabPage to insert</param>
        /// <param name="index">Index in the TabControl's TabPageCollection</param>
        private void InsertTabPage(TabPage tabpage, int index)
        {
            // make sure the index is in the valid range
            if (index < 0 || index > tabMain.TabCount)
                throw new ArgumentException("Index out of Range.");
            // The page is appended first and then moved left one place at a time until it reaches
            // the wanted index.
            tabMain.TabPages.Add(tabpage);
            // If the wanted index is already the last position, which happens when it equals the
            // old page count, the appended page is already in place and no swap is done. For
            // example, with pages [A,B,C] and index 3, P is added as [A,B,C,P] and stays there.
            if (index < tabMain.TabCount - 1)
            {
                do
                {
                    // Each pass swaps the page with its left neighbour. For example, with [A,B,C]
                    // and index 0, P is added as [A,B,C,P]. It then moves to [A,B,P,C], [A,P,B,C]
                    // and finally [P,A,B,C], so it takes three swaps.
                    SwapTabPages(tabpage, tabMain.TabPages[tabMain.TabPages.IndexOf(tabpage) - 1]);
                }
                while (tabMain.TabPages.IndexOf(tabpage) != index);
            }
            // select the new page; under Mono a page is only shown when the selected index
            // changes, and the index may already point at the moved page, so it is cleared first
            tabMain.SelectedIndex = -1;
            // Selecting the page here means each newly inserted check page is the visible tab once
            // ShowChoosenActionTab returns.
            tabMain.SelectedTab = tabpage;
        }

        /// <summary>
        /// Swaps two TabPages.
        /// </summary>
        /// <param name="tp1">Tabpage to be swaped #1</param>
        /// <param name="tp2">Tabpage to be swaped #2</param>
        private void SwapTabPages(TabPage tp1, TabPage tp2)
        {
            // Determine whether the two TabPages to be switched belong to this TabControl.
            if (!tabMain.TabPages.Contains(tp1) || !tabMain.TabPages.Contains(tp2))
                throw new ArgumentException("TabPages must be in the TabControls TabPageCollection.");
            // Both pages must already be in tabMain, or the method throws before anything is
            // moved.
            int index1 = tabMain.TabPages.IndexOf(tp1);
            int index2 = tabMain.TabPages.IndexOf(tp2);
            // Both indexes are read before either move, because after the first move IndexOf would
            // no longer give the original positions. Each page is removed and inserted at the
            // other's place; assigning TabPages[index] replaces the page there under Mono.
            tabMain.TabPages.Remove(tp1); tabMain.TabPages.Insert(index2, tp1);
            // Trace with [A,B,P,C], where P is tp1 at 2 and B is tp2 at 1. Removing P and
            // inserting it at 1 gives [A,P,B,C]. Removing B then gives [A,P,C], and inserting B at
            // 2 restores [A,P,B,C], so the adjacent swap leaves both pages in place.
            tabMain.TabPages.Remove(tp2); tabMain.TabPages.Insert(index1, tp2);
        }

        #region Check Actions 

        /// <summary>
        /// Choose item typ to set item to "Action active".
        /// </summary>
        private void coBoxItemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is stored as ItemType before the tabs are rebuilt, because
            // ShowChoosenActionTab reads item.ItemType rather than the combo box.
            item.ItemType = coBoxItemType.SelectedIndex;
            ShowChoosenActionTab();
        }

        /// <summary>
        /// VisibbleChange of window so we can activate / deactivate (also see below) Textboxes with Enable property
        /// </summary>
        private void FrmItem_VisibleChanged(object sender, EventArgs e)
        {
            // only for first database ... 
            if (item.ItemDataBase == 1)
            {
                // The first port box is shown only for database type 1, the same type that
                // coBoxDataBase_SelectedIndexChanged gives a port field. This handler runs on both
                // showing and hiding the form, so the visibility is reset from the item's stored
                // values each time.
                tBoxSQLPort.Visible = true;
                lblDBPort.Visible = true;
            }
            else
            {
                tBoxSQLPort.Visible = false;
                lblDBPort.Visible = false;
            }

            // only for second database
            if (item.ItemMultiDataBase1 == 1)
            {
                // The second and third database port fields follow the same rule, keyed on
                // ItemMultiDataBase1 and ItemMultiDataBase2 being 1.
                tBoxSQLPort1.Visible = true;
                lblDBPort1.Visible = true;
            }
            else
            {
                tBoxSQLPort1.Visible = false;
                lblDBPort1.Visible = false;
            }

            // only for third database
            if (item.ItemMultiDataBase2 == 1)
            {
                tBoxSQLPort2.Visible = true;
                lblDBPort2.Visible = true;
            }
            else
            {
                tBoxSQLPort2.Visible = false;
                lblDBPort2.Visible = false;
            }
        }

        /// <summary>
        /// Test SQL Server Connection with choosen Username and Password
        /// </summary>
        private void btnTestSQLCon_Click(object sender, EventArgs e)
        {
            // The database codes are 0 MS SQL, 1 Oracle, 2 SQLite and 3 MySQL; any other value
            // makes the button do nothing.
            if (item.ItemDataBase == 0) dbq.MSSQLTestConnection(item); else if (item.ItemDataBase == 1) dbq.OracleTestConnection(item); else if (item.ItemDataBase == 2) dbq.SQLiteTestConnection(item); else if (item.ItemDataBase == 3) dbq.MySQLTestConnection(item);
        }

        /// <summary>
        /// Test query.
        /// </summary>
        private void btnTestQuery_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset to the default at the end of the method on both the query
            // path and the empty-query path.
            this.Cursor = Cursors.WaitCursor;
            dataGridSQLResult.ClearSelection();
            // An empty query is rejected with a message before any connection is opened.
            if (item.ItemSQLQuery.Length > 0)
            {
                DataSet ds;
                // The four ifs test the same unchanged ItemDataBase, so at most one branch runs.
                // Each branch opens its connection, runs the query into a DataSet, shows it and
                // closes the connection. If the open fails, the grid keeps its previous content.
                if (item.ItemDataBase == 0)
                {
                    if (dbq.MSSQLOpenCon(item, true))
                    {
                        ds = dbq.MSSQLSendQueryDataSet(item);
                        LoadQuery(ds);
                        dbq.MSSQLCloseCon();
                    }
                }
                if (item.ItemDataBase == 1)
                {
                    if (dbq.OracleOpenCon(item, true))
                    {
                        ds = dbq.OracleSendQueryDataSet(item);
                        LoadQuery(ds);
                        dbq.OracleCloseCon();
                    }
                }
                if (item.ItemDataBase == 2)
                {
                    // The SQLite open call takes only the item and no second flag, unlike the
                    // other three database types.
                    if (dbq.SQLiteOpenCon(item))
                    {
                        ds = dbq.SQLiteSendQueryDataSet(item);
                        LoadQuery(ds);
                        dbq.SQLiteCloseCon();
                    }
                }
                if (item.ItemDataBase == 3)
                {
                    if (dbq.MySQLOpenCon(item, true))
                    {
                        ds = dbq.MySQLSendQueryDataSet(item);
                        LoadQuery(ds);
                        dbq.MySQLCloseCon();
                    }
                }
            }
            else noti.ShowText("Query", "No query to check!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Load DataSet in DataGridView
        /// </summary>
        /// <param name="ds"></param>
        private void LoadQuery(DataSet ds)
        {
            // Removing the old columns before the new source is bound stops columns from a
            // previous query from staying next to the new table's columns.
            dataGridSQLResult.Columns.Clear();
            dataGridSQLResult.DataSource = null;
            // A null DataSet leaves the grid empty, and the row count label keeps whatever
            // visibility and text it had before.
            if (ds != null)
            {
                // Only the first table of the DataSet is shown; any further result tables are
                // ignored.
                dataGridSQLResult.DataSource = ds.Tables[0];
                if (dataGridSQLResult.RowCount > 0)
                {
                    // For example, a result with 5 rows sets the label to "5 rows".
                    lblRowCount.Text = dataGridSQLResult.RowCount.ToString() + " rows";
                    lblRowCount.Visible = true;
                }
                else lblRowCount.Visible = false;
            }
            dataGridSQLResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Choosen data base has changed.
        /// </summary>
        private void coBoxDataBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only control visibility changes here; nothing is written to the item. Index 0 (MS
            // SQL) and index 3 (MySQL) show the same fields: server, user, database name and
            // password, with no port and no SQLite file. Index 1 is the only type that also shows
            // the port. A SelectedIndex of -1 matches no case, so visibility stays as it was.
            switch (coBoxDataBase.SelectedIndex)
            {
                case 0:
                    tBoxSQLPort.Visible = false;
                    lblDBPort.Visible = false;
                    lblSQLiteDBFile.Visible = false; tBoxSQLiteDBFile.Visible = false;
                    lblSQLServerName.Visible = true; lblSQLUser.Visible = true; tBoxSQLServerName.Visible = true; tBoxSQLUser.Visible = true; btnSQLiteChooseFile.Visible = false;
                    tBoxSQLDBName.Visible = true; tBoxSQLPwd.Visible = true; lblSQLDBName.Visible = true; lblSQLPwd.Visible = true;
                    break;
                case 1:
                    tBoxSQLPort.Visible = true;
                    lblDBPort.Visible = true;
                    lblSQLiteDBFile.Visible = false; tBoxSQLiteDBFile.Visible = false;
                    lblSQLServerName.Visible = true; lblSQLUser.Visible = true; tBoxSQLServerName.Visible = true; tBoxSQLUser.Visible = true; btnSQLiteChooseFile.Visible = false;
                    tBoxSQLDBName.Visible = true; tBoxSQLPwd.Visible = true; lblSQLDBName.Visible = true; lblSQLPwd.Visible = true;
                    break;
                // SQLite is file-based, so the server, user, database name and password fields are
                // hidden and only the file path and its chooser button are shown.
                case 2: // SQLite
                    tBoxSQLPort.Visible = false;
                    lblDBPort.Visible = false;
                    lblSQLServerName.Visible = false; tBoxSQLUser.Visible = false; tBoxSQLServerName.Visible = false; tBoxSQLUser.Visible = false; lblSQLUser.Visible = false;
                    tBoxSQLDBName.Visible = false; tBoxSQLPwd.Visible = false; lblSQLDBName.Visible = false; lblSQLPwd.Visible = false;
                    lblSQLiteDBFile.Visible = true; tBoxSQLiteDBFile.Visible = true; btnSQLiteChooseFile.Visible = true;
                    break;
                case 3: // MySQL
                    tBoxSQLPort.Visible = false;
                    lblDBPort.Visible = false;
                    lblSQLiteDBFile.Visible = false; tBoxSQLiteDBFile.Visible = false;
                    lblSQLServerName.Visible = true; lblSQLUser.Visible = true; tBoxSQLServerName.Visible = true; tBoxSQLUser.Visible = true; btnSQLiteChooseFile.Visible = false;
                    tBoxSQLDBName.Visible = true; tBoxSQLPwd.Visible = true; lblSQLDBName.Visible = true; lblSQLPwd.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Choose SQLite DB File.
        /// </summary>
        private void btnChooseSQLiteFile_Click(object sender, EventArgs e)
        {
            // As with btnChoose_Click, cancelling the dialog keeps the existing path.
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK) tBoxSQLiteDBFile.Text = ofd.FileName;
        }

        #region Ping

        // Ping Alerts

        /// <summary>
        /// Check Ping Alert Mail.
        /// </summary>
        private void cBoxPingAMail_CheckedChanged(object sender, EventArgs e)
        {
            // The alert is kept checked only if a recipient exists either on the item or in the
            // SMTP setup; an address in either one is enough.
            if (cBoxPingAMail.Checked) // Ping Alert
            {
                if ((item.ItemEmail == "" && smtp.To == "")) // To: Email address in item and in Email Schedule has to be spezified to send a mail
                {
                    noti.ShowText("Email Check", "A To: email-address has to be spezified eighter within SMTP Setup or item header", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Unchecking the box raises this handler again, but since Checked is then
                    // false, the check is skipped and the handler does not loop.
                    cBoxPingAMail.Checked = false;
                }
            }
        }

        /// <summary>
        /// Check Ping Alert File.
        /// </summary>
        private void cBoxPingAFile_CheckedChanged(object sender, EventArgs e)
        {
            if (cBoxPingAFile.Checked)
            {
                // A file alert needs ItemFileURL to be set first; otherwise the box is unchecked
                // again, which re-enters this handler harmlessly as above.
                if (item.ItemFileURL == "")
                {
                    noti.ShowText("File URL", "File URL in tab \"Alerts\" must not be empty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cBoxPingAFile.Checked = false;
                }
            }
        }

        /// <summary>
        /// Check Ping Alert Web.
        /// </summary>
        private void cBoxPingAWeb_CheckedChanged(object sender, EventArgs e)
        {
            if (cBoxPingAWeb.Checked)
            {
                // A web alert needs ItemURL to be set first; otherwise the box is unchecked again.
                if (item.ItemURL == "")
                {
                    noti.ShowText("Web URL", "Web URL in tab \"Alerts\" must not be empty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cBoxPingAWeb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Ping Test button pressed.
        /// </summary>
        private void btnTestPing_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The ping runs on the UI thread, so the form is unresponsive until PingCheck returns;
            // the wait cursor covers that time.
            item.PingCheck(true);
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Service


        /// <summary>
        /// Selection of two or more services
        /// </summary>
        private void listViewServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected rows' names, taken from column 1 which InitializeService fills with the
            // service name, are joined with ";" and the trailing separator is cut off. For
            // example, selecting A and B gives "A;B".
            string tmp = "";
            foreach (ListViewItem myItem in listViewServices.SelectedItems)
            {
                tmp = tmp + myItem.SubItems[1].Text + ";";
            }
            // With no rows selected, tmp stays empty and ServicesSelected keeps its previous value
            // instead of being cleared.
            if (tmp.Length > 0) item.ServicesSelected = tmp.Substring(0, tmp.Length - 1);
        }

        /// <summary>
        /// Check SerAlert Mail.
        /// </summary>
        private void cBoxSerAEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (cBoxSerAEmail.Checked)
            {
                // Same recipient rule as the ping email alert: the box stays checked if either the
                // item or the SMTP setup has a To address.
                if ((item.ItemEmail == "" && smtp.To == "")) // To: Email address in item and in Email Schedule has to be spezified to send a mail
                {
                    noti.ShowText("Email Check", "A To: email-address has to be spezified eighter within SMTP Setup or item header", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cBoxSerAEmail.Checked = false;
                }
            }
        }

        /// <summary>
        /// Check SerAlert Web.
        /// </summary>
        private void cBoxSerAWeb_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the ping web alert: ItemURL must be set, or the box is unchecked again.
            if (cBoxSerAWeb.Checked)
            {
                if (item.ItemURL == "")
                {
                    noti.ShowText("Web URL", "Web URL in tab \"Alerts\" must not be empty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cBoxSerAWeb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Check SerAlert File.
        /// </summary>
        private void cBoxSerAFile_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the ping file alert: ItemFileURL must be set, or the box is unchecked
            // again.
            if (cBoxSerAFile.Checked)
            {
                if (item.ItemFileURL == "")
                {
                    noti.ShowText("File URL", "File URL in tab \"Alerts\" must not be empty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cBoxSerAFile.Checked = false;
                }
            }
        }

        /// <summary>
        /// Clear ListView because service check is going to be changed
        /// </summary>
        private void cBoxServiceCheckActive_CheckStateChanged(object sender, EventArgs e)
        {
            // Only the rows are cleared here; the column headers stay until InitializeService
            // clears and rebuilds the whole list.
            listViewServices.Items.Clear();
        }

        /// <summary>
        /// Load Services.
        /// </summary>
        private void btnLoadServices_Click(object sender, EventArgs e)
        {
            // Without a host there is nothing to query, so the user is asked for one and the
            // service list is left as it is.
            if (item.ItemHost.Length == 0)
            {
                noti.ShowText("Missing data", "Enter Host / IP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                InitializeService();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Initialize Service check box.
        /// </summary>
        private void InitializeService()
        {
            // The list is rebuilt only when the service check is active, either from the checkbox
            // or from the item's stored flag. Otherwise only the selection display settings at the
            // end are applied.
            if (cBoxServiceCheckActive.Checked || item.ServiceCheckActive == 1)
            {
                // Clear removes both items and column headers, so the two columns added below are
                // not duplicated when the list is loaded again.
                listViewServices.Clear();
                string listViewFirst;
                string result = "";
                this.Cursor = Cursors.WaitCursor;
                if (item.ItemHost != "") lblServiceTitle.Text = "Available services on Host: " + item.ItemHost;
                lblServiceConErr.Text = "";
                try
                {
                    // Reading ServiceList is inside the try because a connection failure shows up
                    // as an exception. The exception is reported in the label and the system log
                    // instead of closing the form.
                    DataTable dt = item.ServiceList;
                    listViewServices.Columns.Add("State"); // Column 0
                    listViewServices.Columns.Add("Name"); // Column 1
                    listViewServices.View = View.Details;
                    listViewServices.FullRowSelect = true;
                    foreach (ColumnHeader c in listViewServices.Columns) c.TextAlign = HorizontalAlignment.Left;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Column 0 shows the state and column 1 shows the name.
                        // listViewServices_SelectedIndexChanged depends on the name being in
                        // SubItems[1].
                        listViewFirst = dr[0].ToString();
                        result = dr[1].ToString();
                        string[] listViewSub = { result };
                        listViewServices.Items.Add(listViewFirst).SubItems.AddRange(listViewSub);
                    }
                    listViewServices.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                    listViewServices.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
                    listViewServices.Refresh();
                }
                catch (Exception ex)
                {
                    lblServiceConErr.Text = "Connection to this Host not possible. Check credentails under which moses is running\n\n" + ex.Message;
                    SystemLog_ sl = SystemLog_.GetInstance();
                    sl.WriteSysLog("Connection to this Host not possible. Check credentails under which moses is running " + ex.Message, this, System.Reflection.MethodInfo.GetCurrentMethod().Name.ToString() + " ItemName=" + item.ItemName);
                }
                // Previously saved names are selected again after the list is loaded, even if
                // loading failed and the list is empty, in which case nothing matches.
                if (item.ServicesSelected != "")
                {
                    // The stored string is split before the loop, so the loop works on a fixed
                    // array even if ServicesSelected changes while items are being selected.
                    string[] array = item.ServicesSelected.Split(";".ToCharArray());
                    ListViewItem listViewFound = null;
                    foreach (string s in array)
                    {
                        // The search includes subitems, where the names stand, and matches whole
                        // names only, so a name that begins another service's name selects itself.
                        listViewFound = listViewServices.FindItemWithText(s, true, 0, false);
                        // Names with no matching row are skipped, so a service missing on this
                        // host leaves no selection.
                        if (listViewFound != null) listViewServices.Items[listViewFound.Index].Selected = true;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            // With HideSelection off, the selected services stay highlighted after focus leaves
            // the list.
            listViewServices.HideSelection = false;
            listViewServices.Select();
            listViewServices.Refresh();
        }

        #endregion

        #endregion
    }
}

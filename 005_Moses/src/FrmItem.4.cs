/*
 * Event handlers behind the item form's tabs for scheduling, FTP, file search, text, space,
 * process, event-log, network and database checks. The schedule is a grid of 168 hour boxes
 * created at run time. Their names encode the day and the hour, which the preset buttons parse
 * back. Their checked states travel to and from item.SchedulerSettings as a ';'-separated string
 * of "1" and "0", in tab-control order. Most test buttons show a wait cursor, call a check on item
 * or dbq, and put the result in a list view, grid or label; the services, FTP and process lists
 * share one column sorter, and alert check boxes untick themselves when the address they need is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Moses.Properties;

namespace Moses
{
    public partial class FrmItem : FrmBase
    {
        /// <summary>
        /// Reverses or sets the sort of the services list on a header click. lvwColumnSorter is one
        /// object shared by the services, FTP and process lists, so its ColumnToSort carries over
        /// when the user switches lists. After sorting column 1 in one list, clicking column 1 in
        /// another reverses the stored order instead of starting ascending. gs.colClick is true
        /// only while this handler runs.
        /// </summary>
        private void listViewServices_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            gs.colClick = true;
            // Assigning the sorter on each click lets the one comparer serve whichever list was
            // clicked last.
            listViewServices.ListViewItemSorter = this.lvwColumnSorter;

            // Determine if clicked column is already the column that is being sorted.
            if ((e.Column == this.lvwColumnSorter.ColumnToSort))
            {
                // Reverse the current sort direction for this column.
                if ((this.lvwColumnSorter.OrderOfSort == System.Windows.Forms.SortOrder.Ascending))
                {
                    this.lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    this.lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.ColumnToSort = e.Column;
                lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listViewServices.Sort();
            gs.colClick = false;

        }

        /// <summary>
        /// Builds the 7 by 24 grid of hour boxes on the time-table tab, with i as the day row and j
        /// as the hour column, then restores their checked state from item.SchedulerSettings. It
        /// must run before ScheduleGetSettings or any preset button, since those find the boxes
        /// only through their names.
        /// </summary>
        private void SchedulerSetup()
        {

            short i, j;
            for (i = 0; i <= 6; i++)
            {
                for (j = 0; j <= 23; j++)
                {
                    CheckBox txtb = new CheckBox();
                    txtb.AutoSize = true;
                    // Columns are 21 px apart and rows 20 px apart, starting at 82,85, at the designer's
                    // 6x13 font; the form has already scaled its labels to its own font, so each box is
                    // scaled the same way below. Hour 24 of day 7 lands at 565,205 unscaled.
                    txtb.Location = new System.Drawing.Point(82 + (j * 21), 85 + (i * 20));
                    // Names are "cBox_S", the day digit 1 to 7, then the hour as two digits 01 to
                    // 24, so every name has nine characters: day 3 with j = 8 gives "cBox_S309",
                    // and j = 9 gives "cBox_S310". The preset handlers read the day back from
                    // position 6 and the hour from positions 7 and 8.
                    if (j < 9)
                        txtb.Name = "cBox_S" + (i + 1).ToString() + "0" + (j + 1).ToString();
                    else
                        txtb.Name = "cBox_S" + (i + 1).ToString() + (j + 1).ToString();

                    txtb.Size = new System.Drawing.Size(15, 14);
                    // Scales both size and location. At a 12 by 26 font the factor is 2 both ways,
                    // so the 15 by 14 box becomes 30 by 28 and its position doubles.
                    txtb.Scale(new System.Drawing.SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 13F));
                    txtb.TabIndex = (5 * j);
                    txtb.UseVisualStyleBackColor = true;
                    txtb.MouseEnter += new EventHandler(cBoxSched_MouseEnter);
                    // The enabled state follows cBoxSchedulerActive at creation time. The six
                    // preset buttons and the hint label are set on each of the 168 passes, always
                    // to the same values.
                    if (!cBoxSchedulerActive.Checked)
                    {
                        txtb.Enabled = false;
                        btnSchedDay.Enabled = false;
                        btnSchedNight.Enabled = false;
                        btnWeekend.Enabled = false;
                        btnWorkday.Enabled = false;
                        btnSetAll.Enabled = false;
                        btnClearSched.Enabled = false;
                        lblSchedActToModify.Text = "Activate scheduler to modify settings";
                    }
                    else
                    {
                        txtb.Enabled = true;
                        btnSchedDay.Enabled = true;
                        btnSchedNight.Enabled = true;
                        btnWeekend.Enabled = true;
                        btnWorkday.Enabled = true;
                        btnSetAll.Enabled = true;
                        btnClearSched.Enabled = true;
                        lblSchedActToModify.Text = "";
                    }
                    // Boxes are added day by day and hour by hour, and the loading loop below and
                    // ScheduleGetSettings walk the tab's controls in that add order. So entry x of
                    // the settings string belongs to day (x / 24) + 1 and hour (x % 24) + 1; x =
                    // 24 is day 2, hour 01.
                    tabTimeTable.Controls.Add(txtb);
                }
            }
            //Load all scheduler activities, if there are some
            if (item.SchedulerSettings.Length > 0)
            {
                // An empty string means no saved schedule and leaves every box unchecked.
                // Otherwise the string needs at least one entry per box, and any entry other than
                // "1" unchecks its box.
                string[] a = item.SchedulerSettings.Split(";".ToCharArray());
                short x = 0;
                foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
                {
                    CheckBox cb = c as CheckBox;

                    // Substring(0, 6) assumes every CheckBox on the tab, designer ones included,
                    // has a name of at least six characters.
                    if (cb != null && cb.Name.Substring(0, 6) == "cBox_S")
                    {
                        if (a[x] == "1") cb.Checked = true; else cb.Checked = false;
                        x++;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the boxes back as "1" or "0", each followed by ';', in tab-control order, the
        /// same order SchedulerSetup reads; 168 boxes give 168 entries.
        /// </summary>
        private void ScheduleGetSettings()
        {
            string items = "";
            //loop over all controls
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null && cb.Name.Substring(0, 6) == "cBox_S")
                {
                    if (cb.Checked) items = items + "1;"; else items = items + "0;";
                }
            }
            // Drops the trailing ';'. With no hour boxes on the tab, items is empty and
            // Substring(0, -1) throws, so SchedulerSetup must have run first.
            item.SchedulerSettings = items.Substring(0, items.Length - 1);
        }
        /// <summary>
        /// Lets the user paint the schedule: moving over boxes with Shift held flips each box
        /// entered. The test is for equality, so Shift together with Ctrl or Alt does not toggle.
        /// </summary>
        private void cBoxSched_MouseEnter(object sender, System.EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                //toogle box if shift pressed
                CheckBox cb = (CheckBox)sender;
                if (cb.Checked) cb.Checked = false; else cb.Checked = true;
            }
        }
        /// <summary>
        /// Checks every hour box. The name filter leaves other CheckBoxes on the tab, such as
        /// cBoxSchedulerActive, as they are.
        /// </summary>
        private void btnSetAll_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null)
                    if (cb.Name.Substring(0, 6) == "cBox_S") cb.Checked = true;
            }
        }
        private void btnClearSched_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null)
                    if (cb.Name.Substring(0, 6) == "cBox_S") cb.Checked = false;
            }
        }
        /// <summary>
        /// Checks hours 01 to 07 and 18 to 24 and clears 08 to 17, on all seven days. Example:
        /// "cBox_S318" gives 18, so it is checked, while "cBox_S308" gives 8 and is cleared.
        /// </summary>
        private void btnSchedNight_Click(object sender, System.EventArgs e)
        {
            short i = 0;
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null)
                    if (cb.Name.Substring(0, 6) == "cBox_S")
                    {
                        // Positions 7 and 8 hold the two-digit hour field written in
                        // SchedulerSetup, which parses as 1 to 24.
                        i = Convert.ToInt16(cb.Name.Substring(7, 2));
                        if (i > 17 || i < 8)
                            cb.Checked = true;
                        else
                            cb.Checked = false;
                    }
            }
        }
        /// <summary>
        /// The complement of the night preset: hours 08 to 17 are checked on every day, all others
        /// cleared.
        /// </summary>
        private void btnSchedDay_Click(object sender, System.EventArgs e)
        {
            short i = 0;
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null)
                    if (cb.Name.Substring(0, 6) == "cBox_S")
                    {
                        i = Convert.ToInt16(cb.Name.Substring(7, 2));
                        if (i > 7 && i < 18)
                            cb.Checked = true;
                        else
                            cb.Checked = false;
                    }
            }
        }
        /// <summary>
        /// Position 6 is the day digit. Days 6 and 7 are checked at every hour and days 1 to 5
        /// cleared; "cBox_S612" gives 6, so it is checked.
        /// </summary>
        private void btnWeekend_Click(object sender, System.EventArgs e)
        {
            short i = 0;
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null)
                    if (cb.Name.Substring(0, 6) == "cBox_S")
                    {
                        i = Convert.ToInt16(cb.Name.Substring(6, 1));
                        if (i > 5)
                            cb.Checked = true;
                        else
                            cb.Checked = false;
                    }
            }
        }
        /// <summary>
        /// The complement of the weekend preset: days 1 to 5 are checked at every hour, days 6 and
        /// 7 cleared.
        /// </summary>
        private void btnWorkday_Click(object sender, System.EventArgs e)
        {
            short i = 0;
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null)
                    if (cb.Name.Substring(0, 6) == "cBox_S")
                    {
                        i = Convert.ToInt16(cb.Name.Substring(6, 1));
                        if (i <= 5)
                            cb.Checked = true;
                        else
                            cb.Checked = false;
                    }
            }
        }
        /// <summary>
        /// Switches the time-table tab between editable and read-only when the scheduler is turned
        /// on or off; checked states are kept either way. The first loop enables or disables each
        /// CheckBox and Button on the tab except cBoxSchedulerActive, which stays clickable to
        /// switch back.
        /// </summary>
        private void cBoxSchedulerActive_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox cb = new CheckBox();
            bool set = cBoxSchedulerActive.Checked;

            //switch all necessary controls
            foreach (System.Windows.Forms.Control c in tabTimeTable.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox chk = (CheckBox)c;
                    if (chk.Name != "cBoxSchedulerActive")
                    {
                        if (set) chk.Enabled = true; else chk.Enabled = false;
                    }
                }
                else if (c is Button)
                {
                    Button bn = (Button)c;
                    if (bn.Name != "cBoxSchedulerActive")
                    {
                        if (set) bn.Enabled = true; else bn.Enabled = false;
                    }

                }
            }

            // This loop names and enables cb, the CheckBox created at the top of the method. The
            // controls it changes on the form are the six preset buttons and the hint label, which
            // end in the same state SchedulerSetup gives them.
            short i, j;
            for (i = 0; i <= 6; i++)
            {
                for (j = 0; j <= 23; j++)
                {
                    if (j < 9)
                        cb.Name = "cBox_S" + (i + 1).ToString() + "0" + (j + 1).ToString();
                    else
                        cb.Name = "cBox_S" + (i + 1).ToString() + (j + 1).ToString();

                    if (!cBoxSchedulerActive.Checked)
                    {
                        cb.Enabled = false;
                        btnSchedDay.Enabled = false;
                        btnSchedNight.Enabled = false;
                        btnWeekend.Enabled = false;
                        btnWorkday.Enabled = false;
                        btnSetAll.Enabled = false;
                        btnClearSched.Enabled = false;
                        lblSchedActToModify.Text = "Activate scheduler to modify settings";
                    }
                    else
                    {
                        cb.Enabled = true;
                        btnSchedDay.Enabled = true;
                        btnSchedNight.Enabled = true;
                        btnWeekend.Enabled = true;
                        btnWorkday.Enabled = true;
                        btnSetAll.Enabled = true;
                        btnClearSched.Enabled = true;
                        lblSchedActToModify.Text = "";
                        

                    }
                }
            }
        }

        // FTP
        private void btnFTPTestCon_Click(object sender, System.EventArgs e)
        {
            // FTPCheck(true) returns the text shown in lblFtpResult. Only the exact value "notok"
            // skips the listing, and then the previous listing stays in place.
            this.Cursor = Cursors.WaitCursor;
            lblFtpResult.Text = item.FTPCheck(true);
            if (lblFtpResult.Text != "notok")
            {
                // Clear removes the columns as well as the rows, so the four columns are added
                // again. They start at width 0 and are sized to their content once the rows are
                // in.
                listViewFPT.Clear();
                listViewFPT.Columns.Add("Name", 0, HorizontalAlignment.Left);
                listViewFPT.Columns.Add("Type", 0, HorizontalAlignment.Left);
                listViewFPT.Columns.Add("Modifydate", 0, HorizontalAlignment.Left);
                listViewFPT.Columns.Add("Size KB", 0, HorizontalAlignment.Right);

                listViewFPT.View = View.Details;
                listViewFPT.FullRowSelect = true;

                // Each row of item.FTPdt must have Name, Type, Modifydate and Size columns, or the
                // indexer throws.
                foreach (DataRow dr in item.FTPdt.Rows)
                {
                    string[] lvwsitm = { dr["Name"].ToString(), dr["Type"].ToString(), dr["Modifydate"].ToString(), dr["Size"].ToString() };
                    ListViewItem lvwitm = new ListViewItem(lvwsitm);
                    listViewFPT.Items.Add(lvwitm);
                }
                listViewFPT.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                listViewFPT.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
                listViewFPT.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);
                listViewFPT.AutoResizeColumn(3, ColumnHeaderAutoResizeStyle.ColumnContent);
                listViewFPT.Refresh();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The same sort toggle as for the services list, on the same shared lvwColumnSorter.
        /// </summary>
        private void listViewFPT_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            gs.colClick = true;
            listViewFPT.ListViewItemSorter = this.lvwColumnSorter;

            // Determine if clicked column is already the column that is being sorted.
            if ((e.Column == this.lvwColumnSorter.ColumnToSort))
            {
                // Reverse the current sort direction for this column.
                if ((this.lvwColumnSorter.OrderOfSort == System.Windows.Forms.SortOrder.Ascending))
                {
                    this.lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    this.lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.ColumnToSort = e.Column;
                lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listViewFPT.Sort();
            gs.colClick = false;
        }

        //File Detect
        private void btnOpenSearchDir_Click(object sender, System.EventArgs e)
        {
            // The dialog opens at the folder already typed; Cancel leaves the text box unchanged.
            FolderBrowserDialog FolderDialog = new FolderBrowserDialog();
            FolderDialog.SelectedPath = tBoxSearchDir.Text;
            if (FolderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                tBoxSearchDir.Text = FolderDialog.SelectedPath;
        }
        private void btnTestFileSearch_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            item.LoadFilesFromSearchDir(true);
            // Mono's BindingSource does not pass the item's change on, so the grid reads the new
            // table itself; the export takes the grid's table.
            dataGridVFileResult.DataBindings["DataSource"].ReadValue();
            lblNbrOfFilesFound.Text = "Number of files: " + item.SearchFileNbrFound;
            // Export is offered only when the search found at least one file.
            if (item.SearchFileNbrFound > 0) btnExportXLS.Enabled = true; else btnExportXLS.Enabled = false;

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Mirrors the KB value in the MB box, counting 1000 KB to the MB, so "2500" shows "2.5".
        /// Parsing and output follow the current culture.
        /// </summary>
        private void tBoxSizeKB_TextChanged(object sender, System.EventArgs e)
        {
            double kb = 0;
            if (double.TryParse(tBoxSizeKB.Text, out kb))
            {
                kb = kb / 1000;
                tBoxSizeMB.Text = kb.ToString();
            }
            else
            {
                // An empty KB box, or one that holds no number (a pasted lone sign or separator),
                // clears the MB box rather than showing 0.
                tBoxSizeMB.Text = "";
            }
        }
        private void btnExportXLS_Click(object sender, System.EventArgs e)
        {
            // Exports whatever table the grid shows at the time of the click. If the grid's
            // DataSource is not a DataTable, dt is null.
            Export_ e_ = Export_.GetInstance();
            DataTable dt = dataGridVFileResult.DataSource as DataTable;
            e_.ExportDataTableToCSV("csv", "moses_export", dt);
        }

        // Testing Text
        private void btnTextCheckTest_Click(object sender, System.EventArgs e)
        {
            // TxtFileSearch must be non-empty; otherwise the user is warned and no check runs.
            if (!(item.TxtFileSearch.Length > 0))
            {
                noti.ShowText("Missing Data", "Enter file URL to check",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            item.TxtCheck(true);
            this.Cursor = Cursors.Default;
        }

        // Testing Space
        private void btnSpaceCheckTest_Click(object sender, System.EventArgs e)
        {
            // SpaceCheckUnit 1 makes the limit a percentage, so a value above 100 is refused
            // before SpaceCheck runs. Any other unit accepts any value.
            if (item.SpaceCheckLowerLimit > 100 && item.SpaceCheckUnit == 1)
            {
                noti.ShowText("Error", "Percentage Value may not be greater than 100",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            item.SpaceCheck(true);
            this.Cursor = Cursors.Default;
        }
        private void tBoxSpaceCheckLowerLimit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled to true swallows the key, so OnlyNumerics returns true for
            // characters that are to be kept out of the limit box.
            e.Handled = (OnlyNumerics(e.KeyChar));
        }

        // Alert
        private void cBoxProcAEmail_CheckedChanged(object sender, System.EventArgs e)
        {
            // An e-mail alert needs a recipient in either the item or the SMTP setup. Unticking
            // here raises CheckedChanged again, but with Checked false the test is skipped, so the
            // handler does not loop.
            if (cBoxProcAEmail.Checked)
                if (item.ItemEmail == "" && smtp.To == "")
                {
                    noti.ShowText("Email Check", "A To: email-address has to be spezified eighter within SMTP Setup or item header",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cBoxProcAEmail.Checked = false;
                }
        }
        private void cBoxProcAWeb_CheckedChanged(object sender, System.EventArgs e)
        {
            // A web alert needs ItemURL. It uses the same untick pattern as the e-mail box, which
            // ends after one extra, empty call.
            if (cBoxProcAWeb.Checked)
                if (item.ItemURL == "")
                {
                    noti.ShowText("Web URL", "Web URL in tab \"Alerts\" must not be empty",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cBoxProcAWeb.Checked = false;
                }
        }
        private void cBoxProcAFile_CheckedChanged(object sender, System.EventArgs e)
        {
            // A file alert needs ItemFileURL. Without it the box is unticked again, just as for
            // the web alert.
            if (cBoxProcAFile.Checked)
                if (item.ItemFileURL == "")
                {
                    noti.ShowText("File URL", "File URL in tab \"Alerts\" must not be empty",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cBoxProcAFile.Checked = false;
                }
        }

        // Processes
        private void listViewProcess_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the path sub-item (SubItems[2]) of each selected process, joined by ';'. When
            // nothing is selected, proc stays empty and ProcessSelected keeps its earlier value.
            string proc = "";
            foreach (ListViewItem lvi in listViewProcess.SelectedItems)
            {
                proc = proc + lvi.SubItems[2].Text + ";";
            }
            if (proc.Length > 0) 
                item.ProcessSelected = proc.Substring(0, proc.Length - 1);
        }
        private void cBoxProcessCheckActive_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Emptying the list on every state change makes the user reload it through
            // btnLoadProcess.
            listViewProcess.Items.Clear();
        }
        private void btnLoadProcess_Click(object sender, System.EventArgs e)
        {
            if (!(item.ItemHost.Length > 0))
            {
                noti.ShowText("Missing data", "Enter Host / IP",
                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            InitializeProcess();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Fills the process list from item.GetDetailProcInfo and reselects the processes saved in
        /// item.ProcessSelected. It does nothing unless the check box is ticked or the item already
        /// has ProcessCheckActive set to 1. Any exception, such as a failed connection to ItemHost,
        /// goes to lblProcessErr and the system log instead of escaping.
        /// </summary>
        private void InitializeProcess()
        {
            if (cBoxProcessCheckActive.Checked || item.ProcessCheckActive == 1)
            {
                string ProcID, ProcName;

                string[] fList;
                string Path = "";
                lblProcessErr.Text = "";
                this.Cursor = Cursors.WaitCursor;


                try
                {
                    if (Environment.Is64BitOperatingSystem)
                        lblBottomInfo.Text = "Note: On x64 systems, only x86 processes will be listed and checked";

                    // Clear removes the columns as well as the rows, so the three columns are added
                    // again below and not beside those of an earlier load.
                    listViewProcess.Clear();
                    DataTable dt = item.GetDetailProcInfo();

                    lblNbrOfProc.Text = dt.Rows.Count.ToString() + " proc. found";

                    listViewProcess.Columns.Add("ID", 30);
                    listViewProcess.Columns.Add("Name", 150);
                    listViewProcess.Columns.Add("Path", 364);

                    listViewProcess.View = View.Details;
                    listViewProcess.FullRowSelect = true;

                    foreach (ColumnHeader ch in listViewProcess.Columns)
                        ch.TextAlign = HorizontalAlignment.Left;
                    // In each row, column 0 is the ID, 1 the name and 3 the path; column 2 is not
                    // shown. The name becomes the item text, so the sub-items run name, ID, path,
                    // and SubItems[2] is the path the selection handler saves.
                    foreach (DataRow dr in dt.Rows)
                    {
                        Path = "";
                        ProcName = dr[1].ToString();
                        ProcID = dr[0].ToString();
                        Path = dr[3].ToString();
                        fList = new[] { ProcID, Path };
                        listViewProcess.Items.Add(ProcName).SubItems.AddRange(fList);
                    }
                    listViewProcess.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
                    listViewProcess.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
                    listViewProcess.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);

                    //select all selected processes
                    if (item.ProcessSelected != "")
                    {
                        string[] fLen = item.ProcessSelected.Split(";".ToCharArray());
                        ListViewItem lvitm = null;
                        foreach (string s in fLen)
                        {
                            // With sub-items included and a prefix match, this finds the first
                            // item in which any field starts with s. A saved path therefore also
                            // matches a longer path that begins with it.
                            lvitm = listViewProcess.FindItemWithText(s, true, 0, true);
                            if (lvitm != null)
                                listViewProcess.Items[lvitm.Index].Selected = true;
                        }
                        // lvitm holds only the result for the last saved entry. The "not running"
                        // label therefore shows when that last entry is missing, whatever happened
                        // to the others.
                        if (lvitm == null)
                        {
                            lblProcNotFound.Text = "Selected process is not running:\n" + item.ProcessSelected;
                        }
                        else
                            lblProcNotFound.Text = "";
                    }

                    // HideSelection false keeps the restored selection visible after focus leaves
                    // the list, and Select gives the list focus.
                    listViewProcess.HideSelection = false;
                    listViewProcess.Select();
                    listViewProcess.Refresh();

                }
                catch (Exception ex)
                {
                    lblProcessErr.Text = "Connection to Host \"" + item.ItemHost + "\" not possible.\nCheck credentails under which moses is running\n\n" + ex.Message;
                    SystemLog_ _xlog = SystemLog_.GetInstance();
                    _xlog.WriteSysLog("Connection to Host \"" + item.ItemHost + "\" not possible. Check credentails under which moses is running. " + ex.Message, this,
                        System.Reflection.MethodBase.GetCurrentMethod().Name + " ItemName=" + item.ItemName);
                }
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// The same sort toggle as for the services and FTP lists, on the shared lvwColumnSorter.
        /// </summary>
        private void listViewProcess_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            gs.colClick = true;
            listViewProcess.ListViewItemSorter = this.lvwColumnSorter;

            // Determine if clicked column is already the column that is being sorted.
            if ((e.Column == this.lvwColumnSorter.ColumnToSort))
            {
                // Reverse the current sort direction for this column.
                if ((this.lvwColumnSorter.OrderOfSort == System.Windows.Forms.SortOrder.Ascending))
                    this.lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Descending;
                else
                    this.lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Ascending;
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.ColumnToSort = e.Column;
                lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listViewProcess.Sort();
            gs.colClick = false;
        }

        // Event Log
        private void btnShowEvents_Click(object sender, System.EventArgs e)
        {
            // Lists System or Application event-log entries on ItemHost that pass the age,
            // search-text and entry-type filters. A host must be entered first.
            if (!(item.ItemHost.Length > 0))
            {
                noti.ShowText("Error", "Enter Host / IP",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // "localhost", in any case, is replaced in item.ItemHost itself by the machine's DNS
            // host name, so the item keeps the real name afterwards.
            if (item.ItemHost.ToString().ToLower() == "localhost")
                item.ItemHost = Dns.GetHostName();
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = new DataTable();
                // The cutoff is today minus EventCheckAge days, plus one, so the age counts today
                // as the first day. Example: age 3 on the 10th gives the 8th, and entries from the
                // 8th, 9th and 10th pass. Age 1 keeps only today.
                DateTime dtDate = DateTime.Today.AddDays(Convert.ToDouble(item.EventCheckAge) * -1);
                dtDate = dtDate.AddDays(1);

                dt.Columns.Add("Typ");
                dt.Columns.Add("Date");
                dt.Columns.Add("Source");
                dt.Columns.Add("Category");
                dt.Columns.Add("EventID");
                dt.Columns.Add("Description");
                dt.Columns.Add("User");
                dt.Columns.Add("Computer");

                // The grid is emptied before the log is read, so it stays empty on failure or when
                // nothing matches.
                dataGridEventLog.DataSource = null;
                int nbr = 0;
                EventLog e_;
                if (radioBSystem.Checked)
                    e_ = new EventLog("System", item.ItemHost);
                else
                    e_ = new EventLog("Application", item.ItemHost);

                EventLogEntryCollection events = e_.Entries;

                nbr = events.Count;

                foreach (EventLogEntry e1 in events)
                {
                    // An age of 0 turns the date filter off and keeps entries of any age.
                    if (e1.TimeGenerated.Date >= dtDate.Date || item.EventCheckAge == 0)
                    {
                        // Matches case-insensitively in Source or Message. An empty
                        // EventSearchText matches every entry, since IndexOf of an empty string
                        // returns 0.
                        if (e1.Source.IndexOf(item.EventSearchText, StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                            e1.Message.IndexOf(item.EventSearchText, StringComparison.CurrentCultureIgnoreCase) >= 0)                        {
                            // An entry has one type, so at most one of these three tests adds it.
                            // Types whose box is unchecked, and types other than these three, are
                            // skipped.
                            if (cBoxELError.Checked && (e1.EntryType == EventLogEntryType.Error))
                                dt.Rows.Add(e1.EntryType, e1.TimeGenerated, e1.Source, e1.Category, e1.EventID.ToString(), e1.Message, e1.UserName, e1.MachineName);
                            if (cBoxELWarning.Checked && (e1.EntryType == EventLogEntryType.Warning))
                                dt.Rows.Add(e1.EntryType, e1.TimeGenerated, e1.Source, e1.Category, e1.EventID.ToString(), e1.Message, e1.UserName, e1.MachineName);
                            if (cBoxELInformation.Checked && (e1.EntryType == EventLogEntryType.Information))
                                dt.Rows.Add(e1.EntryType, e1.TimeGenerated, e1.Source, e1.Category, e1.EventID.ToString(), e1.Message, e1.UserName, e1.MachineName);
                        }
                    }
                }
                e_.Dispose();

                // With no matching rows, the grid stays empty and lblBottomInfo keeps its previous
                // text.
                if (dt.Rows.Count > 0)
                {
                    dataGridEventLog.DataSource = dt;
                    lblBottomInfo.Text = dt.Rows.Count.ToString() + "  events found";
                }
            }
            catch (Exception ex)
            {
                noti.ShowText("Exception", "Error during event-log build\n\n" + ex.Message,
                              MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // The inner exception, when present, gets a second message box after the first.
                if (ex.InnerException != null)
                    noti.ShowText("Exception", ex.Message.ToString() + "\n\n" + ex.InnerException,
                                  MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemLog_ _xlog = SystemLog_.GetInstance();
                _xlog.WriteSysLog("Error during event-log build. " + ex.Message, this,
                    System.Reflection.MethodBase.GetCurrentMethod().Name + " ItemName=" + item.ItemName);

            }
            this.Cursor = Cursors.Default;
        }
        private void cBoxEventAEmail_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cBoxEventAEmail.Checked)
                if (item.ItemEmail == "" && smtp.To == "")
                {
                    noti.ShowText("Email Check", "A To: email-address has to be spezified eighter within SMTP Setup or item header",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cBoxEventAEmail.Checked = false;
                }
        }
        private void cBoxEventAWeb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cBoxEventAWeb.Checked)
                if (item.ItemURL == "")
                {
                    noti.ShowText("Web URL", "Web URL in tab \"Alerts\" must not be empty",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cBoxEventAWeb.Checked = false;
                }
        }
        private void cBoxEventAFile_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cBoxEventAFile.Checked)
                if (item.ItemFileURL == "")
                {
                    noti.ShowText("File URL", "File URL in tab \"Alerts\" must not be empty",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cBoxEventAFile.Checked = false;
                }
        }

        // Network
        private void btnSearchNetwork_Click(object sender, System.EventArgs e)
        {
            // Splits the ';'-separated string from NetworkGetItems into list entries. They are
            // appended without clearing, so each click adds the results again, and an empty result
            // adds one blank entry.
            this.Cursor = Cursors.WaitCursor;
            string con = item.NetworkGetItems();
            string[] items = con.Split(";".ToCharArray());

            listBoxNetwork.Items.AddRange(items);
            this.Cursor = Cursors.Default;
        }

        //Databases
        private void btnTestSQLCon1_Click(object sender, System.EventArgs e)
        {
            // ItemMulti1 is 1 only while the test runs and is 0 again afterwards, unless the test
            // throws. ItemMultiDataBase1 picks the test: 0 MSSQL, 1 Oracle, 2 SQLite, 3 MySQL; any
            // other value tests nothing.
            item.ItemMulti1 = 1;
            if (item.ItemMultiDataBase1 == 0)
                dbq.MSSQLTestConnection(item);
            else if (item.ItemMultiDataBase1 == 1)
                dbq.OracleTestConnection(item);
            else if (item.ItemMultiDataBase1 == 2)
                dbq.SQLiteTestConnection(item);
            else if (item.ItemMultiDataBase1 == 3)
                dbq.MySQLTestConnection(item);
            item.ItemMulti1 = 0;
        }
        private void btnTestSQLCon2_Click(object sender, System.EventArgs e)
        {
            // The second slot works the same way: ItemMulti2 is set around the call, and
            // ItemMultiDataBase2 picks the test with the same codes.
            item.ItemMulti2 = 1;
            if (item.ItemMultiDataBase2 == 0)
                dbq.MSSQLTestConnection(item);
            else if (item.ItemMultiDataBase2 == 1)
                dbq.OracleTestConnection(item);
            else if (item.ItemMultiDataBase2 == 2)
                dbq.SQLiteTestConnection(item);
            else if (item.ItemMultiDataBase2 == 3)
                dbq.MySQLTestConnection(item);
            item.ItemMulti2 = 0;
        }
        private void btnTestQuery1_Click(object sender, System.EventArgs e)
        {
            // Runs ItemMultiSQLQuery1 against the slot-1 database and shows the first result table
            // through LoadQuery1. The query is sent and the connection closed only when the open
            // succeeds, so a failed open leaves the result grid as it was.
            item.ItemMulti1 = 1;
            this.Cursor = Cursors.WaitCursor;
            dataGridSQLResult.ClearSelection();
            if (item.ItemMultiSQLQuery1.Length > 0)
            {
                DataSet ds;
                if (item.ItemMultiDataBase1 == 0)
                {
                    if (dbq.MSSQLOpenCon(item, true))
                    {
                        ds = dbq.MSSQLSendQueryDataSet(item);
                        LoadQuery1(ds);
                        dbq.MSSQLCloseCon();
                    }
                }
                if (item.ItemMultiDataBase1 == 1)
                {
                    if (dbq.OracleOpenCon(item, true))
                    {
                        ds = dbq.OracleSendQueryDataSet(item);
                        LoadQuery1(ds);
                        dbq.OracleCloseCon();
                    }
                }
                if (item.ItemMultiDataBase1 == 2)
                {
                    if (dbq.SQLiteOpenCon(item))
                    {
                        ds = dbq.SQLiteSendQueryDataSet(item);
                        LoadQuery1(ds);
                        dbq.SQLiteCloseCon();
                    }
                }
                if (item.ItemMultiDataBase1 == 3)
                {
                    if (dbq.MySQLOpenCon(item, true))
                    {
                        ds = dbq.MySQLSendQueryDataSet(item);
                        LoadQuery1(ds);
                        dbq.MySQLCloseCon();
                    }
                }
            }
            else
            {
                noti.ShowText("Query", "No query to check!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            this.Cursor = Cursors.Default;
            item.ItemMulti1 = 0;
        }
        /// <summary>
        /// Rebinds dataGridSQLResult1 to the first table of ds. Columns are cleared and the source
        /// reset first, so columns from an earlier query do not remain beside the new ones. A null
        /// ds leaves the grid empty and the row label as it was; otherwise ds must hold at least
        /// one table.
        /// </summary>
        private void LoadQuery1(DataSet ds)
        {
            dataGridSQLResult1.Columns.Clear();
            dataGridSQLResult1.DataSource = null;
            if (ds != null)
            {
                dataGridSQLResult1.DataSource = ds.Tables[0];
                if (dataGridSQLResult1.RowCount > 0)
                {
                    lblRowCount1.Text = dataGridSQLResult1.RowCount.ToString() + " rows";
                    lblRowCount1.Visible = true;
                }
                else
                    lblRowCount1.Visible = false;
            }
            // AllCells sizes each column to its widest cell, header included.
            dataGridSQLResult1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }


    }
}

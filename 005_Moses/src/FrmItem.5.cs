/*
 * Handles part of a Windows Forms dialog: a two-step SQL check, switching of database connection
 * fields, full-screen query editing, a VMware datastore test and small help popups. In the SQL
 * check, a help query runs first on database kind ItemMultiDataBase1. CreateSQLstring then turns
 * one column of its rows into a quoted, comma-separated list and puts it in place of the marked
 * column name in the main query box, and LoadQuery2 runs the main query on kind ItemMultiDataBase2
 * and fills the result grid. The preview button stops after building the list and shows the
 * expanded text instead of running it. Both paths set and reset the item flags ItemMulti1 and
 * ItemMulti2 around their sends, and tBoxSQLQuery2 serves as the template and, for a moment, as
 * the holder of the expanded text. The VMware test lists datastores, marks each against a lower
 * limit, and keeps the selected names in item.VMWareSelectedDS as a semicolon-joined string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Moses
{
    public partial class FrmItem : FrmBase
    {

        #region / / / / / / Test Query 2 / / / / / /

        /// <summary>
        /// Runs the help query and then the main query as a full test. Query1 and Query2 are read
        /// from item. ColName is what GetBetweenStr returns for Query2 between startChar and
        /// endChar, with spaces trimmed from both ends. That name picks the help-query column and,
        /// wrapped in the markers again, the text to replace. If either query is empty, only a
        /// message is shown and no database is opened.
        /// </summary>
        private void btnTestQuery2_Click(object sender, EventArgs e)
        {
            string Query1 = item.ItemMultiSQLQuery1;
            string Query2 = item.ItemMultiSQLQuery2;
            string ColName = GetBetweenStr(Query2, startChar, endChar);
            ColName = ColName.Trim(new Char[] { ' ' });

            System.Data.DataSet ds;

            // ItemMulti1 is 1 while the help query is sent and goes back to 0 at the end of this
            // handler. LoadQuery2 already sets it to 0 before its own send.
            item.ItemMulti1 = 1;
            this.Cursor = Cursors.WaitCursor;
            dataGridSQLResult2.ClearSelection();

            if ((Query1.Length > 0) && (Query2.Length > 0))
            {
                // Only the branch whose number matches ItemMultiDataBase1 (0 to 3) runs. Any other
                // value runs none, leaving grid and text as they were. Each branch opens, sends,
                // uses the result and closes in that order, and close is reached only when the
                // open returned true.
                if (item.ItemMultiDataBase1 == 0)   // MS SQL
                {
                    if (dbq.MSSQLOpenCon(item, true))
                    {
                        ds = dbq.MSSQLSendQueryDataSet(item);
                        if (ds != null)
                        {
                            // Order matters here. CreateSQLstring first writes the expanded query
                            // into tBoxSQLQuery2, then LoadQuery2 runs the main query, and only
                            // after that is the plain Query2 text put back into the box.
                            // LoadQuery2 is called before this help-query connection's close call.
                            // If the help result has no rows or lacks the column, the box is not
                            // changed and LoadQuery2 still runs.
                            CreateSQLstring(ds, ColName, false);
                            LoadQuery2(ds);
                            tBoxSQLQuery2.Text = Query2;    // not persistent
                        }
                        dbq.MSSQLCloseCon();
                    }
                }
                // Same steps as the MS SQL branch, through the Oracle calls of dbq.
                if (item.ItemMultiDataBase1 == 1)   // Oracle
                {
                    if (dbq.OracleOpenCon(item, true))
                    {
                        ds = dbq.OracleSendQueryDataSet(item);
                        if (ds != null)
                        {
                            CreateSQLstring(ds, ColName, false);
                            LoadQuery2(ds);
                            tBoxSQLQuery2.Text = Query2;    // not persistent
                        }
                        dbq.OracleCloseCon();
                    }
                }
                // Same steps again; the SQLite open call takes only item, without the second
                // argument the other three pass.
                if (item.ItemMultiDataBase1 == 2)   // SQLite
                {
                    if (dbq.SQLiteOpenCon(item))
                    {
                        ds = dbq.SQLiteSendQueryDataSet(item);
                        if (ds != null)
                        {
                            CreateSQLstring(ds, ColName, false);
                            LoadQuery2(ds);
                            tBoxSQLQuery2.Text = Query2;    // not persistent
                        }
                        dbq.SQLiteCloseCon();
                    }
                }
                // Same steps through the MySQL calls.
                if (item.ItemMultiDataBase1 == 3)   // MySQL
                {
                    if (dbq.MySQLOpenCon(item, true))
                    {
                        ds = dbq.MySQLSendQueryDataSet(item);
                        if (ds != null)
                        {
                            CreateSQLstring(ds, ColName, false);
                            LoadQuery2(ds);
                            tBoxSQLQuery2.Text = Query2;    // not persistent
                        }
                        dbq.MySQLCloseCon();
                    }
                }
            }
            else noti.ShowText("Query", "Query is missing!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Cursor and flag are reset on both the run path and the missing-query path.
            this.Cursor = Cursors.Default;
            item.ItemMulti1 = 0;
        }

        /// <summary>
        /// Runs the main query on database kind ItemMultiDataBase2 and binds the first table of the
        /// result to the grid. The ds passed in is the help-query result and is dropped here, so
        /// when no branch runs or the connection fails, the grid stays empty.
        /// </summary>
        private void LoadQuery2(System.Data.DataSet ds)
        {
            // The grid is emptied first, so a failed open or a null result leaves it blank instead
            // of showing the previous result.
            dataGridSQLResult2.Columns.Clear();
            dataGridSQLResult2.DataSource = null;
            ds = null;

            // The flags are swapped for the main query: ItemMulti2 becomes 1 and ItemMulti1
            // becomes 0 before any send. ItemMulti2 goes back to 0 once all branches are done.
            item.ItemMulti2 = 1;
            item.ItemMulti1 = 0;

            // Unlike the help-query branches, each branch here closes its connection straight
            // after the send, before the result is bound to the grid.
            if (item.ItemMultiDataBase2 == 0)   // MS SQL
            {
                if (dbq.MSSQLOpenCon(item, true))
                {
                    ds = dbq.MSSQLSendQueryDataSet(item);
                    dbq.MSSQLCloseCon();
                }
            }
            if (item.ItemMultiDataBase2 == 1)   // Oracle
            {
                if (dbq.OracleOpenCon(item, true))
                {
                    ds = dbq.OracleSendQueryDataSet(item);
                    dbq.OracleCloseCon();
                }
            }
            if (item.ItemMultiDataBase2 == 2)   // SQLite
            {
                if (dbq.SQLiteOpenCon(item))
                {
                    ds = dbq.SQLiteSendQueryDataSet(item);
                    dbq.SQLiteCloseCon();
                }
            }
            if (item.ItemMultiDataBase2 == 3)   // MySQL
            {
                if (dbq.MySQLOpenCon(item, true))
                {
                    ds = dbq.MySQLSendQueryDataSet(item);
                    dbq.MySQLCloseCon();
                }
            }

            item.ItemMulti2 = 0;

            // On null the grid stays cleared, and lblRowCount2 keeps the text and visibility it
            // had from the run before.
            if (ds != null)
            {
                // Only the first table is shown; any further tables in the DataSet are ignored.
                dataGridSQLResult2.DataSource = ds.Tables[0];

                // RowCount is read after binding, so a table of 12 rows sets the label to "12
                // rows". With zero rows the label is hidden.
                if (dataGridSQLResult2.RowCount > 0)
                {
                    lblRowCount2.Text = dataGridSQLResult2.RowCount.ToString() + " rows";
                    lblRowCount2.Visible = true;
                }
                else lblRowCount2.Visible = false;
            }

            // Set on every call, even when nothing was bound. AllCells sizes each column to fit
            // its header and the contents of all its cells.
            dataGridSQLResult2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        #endregion

        #region / / / / / / Data Base Selection / / / / / /

        /// <summary>
        /// Shows the connection fields that fit the chosen database kind for the help query. The
        /// case comments follow the same 0–3 order as the kinds tested in btnTestQuery2_Click. MS
        /// SQL and MySQL show server, user, database name and password but hide the port. Oracle
        /// shows the same fields plus the port. SQLite hides all of those and shows only the file
        /// label, box and chooser button. Any other index, such as -1 with nothing selected,
        /// changes nothing.
        /// </summary>
        private void coBoxDataBase1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (coBoxDataBase1.SelectedIndex)
            {
                case 0: // MS SQL
                    tBoxSQLPort1.Visible = false;
                    lblDBPort1.Visible = false;
                    lblSQLiteDBFile1.Visible = false;
                    tBoxSQLiteDBFile1.Visible = false;
                    lblSQLServerName1.Visible = true;
                    lblSQLUser1.Visible = true;
                    tBoxSQLServerName1.Visible = true;
                    tBoxSQLUser1.Visible = true;
                    btnSQLiteChooseFile1.Visible = false;
                    tBoxSQLDBName1.Visible = true;
                    tBoxSQLPwd1.Visible = true;
                    lblSQLDBName1.Visible = true;
                    lblSQLPwd1.Visible = true;
                    break;
                case 1: // Oracle
                    tBoxSQLPort1.Visible = true;
                    lblDBPort1.Visible = true;
                    lblSQLiteDBFile1.Visible = false;
                    tBoxSQLiteDBFile1.Visible = false;
                    lblSQLServerName1.Visible = true;
                    lblSQLUser1.Visible = true;
                    tBoxSQLServerName1.Visible = true;
                    tBoxSQLUser1.Visible = true;
                    btnSQLiteChooseFile1.Visible = false;
                    tBoxSQLDBName1.Visible = true;
                    tBoxSQLPwd1.Visible = true;
                    lblSQLDBName1.Visible = true;
                    lblSQLPwd1.Visible = true;
                    break;
                // Only visibility changes; hidden boxes keep their text, so switching back to a
                // server kind shows the earlier values again.
                case 2: // SQLite
                    tBoxSQLPort1.Visible = false;
                    lblDBPort1.Visible = false;
                    tBoxSQLServerName1.Visible = false;
                    tBoxSQLUser1.Visible = false;
                    tBoxSQLServerName1.Visible = false;
                    tBoxSQLUser1.Visible = false;
                    lblSQLUser1.Visible = false;
                    tBoxSQLDBName1.Visible = false;
                    tBoxSQLPwd1.Visible = false;
                    lblSQLDBName1.Visible = false;
                    lblSQLPwd1.Visible = false;
                    lblSQLiteDBFile1.Visible = true;
                    tBoxSQLiteDBFile1.Visible = true;
                    btnSQLiteChooseFile1.Visible = true;
                    lblSQLiteDBFile1.Visible = true;
                    lblSQLServerName1.Visible = false;
                    break;
                case 3: // MySQL
                    tBoxSQLPort1.Visible = false;
                    lblDBPort1.Visible = false;
                    lblSQLiteDBFile1.Visible = false;
                    tBoxSQLiteDBFile1.Visible = false;
                    lblSQLServerName1.Visible = true;
                    lblSQLUser1.Visible = true;
                    tBoxSQLServerName1.Visible = true;
                    tBoxSQLUser1.Visible = true;
                    btnSQLiteChooseFile1.Visible = false;
                    tBoxSQLDBName1.Visible = true;
                    tBoxSQLPwd1.Visible = true;
                    lblSQLDBName1.Visible = true;
                    lblSQLPwd1.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Same layout rules as coBoxDataBase1_SelectedIndexChanged, applied to the main query's
        /// controls ending in 2.
        /// </summary>
        private void coBoxDataBase2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (coBoxDataBase2.SelectedIndex)
            {
                case 0: // MS SQL
                    tBoxSQLPort2.Visible = false;
                    lblDBPort2.Visible = false;
                    lblSQLiteDBFile2.Visible = false;
                    tBoxSQLiteDBFile2.Visible = false;
                    lblSQLServerName2.Visible = true;
                    lblSQLUser2.Visible = true;
                    tBoxSQLServerName2.Visible = true;
                    tBoxSQLUser2.Visible = true;
                    btnSQLiteChooseFile2.Visible = false;
                    tBoxSQLDBName2.Visible = true;
                    tBoxSQLPwd2.Visible = true;
                    lblSQLDBName2.Visible = true;
                    lblSQLPwd2.Visible = true;
                    break;
                case 1: // Oracle
                    tBoxSQLPort2.Visible = true;
                    lblDBPort2.Visible = true;
                    lblSQLiteDBFile2.Visible = false;
                    tBoxSQLiteDBFile2.Visible = false;
                    lblSQLServerName2.Visible = true;
                    lblSQLUser2.Visible = true;
                    tBoxSQLServerName2.Visible = true;
                    tBoxSQLUser2.Visible = true;
                    btnSQLiteChooseFile2.Visible = false;
                    tBoxSQLDBName2.Visible = true;
                    tBoxSQLPwd2.Visible = true;
                    lblSQLDBName2.Visible = true;
                    lblSQLPwd2.Visible = true;
                    break;
                case 2: // SQLite
                    tBoxSQLPort2.Visible = false;
                    lblDBPort2.Visible = false;
                    tBoxSQLServerName2.Visible = false;
                    tBoxSQLUser2.Visible = false;
                    tBoxSQLServerName2.Visible = false;
                    tBoxSQLUser2.Visible = false;
                    tBoxSQLDBName2.Visible = false;
                    lblSQLUser2.Visible = false;
                    tBoxSQLPwd2.Visible = false;
                    lblSQLDBName2.Visible = false;
                    lblSQLPwd2.Visible = false;
                    lblSQLiteDBFile2.Visible = true;
                    tBoxSQLiteDBFile2.Visible = true;
                    btnSQLiteChooseFile2.Visible = true;
                    lblSQLiteDBFile2.Visible = true;
                    lblSQLServerName2.Visible = false;
                    break;
                case 3: // MySQL
                    tBoxSQLPort2.Visible = false;
                    lblDBPort2.Visible = false;
                    lblSQLiteDBFile2.Visible = false;
                    tBoxSQLiteDBFile2.Visible = false;
                    lblSQLServerName2.Visible = true;
                    lblSQLUser2.Visible = true;
                    tBoxSQLServerName2.Visible = true;
                    tBoxSQLUser2.Visible = true;
                    btnSQLiteChooseFile2.Visible = false;
                    tBoxSQLDBName2.Visible = true;
                    tBoxSQLPwd2.Visible = true;
                    lblSQLDBName2.Visible = true;
                    lblSQLPwd2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Puts the chosen file path into the help query's SQLite file box. Cancelling leaves the
        /// box as it was. The dialog sets no filter, so any file can be picked.
        /// </summary>
        private void btnSQLiteChooseFile1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();

            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                tBoxSQLiteDBFile1.Text = openFileDlg.FileName;
            }
        }

        /// <summary>
        /// Same as the chooser above, for the main query's SQLite file box.
        /// </summary>
        private void btnSQLiteChooseFile2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();

            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                tBoxSQLiteDBFile2.Text = openFileDlg.FileName;
            }
        }

        #endregion


        #region / / / / / / Query Help / / / / / /

        /// <summary>
        /// Builds the expanded main query from the help query and shows it without running it. It
        /// uses the same reads, checks and flags as btnTestQuery2_Click, but CreateSQLstring is
        /// called with preview true, so tBoxSQLQuery2 is not changed and LoadQuery2 is never
        /// called.
        /// </summary>
        private void btnPreviewQry_Click(object sender, EventArgs e)
        {
            string Query1 = item.ItemMultiSQLQuery1;
            string Query2 = item.ItemMultiSQLQuery2;
            string ColName = GetBetweenStr(Query2, startChar, endChar);
            ColName = ColName.Trim(new Char[] { ' ' });

            System.Data.DataSet ds;

            item.ItemMulti1 = 1;
            this.Cursor = Cursors.WaitCursor;
            dataGridSQLResult2.ClearSelection();

            if ((Query1.Length > 0) && (Query2.Length > 0))
            {
                if (item.ItemMultiDataBase1 == 0)   // MS SQL
                {
                    if (dbq.MSSQLOpenCon(item, true))
                    {
                        ds = dbq.MSSQLSendQueryDataSet(item);
                        if (ds != null) CreateSQLstring(ds, ColName, true);
                        dbq.MSSQLCloseCon();
                    }
                }
                if (item.ItemMultiDataBase1 == 1)   // Oracle
                {
                    if (dbq.OracleOpenCon(item, true))
                    {
                        ds = dbq.OracleSendQueryDataSet(item);
                        if (ds != null) CreateSQLstring(ds, ColName, true);
                        dbq.OracleCloseCon();
                    }
                }
                if (item.ItemMultiDataBase1 == 2)   // SQLite
                {
                    if (dbq.SQLiteOpenCon(item))
                    {
                        ds = dbq.SQLiteSendQueryDataSet(item);
                        if (ds != null) CreateSQLstring(ds, ColName, true);
                        dbq.SQLiteCloseCon();
                    }
                }
                if (item.ItemMultiDataBase1 == 3)   // MySQL
                {
                    if (dbq.MySQLOpenCon(item, true))
                    {
                        ds = dbq.MySQLSendQueryDataSet(item);
                        if (ds != null) CreateSQLstring(ds, ColName, true);
                        dbq.MySQLCloseCon();
                    }
                }
            }
            else noti.ShowText("Query", "Query is missing!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.Cursor = Cursors.Default;
            item.ItemMulti1 = 0;
        }

        /// <summary>
        /// Joins the values of column colName from the first table into a quoted list and puts it
        /// in place of the marked name in tBoxSQLQuery2. With no rows, nothing happens and no
        /// message is shown. If the column is missing, only a warning is shown. With preview, the
        /// result goes to a modal FrmTxtSplash together with its length and the row count;
        /// otherwise it overwrites the text box.
        /// </summary>
        private void CreateSQLstring(System.Data.DataSet ds, string colName, bool preview)
        {
            // valStr begins with the opening quote of the first value, so each row only adds its
            // value followed by the quote-comma-quote that opens the next one.
            string valStr = "'";
            string prevStr = "";
            int cnt = 0;

            if (ds.Tables[0].Rows.Count >= 1)
            {
                if (ds.Tables[0].Columns.Contains(colName))
                {
                    foreach (System.Data.DataRow myRow in ds.Tables[0].Rows)
                    {
                        // Single quotes inside a value are doubled, as SQL string literals
                        // require. Example: rows x and O'Neil leave 'x','O''Neil',' after the
                        // loop. A DBNull value becomes an empty string and gives ''.
                        valStr = valStr + myRow[colName].ToString().Replace("'", "''") + "','";
                        cnt++;
                    }

                    // This always holds here, because at least one row was appended. The cut
                    // removes the trailing ,' and leaves 'x','O''Neil'.
                    if (valStr.Length > 1)
                    {
                        valStr = valStr.Substring(0, valStr.Length - 2);
                        // The template is the current text of tBoxSQLQuery2, not
                        // item.ItemMultiSQLQuery2. Every exact occurrence of startChar, the
                        // trimmed name and endChar is replaced. Because colName was trimmed,
                        // markers that enclose the name with extra spaces do not match, and the
                        // text is left unchanged.
                        prevStr = tBoxSQLQuery2.Text.Replace(startChar + colName + endChar, valStr);

                        if (preview)
                        {
                            // cnt is the number of rows joined, shown as the number of
                            // expressions; the length is that of the fully expanded query.
                            FrmTxtSplash frm = new FrmTxtSplash("Query", prevStr, "Query length: " + prevStr.Length.ToString(),
                                "Number of expressions in help-query: " + cnt.ToString());
                            frm.ShowDialog();
                            // The splash is disposed once it closes; nothing from it is read back,
                            // so the preview never changes the query.
                            frm.Dispose();
                        }
                        else
                        {
                            tBoxSQLQuery2.Text = prevStr;
                        }
                    }
                }
                else noti.ShowText("Information", "Column " + colName + " does not exist within resultset from help-query!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion


        #region / / / / / / Fullscren Query / / / / / /

        /// <summary>
        /// Opens the help-query text in the larger FrmTxtSplash editor. The edited text is written
        /// back only when the dialog ends with OK; any other result keeps the old text.
        /// </summary>
        private void pBoxEditHQ_Click(object sender, EventArgs e)
        {
            FrmTxtSplash frm = new FrmTxtSplash("Edit Query", tBoxSQLQuery1.Text, "", "");
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                tBoxSQLQuery1.Text = frm.TBoxText;
            }
            frm.Dispose();
        }

        private void pBoxEditHQ_MouseLeave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Cursor.Current is set on each move over the picture box and set back to the default on
        /// leave, so the hand shows only while the pointer is over it.
        /// </summary>
        private void pBoxEditHQ_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Same as the help-query editor, for the main query box tBoxSQLQuery2; the pair of mouse
        /// handlers below works the same way too.
        /// </summary>
        private void pBoxEditMQ_Click(object sender, EventArgs e)
        {
            FrmTxtSplash frm = new FrmTxtSplash("Edit Query", tBoxSQLQuery2.Text, "", "");
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                tBoxSQLQuery2.Text = frm.TBoxText;
            }
            frm.Dispose();
        }

        private void pBoxEditMQ_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void pBoxEditMQ_MouseLeave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        #endregion


        #region / / / / / / VMware / / / / / /

        /// <summary>
        /// Gets datastore data for the item from VMWareProvider_.GetInstance(). It fills the list
        /// with name, capacity, free space and a limit mark for each row, re-selects the saved
        /// datastores and shows the check result. An empty host name stops before the cursor
        /// changes. A table with no rows leaves the list and the result label untouched.
        /// </summary>
        private void btnVMWareTest_Click(object sender, EventArgs e)
        {
            if (tBoxHost.Text.Length == 0)
            {
                noti.ShowText("Input", "Please enter host name", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            System.Data.DataTable myDT = null;
            string diskSpace = "";
            double val1 = 0.0;
            int v1 = 0;
            int v2 = 0;

            VMWareProvider_ vm = VMWareProvider_.GetInstance();
            myDT = vm.GetDataStoreInfo(item);

            if (myDT.Rows.Count > 0)
            {
                // Clear removes the columns as well as the items, so the four columns are added
                // again on each test. The name column starts at width 0 and is sized to its
                // content once the rows are in.
                listViewVMWareDS.Clear();
                listViewVMWareDS.Columns.Add("Name", 0, HorizontalAlignment.Left);
                listViewVMWareDS.Columns.Add("Capacity", 75, HorizontalAlignment.Right);
                listViewVMWareDS.Columns.Add("Free space", 75, HorizontalAlignment.Right);
                listViewVMWareDS.Columns.Add("Free space is:", 85, HorizontalAlignment.Right);
                listViewVMWareDS.View = View.Details;
                listViewVMWareDS.FullRowSelect = true;

                foreach (System.Data.DataRow myRow in myDT.Rows)
                {
                    // v1 comes from the third column and v2 from the second, read by position,
                    // while the texts shown below are read by column name. Both are converted to
                    // int.
                    v1 = Convert.ToInt32(myRow[2]);
                    v2 = Convert.ToInt32(myRow[1]);

                    // VMWareLimitUnit 0 compares v1 directly with VMWareLowerLimit; any other unit
                    // compares v1 as a percentage of v2. Example: v1 50 and v2 200 give 25.0, so a
                    // limit of 20 marks the row ">= limit" and a limit of 30 marks it "< limit".
                    // The marks in this branch carry two spaces, those in the other branch one.
                    if (item.VMWareLimitUnit == 0)
                    {
                        if (v1 < item.VMWareLowerLimit)
                            diskSpace = "<  limit";
                        else diskSpace = ">=  limit";
                    }
                    else
                    {
                        // The double casts keep the fraction, where int division of 50 by 200
                        // would give 0. If v2 is 0 and v1 is not negative, the result is infinity
                        // or NaN; both fail the < test, so the row is marked ">= limit".
                        val1 = ((double)v1 / (double)v2) * 100.0;
                        if (val1 < item.VMWareLowerLimit)
                            diskSpace = "< limit";
                        else diskSpace = ">= limit";
                    }

                    ListViewItem lvItem = new ListViewItem(
                        new string[] {myRow["Name"].ToString(), myRow["Capacity"].ToString(), myRow["Freespace"].ToString(), diskSpace });
                    listViewVMWareDS.Items.Add(lvItem);
                }

                listViewVMWareDS.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                // With HideSelection false, the selected rows stay highlighted after focus moves
                // to another control.
                listViewVMWareDS.HideSelection = false;
                listViewVMWareDS.Focus();

                // Must run after the rows are added, since it searches the list by name. Selecting
                // rows raises listViewVMWareDS_SelectedIndexChanged, which rebuilds
                // item.VMWareSelectedDS from the rows now selected, all before
                // VMWareCheckDataStore is called.
                InitializeDataStoreSelection();

                // The check receives the same table the list was built from, and its result text
                // is shown in lblVMWTestResult.
                item.VMWareCheckDataStore(myDT, true);
                lblVMWTestResult.Text = item.VMWareTestResult;

                listViewVMWareDS.Refresh();
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Re-selects the rows named in item.VMWareSelectedDS, a semicolon-joined list such as
        /// ds1;ds2. An empty setting selects nothing, names without a matching row are skipped, and
        /// rows already selected are not deselected first.
        /// </summary>
        private void InitializeDataStoreSelection()
        {
            if (item.VMWareSelectedDS != "")
            {
                string[] str = item.VMWareSelectedDS.Split(";".ToCharArray());
                ListViewItem ddd = null;

                foreach (string s2 in str)
                {
                    // Only the names, the items' own text, are searched, and whole names only, so
                    // a name selects its own row and not one whose name or sizes start with it.
                    ddd = listViewVMWareDS.FindItemWithText(s2, false, 0, false);
                    // When two rows share a name, only the first found from index 0 is selected.
                    if (ddd != null)
                        listViewVMWareDS.Items[ddd.Index].Selected = true;
                }
            }
        }

        /// <summary>
        /// Stores the names of the selected rows back into item.VMWareSelectedDS. Rows ds1 and ds2
        /// give "ds1;ds2;", and the trailing separator is cut to leave "ds1;ds2". When nothing is
        /// selected the setting is left as it was rather than emptied, so clearing the selection
        /// does not clear the saved names.
        /// </summary>
        private void listViewVMWareDS_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = "";

            foreach (ListViewItem lvItem in listViewVMWareDS.SelectedItems)
            {
                str = str + lvItem.SubItems[0].Text + ";";
            }
            if (str.Length > 0)
                item.VMWareSelectedDS = str.Substring(0, str.Length - 1);
        }

        private void listViewVMWareDS_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // gs.colClick is true only while this handler sorts and is set back to false after
            // Sort. The sorter object is attached again on every click and keeps its column and
            // direction between clicks.
            gs.colClick = true;

            listViewVMWareDS.ListViewItemSorter = lvwColumnSorter;

            // determine which column was clicked, and if it was already sorted.
            if (e.Column == lvwColumnSorter.ColumnToSort)
            {
                // if it was the same column as the last one, then reverse the sort order.
                if (lvwColumnSorter.OrderOfSort == SortOrder.Ascending)
                    lvwColumnSorter.OrderOfSort = SortOrder.Descending;
                else
                    lvwColumnSorter.OrderOfSort = SortOrder.Ascending;
            }
            else
            {
                // in a new column, so sort in ascending order.
                lvwColumnSorter.ColumnToSort = e.Column;
                lvwColumnSorter.OrderOfSort = SortOrder.Ascending;
            }

            // sort the data.
            listViewVMWareDS.Sort();

            gs.colClick = false;
        }

        #endregion


        #region / / / / / / Info Labels / / / / / /

        /// <summary>
        /// Each handler in this region shows one fixed help text in a modal InfoSplash and disposes
        /// it after it closes. Most pass 342 and 162 as the last two arguments, and the text is
        /// built again on every click.
        /// </summary>
        private void llblInfo1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "An error occures if:\nThe total time of succeeded pings devided by the number of succeeded pings is less than the max. respons-time" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linklblitmEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "If empty, the email address within global setup (File / Global Setup) will be used, otherwhise this one only\n\nSeparate emails by comma" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linklblSend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Send result:\nResult-Set will be attached and sent by email if not empty\n\nSend if empty:\nAn information email will be sent if Result-Set is empty" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linklblItmAct_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "If not active, whole item will be ignored. No check will be done!" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linkLblReplaceInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Following variables will be replaced by the text from the fields above:\n\n$Name = Name\n$Host = Host / IP\n$Desc = Description\n$Error = Internal Error message" + "",342,162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linkLblFrames_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Number of pings (ICMP echo-request), which will be sent to the specified Host/IP" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblAlerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Check alerts (set up on tab \"Alerts\") which are to trigger\n\nOn change: Alerts are triggered once if result has changed" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void LlblServiceInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The text includes item.ItemHost as it is at the moment of the click, so a changed
            // host shows up the next time the link is clicked.
            InfoSplash frmInfoSplash = new InfoSplash("" + "Choose Service to check\n\nThe credentials under which moses is running must have permissions to connect to the host \"" + item.ItemHost + "\"" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void LlblSerAlerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Check alerts (set up on tab \"Alerts\") which are to trigger\n if selected service is not running" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblFTPFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Enter search string (case insensitiv), for which will be searched in file-listinig (e.g. file- or directory name)\n\nEnter \"*\" (Asterisk) to check if any file/dir has been found or not" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblServer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Enter FTP file server address and directory\n\nE.g.: name.host.com/directory1" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblFTPAlerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Check alerts (set up on tab \"Alerts\") which are to trigger\n if connection not possible or search-string not found" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void LlblSearchFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Files in defined directory (and subdirectories), which contain search-string (case insensitiv), will be listed\n\nUse \"*\" (asterisk) to list all files" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void LlblSearchFileAttrib_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "If spezified, only files having this attribute set will be listed\n(also files having more than one attribute)" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void LlblSearchFileAlerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Check alerts (set up on tab \"Alerts\") which are to trigger if search string found or not found (according selected option)" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void LlblFileSearchDir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Persmission to all subdirectories required" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblTextSearchStr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This text passes 350 and 190 instead of the 342 and 162 used elsewhere.
            InfoSplash frmInfoSplash = new InfoSplash("" + "Enter string to search in file (case insensitiv)\n\nUse \"&&\" to search for all strings\n\nUse \"||\" to search for one string \n\nBoth \"&&\" and \"||\" in one search string are not supported \n\nIf \"&&\" or \"||\" used, blanks are not supported" + "", 350, 190);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblMailInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "If empty, subject and body from Global Setup will be used (File / Global Settings)" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "If empty, internal text will be used" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblSpaceCheckHost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Enter only host-name or IP without backslash, etc.\n\nUser and Password are optional" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblSpaceCheckTBtn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "The option \"All drives\" does work with the \"Test Check\" Button only!\nFor scheduled check you have to choose a single drive" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblSpaceCheckAlerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Check alerts (set up on tab \"Alerts\") which are to trigger according to lower limit" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblLowerLimit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Enter lower limit for free disk space (in gigabyte or percent)" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblSQLCheckEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Do choosen action if result-set empty or not" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            InfoSplash frmInfoSplash = new InfoSplash("" + "Do choosen action if text has been found or not" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lLblFileSearchReadme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Consider that all checks being executed sequential. So during this check, which may take a while, no other check is done!\n\nEighter run this single check on another machine or install moses again in a different directory" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        /// <summary>
        /// Several handlers below show this same text word for word, each wired to a different link
        /// label.
        /// </summary>
        private void llblUseOwn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lblUseOwn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void llblUseOwnText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void llblUseOwnFTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void llblUseOwnFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void lblUseOwnStorage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void llblProcAlerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Check alerts (set up on tab \"Alerts\") which are to trigger\n if selected process is not running" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void llblProcUseOwnLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "Activate checkbox to have this log-entries in a own, separeted logfile" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void llblLoadProc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Like LlblServiceInfo_LinkClicked, this joins the current item.ItemHost into the text
            // when clicked.
            InfoSplash frmInfoSplash = new InfoSplash("" + "Only processes with a unique path will be listed\n\nOn x64 systems, only x86 processes will be listed and checked\n\n" + "The credentials under which moses is running must have permissions to connect to the host \"" + item.ItemHost + "\"" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        private void llblShowStorHis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoSplash frmInfoSplash = new InfoSplash("" + "If checked, this item will be shown on the storage history tab whithin statistics" + "", 342, 162);
            frmInfoSplash.ShowDialog();
            frmInfoSplash.Dispose();    // necessary to end thread and to fire close event
        }

        #endregion

    }
}

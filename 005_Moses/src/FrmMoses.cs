namespace Moses
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The main window.
    /// </summary>
    public partial class FrmMoses : FrmBase
    {
        // Names of the item types in ItemType order: ping, service, SQL, text, FTP, file search,
        // space, process, event, multi SQL, VMware (FrmItem.ShowChoosenActionTab).
        private string[] itemTypeNames = new string[] { "Ping", "Service", "SQL", "Text", "FTP", "File search", "Space", "Process", "Event", "Multi SQL", "VMWare" };
        private ItemList_ itemList = ItemList_.GetInstance();
        private Log_ log = Log_.GetInstance();

        public FrmMoses(string[] args)
        {
            InitializeComponent();

            this.Text = "Moses " + gs.MosesVersionNbr;
            LoadSizeAndPos();

            // Both values are read before the controls are set, because each control change
            // writes the filter of both controls back into general.
            int activeOnly = general.ActiveOnlyFilter;
            string pattern = general.FilterPattern;
            tBoxFilter.Text = pattern;
            cBoxActiveOnly.Checked = (activeOnly == 1);
        }

        private void FrmMoses_Load(object sender, EventArgs e)
        {
            // Log entries come from the check threads, so they are shown only once the window
            // has a handle to marshal them to.
            log.EventLogRefresh += new LogRefreshHandler(log_LogRefresh);
            ItemsStart();
        }

        private void LoadSizeAndPos()
        {
            int xpos = this.Location.X;
            int ypos = this.Location.Y;
            int width = this.Size.Width;
            int height = this.Size.Height;

            // Stored under the key "moses"; FormClosing saves them under the same key.
            dbq.LoadMosesFormPos(ref xpos, ref ypos, ref width, ref height, "moses");

            this.Size = new Size(width, height);
            this.Location = new System.Drawing.Point(xpos, ypos);
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        /// Shows the loaded items and starts the timer of every active item. An interval of 0
        /// is left out, because the timer rejects it.
        /// </summary>
        private void ItemsStart()
        {
            ListShow();
            LogsFill();

            foreach (Item_ item in itemList.ItemObjectList)
            {
                item.EventDataChecked += delegate { item_DataChecked(item); };

                if (item.ItemActive == 1 && item.ItemInterval > 0)
                    item.TimerStart();
            }
        }

        /// <summary>
        /// Stops the running timers and reads the items again, after any change to T_Item.
        /// </summary>
        public void ItemsReload()
        {
            foreach (Item_ item in itemList.ItemObjectList)
                item.TimerStop();

            itemList.AddItems();
            ItemsStart();
        }

        /// <summary>
        /// Fills the item list with the items that pass the filter kept in general.
        /// </summary>
        private void ListShow()
        {
            listViewItems.BeginUpdate();
            listViewItems.Items.Clear();

            foreach (Item_ item in itemList.ItemObjectList)
            {
                if (general.ActiveOnlyFilter == 1 && item.ItemActive != 1)
                    continue;
                if (general.FilterPattern.Length > 0 && item.ItemName.IndexOf(general.FilterPattern, StringComparison.CurrentCultureIgnoreCase) < 0)
                    continue;

                ListViewItem lvi = new ListViewItem(item.ItemName);
                lvi.Tag = item;
                lvi.SubItems.AddRange(new string[] { "", "", "", "" });
                ItemShow(lvi);
                listViewItems.Items.Add(lvi);
            }

            listViewItems.EndUpdate();
            lblItemCount.Text = "Items: " + dbq.GetAmountOfItems();
        }

        private void ItemShow(ListViewItem lvi)
        {
            Item_ item = (Item_)lvi.Tag;

            if (item.ItemType >= 0 && item.ItemType < itemTypeNames.Length)
                lvi.SubItems[1].Text = itemTypeNames[item.ItemType];
            else
                lvi.SubItems[1].Text = item.ItemType.ToString();
            lvi.SubItems[2].Text = item.ItemHost;
            lvi.SubItems[3].Text = dbq.GetErrCodeText(item.ItemErrCode);
            lvi.SubItems[4].Text = item.ItemLastCheck;
            lvi.ForeColor = (item.ItemActive == 1) ? SystemColors.WindowText : SystemColors.GrayText;
        }

        private void item_DataChecked(Item_ item)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { item_DataChecked(item); }));
                return;
            }

            foreach (ListViewItem lvi in listViewItems.Items)
                if (lvi.Tag == item) ItemShow(lvi);
        }

        private void log_LogRefresh()
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LogRefreshHandler(log_LogRefresh));
                return;
            }

            LogShow();
            // A new log entry follows a check's result, so the status column is brought up to date too.
            foreach (ListViewItem lvi in listViewItems.Items)
                ItemShow(lvi);
        }

        /// <summary>
        /// The log chooser holds plain strings, as FrmChoice reads them: "Miscellaneous Logs" for
        /// the shared log, then each item that keeps its own log.
        /// </summary>
        private void LogsFill()
        {
            string selected = coBoxLogs.Text;

            coBoxLogs.Items.Clear();
            coBoxLogs.Items.Add("Miscellaneous Logs");
            foreach (DataRow row in dbq.GetNamesOwnLogFile().Rows)
                coBoxLogs.Items.Add(Convert.ToString(row["ItemName"]));

            coBoxLogs.SelectedIndex = Math.Max(0, coBoxLogs.Items.IndexOf(selected));
        }

        private void LogShow()
        {
            string logName = "";

            if (coBoxLogs.SelectedIndex > 0)
                logName = coBoxLogs.Text;

            DataTable dt = dbq.LogGetDataSet(logName);
            if (dt != null)
                dataGridLog.DataSource = dt;
        }

        private void coBoxLogs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coBoxLogs.SelectedIndex >= 0)
                LogShow();
        }

        private void filter_Changed(object sender, EventArgs e)
        {
            general.ActiveOnlyFilter = cBoxActiveOnly.Checked ? 1 : 0;
            general.FilterPattern = tBoxFilter.Text;
            ListShow();
        }

        /// <summary>
        /// Returns the item chosen in the list, or null after telling the user to choose one.
        /// </summary>
        private Item_ GetSelectedItem()
        {
            if (listViewItems.SelectedItems.Count == 0)
            {
                noti.ShowText("Item", "Please select an item first", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return (Item_)listViewItems.SelectedItems[0].Tag;
        }

        private void FrmMoses_FormClosing(object sender, FormClosingEventArgs e)
        {
            log.EventLogRefresh -= new LogRefreshHandler(log_LogRefresh);
            foreach (Item_ item in itemList.ItemObjectList)
                item.TimerStop();

            dbq.SaveMosesFormPos(this.Size.Width, this.Size.Height, this.Location.X, this.Location.Y, "moses");
            dbq.SaveFilterData(general.ActiveOnlyFilter == 1, general.FilterPattern);
        }

        /// <summary>
        /// Shows a child form modal. FrmChoice and FrmBackup close themselves with Dispose, after
        /// which Mono leaves this window disabled, so it is enabled again here.
        /// </summary>
        private void ShowFrm(Form frm)
        {
            using (frm)
                frm.ShowDialog(this);
            this.Enabled = true;
        }

        #region menu

        private void globalSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrm(new FrmGlobalSetup());
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrm(new FrmBackup());
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void newItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrm(new FrmItem(new Item_(), true));
            ItemsReload();
        }

        /// <summary>
        /// Edits a fresh copy of the selected item read from T_Item, so Cancel leaves the running
        /// item as it was. The list is read again after any close, because Delete in the dialog
        /// disposes it without a DialogResult.
        /// </summary>
        private void editItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Item_ item = GetSelectedItem();

            if (item != null)
            {
                ShowFrm(new FrmItem(new Item_(item.ItemName), false));
                ItemsReload();
            }
        }

        private void duplicateItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Item_ item = GetSelectedItem();

            if (item != null)
            {
                item.Dublicate();
                ItemsReload();
            }
        }

        private void activateItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Item_ item = GetSelectedItem();

            if (item != null)
            {
                dbq.ItemActivate(item);
                ItemsReload();
            }
        }

        private void deactivateItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Item_ item = GetSelectedItem();

            if (item != null)
            {
                dbq.ItemDeactivate(item);
                ItemsReload();
            }
        }

        private void activateAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbq.ItemActivateAll();
            ItemsReload();
        }

        private void deactivateAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbq.ItemDeactivateAll();
            ItemsReload();
        }

        private void clearLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrm(new FrmChoice(coBoxLogs, "Clear logs", "Choose logs to clear", 1));
        }

        private void exportLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrm(new FrmChoice(coBoxLogs, "Export logs", "Choose logs to export", 0));
        }

        private void networkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrm(new FrmNetwork());
        }

        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFrm(new FrmStatistics());
        }

        #endregion
    }

    /// <summary>
    /// File / Global Setup: the mail settings of SMTP_ and the default interval of General_.
    /// The values are copied into the boxes on opening and written back and saved only on OK.
    /// </summary>
    public class FrmGlobalSetup : FrmBase
    {
        private SMTP_ smtp = SMTP_.GetInstance();
        private TableLayoutPanel tableSetup = new TableLayoutPanel();
        private TextBox tBoxServer = new TextBox();
        private NumericUpDown numPort = new NumericUpDown();
        private TextBox tBoxFrom = new TextBox();
        private TextBox tBoxTo = new TextBox();
        private TextBox tBoxUser = new TextBox();
        private TextBox tBoxPWD = new TextBox();
        private TextBox tBoxDomain = new TextBox();
        private TextBox tBoxSubject = new TextBox();
        private TextBox tBoxMessage = new TextBox();
        private NumericUpDown numInterval = new NumericUpDown();
        private ComboBox coBoxTimeUnit = new ComboBox();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public FrmGlobalSetup()
        {
            this.Text = "Moses - Global Setup";
            this.ClientSize = new Size(440, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            tableSetup.Dock = DockStyle.Fill;
            tableSetup.Padding = new Padding(8);
            tableSetup.ColumnCount = 2;
            tableSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            numPort.Maximum = short.MaxValue;
            numInterval.Maximum = int.MaxValue;
            tBoxPWD.UseSystemPasswordChar = true;
            tBoxMessage.Multiline = true;
            tBoxMessage.AcceptsReturn = true;
            tBoxMessage.Height = 60;
            coBoxTimeUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            // 0 minute, 1 hour, 2 day (General_)
            coBoxTimeUnit.Items.AddRange(new object[] { "Minute", "Hour", "Day" });

            AddRow("SMTP server", tBoxServer, smtp.SMTPServer);
            AddRow("Port", numPort, null);
            AddRow("From", tBoxFrom, smtp.From);
            AddRow("To (separate by comma)", tBoxTo, smtp.To);
            AddRow("User", tBoxUser, smtp.User);
            AddRow("Password", tBoxPWD, smtp.Password);
            AddRow("Domain", tBoxDomain, smtp.Domain);
            AddRow("Default subject", tBoxSubject, smtp.Subject);
            AddRow("Default message", tBoxMessage, smtp.Message);
            AddRow("Default interval", numInterval, null);
            AddRow("Time unit", coBoxTimeUnit, null);
            numPort.Value = smtp.Port;
            numInterval.Value = general.Interval;
            coBoxTimeUnit.SelectedIndex = general.TimeUnit;

            btnOk.Text = "OK";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel panelButtons = new FlowLayoutPanel();
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(btnCancel);
            panelButtons.Controls.Add(btnOk);

            this.Controls.Add(tableSetup);
            this.Controls.Add(panelButtons);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }

        private void AddRow(string label, Control box, string text)
        {
            Label lbl = new Label();
            lbl.Text = label;
            lbl.AutoSize = true;
            lbl.Anchor = AnchorStyles.Left;
            box.Dock = DockStyle.Fill;
            if (text != null)
                box.Text = text;
            tableSetup.Controls.Add(lbl);
            tableSetup.Controls.Add(box);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            smtp.SMTPServer = tBoxServer.Text;
            smtp.Port = (short)numPort.Value;
            smtp.From = tBoxFrom.Text;
            smtp.To = tBoxTo.Text;
            smtp.User = tBoxUser.Text;
            smtp.Password = tBoxPWD.Text;
            smtp.Domain = tBoxDomain.Text;
            smtp.Subject = tBoxSubject.Text;
            smtp.Message = tBoxMessage.Text;
            smtp.SaveObjectData();

            general.Interval = (int)numInterval.Value;
            general.TimeUnit = coBoxTimeUnit.SelectedIndex;
            general.SaveObjectData("moses");
            // InsertGeneral writes only Name, Interval, BackupPath and TimeUnit, so the filter is
            // written again.
            dbq.SaveFilterData(general.ActiveOnlyFilter == 1, general.FilterPattern);

            this.DialogResult = DialogResult.OK;
        }
    }
}

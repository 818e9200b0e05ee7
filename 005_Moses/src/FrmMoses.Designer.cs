namespace Moses
{
    partial class FrmMoses
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorItems = new System.Windows.Forms.ToolStripSeparator();
            this.activateItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deactivateItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deactivateAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.listViewItems = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colHost = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colLastCheck = new System.Windows.Forms.ColumnHeader();
            this.gBoxFilter = new System.Windows.Forms.GroupBox();
            this.cBoxActiveOnly = new System.Windows.Forms.CheckBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.tBoxFilter = new System.Windows.Forms.TextBox();
            this.dataGridLog = new System.Windows.Forms.DataGridView();
            this.panelLog = new System.Windows.Forms.Panel();
            this.lblLog = new System.Windows.Forms.Label();
            this.coBoxLogs = new System.Windows.Forms.ComboBox();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.lblItemCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStripMain.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.gBoxFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLog)).BeginInit();
            this.panelLog.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.itemsToolStripMenuItem,
            this.logsToolStripMenuItem,
            this.networkToolStripMenuItem,
            this.statisticsToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(784, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.globalSetupToolStripMenuItem,
            this.backupToolStripMenuItem,
            this.toolStripSeparatorFile,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // globalSetupToolStripMenuItem
            // 
            this.globalSetupToolStripMenuItem.Name = "globalSetupToolStripMenuItem";
            this.globalSetupToolStripMenuItem.Text = "Global Setup";
            this.globalSetupToolStripMenuItem.Click += new System.EventHandler(this.globalSetupToolStripMenuItem_Click);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // itemsToolStripMenuItem
            // 
            this.itemsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newItemToolStripMenuItem,
            this.editItemToolStripMenuItem,
            this.duplicateItemToolStripMenuItem,
            this.toolStripSeparatorItems,
            this.activateItemToolStripMenuItem,
            this.deactivateItemToolStripMenuItem,
            this.activateAllToolStripMenuItem,
            this.deactivateAllToolStripMenuItem});
            this.itemsToolStripMenuItem.Name = "itemsToolStripMenuItem";
            this.itemsToolStripMenuItem.Text = "&Items";
            // 
            // newItemToolStripMenuItem
            // 
            this.newItemToolStripMenuItem.Name = "newItemToolStripMenuItem";
            this.newItemToolStripMenuItem.Text = "New";
            this.newItemToolStripMenuItem.Click += new System.EventHandler(this.newItemToolStripMenuItem_Click);
            // 
            // editItemToolStripMenuItem
            // 
            this.editItemToolStripMenuItem.Name = "editItemToolStripMenuItem";
            this.editItemToolStripMenuItem.Text = "Edit";
            this.editItemToolStripMenuItem.Click += new System.EventHandler(this.editItemToolStripMenuItem_Click);
            // 
            // duplicateItemToolStripMenuItem
            // 
            this.duplicateItemToolStripMenuItem.Name = "duplicateItemToolStripMenuItem";
            this.duplicateItemToolStripMenuItem.Text = "Duplicate";
            this.duplicateItemToolStripMenuItem.Click += new System.EventHandler(this.duplicateItemToolStripMenuItem_Click);
            // 
            // activateItemToolStripMenuItem
            // 
            this.activateItemToolStripMenuItem.Name = "activateItemToolStripMenuItem";
            this.activateItemToolStripMenuItem.Text = "Activate";
            this.activateItemToolStripMenuItem.Click += new System.EventHandler(this.activateItemToolStripMenuItem_Click);
            // 
            // deactivateItemToolStripMenuItem
            // 
            this.deactivateItemToolStripMenuItem.Name = "deactivateItemToolStripMenuItem";
            this.deactivateItemToolStripMenuItem.Text = "Deactivate";
            this.deactivateItemToolStripMenuItem.Click += new System.EventHandler(this.deactivateItemToolStripMenuItem_Click);
            // 
            // activateAllToolStripMenuItem
            // 
            this.activateAllToolStripMenuItem.Name = "activateAllToolStripMenuItem";
            this.activateAllToolStripMenuItem.Text = "Activate all";
            this.activateAllToolStripMenuItem.Click += new System.EventHandler(this.activateAllToolStripMenuItem_Click);
            // 
            // deactivateAllToolStripMenuItem
            // 
            this.deactivateAllToolStripMenuItem.Name = "deactivateAllToolStripMenuItem";
            this.deactivateAllToolStripMenuItem.Text = "Deactivate all";
            this.deactivateAllToolStripMenuItem.Click += new System.EventHandler(this.deactivateAllToolStripMenuItem_Click);
            // 
            // logsToolStripMenuItem
            // 
            this.logsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearLogsToolStripMenuItem,
            this.exportLogsToolStripMenuItem});
            this.logsToolStripMenuItem.Name = "logsToolStripMenuItem";
            this.logsToolStripMenuItem.Text = "&Logs";
            // 
            // clearLogsToolStripMenuItem
            // 
            this.clearLogsToolStripMenuItem.Name = "clearLogsToolStripMenuItem";
            this.clearLogsToolStripMenuItem.Text = "Clear";
            this.clearLogsToolStripMenuItem.Click += new System.EventHandler(this.clearLogsToolStripMenuItem_Click);
            // 
            // exportLogsToolStripMenuItem
            // 
            this.exportLogsToolStripMenuItem.Name = "exportLogsToolStripMenuItem";
            this.exportLogsToolStripMenuItem.Text = "Export";
            this.exportLogsToolStripMenuItem.Click += new System.EventHandler(this.exportLogsToolStripMenuItem_Click);
            // 
            // networkToolStripMenuItem
            // 
            this.networkToolStripMenuItem.Name = "networkToolStripMenuItem";
            this.networkToolStripMenuItem.Text = "&Network";
            this.networkToolStripMenuItem.Click += new System.EventHandler(this.networkToolStripMenuItem_Click);
            // 
            // statisticsToolStripMenuItem
            // 
            this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
            this.statisticsToolStripMenuItem.Text = "&Statistics";
            this.statisticsToolStripMenuItem.Click += new System.EventHandler(this.statisticsToolStripMenuItem_Click);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 24);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.listViewItems);
            this.splitContainerMain.Panel1.Controls.Add(this.gBoxFilter);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.dataGridLog);
            this.splitContainerMain.Panel2.Controls.Add(this.panelLog);
            this.splitContainerMain.Size = new System.Drawing.Size(784, 515);
            this.splitContainerMain.SplitterDistance = 270;
            this.splitContainerMain.TabIndex = 1;
            // 
            // listViewItems
            // 
            this.listViewItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colType,
            this.colHost,
            this.colStatus,
            this.colLastCheck});
            this.listViewItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewItems.FullRowSelect = true;
            this.listViewItems.HideSelection = false;
            this.listViewItems.MultiSelect = false;
            this.listViewItems.Name = "listViewItems";
            this.listViewItems.DoubleClick += new System.EventHandler(this.editItemToolStripMenuItem_Click);
            this.listViewItems.TabIndex = 1;
            this.listViewItems.UseCompatibleStateImageBehavior = false;
            this.listViewItems.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 200;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 90;
            // 
            // colHost
            // 
            this.colHost.Text = "Host";
            this.colHost.Width = 140;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 200;
            // 
            // colLastCheck
            // 
            this.colLastCheck.Text = "Last check";
            this.colLastCheck.Width = 130;
            // 
            // gBoxFilter
            // 
            this.gBoxFilter.Controls.Add(this.cBoxActiveOnly);
            this.gBoxFilter.Controls.Add(this.lblFilter);
            this.gBoxFilter.Controls.Add(this.tBoxFilter);
            this.gBoxFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBoxFilter.Name = "gBoxFilter";
            this.gBoxFilter.Size = new System.Drawing.Size(784, 46);
            this.gBoxFilter.TabIndex = 0;
            this.gBoxFilter.TabStop = false;
            this.gBoxFilter.Text = "Filter";
            // 
            // cBoxActiveOnly
            // 
            this.cBoxActiveOnly.AutoSize = true;
            this.cBoxActiveOnly.Location = new System.Drawing.Point(10, 19);
            this.cBoxActiveOnly.Name = "cBoxActiveOnly";
            this.cBoxActiveOnly.TabIndex = 0;
            this.cBoxActiveOnly.Text = "Active items only";
            this.cBoxActiveOnly.UseVisualStyleBackColor = true;
            this.cBoxActiveOnly.CheckedChanged += new System.EventHandler(this.filter_Changed);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(160, 20);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Text = "Name contains";
            // 
            // tBoxFilter
            // 
            this.tBoxFilter.Location = new System.Drawing.Point(250, 17);
            this.tBoxFilter.Name = "tBoxFilter";
            this.tBoxFilter.Size = new System.Drawing.Size(200, 20);
            this.tBoxFilter.TabIndex = 1;
            this.tBoxFilter.TextChanged += new System.EventHandler(this.filter_Changed);
            // 
            // dataGridLog
            // 
            this.dataGridLog.AllowUserToAddRows = false;
            this.dataGridLog.AllowUserToDeleteRows = false;
            this.dataGridLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridLog.Name = "dataGridLog";
            this.dataGridLog.ReadOnly = true;
            this.dataGridLog.RowHeadersVisible = false;
            this.dataGridLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridLog.TabIndex = 1;
            // 
            // panelLog
            // 
            this.panelLog.Controls.Add(this.lblLog);
            this.panelLog.Controls.Add(this.coBoxLogs);
            this.panelLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLog.Name = "panelLog";
            this.panelLog.Size = new System.Drawing.Size(784, 30);
            this.panelLog.TabIndex = 0;
            // 
            // lblLog
            // 
            this.lblLog.AutoSize = true;
            this.lblLog.Location = new System.Drawing.Point(10, 8);
            this.lblLog.Name = "lblLog";
            this.lblLog.Text = "Log";
            // 
            // coBoxLogs
            // 
            this.coBoxLogs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxLogs.Location = new System.Drawing.Point(50, 4);
            this.coBoxLogs.Name = "coBoxLogs";
            this.coBoxLogs.Size = new System.Drawing.Size(250, 21);
            this.coBoxLogs.TabIndex = 0;
            this.coBoxLogs.SelectedIndexChanged += new System.EventHandler(this.coBoxLogs_SelectedIndexChanged);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblItemCount});
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.TabIndex = 2;
            // 
            // lblItemCount
            // 
            this.lblItemCount.Name = "lblItemCount";
            // 
            // FrmMoses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FrmMoses";
            this.Text = "Moses";
            this.Load += new System.EventHandler(this.FrmMoses_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMoses_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.gBoxFilter.ResumeLayout(false);
            this.gBoxFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLog)).EndInit();
            this.panelLog.ResumeLayout(false);
            this.panelLog.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFile;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorItems;
        private System.Windows.Forms.ToolStripMenuItem activateItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deactivateItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deactivateAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statisticsToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.ListView listViewItems;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colHost;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colLastCheck;
        private System.Windows.Forms.GroupBox gBoxFilter;
        private System.Windows.Forms.CheckBox cBoxActiveOnly;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox tBoxFilter;
        private System.Windows.Forms.DataGridView dataGridLog;
        private System.Windows.Forms.Panel panelLog;
        private System.Windows.Forms.Label lblLog;
        private System.Windows.Forms.ComboBox coBoxLogs;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel lblItemCount;
    }
}

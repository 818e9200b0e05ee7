using System.Drawing;

namespace Moses
{
    partial class FrmNetwork
    {
        /// <summary>
        ///Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNetworkTitle = new System.Windows.Forms.Label();
            this.gBoxFilter = new System.Windows.Forms.GroupBox();
            this.tBoxFilter = new System.Windows.Forms.TextBox();
            this.listBoxNetwork = new System.Windows.Forms.ListBox();
            this.btnSearchNetwork = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.coBoxDisks = new System.Windows.Forms.ComboBox();
            this.listBoxDetailMAC = new System.Windows.Forms.ListBox();
            this.contextMenuDetailInformation = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNetworkConnectivity = new System.Windows.Forms.Label();
            this.gBoxNemo = new System.Windows.Forms.GroupBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabDetailInformation = new System.Windows.Forms.TabPage();
            this.listBoxDetailDrive = new System.Windows.Forms.ListBox();
            this.tabEventLog = new System.Windows.Forms.TabPage();
            this.radioBApplication = new System.Windows.Forms.RadioButton();
            this.radioBSystem = new System.Windows.Forms.RadioButton();
            this.cBoxELInformation = new System.Windows.Forms.CheckBox();
            this.cBoxELWarning = new System.Windows.Forms.CheckBox();
            this.cBoxELError = new System.Windows.Forms.CheckBox();
            this.dataGridEventLog = new System.Windows.Forms.DataGridView();
            this.gBoxCredentials = new System.Windows.Forms.GroupBox();
            this.tBoxUser = new System.Windows.Forms.TextBox();
            this.lblPWD = new System.Windows.Forms.Label();
            this.tBoxPWD = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.gBoxFilter.SuspendLayout();
            this.contextMenuDetailInformation.SuspendLayout();
            this.gBoxNemo.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabDetailInformation.SuspendLayout();
            this.tabEventLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventLog)).BeginInit();
            this.gBoxCredentials.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNetworkTitle
            // 
            this.lblNetworkTitle.AutoSize = true;
            this.lblNetworkTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetworkTitle.Location = new System.Drawing.Point(12, 9);
            this.lblNetworkTitle.Name = "lblNetworkTitle";
            this.lblNetworkTitle.Size = new System.Drawing.Size(134, 18);
            this.lblNetworkTitle.TabIndex = 6;
            this.lblNetworkTitle.Text = "Network Monitor";
            // 
            // gBoxFilter
            // 
            this.gBoxFilter.Controls.Add(this.tBoxFilter);
            this.gBoxFilter.Location = new System.Drawing.Point(261, 54);
            this.gBoxFilter.Name = "gBoxFilter";
            this.gBoxFilter.Size = new System.Drawing.Size(257, 80);
            this.gBoxFilter.TabIndex = 8;
            this.gBoxFilter.TabStop = false;
            this.gBoxFilter.Text = "Filter";
            // 
            // tBoxFilter
            // 
            this.tBoxFilter.Location = new System.Drawing.Point(9, 19);
            this.tBoxFilter.Name = "tBoxFilter";
            this.tBoxFilter.Size = new System.Drawing.Size(242, 20);
            this.tBoxFilter.TabIndex = 3;
            // 
            // listBoxNetwork
            // 
            this.listBoxNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxNetwork.FormattingEnabled = true;
            this.listBoxNetwork.HorizontalScrollbar = true;
            this.listBoxNetwork.Location = new System.Drawing.Point(6, 25);
            this.listBoxNetwork.Name = "listBoxNetwork";
            this.listBoxNetwork.Size = new System.Drawing.Size(247, 459);
            this.listBoxNetwork.TabIndex = 9;
            this.listBoxNetwork.SelectedIndexChanged += new System.EventHandler(this.listBoxNetwork_SelectedIndexChanged);
            // 
            // btnSearchNetwork
            // 
            this.btnSearchNetwork.Location = new System.Drawing.Point(261, 25);
            this.btnSearchNetwork.Name = "btnSearchNetwork";
            this.btnSearchNetwork.Size = new System.Drawing.Size(75, 23);
            this.btnSearchNetwork.TabIndex = 10;
            this.btnSearchNetwork.Text = "Scan";
            this.btnSearchNetwork.UseVisualStyleBackColor = true;
            this.btnSearchNetwork.Click += new System.EventHandler(this.btnSearchNetwork_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(856, 523);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // coBoxDisks
            // 
            this.coBoxDisks.FormattingEnabled = true;
            this.coBoxDisks.Items.AddRange(new object[] {
            "Unknown",
            "No Root Directory",
            "Removeable Disk",
            "Local Disk",
            "Network Drive",
            "Compact Disc",
            "RAM Disk",
            "All"});
            this.coBoxDisks.Location = new System.Drawing.Point(6, 59);
            this.coBoxDisks.Name = "coBoxDisks";
            this.coBoxDisks.Size = new System.Drawing.Size(128, 21);
            this.coBoxDisks.TabIndex = 6;
            this.coBoxDisks.SelectedIndexChanged += new System.EventHandler(this.coBoxDisks_SelectedIndexChanged);
            // 
            // listBoxDetailMAC
            // 
            this.listBoxDetailMAC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDetailMAC.BackColor = System.Drawing.Color.White;
            this.listBoxDetailMAC.ContextMenuStrip = this.contextMenuDetailInformation;
            this.listBoxDetailMAC.FormattingEnabled = true;
            this.listBoxDetailMAC.Location = new System.Drawing.Point(158, 19);
            this.listBoxDetailMAC.Name = "listBoxDetailMAC";
            this.listBoxDetailMAC.Size = new System.Drawing.Size(675, 30);
            this.listBoxDetailMAC.TabIndex = 5;
            // 
            // contextMenuDetailInformation
            // 
            this.contextMenuDetailInformation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy});
            this.contextMenuDetailInformation.Name = "contextMenuDetailInformation";
            this.contextMenuDetailInformation.Size = new System.Drawing.Size(111, 26);
            this.contextMenuDetailInformation.Click += new System.EventHandler(this.contextMenuDetailInformation_Click);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemCopy.Text = "Copy";
            this.toolStripMenuItemCopy.ToolTipText = "Copy selected item";
            // 
            // lblNetworkConnectivity
            // 
            this.lblNetworkConnectivity.AutoSize = true;
            this.lblNetworkConnectivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetworkConnectivity.Location = new System.Drawing.Point(3, 19);
            this.lblNetworkConnectivity.MaximumSize = new System.Drawing.Size(145, 30);
            this.lblNetworkConnectivity.Name = "lblNetworkConnectivity";
            this.lblNetworkConnectivity.Size = new System.Drawing.Size(115, 13);
            this.lblNetworkConnectivity.TabIndex = 0;
            this.lblNetworkConnectivity.Text = "lblNetworkConnectivity";
            // 
            // gBoxNemo
            // 
            this.gBoxNemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxNemo.Controls.Add(this.tabControl);
            this.gBoxNemo.Controls.Add(this.btnSearchNetwork);
            this.gBoxNemo.Controls.Add(this.gBoxFilter);
            this.gBoxNemo.Controls.Add(this.gBoxCredentials);
            this.gBoxNemo.Controls.Add(this.listBoxNetwork);
            this.gBoxNemo.Location = new System.Drawing.Point(15, 30);
            this.gBoxNemo.Name = "gBoxNemo";
            this.gBoxNemo.Size = new System.Drawing.Size(916, 487);
            this.gBoxNemo.TabIndex = 13;
            this.gBoxNemo.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabDetailInformation);
            this.tabControl.Controls.Add(this.tabEventLog);
            this.tabControl.Location = new System.Drawing.Point(259, 140);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(651, 341);
            this.tabControl.TabIndex = 17;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabDetailInformation
            // 
            this.tabDetailInformation.BackColor = System.Drawing.Color.White;
            this.tabDetailInformation.Controls.Add(this.listBoxDetailDrive);
            this.tabDetailInformation.Controls.Add(this.listBoxDetailMAC);
            this.tabDetailInformation.Controls.Add(this.coBoxDisks);
            this.tabDetailInformation.Controls.Add(this.lblNetworkConnectivity);
            this.tabDetailInformation.Location = new System.Drawing.Point(4, 22);
            this.tabDetailInformation.Name = "tabDetailInformation";
            this.tabDetailInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetailInformation.Size = new System.Drawing.Size(643, 315);
            this.tabDetailInformation.TabIndex = 0;
            this.tabDetailInformation.Text = "Details";
            // 
            // listBoxDetailDrive
            // 
            this.listBoxDetailDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDetailDrive.FormattingEnabled = true;
            this.listBoxDetailDrive.Location = new System.Drawing.Point(158, 55);
            this.listBoxDetailDrive.Name = "listBoxDetailDrive";
            this.listBoxDetailDrive.Size = new System.Drawing.Size(675, 251);
            this.listBoxDetailDrive.TabIndex = 7;
            // 
            // tabEventLog
            // 
            this.tabEventLog.BackColor = System.Drawing.Color.White;
            this.tabEventLog.Controls.Add(this.radioBApplication);
            this.tabEventLog.Controls.Add(this.radioBSystem);
            this.tabEventLog.Controls.Add(this.cBoxELInformation);
            this.tabEventLog.Controls.Add(this.cBoxELWarning);
            this.tabEventLog.Controls.Add(this.cBoxELError);
            this.tabEventLog.Controls.Add(this.dataGridEventLog);
            this.tabEventLog.Location = new System.Drawing.Point(4, 22);
            this.tabEventLog.Name = "tabEventLog";
            this.tabEventLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabEventLog.Size = new System.Drawing.Size(643, 315);
            this.tabEventLog.TabIndex = 1;
            this.tabEventLog.Text = "Event Log";
            // 
            // radioBApplication
            // 
            this.radioBApplication.AutoSize = true;
            this.radioBApplication.Location = new System.Drawing.Point(72, 11);
            this.radioBApplication.Name = "radioBApplication";
            this.radioBApplication.Size = new System.Drawing.Size(77, 17);
            this.radioBApplication.TabIndex = 5;
            this.radioBApplication.Text = "Application";
            this.radioBApplication.UseVisualStyleBackColor = true;
            this.radioBApplication.CheckedChanged += new System.EventHandler(this.radioBApplication_CheckedChanged);
            // 
            // radioBSystem
            // 
            this.radioBSystem.AutoSize = true;
            this.radioBSystem.Checked = true;
            this.radioBSystem.Location = new System.Drawing.Point(7, 11);
            this.radioBSystem.Name = "radioBSystem";
            this.radioBSystem.Size = new System.Drawing.Size(59, 17);
            this.radioBSystem.TabIndex = 4;
            this.radioBSystem.TabStop = true;
            this.radioBSystem.Text = "System";
            this.radioBSystem.UseVisualStyleBackColor = true;
            this.radioBSystem.CheckedChanged += new System.EventHandler(this.radioBSystem_CheckedChanged);
            // 
            // cBoxELInformation
            // 
            this.cBoxELInformation.AutoSize = true;
            this.cBoxELInformation.Location = new System.Drawing.Point(560, 11);
            this.cBoxELInformation.Name = "cBoxELInformation";
            this.cBoxELInformation.Size = new System.Drawing.Size(78, 17);
            this.cBoxELInformation.TabIndex = 3;
            this.cBoxELInformation.Text = "Information";
            this.cBoxELInformation.UseVisualStyleBackColor = true;
            this.cBoxELInformation.CheckedChanged += new System.EventHandler(this.cBoxELInformation_CheckedChanged);
            // 
            // cBoxELWarning
            // 
            this.cBoxELWarning.AutoSize = true;
            this.cBoxELWarning.Location = new System.Drawing.Point(480, 11);
            this.cBoxELWarning.Name = "cBoxELWarning";
            this.cBoxELWarning.Size = new System.Drawing.Size(66, 17);
            this.cBoxELWarning.TabIndex = 2;
            this.cBoxELWarning.Text = "Warning";
            this.cBoxELWarning.UseVisualStyleBackColor = true;
            this.cBoxELWarning.CheckedChanged += new System.EventHandler(this.cBoxELWarning_CheckedChanged);
            // 
            // cBoxELError
            // 
            this.cBoxELError.AutoSize = true;
            this.cBoxELError.Checked = true;
            this.cBoxELError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxELError.Location = new System.Drawing.Point(400, 11);
            this.cBoxELError.Name = "cBoxELError";
            this.cBoxELError.Size = new System.Drawing.Size(48, 17);
            this.cBoxELError.TabIndex = 1;
            this.cBoxELError.Text = "Error";
            this.cBoxELError.UseVisualStyleBackColor = true;
            this.cBoxELError.CheckedChanged += new System.EventHandler(this.cBoxELError_CheckedChanged);
            // 
            // dataGridEventLog
            // 
            this.dataGridEventLog.AllowUserToAddRows = false;
            this.dataGridEventLog.AllowUserToDeleteRows = false;
            this.dataGridEventLog.AllowUserToOrderColumns = true;
            this.dataGridEventLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridEventLog.BackgroundColor = System.Drawing.Color.White;
            this.dataGridEventLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridEventLog.Location = new System.Drawing.Point(6, 34);
            this.dataGridEventLog.Name = "dataGridEventLog";
            this.dataGridEventLog.ReadOnly = true;
            this.dataGridEventLog.Size = new System.Drawing.Size(631, 275);
            this.dataGridEventLog.TabIndex = 0;
            // 
            // gBoxCredentials
            // 
            this.gBoxCredentials.Controls.Add(this.tBoxUser);
            this.gBoxCredentials.Controls.Add(this.lblPWD);
            this.gBoxCredentials.Controls.Add(this.tBoxPWD);
            this.gBoxCredentials.Controls.Add(this.lblUser);
            this.gBoxCredentials.Location = new System.Drawing.Point(524, 54);
            this.gBoxCredentials.Name = "gBoxCredentials";
            this.gBoxCredentials.Size = new System.Drawing.Size(200, 80);
            this.gBoxCredentials.TabIndex = 16;
            this.gBoxCredentials.TabStop = false;
            this.gBoxCredentials.Text = "Credentials";
            // 
            // tBoxUser
            // 
            this.tBoxUser.Location = new System.Drawing.Point(65, 19);
            this.tBoxUser.Name = "tBoxUser";
            this.tBoxUser.Size = new System.Drawing.Size(129, 20);
            this.tBoxUser.TabIndex = 14;
            // 
            // lblPWD
            // 
            this.lblPWD.AutoSize = true;
            this.lblPWD.Location = new System.Drawing.Point(6, 51);
            this.lblPWD.Name = "lblPWD";
            this.lblPWD.Size = new System.Drawing.Size(53, 13);
            this.lblPWD.TabIndex = 13;
            this.lblPWD.Text = "Password";
            // 
            // tBoxPWD
            // 
            this.tBoxPWD.Location = new System.Drawing.Point(65, 48);
            this.tBoxPWD.Name = "tBoxPWD";
            this.tBoxPWD.PasswordChar = '*';
            this.tBoxPWD.Size = new System.Drawing.Size(129, 20);
            this.tBoxPWD.TabIndex = 15;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(6, 22);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(29, 13);
            this.lblUser.TabIndex = 12;
            this.lblUser.Text = "User";
            // 
            // FrmNetwork
            // 
            this.AcceptButton = this.btnSearchNetwork;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(943, 556);
            this.Controls.Add(this.lblNetworkTitle);
            this.Controls.Add(this.gBoxNemo);
            this.Controls.Add(this.btnClose);
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "FrmNetwork";
            this.Text = "nemo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNetwork_FormClosing);
            this.Load += new System.EventHandler(this.FrmNetwork_Load);
            this.gBoxFilter.ResumeLayout(false);
            this.gBoxFilter.PerformLayout();
            this.contextMenuDetailInformation.ResumeLayout(false);
            this.gBoxNemo.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabDetailInformation.ResumeLayout(false);
            this.tabDetailInformation.PerformLayout();
            this.tabEventLog.ResumeLayout(false);
            this.tabEventLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventLog)).EndInit();
            this.gBoxCredentials.ResumeLayout(false);
            this.gBoxCredentials.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Dialog that copies the database file named by gs.DataBaseName to a chosen folder, or copies a
 * chosen file back over it. For a backup, a folder picker builds the target path, the copy runs,
 * and on success the path is stored in general. For a restore, a file is picked, the user
 * confirms, the file is copied, and the process restarts. Both copies close the dbq connection
 * first and reopen it afterwards, whether the copy succeeds or fails.
 */
using System;
using System.Windows.Forms;

namespace Moses
{
    public class FrmBackup : FrmBase
    {
        private GroupBox gBoxBackup;
        private GroupBox gBoxRestore;
        private Button btnClose;
        private Label lblPathErr;
        private Button btnChoose1;
        private TextBox textBoxBackup;
        private Label label1;
        private Label label5;
        private Button btnRestore;
        private Label lblFileErr;
        private TextBox txtBoxFile;
        private ToolTip toolTip1;
        private Button btnBackup;
        private Button btnChooseFile;
        /// <summary>
        /// Filled in the constructor with the last stored backup path.
        /// </summary>
        private Label lblLastBack;

        /// <summary>
        /// components is null until InitializeComponent runs; when set, it disposes toolTip1 with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnChoose1 is wired to btnBackup_Click, the folder picker, and btnBackup to
        /// btnBackup_Click_1, the copy, so handler names do not match their buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackup));
            this.gBoxBackup = new System.Windows.Forms.GroupBox();
            this.lblLastBack = new System.Windows.Forms.Label();
            this.btnBackup = new System.Windows.Forms.Button();
            this.lblPathErr = new System.Windows.Forms.Label();
            this.btnChoose1 = new System.Windows.Forms.Button();
            this.textBoxBackup = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gBoxRestore = new System.Windows.Forms.GroupBox();
            this.btnChooseFile = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnRestore = new System.Windows.Forms.Button();
            this.lblFileErr = new System.Windows.Forms.Label();
            this.txtBoxFile = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gBoxBackup.SuspendLayout();
            this.gBoxRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxBackup
            // 
            this.gBoxBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.gBoxBackup.Controls.Add(this.lblLastBack);
            this.gBoxBackup.Controls.Add(this.btnBackup);
            this.gBoxBackup.Controls.Add(this.lblPathErr);
            this.gBoxBackup.Controls.Add(this.btnChoose1);
            this.gBoxBackup.Controls.Add(this.textBoxBackup);
            this.gBoxBackup.Controls.Add(this.label1);
            this.gBoxBackup.Location = new System.Drawing.Point(12, 12);
            this.gBoxBackup.Name = "gBoxBackup";
            this.gBoxBackup.Size = new System.Drawing.Size(570, 131);
            this.gBoxBackup.TabIndex = 0;
            this.gBoxBackup.TabStop = false;
            this.gBoxBackup.Text = "Backup";
            // 
            // lblLastBack
            // 
            this.lblLastBack.AutoSize = true;
            this.lblLastBack.Location = new System.Drawing.Point(6, 102);
            this.lblLastBack.Name = "lblLastBack";
            this.lblLastBack.Size = new System.Drawing.Size(70, 13);
            this.lblLastBack.TabIndex = 3;
            this.lblLastBack.Text = "Last Backup:";
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(108, 56);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 4;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click_1);
            // 
            // lblPathErr
            // 
            this.lblPathErr.AutoSize = true;
            this.lblPathErr.ForeColor = System.Drawing.Color.Red;
            this.lblPathErr.Location = new System.Drawing.Point(204, 61);
            this.lblPathErr.Name = "lblPathErr";
            this.lblPathErr.Size = new System.Drawing.Size(0, 13);
            this.lblPathErr.TabIndex = 3;
            // 
            // btnChoose1
            // 
            this.btnChoose1.Location = new System.Drawing.Point(540, 28);
            this.btnChoose1.Name = "btnChoose1";
            this.btnChoose1.Size = new System.Drawing.Size(24, 23);
            this.btnChoose1.TabIndex = 2;
            this.btnChoose1.Text = "...";
            this.toolTip1.SetToolTip(this.btnChoose1, "Choos directory to save file");
            this.btnChoose1.UseVisualStyleBackColor = true;
            this.btnChoose1.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // textBoxBackup
            // 
            this.textBoxBackup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxBackup.Location = new System.Drawing.Point(108, 30);
            this.textBoxBackup.Name = "textBoxBackup";
            this.textBoxBackup.ReadOnly = true;
            this.textBoxBackup.Size = new System.Drawing.Size(426, 20);
            this.textBoxBackup.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Save to:";
            // 
            // gBoxRestore
            // 
            this.gBoxRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.gBoxRestore.Controls.Add(this.btnChooseFile);
            this.gBoxRestore.Controls.Add(this.label5);
            this.gBoxRestore.Controls.Add(this.btnRestore);
            this.gBoxRestore.Controls.Add(this.lblFileErr);
            this.gBoxRestore.Controls.Add(this.txtBoxFile);
            this.gBoxRestore.Location = new System.Drawing.Point(12, 162);
            this.gBoxRestore.Name = "gBoxRestore";
            this.gBoxRestore.Size = new System.Drawing.Size(570, 101);
            this.gBoxRestore.TabIndex = 1;
            this.gBoxRestore.TabStop = false;
            this.gBoxRestore.Text = "Restore";
            // 
            // btnChooseFile
            // 
            this.btnChooseFile.Location = new System.Drawing.Point(540, 28);
            this.btnChooseFile.Name = "btnChooseFile";
            this.btnChooseFile.Size = new System.Drawing.Size(24, 23);
            this.btnChooseFile.TabIndex = 5;
            this.btnChooseFile.Text = "...";
            this.toolTip1.SetToolTip(this.btnChooseFile, "Choose file to restore from");
            this.btnChooseFile.UseVisualStyleBackColor = true;
            this.btnChooseFile.Click += new System.EventHandler(this.btnChooseFile_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Restore from:";
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(108, 56);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 2;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // lblFileErr
            // 
            this.lblFileErr.AutoSize = true;
            this.lblFileErr.ForeColor = System.Drawing.Color.Red;
            this.lblFileErr.Location = new System.Drawing.Point(204, 61);
            this.lblFileErr.Name = "lblFileErr";
            this.lblFileErr.Size = new System.Drawing.Size(0, 13);
            this.lblFileErr.TabIndex = 1;
            // 
            // txtBoxFile
            // 
            this.txtBoxFile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxFile.Location = new System.Drawing.Point(108, 30);
            this.txtBoxFile.Name = "txtBoxFile";
            this.txtBoxFile.ReadOnly = true;
            this.txtBoxFile.Size = new System.Drawing.Size(426, 20);
            this.txtBoxFile.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(507, 278);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(594, 317);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gBoxRestore);
            this.Controls.Add(this.gBoxBackup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 345);
            this.Name = "FrmBackup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup / Restore";
            this.gBoxBackup.ResumeLayout(false);
            this.gBoxBackup.PerformLayout();
            this.gBoxRestore.ResumeLayout(false);
            this.gBoxRestore.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public FrmBackup()
        {
            InitializeComponent();

            // The text is appended to the designer's "Last Backup:", so this must run after
            // InitializeComponent; e.g. BackupPath C:\b\x.db gives "Last Backup: C:\b\x.db".
            if (general.BackupPath == "") lblLastBack.Text += " none backup done";
            else lblLastBack.Text += " " + general.BackupPath;
        }

        /// <summary>
        /// On OK the target becomes folder + backslash + gs.DataBaseName, e.g. C:\b and data.db
        /// give C:\b\data.db; Cancel keeps the old path but still clears the error label.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
                textBoxBackup.Text = dlg.SelectedPath + @"\" + gs.DataBaseName;

            lblPathErr.Text = "";
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Checks run in order: empty path, missing file, then confirmation; the first two
            // report in lblFileErr and stop.
            if (txtBoxFile.Text.Length > 0)
            {
                if (System.IO.File.Exists(txtBoxFile.Text))
                {
                    lblFileErr.Text = "";

                    if (noti.ShowText("Restore", "Sure to restore?" + "\n\nAll data will be overwritten by this file!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;

                        // restore_DB_File shows its own box with the exception text, so a failure
                        // produces two messages.
                        if (restore_DB_File(txtBoxFile.Text))
                        {
                            noti.ShowText("Restore", "Restore successful done" + "\n\nApplication will restarted now", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                            // The process is restarted, so items and settings are read from the
                            // restored file.
                            System.Windows.Forms.Application.Restart();
                            // Under Mono this dialog's loop takes the quit message, which leaves
                            // the main window's loop of the old process running; it ends here.
                            Environment.Exit(0);
                        }
                        else noti.ShowText("Error Restore", "Restore failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else lblFileErr.Text = "File does not exist!";
            }
            else lblFileErr.Text = "Choose file to restore";

            // Resets the wait cursor on every path that returns here.
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only sets the path; whether the file exists is checked when Restore is clicked.
        /// </summary>
        private void btnChooseFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            if(dlg.ShowDialog() == DialogResult.OK)
                txtBoxFile.Text = dlg.FileName;
        }

        /// <summary>
        /// The connection is closed around the copy so the file is not held open while it is read.
        /// On failure it is reopened as well.
        /// </summary>
        private bool copy_DB_File(string backup_file)
        {
            try
            {
                dbq.CloseConnection();
                // The third argument overwrites any existing file at backup_file.
                System.IO.File.Copy(gs.DataBaseName, backup_file, true);
                dbq.OpenConnection();

                return true;
            }
            catch (Exception ex)
            {
                noti.ShowText("Backup Error", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);

                SystemLog_ sysLog = SystemLog_.GetInstance();

                sysLog.WriteSysLog("Backup Error", this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                // Reopened in the catch as well, so a failed copy leaves the connection open
                // again; if OpenConnection was what threw, it is tried once more here.
                dbq.OpenConnection();

                return false;
            }
        }
        /// <summary>
        /// The connection is closed around the copy and reopened on the restored file, so the checks
        /// that run until the caller restarts the application on success can still write.
        /// </summary>
        private bool restore_DB_File(string backup_file)
        {
            try
            {
                dbq.CloseConnection();
                // Overwrites the live database file with the chosen file.
                System.IO.File.Copy(backup_file, gs.DataBaseName, true);
                dbq.OpenConnection();

                return true;
            }
            catch (Exception ex)
            {
                noti.ShowText("Backup Error", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);

                SystemLog_ sysLog = SystemLog_.GetInstance();

                sysLog.WriteSysLog("Backup Error", this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                dbq.OpenConnection();
                return false;
            }
        }
        private void btnBackup_Click_1(object sender, EventArgs e)
        {
            // textBoxBackup is read-only, so it is only filled by the folder picker; empty means
            // no folder was chosen yet.
            if (textBoxBackup.Text.Length > 0)
            {
                lblPathErr.Text = "";
                Cursor = Cursors.WaitCursor;

                if (copy_DB_File(textBoxBackup.Text))
                {
                    noti.ShowText("Backup", "Backup successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The path is stored only after a successful copy, so a failed backup keeps
                    // the earlier last-backup value.
                    SaveBackupPath(textBoxBackup.Text);
                }
                else
                    noti.ShowText("Backup", "Backup failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else lblPathErr.Text = "Choose location to save file";

            Cursor = Cursors.Default;
        }

        private void SaveBackupPath(string path)
        {
            general.BackupPath = path;

            // Persists general so the constructor shows this path the next time the form opens.
            general.SaveObjectData("moses");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing disposes the form directly.
            Dispose();
        }
    }
}

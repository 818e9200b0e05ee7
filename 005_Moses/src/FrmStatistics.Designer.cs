namespace Moses
{
    partial class FrmStatistics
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
            this.lblStatTitle = new System.Windows.Forms.Label();
            this.tabPageStorage = new System.Windows.Forms.TabPage();
            this.zedGraphBar = new ZedGraph.ZedGraphControl();
            this.tabControlStatistic = new System.Windows.Forms.TabControl();
            this.tabPageStorageHistory = new System.Windows.Forms.TabPage();
            this.zedGraphLine = new ZedGraph.ZedGraphControl();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabPageStorage.SuspendLayout();
            this.tabControlStatistic.SuspendLayout();
            this.tabPageStorageHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatTitle
            // 
            this.lblStatTitle.AutoSize = true;
            this.lblStatTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatTitle.Location = new System.Drawing.Point(13, 9);
            this.lblStatTitle.Name = "lblStatTitle";
            this.lblStatTitle.Size = new System.Drawing.Size(78, 18);
            this.lblStatTitle.TabIndex = 6;
            this.lblStatTitle.Text = "Statistics";
            // 
            // tabPageStorage
            // 
            this.tabPageStorage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabPageStorage.Controls.Add(this.zedGraphBar);
            this.tabPageStorage.Location = new System.Drawing.Point(4, 22);
            this.tabPageStorage.Name = "tabPageStorage";
            this.tabPageStorage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStorage.Size = new System.Drawing.Size(717, 335);
            this.tabPageStorage.TabIndex = 0;
            this.tabPageStorage.Text = "Storage usage";
            // 
            // zedGraphBar
            // 
            this.zedGraphBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphBar.IsEnableHPan = false;
            this.zedGraphBar.IsEnableHZoom = false;
            this.zedGraphBar.IsEnableVPan = false;
            this.zedGraphBar.IsEnableVZoom = false;
            this.zedGraphBar.IsEnableWheelZoom = false;
            this.zedGraphBar.Location = new System.Drawing.Point(6, 6);
            this.zedGraphBar.Name = "zedGraphBar";
            this.zedGraphBar.ScrollGrace = 0D;
            this.zedGraphBar.ScrollMaxX = 0D;
            this.zedGraphBar.ScrollMaxY = 0D;
            this.zedGraphBar.ScrollMaxY2 = 0D;
            this.zedGraphBar.ScrollMinX = 0D;
            this.zedGraphBar.ScrollMinY = 0D;
            this.zedGraphBar.ScrollMinY2 = 0D;
            this.zedGraphBar.Size = new System.Drawing.Size(705, 323);
            this.zedGraphBar.TabIndex = 0;
            // 
            // tabControlStatistic
            // 
            this.tabControlStatistic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlStatistic.Controls.Add(this.tabPageStorage);
            this.tabControlStatistic.Controls.Add(this.tabPageStorageHistory);
            this.tabControlStatistic.Location = new System.Drawing.Point(12, 61);
            this.tabControlStatistic.Name = "tabControlStatistic";
            this.tabControlStatistic.SelectedIndex = 0;
            this.tabControlStatistic.Size = new System.Drawing.Size(725, 361);
            this.tabControlStatistic.TabIndex = 0;
            // 
            // tabPageStorageHistory
            // 
            this.tabPageStorageHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabPageStorageHistory.Controls.Add(this.zedGraphLine);
            this.tabPageStorageHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPageStorageHistory.Name = "tabPageStorageHistory";
            this.tabPageStorageHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStorageHistory.Size = new System.Drawing.Size(717, 335);
            this.tabPageStorageHistory.TabIndex = 1;
            this.tabPageStorageHistory.Text = "Storage history";
            // 
            // zedGraphLine
            // 
            this.zedGraphLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphLine.Location = new System.Drawing.Point(6, 6);
            this.zedGraphLine.Name = "zedGraphLine";
            this.zedGraphLine.ScrollGrace = 0D;
            this.zedGraphLine.ScrollMaxX = 0D;
            this.zedGraphLine.ScrollMaxY = 0D;
            this.zedGraphLine.ScrollMaxY2 = 0D;
            this.zedGraphLine.ScrollMinX = 0D;
            this.zedGraphLine.ScrollMinY = 0D;
            this.zedGraphLine.ScrollMinY2 = 0D;
            this.zedGraphLine.Size = new System.Drawing.Size(705, 323);
            this.zedGraphLine.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(662, 428);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(749, 463);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatTitle);
            this.Controls.Add(this.tabControlStatistic);
            this.Name = "FrmStatistics";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Moses - Statistics";
            this.Load += new System.EventHandler(this.FrmStatistics_Load);
            this.tabPageStorage.ResumeLayout(false);
            this.tabControlStatistic.ResumeLayout(false);
            this.tabPageStorageHistory.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStatTitle;
        private System.Windows.Forms.TabPage tabPageStorage;
        private System.Windows.Forms.TabControl tabControlStatistic;
        private System.Windows.Forms.Button btnClose;
        private ZedGraph.ZedGraphControl zedGraphBar;
        private System.Windows.Forms.TabPage tabPageStorageHistory;
        private ZedGraph.ZedGraphControl zedGraphLine;
    }
}

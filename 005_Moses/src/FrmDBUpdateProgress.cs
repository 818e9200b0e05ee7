/*
 * A borderless, centered wait form animates its progress bar and then disposes itself, all inside
 * the constructor, so the caller is blocked until it finishes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Moses.Properties;

namespace Moses
{
    public class FrmDBUpdateProgress : FrmBase
    {
        private IContainer components = null;
        private ProgressBar progressBar1;
        private Label lblDBUpdate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblDBUpdate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 56);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(270, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // lblDBUpdate
            // 
            this.lblDBUpdate.AutoSize = true;
            this.lblDBUpdate.Location = new System.Drawing.Point(12, 20);
            this.lblDBUpdate.Name = "lblDBUpdate";
            this.lblDBUpdate.Size = new System.Drawing.Size(209, 13);
            this.lblDBUpdate.TabIndex = 1;
            this.lblDBUpdate.Text = "Database-update in progress... Please wait";
            // 
            // FrmDBUpdateProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(294, 91);
            this.Controls.Add(this.lblDBUpdate);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDBUpdateProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmDBUpdateProgress";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FrmDBUpdateProgress()
        {
            InitializeComponent();
            Show();

            progressBar1.Step = 1;
            progressBar1.Maximum = 40;
            progressBar1.Minimum = 1;

            // Minimum 1 pulls Value up to 1, so 39 steps fill the bar and the other ten leave it
            // full, taking about 2.9 s plus the final 1 s pause.
            for (int i = 1; i < 50; i++)

            {
                progressBar1.PerformStep();
                this.Refresh();
                System.Threading.Thread.Sleep(60);

            }
            System.Threading.Thread.Sleep(1000);
            this.Dispose();
        }
    }
}

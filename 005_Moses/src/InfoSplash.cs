/*
 * Builds a fixed-size help window in code: a padded label fills the client area above a full-width
 * OK button. The caller sets the client size through width and height.
 */
namespace Moses
{
    using System.Windows.Forms;

    /// <summary>
    /// Small modal window showing a help text; the caller shows it with ShowDialog and disposes it.
    /// </summary>
    public class InfoSplash : Form
    {
        private Label lblInfo;
        private Button btnOk;

        public InfoSplash(string text, int width, int height)
        {
            this.lblInfo = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new Padding(8);
            this.lblInfo.Text = text;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            // 
            // InfoSplash
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(width, height);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOk);
            // FixedToolWindow keeps the size the caller gave and shows a slim title bar.
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "InfoSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
        }
    }
}

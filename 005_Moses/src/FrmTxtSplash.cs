/*
 * Builds a resizable text-editing dialog in code: a multiline text box filled with the given text,
 * two info lines under it, and OK and Cancel buttons. Each button carries a DialogResult, so
 * clicking it closes a dialog opened with ShowDialog and returns that result. The caller then
 * reads the edited text through TBoxText.
 */
namespace Moses
{
    using System.Windows.Forms;

    /// <summary>
    /// Large window for a query text with two info lines; OK takes the edited text over.
    /// </summary>
    public class FrmTxtSplash : Form
    {
        private TextBox tBoxText;
        private Label lblInfo1;
        private Label lblInfo2;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Reads the text box each time it is called, so it returns what the user typed, not the
        /// text passed to the constructor.
        /// </summary>
        public string TBoxText
        {
            get { return tBoxText.Text; }
        }

        public FrmTxtSplash(string title, string text, string info1, string info2)
        {
            this.tBoxText = new TextBox();
            this.lblInfo1 = new Label();
            this.lblInfo2 = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            // Layout is held back while every control gets its bounds. ResumeLayout and
            // PerformLayout at the end then lay the form out once.
            this.SuspendLayout();
            // 
            // tBoxText
            // 
            this.tBoxText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The box is anchored on all four sides, so it grows with the window. At the starting
            // client size of 684x430 its right edge is at 12+660=672, which leaves the same
            // 12-pixel margin as on the left. Its bottom edge is at 382.
            this.tBoxText.Location = new System.Drawing.Point(12, 12);
            this.tBoxText.Multiline = true;
            this.tBoxText.Name = "tBoxText";
            this.tBoxText.ScrollBars = ScrollBars.Both;
            this.tBoxText.Size = new System.Drawing.Size(660, 370);
            this.tBoxText.Text = text;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblInfo1.AutoSize = true;
            // The two info lines sit at y 392 and y 410, below the box's bottom edge at 382. They
            // stay pinned to the bottom left when the window is resized.
            this.lblInfo1.Location = new System.Drawing.Point(12, 392);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Text = info1;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Location = new System.Drawing.Point(12, 410);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Text = info2;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            // OK ends at 516+75=591, and Cancel starts 6 pixels later at 597 and ends at 672,
            // level with the box's right edge. Both buttons span y 395 to 418, which is 12 pixels
            // above the bottom.
            this.btnOk.Location = new System.Drawing.Point(516, 395);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(597, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // FrmTxtSplash
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            // Pressing Esc acts as a click on Cancel and closes the dialog with
            // DialogResult.Cancel.
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 430);
            this.Controls.Add(this.tBoxText);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.lblInfo2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmTxtSplash";
            this.ShowInTaskbar = false;
            // The dialog is centered over the window that opens it.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

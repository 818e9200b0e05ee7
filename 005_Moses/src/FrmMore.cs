/*
 * Builds the dialog in code, with no designer file: a multiline text box bound to the item's
 * ItemMore property and OK and Cancel buttons. Each button's DialogResult ends a ShowDialog call
 * with that result, so no Click handlers are needed.
 */
namespace Moses
{
    using System.Windows.Forms;

    /// <summary>
    /// Edits the additional information of an item (ItemMore). The text box writes straight into
    /// the item; the caller puts the earlier text back when the dialog ends with Cancel.
    /// </summary>
    public class FrmMore : Form
    {
        private TextBox tBoxMore;
        private Button btnOk;
        private Button btnCancel;

        public FrmMore(Item_ item)
        {
            this.tBoxMore = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            // Layout stays suspended until every control is placed; ResumeLayout and PerformLayout
            // at the end apply the anchors once.
            this.SuspendLayout();
            // 
            // tBoxMore
            // 
            this.tBoxMore.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tBoxMore.Location = new System.Drawing.Point(12, 12);
            this.tBoxMore.Multiline = true;
            this.tBoxMore.Name = "tBoxMore";
            this.tBoxMore.ScrollBars = ScrollBars.Vertical;
            this.tBoxMore.Size = new System.Drawing.Size(460, 200);
            // OnPropertyChanged pushes each keystroke into ItemMore at once, so pressing Cancel by
            // itself does not undo the edits.
            this.tBoxMore.DataBindings.Add("Text", item, "ItemMore", true, DataSourceUpdateMode.OnPropertyChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(316, 222);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            // Cancel ends at 397+75=472, level with the text box's right edge (12+460), and OK
            // ends 6 px to its left at 391.
            this.btnCancel.Location = new System.Drawing.Point(397, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // FrmMore
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            // Pressing Esc also clicks btnCancel and returns DialogResult.Cancel.
            this.CancelButton = this.btnCancel;
            // The 484x257 client area leaves a 12 px margin around the text box, and below the
            // buttons (222+23+12).
            this.ClientSize = new System.Drawing.Size(484, 257);
            this.Controls.Add(this.tBoxMore);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmMore";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "More";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

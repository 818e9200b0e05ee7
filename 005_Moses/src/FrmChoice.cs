/*
 * Lists each string item of a combo box as a checkbox in a scrolling panel, so the user can pick
 * log entries to export or delete. The constructor builds the boxes and decides which action
 * button is shown. The button handlers read the boxes back through GetcBoxLogNames, which turns
 * them into a quoted, comma-separated list. Clear hands that list to the shared Log_ instance as
 * IN and NOT IN conditions, and Export passes both the checked list and the full list to the
 * Export_ instance.
 */
namespace Moses
{
    using System;
    using System.Windows.Forms;

    public partial class FrmChoice : FrmBase
    {
        /// <summary>
        /// Flipped after each De-/select click, so the first click checks every box and the next
        /// click unchecks them all.
        /// </summary>
        private bool deSelect       = true;
        /// <summary>
        /// Layout cursor used only by the constructor: boxes start at (3,3), each sits 23 pixels
        /// below the previous one, and i supplies its tab index.
        /// </summary>
        private int xLoc            = 3;
        private int yLoc            = 3;
        private int i               = 0;

        private Log_ log = Log_.GetInstance();


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cb">CBox containing Items</param>
        /// <param name="frmTitle">Title of this form</param>
        /// <param name="gBoxTitle">Title of group bos containing items</param>
        /// <param name="frmType">0 = Export, 1=DeleteLogs</param>
        public FrmChoice(ComboBox cb, string frmTitle, string gBoxTitle, int frmType)
        {
            InitializeComponent();

            // Type 0 shows only Export and widens it to the other buttons' width, while type 1
            // shows only Clear.
            if (frmType == 0)
            {
                btnExport.Visible = true;
                btnClear.Visible = false;
                btnExport.Size = new System.Drawing.Size(75, 23);
            }
            else if (frmType == 1)
            {
                btnClear.Visible = true;
                btnExport.Visible = false;
            }
            this.Text = frmTitle;
            groupBoxChoice.Text = gBoxTitle;

            foreach (String item in cb.Items)
            {
                cBox = new CheckBox();
                cBox.Name = "cBox" + item; 
                cBox.Location = new System.Drawing.Point(xLoc, yLoc);
                cBox.TabIndex = i;
                cBox.AutoSize = true;
                cBox.Text = item;
                panelChoice.Controls.Add(cBox);
                yLoc += 23;
                i++;
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disposing closes the dialog without deleting anything.
            this.Dispose();
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
            string logEntries = "";
            DialogResult dres = noti.ShowText("Delete", "Do you really want to delete selected log entries?\nYou will also loose this data for statistics!"
                                 , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dres == DialogResult.Yes)
            {
                logEntries = GetcBoxLogNames(false);

                // The list always starts with a quote, so a match is never at index 0. When the
                // Miscellaneous box is checked, entries whose name is in none of the listed boxes
                // are deleted first.
                if (logEntries.IndexOf("Miscellaneous Logs") > 0)
                {
                    logEntries = GetcBoxLogNames(true);
                    log.DeleteLog("NOT IN (" + logEntries);
                }

                // The checked names are read again because logEntries was replaced by the full
                // list above.
                logEntries = GetcBoxLogNames(false);
                // With no box checked the list is a lone quote, and there is nothing to delete.
                if (logEntries.Length > 1)
                    log.DeleteLog("IN (" + logEntries);
                this.Dispose();
            }
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            string selectedNames = "";
            string notSelectedNames = "";
            Export_ export = Export_.GetInstance();

            // Export gets the checked names plus the names of every box, and the form stays open
            // afterwards.
            selectedNames = GetcBoxLogNames(false);
            notSelectedNames = GetcBoxLogNames(true);
            export.ExportToCSV(selectedNames, notSelectedNames);
        }


        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            CheckBox tc;
            foreach (Control c in panelChoice.Controls)
            {
                if((c is CheckBox) && (c != null))
                {
                    tc = (CheckBox) c;
                    if(deSelect)
                        tc.CheckState = CheckState.Checked;
                    else
                        tc.CheckState = CheckState.Unchecked;
                }
            }
            deSelect = !deSelect;
        }

        /// <summary>
        /// Collects the names of checked boxes, or of all boxes when all is true, each quoted with
        /// inner quotes doubled. For boxes A and B it grows to 'A','B',' and the last two
        /// characters are cut, giving 'A','B'. With no match only the lone opening quote is
        /// returned.
        /// </summary>
        private string GetcBoxLogNames(bool all)
        {
            string names = "'";
            CheckBox tc;
            foreach (Control c in panelChoice.Controls)
            {
                if ((c is CheckBox) && (c != null))
                {
                    tc = (CheckBox)c;
                    if(all || tc.CheckState == CheckState.Checked)
                        names += tc.Text.Replace("'", "''") + "','";
                }
            }
            // remove trailing ",'"
            if (names.Length > 2)
                names = names.Substring(0, names.Length - 2);
            return names;
        }
    }
}

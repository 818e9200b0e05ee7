using System;
using System.Windows.Forms;

namespace Moses {
    /// <summary>
    /// Class FrmItem: help and description handlers.
    /// Derives from <see cref="FrmBase" />
    /// </summary>
    /// <seealso cref="FrmBase" />
    public partial class FrmItem : FrmBase {
        #region Methods

        /// <summary>
        /// Handles the LinkClicked event of the llabelEventDays control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llabelEventDays_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            // Description
            var i = new InfoSplash("Enter number of days to filter events\n\n" +
                                    "Example:\n" +
                                    "Enter 2 if you only want to see events from today and yesterday\n" +
                                    "Enter 0 for all events", 342, 162);
            // InfoSplash is shown modally, so Dispose runs only after the user closes it. Every
            // help link in this file uses the same show-then-dispose pair, and 342 by 162 is the
            // size most of them share.
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llabelEventLog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llabelEventLog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            // Description
            var i = new InfoSplash("Activate checkbox to have this log-entries in a own, separeted logfile", 342, 162);
            // The text says each entry goes to its own separate log file when the box is checked.
            // The window is disposed as soon as the modal dialog returns.
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llabelEventAlerts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llabelEventAlerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // This pop-up explains the alert checkboxes of the process check. Alerts are chosen
            // from those already set up on the "Alerts" tab and fire when the selected process is
            // not running.
            var i = new InfoSplash("Check alerts (set up on tab \"Alerts\") which are to trigger\n if selected process is not running", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llblEventSearchText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llblEventSearchText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The text promises that an empty filter means no filtering. It also says the filter
            // matches the "Source" and "Description" columns and ignores case, so the event filter
            // code has to keep that behaviour for the help to stay true.
            var i = new InfoSplash("Enter filter string or leave empty if you do not want to filter\n\nThe filter applies to column \"Source\" and \"Description\"\n\nThe filter is case insensitiv", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Describes the FindFile filter property.
        /// </summary>
        private void llblMinSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The size filter is inclusive, so a file of exactly the entered KB is found. The text
            // also says an empty value switches the filter off.
            var i = new InfoSplash("Only files with the size >= the spezified KB will be found\n\nIf you do not enter a value, filter will be ignored", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// llblStdBrowser_LinkClicked
        /// </summary>
        private void llblStdBrowser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // This explains the two modes of the URL item: checked opens the URL in the browser,
            // unchecked only sends a web request.
            var i = new InfoSplash("If checked: Call URL within browser\n\nIf not checked: Send web-request only (send SMS etc.)", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llblPreviewQry control.
        /// </summary>
        private void llblPreviewQry_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            // The preview shows the main query after the help query's result set has been put into
            // it.
            var i = new InfoSplash("Preview your main query which contains the result set from your help query", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llblVWMareAlert control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llblVWMareAlert_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // This is the alert selection for the storage check. The alerts chosen here fire
            // according to the lower limit.
            var i = new InfoSplash("Check alerts (set up on tab \"Alerts\") which are to trigger according to lower limit", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llblHelpQuery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llblHelpQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The help query supplies the column values that the main query refers to by name, as
            // shown in the sample SELECT.
            var i = new InfoSplash("Enter a query from which result set you want to use a column as expression values in your main query\n\nE.g.\nSELECT id,name \nFROM table_person \nWHERE name = 'McLovin'", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llblMainQuery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llblMainQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // This window is larger, 380 by 220, to fit the multi-line example. A placeholder
            // takes the form {:column:}, and the column must be named in the help query's result.
            // For example, {:id:} becomes the id values in the IN list.
            var i = new InfoSplash("Enter the main query which contains column values from your help query result set\n\nE.g.\nSELECT * \nFROM table_stat \nWHERE personID IN ({:id:})\n\nThe expression values must be a named column from your help query, surrounded by {: :}", 380, 220);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llblTestCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llblTestCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The "Teste check" button named in this text must match the label of the actual
            // button, or users will not find it.
            var i = new InfoSplash("Enter host, user, password and get the available datastores by pressing the \"Teste check\" button.", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the LinkClicked event of the llblVMWareUser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void llblVMWareUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var i = new InfoSplash("Enter domainname and user: domain\\user", 342, 162);
            i.ShowDialog();
            i.Dispose();
        }

        /// <summary>
        /// Handles the Clicked event of the pBoxInfoPing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pBoxInfoPing_MouseClick(object sender, MouseEventArgs e) {
            // The first number picks which description to show, and the other two set the window
            // size.
            var n = new FrmDescription(1, 500, 200);
            n.ShowDialog();
            n.Dispose();
        }

        /// <summary>
        /// Handles the MouseMove event of the pBoxInfoPing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pBoxInfoPing_MouseMove(object sender, MouseEventArgs e) {
            // MouseMove sets the hand cursor on every move, because Cursor.Current is reset when
            // the cursor is next updated. Setting it once would not make it stay.
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseLeave event of the pBoxInfoPing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pBoxInfoPing_MouseLeave(object sender, EventArgs e) {
            // The default cursor is restored when the pointer leaves, so the hand does not remain
            // over other controls.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Clicked event of the pictureBoxService control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxService_MouseClick(object sender, MouseEventArgs e) {
            // Description number 2 belongs to the service check. Each picture box passes its own
            // number, and the numbers must stay in step with what FrmDescription shows.
            var d = new FrmDescription(2, 530, 160);
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxService control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pictureBoxService_MouseLeave(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxService control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxService_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the Clicked event of the pictureBoxTextCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxTextCheck_MouseClick(object sender, MouseEventArgs e) {
            // The text check uses number 4. The numbers are not in screen order, so 3 is used
            // further down by the SQL picture box.
            var d = new FrmDescription(4, 410, 170);
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Handles the <see cref="E:MouseLeave" /> event of the pictureBoxTextCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pictureBoxTextCheck_MouseLeave(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the <see cref="E:MouseMove" /> event of the pictureBoxTextCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxTextCheck_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the Clicked event of the pictureBoxSQL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxSQL_MouseClick(object sender, MouseEventArgs e) {
            // Number 3 belongs to the SQL check, shown in a 650 by 200 window.
            var d = new FrmDescription(3, 650, 200);
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxSQL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pictureBoxSQL_MouseLeave(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxSQL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxSQL_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseClick event of the pictureBoxFTPCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxFTPCheck_MouseClick(object sender, MouseEventArgs e) {
            // Number 5 belongs to the FTP check.
            var m = new FrmDescription(5, 570, 195);
            m.ShowDialog();
            m.Dispose();
        }

        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxFTPCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pictureBoxFTPCheck_MouseLeave(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxFTPCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxFTPCheck_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseClick event of the pictureBoxFileSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxFileSearch_MouseClick(object sender, MouseEventArgs e) {
            // Number 6 belongs to the file search.
            var m = new FrmDescription(6, 640, 180);
            m.ShowDialog();
            m.Dispose();
        }

        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxFileSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pictureBoxFileSearch_MouseLeave(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxFileSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxFileSearch_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseClick event of the pictureBoxStorageCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxStorageCheck_MouseClick(object sender, MouseEventArgs e) {
            // Number 7 belongs to the storage check.
            var m = new FrmDescription(7, 520, 160);
            m.ShowDialog();
            m.Dispose();
        }

        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxStorageCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pictureBoxStorageCheck_MouseLeave(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxStorageCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxStorageCheck_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseClick event of the pictureBoxProcessCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxProcessCheck_MouseClick(object sender, MouseEventArgs e) {
            // The process check uses 10, so 8 and 9 are not used anywhere in this file.
            var d = new FrmDescription(10, 540, 140);
            d.ShowDialog();
            d.Dispose();
        }
  
        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxProcessCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void pictureBoxProcessCheck_MouseLeave(object sender, EventArgs e) {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxProcessCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxProcessCheck_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }
        /// <summary>
        /// Handles the MouseClick event of the pictureBoxEventCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxEventCheck_MouseClick(object sender, MouseEventArgs e) {
            // The event check has no MouseLeave handler here, unlike the other picture boxes.
            var d = new FrmDescription(11, 510, 180);
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxEventCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxEventCheck_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }
        
        /// <summary>
        /// Handles the MouseMove event of the pictureBoxMSQLCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxMSQLCheck_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            // The hand cursor is set here too, and no MouseLeave handler is shown for this box.
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseClick event of the pictureBoxMSQLCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxMSQLCheck_MouseClick(object sender, MouseEventArgs e) {
            // Number 12 is the MSSQL check, which gets the largest window in this file at 700 by
            // 230.
            var d = new FrmDescription(12, 700, 230);
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBoxVMWare control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxVMWare_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseClick event of the pictureBoxVMWare control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void pictureBoxVMWare_MouseClick(object sender, MouseEventArgs e) {
            // Number 13 belongs to the VMWare description.
            var d = new FrmDescription(13, 660, 250);
            d.ShowDialog();
            d.Dispose();
        }
        #endregion
    }
}

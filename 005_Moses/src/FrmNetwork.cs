/*
 * A window that lists the computers the WinNT directory provider reports. For the computer picked
 * from that list, it shows whether the host answers a ping, its IP and MAC address, its logical
 * disk sizes read over WMI, and its System or Application event log filtered by entry type.
 * Picking a list entry stores the host name in pcName. ShowHostDetails then pings that name, and a
 * successful ping stores the answering address in ipAdress, which the ARP lookup and the WMI disk
 * query both read. The event log tab, the radio buttons and the type check boxes each re-run
 * EventLogShow against the stored pcName. The user and password boxes are bound to the Network_
 * singleton, which is loaded when the form loads and saved, along with the window bounds, when it
 * closes.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.DirectoryServices;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Moses
{
    public partial class FrmNetwork : FrmBase
    {
        private System.Windows.Forms.BindingSource networkBindingSource;
        private System.Windows.Forms.Label lblNetworkTitle;
        private System.Windows.Forms.GroupBox gBoxFilter;
        private System.Windows.Forms.TextBox tBoxFilter;
        private System.Windows.Forms.ListBox listBoxNetwork;
        private System.Windows.Forms.Button btnSearchNetwork;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblNetworkConnectivity;
        private System.Windows.Forms.ListBox listBoxDetailMAC;
        private System.Windows.Forms.ContextMenuStrip contextMenuDetailInformation;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.GroupBox gBoxNemo;
        private System.Windows.Forms.ComboBox coBoxDisks;

        private System.Windows.Forms.GroupBox gBoxCredentials;
        private System.Windows.Forms.TextBox tBoxUser;
        private System.Windows.Forms.Label lblPWD;
        private System.Windows.Forms.TextBox tBoxPWD;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabDetailInformation;
        private System.Windows.Forms.ListBox listBoxDetailDrive;
        private System.Windows.Forms.TabPage tabEventLog;
        private System.Windows.Forms.DataGridView dataGridEventLog;
        private System.Windows.Forms.CheckBox cBoxELWarning;
        private System.Windows.Forms.CheckBox cBoxELError;
        private System.Windows.Forms.CheckBox cBoxELInformation;
        private System.Windows.Forms.RadioButton radioBApplication;
        private System.Windows.Forms.RadioButton radioBSystem;
        /// <summary>
        /// Holds the address of the last host that answered a ping, as text; it stays empty when
        /// the host did not answer.
        /// </summary>
        private string ipAdress = "";
        /// <summary>
        /// The host part of the selected list entry; it stays empty until one entry is selected and
        /// keeps its last value when the selection is cleared.
        /// </summary>
        private string pcName = "";
        /// <summary>
        /// Rewritten for each disk GetDriveSpace reads, so after a query it holds the values of the
        /// last disk returned, in GB rounded to two decimals.
        /// </summary>
        private double spaceCheckDiskSize = 0;
        private double spaceCheckFreeSpace = 0;
        /// <summary>
        /// Its User and Password feed the WMI connection in GetDriveSpace and are bound two-way to
        /// tBoxUser and tBoxPWD.
        /// </summary>
        private Network_ network = Network_.GetInstance();

        /// <summary>
        /// DestIP takes the IPv4 address as the int stored in IPAddress; pMacAddr receives the
        /// hardware address and PhyAddrLen goes in as the buffer size and comes back as the number
        /// of bytes written.
        /// </summary>
        [DllImport("iphlpapi.dll", EntryPoint = "SendARP", SetLastError = true)]
        public static extern int SendARP(int DestIP, int SrcIP, [Out] byte[] pMacAddr, ref int PhyAddrLen);

        public FrmNetwork()
        {
            InitializeComponent();
            
            LoadSizeAndPos();

            lblNetworkConnectivity.Text = "Select item to show detail information";
            // Index 3 ("Local Disk") matches WMI DriveType 3. Setting it raises
            // SelectedIndexChanged, but pcName is still empty at this point, so no query runs.
            coBoxDisks.SelectedIndex = 3;

            // OnPropertyChanged writes each keystroke into Network_ at once, so the credentials
            // are current whenever GetDriveSpace reads them, without the box first losing focus.
            networkBindingSource = new System.Windows.Forms.BindingSource();
            networkBindingSource.DataSource = network;
            tBoxUser.DataBindings.Add("Text", networkBindingSource, "User", true, DataSourceUpdateMode.OnPropertyChanged);
            tBoxPWD.DataBindings.Add("Text", networkBindingSource, "Password", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Builds a ';'-joined list of "domain/computer" names, for example
        /// "WORKGROUP/PC1;WORKGROUP/PC2". An empty filter returns every computer. The filter is a
        /// case-insensitive substring test on the whole "domain/computer" text, so "work" matches
        /// every computer in WORKGROUP.
        /// </summary>
        private string NetworkGetItems()
        {
            // Return
            string returnResult = "";
            string searchResult = "";

            try
            {
                // The "WinNT:" root lists the domains and workgroups; each of those lists its
                // computers, users, groups and other objects as children.
                DirectoryEntry netDomain = new DirectoryEntry("WinNT:");

                // Get all Children of Workstation
                foreach (DirectoryEntry domainOrWorkStation in netDomain.Children)
                {
                    foreach (DirectoryEntry childList in domainOrWorkStation.Children)
                    {
                        // Only Computer entries are kept; the other children are skipped but still
                        // disposed below.
                        if (childList.SchemaClassName == "Computer")
                        {
                            if (tBoxFilter.Text.Length > 0)
                            {
                                searchResult = domainOrWorkStation.Name + @"/" + childList.Name;

                                if (searchResult.IndexOf(tBoxFilter.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                                    returnResult += domainOrWorkStation.Name + @"/" + childList.Name + ";";
                            }
                            else
                                returnResult += domainOrWorkStation.Name + @"/" + childList.Name + ";";
                        }
                        childList.Dispose();
                    }
                    domainOrWorkStation.Dispose();
                }
                netDomain.Dispose();

                // Drops the final separator, so "A/PC1;A/PC2;" becomes "A/PC1;A/PC2" and splitting
                // it gives no empty trailing item.
                if (returnResult.Length > 0)
                    if (returnResult.Substring(returnResult.Length - 1, 1) == ";")
                        returnResult = returnResult.Substring(0, returnResult.Length - 1);
            }
            catch (Exception ex)
            {
                // After an exception the caller gets the names gathered before the failure,
                // without the final separator removed.
                noti.ShowText("Error", ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemLog_ sLog = SystemLog_.GetInstance();
                sLog.WriteSysLog("Error " + ex.Message, (Form)this, MethodBase.GetCurrentMethod().Name.ToString());
            }
  
            return returnResult;
        }

        /// <summary>
        /// Resolves the MAC address of an IPv4 host through ARP. Parse throws on text that is not
        /// an IP address; an IPv6 address, which ARP does not serve, gives an empty string.
        /// </summary>
        private string RequestMACAddress(string IP)
        {
            // IP from GetHostEntry
            IPAddress dst = System.Net.IPAddress.Parse(IP);
            if (dst.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                return "";
            // Buffer for the MAC address returned by SendArp
            byte[] macAddr = new byte[6];
            // Length for macAdd
            Int32 macAddrLen = macAddr.Length;
            // SenArp from iphlpapi.dll
            SendARP((int)dst.Address, 0, macAddr, ref macAddrLen);
            // Bit to String
            string macAddressString = BitConverter.ToString(macAddr, 0, macAddrLen);

            // BitConverter writes each byte as two hex digits joined by hyphens, for example
            // "00-1A-2B-3C-4D-5E" for six bytes.
            return macAddressString;
        }

        /// <summary>
        /// Rebuilds the Details tab for one host. It pings first, because the IP shown, the ARP
        /// lookup and the WMI disk query all depend on the address PingHost stores. It is called on
        /// a new list selection and on a change of disk type.
        /// </summary>
        private void ShowHostDetails(string pcName)
        {
            // Init
            string space = "";

            // Clear ListBox
            listBoxDetailMAC.Items.Clear();
            listBoxDetailDrive.Items.Clear();

            ipAdress = "";
            if (PingHost(pcName))
            {
                lblNetworkConnectivity.Text = "Device online " + pcName;
                lblNetworkConnectivity.ForeColor = System.Drawing.Color.Green;
                listBoxDetailMAC.Items.Add("IP:\t\t" + ipAdress);
                // Uses the address that answered the ping, so the name does not have to be
                // resolved a second time.
                listBoxDetailMAC.Items.Add("MAC:\t\t" + this.RequestMACAddress(ipAdress));
            }
            else
            {
                lblNetworkConnectivity.Text = "Device offline";
                lblNetworkConnectivity.ForeColor = System.Drawing.Color.Red;
            }

            // ipAdress is non-empty only when this host answered the ping.
            if (ipAdress.Length > 0)
                space = GetDriveSpace(ipAdress);

            // space is empty when the host did not answer, when no disk of the chosen type exists,
            // or when the WMI query failed.
            if (space.Length > 0)
            {
                // Parse space
                string[] sizeData = space.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // Each ';'-separated piece becomes one list line; the trailing ';' adds none.
                listBoxDetailDrive.Items.AddRange(sizeData);
            }
        }

        /// <summary>
        /// Reads the window bounds stored under the key "network"; FrmNetwork_FormClosing writes
        /// them back under the same key.
        /// </summary>
        private void LoadSizeAndPos()
        {
            int xpos = 0;
            int ypos = 0;
            int width = 0;
            int height = 0;

            dbq.LoadMosesFormPos(ref xpos, ref ypos, ref width, ref height, "network");

            this.Size = new Size(width, height);
            this.Location = new System.Drawing.Point(xpos, ypos);
            // Manual makes the form open at the stored Location instead of a position chosen by
            // Windows.
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        /// Fills the grid only while the Event Log tab (index 1) is shown, so changing a filter on
        /// the other tab reads nothing. Choosing a new host does not call this method; the grid
        /// refreshes on the next change of tab, log or type.
        /// </summary>
        private void EventLogShow()
        {
            if (tabControl.SelectedIndex == 1) // EventLog
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Typ");
                    dt.Columns.Add("Date");
                    dt.Columns.Add("Source");
                    dt.Columns.Add("Category");
                    dt.Columns.Add("EventID");
                    dt.Columns.Add("Description");
                    dt.Columns.Add("User");
                    dt.Columns.Add("Computer");

                    // Clears the grid before reading, so a failed or empty read leaves it blank
                    // and no rows from the previous host remain.
                    dataGridEventLog.DataSource = null;
                    int ityp = 0;

                    EventLog eventLog;
                    // An empty pcName opens the log of the local machine, which is named ".".
                    if (radioBSystem.Checked)
                        eventLog = new EventLog("System", pcName.Length > 0 ? pcName : ".");
                    else
                        eventLog = new EventLog("Application", pcName.Length > 0 ? pcName : ".");

                    EventLogEntryCollection logEntries = eventLog.Entries;
                    ityp = logEntries.Count;
                    // Entries are indexed oldest first, so walking from Count - 1 down to 0 lists
                    // the newest entries at the top.
                    for (int i = ityp - 1; i >= 0; i--)
                    {
                        EventLogEntry entry = logEntries[i];
                        // The three tests are independent and each entry has one type, so no entry
                        // is added twice. Entry types other than Error, Warning and Information
                        // are never shown.
                        if (cBoxELError.Checked)
                        {
                            if (entry.EntryType == EventLogEntryType.Error)
                            {
                                dt.Rows.Add(new object[] { entry.EntryType, entry.TimeGenerated, entry.Source, entry.Category, entry.EventID.ToString (), entry.Message, entry.UserName, entry.MachineName });
                            }
                        }
                        if (cBoxELWarning.Checked)
                        {
                            if (entry.EntryType == EventLogEntryType.Warning)
                            {
                                dt.Rows.Add(new object[] { entry.EntryType, entry.TimeGenerated, entry.Source, entry.Category, entry.EventID.ToString(), entry.Message, entry.UserName, entry.MachineName });
                            }
                        }

                        if (cBoxELInformation.Checked)
                        {
                            if (entry.EntryType == EventLogEntryType.Information)
                            {
                                dt.Rows.Add(new object[] { entry.EntryType, entry.TimeGenerated, entry.Source, entry.Category, entry.EventID.ToString(), entry.Message, entry.UserName, entry.MachineName });
                            }
                        }
                    }
                    eventLog.Dispose();

                    // With no matching entries, DataSource stays null and the grid shows no
                    // columns at all.
                    if (dt.Rows.Count > 0)
                    {
                        dataGridEventLog.DataSource = dt;
                    }
                }
                catch (Exception ex)
                {
                    noti.ShowText("Exception", "Error during event-log build\n\n", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The first box shows only a fixed text; the exception message appears only
                    // when there is an inner exception, while the log always gets the message.
                    if (ex.InnerException != null)
                        noti.ShowText("Exception", ex.Message.ToString() + "\n\n" + ex.InnerException.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SystemLog_ sLog = SystemLog_.GetInstance();
                    sLog.WriteSysLog("Exception :" + ex.Message.ToString(), (Form)this, MethodBase.GetCurrentMethod().Name.ToString());
                }
            }
        }

        private void FrmNetwork_Load(object sender, EventArgs e)
        {
            network.LoadObjectData();
            // Mono does not pass the item's PropertyChanged on to the bound boxes, so they are
            // read again here.
            networkBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// The handler sits on the whole menu strip, not on its Copy item. Only listBoxDetailMAC
        /// uses this menu, so the drive list has no copy action.
        /// </summary>
        private void contextMenuDetailInformation_Click(object sender, EventArgs e)
        {
            Copy_listbox(listBoxDetailMAC);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the position, size and credentials; btnClose is
            // also the CancelButton, so Esc takes this path.
            this.Close();
        }
    
        /// <summary>
        /// Also runs on Enter, because this button is the form's AcceptButton. The scan can take a
        /// long time, so the wait cursor is shown while it runs.
        /// </summary>
        private void btnSearchNetwork_Click(object sender, EventArgs e)
        {
            listBoxNetwork.Items.Clear();
            Cursor = Cursors.WaitCursor;

            string result = NetworkGetItems();
            string[] resultdata = result.Split(";".ToCharArray());
            
            if (result.Length == 0)
                noti.ShowText("Result", "No device found", MessageBoxButtons.OK, MessageBoxIcon.Information);

            listBoxNetwork.Items.AddRange(resultdata);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// From an entry such as "WORKGROUP/PC1", IndexOf returns 9 and Substring(10) keeps "PC1".
        /// If the entry has no '/', IndexOf returns -1 and Substring(0) keeps the whole text.
        /// </summary>
        private void listBoxNetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pos = 0;

            ListBox lb = (ListBox)sender;

            Cursor = Cursors.WaitCursor;

            

            if (lb.SelectedItems.Count == 1)
            {
                pcName = lb.SelectedItem.ToString();
                pos = pcName.IndexOf("/");
                pcName = pcName.Substring(pos + 1);
                this.ShowHostDetails(pcName);
            }
            else if (lb.SelectedItems.Count > 1)
            {
                lblNetworkConnectivity.Text = "Select one item only";
                lblNetworkConnectivity.ForeColor = System.Drawing.Color.Black;
            }
            else if (lb.SelectedItems.Count == 0)
            {
                lblNetworkConnectivity.Text = "Select item to show detail information";
                lblNetworkConnectivity.ForeColor = System.Drawing.Color.Black;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Re-runs the full detail view, ping included, for the stored host; it does nothing until
        /// a host has been chosen.
        /// </summary>
        private void coBoxDisks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pcName.Length > 0)
            {
                Cursor = Cursors.WaitCursor;
                this.ShowHostDetails(pcName);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the current size and position under "network" and then hands the credentials to
        /// Network_ to persist.
        /// </summary>
        private void FrmNetwork_FormClosing(object sender, FormClosingEventArgs e)
        {
            int width = this.Size.Width;
            int height = this.Size.Height;
            int xpos = this.Location.X;
            int ypos = this.Location.Y;

            dbq.SaveMosesFormPos(width, height, xpos, ypos, "network");

            network.SaveObjectData();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventLogShow();
        }

        private void radioBSystem_CheckedChanged(object sender, EventArgs e)
        {
            EventLogShow();
        }

        private void radioBApplication_CheckedChanged(object sender, EventArgs e)
        {
            EventLogShow();
        }

        private void cBoxELError_CheckedChanged(object sender, EventArgs e)
        {
            EventLogShow();
        }

        private void cBoxELWarning_CheckedChanged(object sender, EventArgs e)
        {
            EventLogShow();
        }

        private void cBoxELInformation_CheckedChanged(object sender, EventArgs e)
        {
            EventLogShow();
        }   

        /// <summary>
        /// Returns true only for a Success reply. A name that cannot be resolved raises
        /// PingException, which returns false without logging; any other exception is logged with
        /// the host name.
        /// </summary>
        private bool PingHost(string host)
        {

            bool result = false;

            try
            {
                Ping p = new Ping();
                // Send with no timeout argument waits up to five seconds, blocking the UI thread
                // meanwhile.
                PingReply reply = p.Send(host);
                p.Dispose();

                if (reply.Status == IPStatus.Success)
                {
                    // ipAdress is set only on a successful reply; ShowHostDetails clears it before
                    // each ping.
                    this.ipAdress = reply.Address.ToString();
                    result = true;
                }
                else
                    result = false;
            }
            catch (PingException pe)
            {
                result = false;
            }
            catch (Exception ex)
            {
                result = false;
                SystemLog_ sLog = SystemLog_.GetInstance();
                sLog.WriteSysLog(ex.Message, (Form)this, MethodBase.GetCurrentMethod().Name.ToString() + ", Ping Host = " + host);
            }

            return result;
        }

        /// <summary>
        /// Connects to root\cimv2 on the pinged address. When the user box is empty, no credentials
        /// are set and the connection uses the identity of the running process. Each disk found
        /// adds three ';'-ended lines, holding its name, size and free space.
        /// </summary>
        private string GetDriveSpace(string ipAdress)
        {
            string result = "";

            // Query system for logical disk information
            ConnectionOptions conn = new ConnectionOptions();
            ManagementScope scope = new ManagementScope();

            try
            {
                scope = new ManagementScope(string.Format(@"\\" + this.ipAdress + @"\root\cimv2"));

                if (network.User.Length > 0)
                {
                    scope.Options.Username = network.User;
                    scope.Options.Password = network.Password;
                    scope.Options.Authentication = AuthenticationLevel.Default;
                }
                scope.Connect();

                SelectQuery query;

                // Combo indexes 0 to 6 are passed through as the WMI DriveType value; index 7
                // ("All") drops the WHERE clause.
                if (coBoxDisks.SelectedIndex == 7)
                    query = new SelectQuery("Select * from Win32_LogicalDisk");
                else
                    query = new SelectQuery("Select * from Win32_LogicalDisk WHERE DriveType=" + coBoxDisks.SelectedIndex.ToString());
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                ManagementObjectCollection queryCollection = searcher.Get();

                foreach (ManagementObject m in queryCollection)
                {
                    // Divides by 2^30, so a Size of 500107862016 bytes gives 465.763... and then
                    // 465.76 after rounding. A null FreeSpace, as a drive without media can
                    // report, converts to 0.
                    spaceCheckDiskSize = Convert.ToDouble(m["Size"]) / 1073741824;
                    spaceCheckFreeSpace = Convert.ToDouble(m["FreeSpace"]) / 1073741824;

                    spaceCheckDiskSize = Math.Round(spaceCheckDiskSize, 2);
                    spaceCheckFreeSpace = Math.Round(spaceCheckFreeSpace, 2);

                    result += "Disk Name:\t" + m["Name"] + ";";
                    result += "Disk Size(GB):\t" + spaceCheckDiskSize.ToString() + ";";
                    result += "Free Space(GB):\t" + spaceCheckFreeSpace.ToString() + ";";
                }
                queryCollection.Dispose();
                searcher.Dispose();
            }
            catch (Exception ex)
            {
                // On failure, the lines built for disks read before the exception are still
                // returned and shown.
                noti.ShowText("Error", "Space Check Error\n\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sLog = SystemLog_.GetInstance();
                sLog.WriteSysLog("Space Check Error: " + ex.Message, this, MethodBase.GetCurrentMethod().Name.ToString() + ", IP=" + ipAdress);
            }

            return result;
        }
    }
}

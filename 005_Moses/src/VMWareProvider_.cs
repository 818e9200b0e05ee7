namespace Moses
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using VMware.Vim;
    using System.Windows.Forms;


    //################################## Singleton Class ##################################
    //------ Singleton to provide VMWare interface methods -----

    class VMWareProvider_ : Base
    {
        
        #region singleton
        /// <summary>
        /// Single shared instance, created on first use with double-checked locking.
        /// </summary>
        private static volatile VMWareProvider_ m_Instance = null;
        private static readonly object m_Lock = new object();
        private VMWareProvider_() { }
        public static VMWareProvider_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null) m_Instance = new VMWareProvider_();
                }
            }
            return m_Instance;
        }
        #endregion


        public string GetVMHostInfo(Item_ item)
        {
            string retVal = "";
            
            try
            {
                string hostURL = "https://" + item.ItemHost + "/sdk";
                VimClient vimClient = new VimClient();
                // Here the user name is prefixed with a fixed domain, unlike the login in
                // GetDataStoreInfo.
                vimClient.Login(hostURL, "exampledomain\\" + item.VMWareUser, item.VMWarePWD);
                // The null filters return every datacenter visible to this login.
                IList<EntityViewBase> dcs = vimClient.FindEntityViews(typeof(Datacenter), null, null, null);

                foreach (Datacenter dc in dcs)
                {
                    foreach (ManagedObjectReference ds in dc.Datastore)
                    {
                        // Fetches the full datastore view for each reference so that its Summary
                        // can be read.
                        Datastore datastore = (Datastore)vimClient.GetView(ds, null);
                        
                        retVal += "Summary.Name:      " + datastore.Summary.Name + "\r\n";
                        // Integer division truncates, so 500,000,000,000 bytes gives 465.
                        retVal += "Summary.Capacity:  " + datastore.Summary.Capacity / 1024 / 1024 / 1024 + "\r\n";
                        retVal += "Summary.FreeSpace: " + datastore.Summary.FreeSpace / 1024 / 1024 / 1024 + "\r\n";
                        // A blank line separates one datastore's block from the next.
                        retVal += "\r\n";
                    }
                }
                
                return retVal;
            }
            catch (Exception ex)
            {
                noti.ShowText("VMWare", "Error executing GetVMHostInfo()\n" + ex.Message
                                      , MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sLog = SystemLog_.GetInstance();
                sLog.WriteSysLog("Error executing GetVMHostInfo(). Exception: " + ex.Message
                                   , this
                                   , System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() 
                                   + " Item Name=" + item.ItemName);
                // On failure callers get null rather than an empty string.
                return null;
            }
        }


        public DataTable GetDataStoreInfo(Item_ item)
        {
            DataTable retVal;
            try
            {
                retVal = new DataTable();
                // Capacity and free space are stored as Int32 counts of whole gibibytes.
                retVal.Columns.Add("Name", Type.GetType("System.String"));
                retVal.Columns.Add("Capacity", Type.GetType("System.Int32"));
                retVal.Columns.Add("FreeSpace", Type.GetType("System.Int32"));

                string hostURL = "https://" + item.ItemHost + "/sdk";
                VimClient vimClient = new VimClient();
                // This login uses the user name exactly as stored on the item.
                vimClient.Login(hostURL, item.VMWareUser, item.VMWarePWD);
                IList<EntityViewBase> dcs = vimClient.FindEntityViews(typeof(Datacenter), null, null, null);

                foreach (Datacenter dc in dcs)
                {
                    foreach (ManagedObjectReference ds in dc.Datastore)
                    {
                        Datastore datastore = (Datastore)vimClient.GetView(ds, null);

                        // Each datastore adds one row with its name and its sizes truncated to
                        // whole gibibytes.
                        retVal.Rows.Add(
                            datastore.Summary.Name
                            , datastore.Summary.Capacity / 1024 / 1024 / 1024
                            , datastore.Summary.FreeSpace / 1024 / 1024 / 1024);
                    }
                }

                return retVal;
            }
            catch (Exception ex)
            {
                noti.ShowText("VMWare", "Error executing GetDataStoreInfo()\n" + ex.Message
                                      , MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ sLog = SystemLog_.GetInstance();
                sLog.WriteSysLog("Error executing GetDataStoreInfo(). Exception: " + ex.Message
                                   , this
                                   , System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                   + " Item Name=" + item.ItemName);
                // On failure the caller gets a fresh table with no columns and no rows, not the
                // partly filled one.
                retVal = new DataTable();
                return retVal;
            }
        }
    }
}

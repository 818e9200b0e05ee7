/*
 * Keeps application-wide values in one lazily created instance: the database file name, the
 * service type choices, the design-mode flag, the version text, license data, a homepage address
 * and a table update state. Nothing is loaded or saved here; all values come from field
 * initializers or from callers. GetInstance uses the same double-checked locking as General_.
 * Setters only guard against equal values and raise no change notifications, so callers must read
 * the properties again to see changes.
 */
using System;
using System.Collections.Generic;

namespace Moses
{
    public class GlobalSettings_
    {
        private const string dataBaseName = "Moses.db";

        // variable to save current status of table
        //
        // -1 = structure of table updated
        //  0 = no update of table structure necessary
        //  1 = table has to be read again, because of data updating 
        private int doDBUpdate;

        //---------------------------------------------------------------------------------
        // List of Items for the Type of Service to monitor
        //---------------------------------------------------------------------------------
        private object[] itemServicesCB = new string[] { "Ping", "NT Service"};

        // check if app is run in the Visual Studio designer
        private bool isDesignMode = System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime;
        /// <summary>
        /// A public field with no property around it, so changes to it raise no notification and
        /// pass no check.
        /// </summary>
        public bool colClick = false;

        private string mosesVersionNbr = "V1.03";

        //---------------------------------------------------------------------------------
        // License
        //---------------------------------------------------------------------------------
        private string licenseKey = "XXX-XXX-XXX-XXX";
        /// <summary>
        /// Starts false and changes only through the Licensed setter; nothing in this class checks
        /// the key.
        /// </summary>
        private bool licensed = false;

        //---------------------------------------------------------------------------------
        // Homepage URL
        //---------------------------------------------------------------------------------
        private string solriRixHomepage = "http://www.vendor.example";

        // Singleton pattern implemented inside the class Globals
        //
        // Explanation how to do it see here: http://msdn.microsoft.com/en-us/library/ff650316.aspx
        // and http://msdn.microsoft.com/en-us/library/ff650849.aspx
        private GlobalSettings_()
        {
        }

        /// <summary>
        /// volatile makes a reader outside the lock see either null or a finished instance.
        /// </summary>
        private static volatile GlobalSettings_ m_Instance = null;
        private static readonly object m_Lock = new Object();

        public static GlobalSettings_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    // Second check so that, of two threads passing the outer check together, only
                    // the first to take the lock creates the object.
                    if (m_Instance == null)
                        m_Instance = new GlobalSettings_();
                }
            }
            return m_Instance;
        }

        //---------------------------------------------------------------------------------
        // get-Methods
        //---------------------------------------------------------------------------------
        public string DataBaseName
        {
            get { return dataBaseName; }
        }
        /// <summary>
        /// Returns the same array on every call, so an element changed by one caller is seen by
        /// all; the array is really a string[], so storing a non-string element through this
        /// object[] throws ArrayTypeMismatchException.
        /// </summary>
        public Object[] ItemServicesCB
        {
            get { return itemServicesCB; }
        }
        public bool IsDesignMode
        {
            // The value was computed once, when the field initializer ran during the first
            // GetInstance, and never changes afterwards.
            get { return isDesignMode; }
        }
        public string MosesVersionNbr
        {
            get { return mosesVersionNbr; }
            set
            {
                // The new text is kept only in memory; nothing in this class stores it.
                if (mosesVersionNbr != value)
                {
                    mosesVersionNbr = value;
                }
            }
        }
        public string LicenseKey
        {
            get { return licenseKey; }
        }
        public string SolriRixHomepage
        {
            get { return solriRixHomepage; }
        }


        //---------------------------------------------------------------------------------
        // set-Methods
        //---------------------------------------------------------------------------------
        public bool Licensed
        {
            get { return licensed; }
            set
            {
                // Same equality guard as General_, but without any change notification.
                if(licensed != value)
                {
                licensed = value;
                }
            }
        }

        public int DoDBUpdate
        {
            get { return doDBUpdate; }
            set
            {
                // Any int is accepted; only -1, 0 and 1 have a meaning described at the field.
                if (doDBUpdate != value)
                {
                    doDBUpdate = value;
                }
            }
        }
    }
}

/*
 * Holds one shared set of general settings, read from the database by dbq when the instance is
 * first created and written back on request. GetInstance creates the object under a lock on first
 * use, and the constructor loads the stored row at that point. Each property setter changes its
 * field and raises NotifyPropertyChanged only when the new value differs. SaveObjectData hands the
 * whole instance to dbq, so it stores whatever values the properties hold at that moment.
 */
using System;
using System.Data;

namespace Moses
{
    //--------------------------------------------------------------------------
    // Singleton Class for all General properties
    //--------------------------------------------------------------------------
    public class General_ : Base
    {
        // dead or alive interval (default)
        private int interval = 60;

        // time units (default)
        // 0);  // minute
        // 1);  // hour
        // 2);  // day
        private int timeUnit = 0;

        // backup path
        private string backupPath = "";

        // activeOnlyFilter
        private int activeOnlyFilter = 0;

        private string filterPattern = "";

        //------------------------------------------------------------------------------
        // Singleton pattern
        //------------------------------------------------------------------------------
        private General_()
        {
            // Because the constructor does the load, the first GetInstance call pays for the
            // database read, and every later call returns the already loaded object without
            // reading again.
            LoadObjectData();
        }

        /// <summary>
        /// volatile makes a thread that reads m_Instance outside the lock see either null or a
        /// fully constructed object.
        /// </summary>
        private static volatile General_ m_Instance = null;
        private static readonly object m_Lock = new Object();

        public static General_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    // Two threads can both pass the outer null check, so this second check inside
                    // the lock lets only the first one create the instance.
                    if (m_Instance == null)
                        m_Instance = new General_();
                }
            }
            return m_Instance;
        }

        private void LoadObjectData()
        {
            // get general data
            DataTable dt = dbq.ReadGeneral("moses");

            // The fields are overwritten only when exactly one row comes back; with zero or
            // several rows the defaults stay, e.g. Interval 60 with TimeUnit 0, which the unit
            // list above gives as 60 minutes.
            if (dt.Rows.Count == 1)
            {
                // Convert.ToInt32 throws InvalidCastException on a DBNull column, whereas
                // Convert.ToString turns DBNull into an empty string.
                interval = Convert.ToInt32(dt.Rows[0]["Interval"]);
                timeUnit = Convert.ToInt32(dt.Rows[0]["TimeUnit"]);
                backupPath = Convert.ToString(dt.Rows[0]["BackupPath"]);
                activeOnlyFilter = Convert.ToInt32(dt.Rows[0]["ActiveOnlyFilter"]);
                filterPattern = Convert.ToString(dt.Rows[0]["FilterPattern"]);
            }
        }

        /// <summary>
        /// Deleting before inserting replaces any stored row for wName with the current values;
        /// loading always reads the "moses" name, so values saved under another name are not read
        /// back by the constructor.
        /// </summary>
        public void SaveObjectData(string wName)
        {
            dbq.DeleteGeneral(wName);
            dbq.InsertGeneral(this, wName);
        }

        //---------------------------------------------------------------------
        // get-Methods
        //---------------------------------------------------------------------
        public int Interval
        {
            get { return interval; }
            set
            {
                // Because of this equality check, assigning the current value, e.g. Interval 60
                // when it is already 60, raises no change notification.
                if (interval != value)
                {
                    interval = value;
                    NotifyPropertyChanged("Interval");
                }
            }
        }
        public int TimeUnit
        {

            get { return timeUnit; }
            set
            {
                if (timeUnit != value)
                {
                    timeUnit = value;
                    NotifyPropertyChanged("TimeUnit");
                }
            }
        }

        public string BackupPath
        {
            get { return backupPath; }
            set
            {
                if (backupPath != value)
                {
                    backupPath = value;
                    NotifyPropertyChanged("BackupPath");
                }
            }
        }

        public int ActiveOnlyFilter
        {
            get { return activeOnlyFilter; }
            set
            {
                if (activeOnlyFilter != value)
                {
                    activeOnlyFilter = value;
                    NotifyPropertyChanged("ActiveOnlyFilter");
                }
            }
        }

        public string FilterPattern
        {
            get { return filterPattern; }
            set
            {
                if (filterPattern != value)
                {
                    filterPattern = value;
                    NotifyPropertyChanged("FilterPattern");
                }
            }
        }
    }
}

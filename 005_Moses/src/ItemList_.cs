/*
 * Loads every item row from the database into one in-memory list, built on first access through a
 * lazily created single instance. AddItems can be called again later to reload the list in place.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace Moses
{
    /// <summary>
    /// Contains all Items
    /// Singleton
    /// </summary>
    public class ItemList_
    {
        /// <summary>
        /// Holds the Item_ objects built from the reader; ItemObjectList hands out this same list,
        /// so callers see a reload without fetching it again.
        /// </summary>
        private ArrayList itemObjectList = new ArrayList();

        private ItemList_()
        {
            // Runs inside the lock in GetInstance, so the first caller pays for the database read.
            AddItems();
        }

        #region Singleton

        // http://msdn.microsoft.com/en-us/library/ms998558.aspx

        private static volatile ItemList_ m_Instance = null;
        private static readonly object m_Lock = new object();

        //
        // Double checked thread lock
        // http://msdn2.microsoft.com/en-us/library/ms379566(VS.80).aspx#scalable_singleton
        //
        public static ItemList_ GetInstance()
        {
            // The outer check skips the lock once the instance exists; the inner check stops two
            // threads that both saw null from each building one.
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new ItemList_();
                }
            }
            return m_Instance;
        }

        #endregion


        public void AddItems()
        {
            GlobalSettings_ gs = GlobalSettings_.GetInstance();

            // In design mode nothing is read and the list keeps its current contents, empty on
            // first construction.
            if (!gs.IsDesignMode)
            {
                // Cleared first so a repeated call replaces items instead of duplicating them.
                itemObjectList.Clear();
                DBQuery dbq = DBQuery.GetInstance();
                System.Data.SQLite.SQLiteDataReader reader = dbq.GetAllItems();

                // The first Read is tested on its own so a null reader or an empty result adds
                // nothing; the do-while then adds the current row before advancing, e.g. three
                // rows give three Read calls returning true and a fourth returning false.
                if (reader != null && reader.Read())
                {
                    do
                    {
                        itemObjectList.Add(new Item_(reader));
                    }
                    while (reader.Read());
                }

                if (reader != null)
                    reader.Close();
            }


        }

        #region properties

        public System.Collections.ArrayList ItemObjectList
        {
            get { return itemObjectList; }
        }

        #endregion
    }
}

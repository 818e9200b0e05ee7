namespace Moses
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// On start, reads the update flag from XML, opens the database, applies a schema update if
    /// flagged, then runs the main form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Check for DB-Update flag in the XML settings
            DBQuery dbQ = DBQuery.GetInstance();
            GlobalSettings_ globalSettings = GlobalSettings_.GetInstance();
            XmlHandler_ Xml = XmlHandler_.GetInstance();
            Xml.SetDBUpdateFlagFromXML();

            // Start the Moses application
            if (dbQ.OpenConnection())
            {
                if (globalSettings.DoDBUpdate == 1)
                {
                    // Start DB Update and show progress form
                    if (dbQ.UpdateDBToNewVersion())
                    {
                        FrmDBUpdateProgress FrmDBProg = new FrmDBUpdateProgress();
                        // The flag is cleared in memory and in XML only after a successful update,
                        // so a failed update is tried again on the next start.
                        globalSettings.DoDBUpdate = 0;
                        Xml.ResetDBUpdateFlag();
                        // After an update, the version comes from the database; without one, it
                        // comes from the XML.
                        globalSettings.MosesVersionNbr = dbQ.GetActualVersionNbr();
                        Application.Run(new FrmMoses(args));
                    }
                    // else DB update was not successful => Program cancels
                }
                else
                {
                    globalSettings.MosesVersionNbr = Xml.GetNewVersionNbrFromXML();
                    Application.Run(new FrmMoses(args));
                }
            }
        }
    }
}

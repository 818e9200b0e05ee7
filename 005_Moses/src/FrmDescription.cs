/*
 * Shows a fixed description text for one check type in an InfoSplash window titled Description.
 * Description maps the number the caller passes to that text, and the width and height go
 * unchanged to the base.
 */
namespace Moses
{
    /// <summary>
    /// Modal window with general information about one check type; the number is the one the
    /// info picture box of that check's tab passes.
    /// </summary>
    public class FrmDescription : InfoSplash
    {
        /// <summary>
        /// The text comes from a static method because it is needed as an argument before the base
        /// constructor runs, when instance members cannot yet be used.
        /// </summary>
        public FrmDescription(int descriptionNo, int width, int height)
            : base(Description(descriptionNo), width, height)
        {
            // Set after the base constructor has run, so it replaces any title the base gives the
            // window.
            this.Text = "Description";
        }

        private static string Description(int descriptionNo)
        {
            // Numbers 1 to 7 follow the type list up to Storage Check; 8 and 9 have no case, and
            // 10 to 13 are Process, Event, Multi-SQL and VMWare.
            switch (descriptionNo)
            {
                case 1: return "Ping Check\n\nSends the given number of pings (ICMP echo-request) to Host / IP. An error occurs if no ping or fewer than the required number answer, or if the average response time is above the max. response time (0 switches this limit off).";
                case 2: return "Service Check\n\nChecks whether the selected services on Host / IP are running. The credentials under which moses is running must have permissions to connect to the host.";
                case 3: return "SQL Check\n\nRuns the query on a MSSQL, Oracle, SQLite or MySQL database and triggers on an empty or a not empty result.";
                case 4: return "Text Check\n\nSearches a word or phrase in the given file (e.g. check a logfile for success or error). Terms joined by && must all be found, terms joined by || any of them.";
                case 5: return "FTP Check\n\nChecks the FTP account and its content: logs in to the server and searches the file listing for the search string.";
                case 6: return "File Search\n\nSearches files in a directory and its subdirectories by name, attribute and minimum size.";
                case 7: return "Storage Check\n\nCompares the free space of a drive on Host / IP with the lower limit in GB or percent.";
                case 10: return "Process Check\n\nChecks whether the selected process (by its full path) is running on Host / IP.";
                case 11: return "Event Check\n\nSearches the System or Application event log for errors, warnings or information entries not older than the given days that contain the search text.";
                case 12: return "Multi-SQL Check\n\nRuns the help-query on the first database and puts the values of the column named between {: and :} into the main-query, which then runs on the second database as the check.";
                case 13: return "VMWare Check\n\nCompares the free space of the selected datastores with the lower limit in GB or percent.";
            }
            // Any number without a case, such as 0, 8 or 9, gives an empty text.
            return "";
        }
    }
}

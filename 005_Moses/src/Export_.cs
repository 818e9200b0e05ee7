/*
 * Turns logs and data tables into ';'-separated text and writes it to a UTF-8 file picked in a
 * save dialog, reporting success or failure through Notify_. ExportToCSV gathers the chosen logs
 * from DBQuery into one table and hands it to ExportDataTableToCSV. That method writes a header
 * line of column names and then one line per row, and CsvField quotes the fields that need it.
 * GetInstance hands out one shared instance.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Moses
{
    /// <summary>
    /// Writes logs and result tables to a CSV file the user chooses; fields are separated by ";"
    /// like the check result files.
    /// </summary>
    public class Export_
    {
        private DBQuery dbq = DBQuery.GetInstance();
        private Notify_ noti = Notify_.GetInstance();

        private Export_()
        {
        }

        #region Singelton Object

        /// <summary>
        /// volatile keeps the unlocked first test in GetInstance from seeing an instance that is
        /// not fully built.
        /// </summary>
        private static volatile Export_ m_Instance = null;
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Double checked thread lock
        /// </summary>
        public static Export_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new Export_();
                }
            }
            return m_Instance;
        }

        #endregion Singelton Object

        /// <summary>
        /// Exports the chosen logs, given as a quoted list like 'A','B' ("'" when none is chosen).
        /// "Miscellaneous Logs" is the shared log, the other names are items' own logs.
        /// </summary>
        public void ExportToCSV(string selectedNames, string allNames)
        {
            DataTable dt = null;

            // A lone "'" means nothing was chosen: with length 1 the loop is skipped, dt stays
            // null, and the nothing-to-export message is shown.
            if (selectedNames.Length > 1)
            {
                // Strips the outer quotes and splits on ','; for example 'A','B''s' gives A and
                // B''s, and the doubled quote becomes a single one on the next line, giving B's.
                foreach (string name in selectedNames.Substring(1, selectedNames.Length - 2).Split(new string[] { "','" }, StringSplitOptions.None))
                {
                    string logName = name.Replace("''", "'");
                    DataTable log = dbq.LogGetDataSet(logName == "Miscellaneous Logs" ? "" : logName, true);
                    // The first table that is not null becomes the result, later ones are merged
                    // into it, and a null table is skipped.
                    if (dt == null)
                        dt = log;
                    else if (log != null)
                        dt.Merge(log);
                }
            }
            ExportDataTableToCSV("csv", "moses_logs", dt);
        }

        public void ExportDataTableToCSV(string ext, string defaultFileName, DataTable dt)
        {
            if (dt == null)
            {
                noti.ShowText("Export", "There is nothing to export.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ext;
            dlg.FileName = defaultFileName + "." + ext;
            dlg.Filter = ext.ToUpper() + " files (*." + ext + ")|*." + ext + "|All files (*.*)|*.*";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                StringBuilder sb = new StringBuilder();
                // Every field, the last one included, is followed by ';', so each line ends with a
                // separator.
                for (int i = 0; i < dt.Columns.Count; i++)
                    sb.Append(CsvField(dt.Columns[i].ColumnName) + ";");
                sb.AppendLine();
                foreach (DataRow r in dt.Rows)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                        sb.Append(CsvField(Convert.ToString(r[i])) + ";");
                    sb.AppendLine();
                }
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
                noti.ShowText("Export", dt.Rows.Count + " rows exported to " + dlg.FileName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A failed write is shown to the user and also written to the system log together
                // with the file name.
                noti.ShowText("Export", "Error exporting to " + dlg.FileName + "\n\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ log = SystemLog_.GetInstance();
                log.WriteSysLog("Error exporting: " + ex.Message, this, System.Reflection.MethodBase.GetCurrentMethod().Name + " File=" + dlg.FileName);
            }
        }

        /// <summary>
        /// Quotes a field that holds the separator, a quote or a line break.
        /// </summary>
        private static string CsvField(string s)
        {
            // A field holding ';', '"', CR or LF is wrapped in quotes with its inner quotes
            // doubled, so a"b;c becomes "a""b;c".
            if (s.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) < 0)
                return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}

/*
 * Exercises the log choice, statistics, backup and network windows on a UI thread of their own,
 * then reads the results back from Moses.db in the working folder. WorkDir sets the shared dir,
 * Exec writes through a connection of its own, and Column reads the first column through the
 * program's DBQuery. OnForm, which the item dialog tests use too, creates the form and runs the
 * steps. A timer in OnForm answers message and file dialogs, and OnForm returns the texts they
 * showed. Private members of the forms are reached by reflection where the tests have no public
 * way in.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Moses;
using Xunit;
using ZedGraph;

public class LogsBackupNetworkTests
{
    /// <summary>
    /// Set by each test's WorkDir call and read by Exec to find the database file.
    /// </summary>
    static string dir;

    static void WorkDir(params string[] sql)
    {
        dir = MosesTests.WorkDir(sql);
    }

    static void Exec(string sql)
    {
        using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Path.Combine(dir, "Moses.db")))
        {
            con.Open();
            new SQLiteCommand(sql, con).ExecuteNonQuery();
        }
    }

    static List<string> Column(string sql)
    {
        // Each row's first value is converted to a string, so counts and paths compare as text.
        return DBQuery.GetInstance().Read_DataTable(sql).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])).ToList();
    }

    internal static T Ctl<T>(Form frm, string name) where T : Control
    {
        // Searches nested controls too; Single fails when no control, or more than one, has the
        // name.
        return (T)frm.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Shows the form on a UI thread of its own and runs the steps on it (the item dialog's tests too). Message boxes are answered
    /// with the given result and their texts returned; a file dialog gets the given file name.
    /// </summary>
    internal static List<string> OnForm(Func<Form> make, Action<Form> steps, DialogResult answer = DialogResult.OK, string fileName = null)
    {
        List<string> shown = new List<string>();
        Exception error = null;
        Thread ui = new Thread(() =>
        {
            // A Windows Forms timer ticks on this UI thread, also while a modal message box or
            // file dialog runs its own message loop, so it can answer them.
            System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 100 };
            answering.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Boxes of other threads (a check's) are left to them.
                    if (f.GetType().Name == "MessageBoxForm" && !f.InvokeRequired)
                    {
                        // The text comes from a private field of the box; setting DialogResult
                        // closes the box with the given answer.
                        shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        // The dialog form's owner is the FileDialog; the file name goes into its
                        // private name box and its open/save button is clicked, as a user would
                        // do.
                        object dlg = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                        ((ComboBox)field("fileNameComboBox")).Text = fileName;
                        ((Button)field("openSaveButton")).PerformClick();
                    }
                }
            };
            answering.Start();
            try
            {
                Form frm = make();
                frm.Show();
                steps(frm);
                // Disposed on the thread that made it, after the steps.
                frm.Dispose();
            }
            catch (Exception e) { error = e; }
            answering.Dispose();
        });
        // Windows Forms controls and dialogs need a single-threaded apartment.
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        // A form that never returns fails the test after 60 seconds instead of hanging the run.
        Assert.True(ui.Join(60000), "the form did not finish");
        // An exception thrown by make or the steps was caught on the UI thread and surfaces here,
        // on the test thread.
        Assert.Null(error);
        return shown;
    }

    /// <summary>
    /// own keeps its own log and router does not; gone has no item at all, and router's description
    /// holds a semicolon and quotes for the CSV quoting.
    /// </summary>
    const string LogRows = "INSERT INTO T_Item (ItemName, LogUseOwn, ItemActive) VALUES ('own', 1, 0), ('router', 0, 0);" +
        "INSERT INTO T_Log VALUES ('2026-01-01 10:00:00', 'router', '127.0.0.1', 'Ping failed; \"late\"')," +
        "('2026-01-01 10:01:00', 'gone', 'h2', 'no item'), ('2026-01-01 10:02:00', 'own', 'h3', 'own entry');";

    static Form Choice(int frmType)
    {
        ComboBox cb = new ComboBox();
        // FrmChoice shows one checkbox per entry, named cBox plus the entry's text; the tests use
        // type 1 with Clear and type 0 with Export.
        cb.Items.AddRange(new object[] { "Miscellaneous Logs", "own" });
        return new FrmChoice(cb, "Logs", "Choose logs", frmType);
    }

    [Fact]
    public void ClearingMiscellaneousLogsDeletesEveryEntryWithoutAnOwnLogAndTellsTheViews()
    {
        WorkDir(LogRows);
        int refreshed = 0;
        LogRefreshHandler count = () => refreshed++;
        // Log_ is a singleton, so the handler is removed in finally to keep it out of later tests.
        Log_.GetInstance().EventLogRefresh += count;
        try
        {
            List<string> asked = OnForm(() => Choice(1), frm =>
            {
                Ctl<CheckBox>(frm, "cBoxMiscellaneous Logs").Checked = true;
                Ctl<Button>(frm, "btnClear").PerformClick();
            }, DialogResult.Yes);

            Assert.Contains("delete selected log entries", asked.Single());
            // Only own's entry is left: router and gone, neither of which has a log of its own,
            // were cleared.
            Assert.Equal(new[] { "own" }, Column("SELECT Name FROM T_Log"));
            Assert.True(refreshed >= 1);
        }
        finally
        {
            Log_.GetInstance().EventLogRefresh -= count;
        }

        // An item's own log goes alone; "No" deletes nothing.
        WorkDir(LogRows);
        // Answering No leaves all three rows; Yes on own then removes only own's entry.
        OnForm(() => Choice(1), frm => { Ctl<CheckBox>(frm, "cBoxown").Checked = true; Ctl<Button>(frm, "btnClear").PerformClick(); }, DialogResult.No);
        Assert.Equal(3, Column("SELECT Name FROM T_Log").Count);
        OnForm(() => Choice(1), frm => { Ctl<CheckBox>(frm, "cBoxown").Checked = true; Ctl<Button>(frm, "btnClear").PerformClick(); }, DialogResult.Yes);
        Assert.Equal(new[] { "gone", "router" }, Column("SELECT Name FROM T_Log ORDER BY Name"));
    }

    [Fact]
    public void ExportWritesTheChosenLogsToTheCsvFileTheUserNames()
    {
        WorkDir(LogRows);
        string csv = Path.Combine(dir, "logs.csv");

        List<string> shown = OnForm(() => Choice(0), frm =>
        {
            Ctl<CheckBox>(frm, "cBoxMiscellaneous Logs").Checked = true;
            Ctl<Button>(frm, "btnExport").PerformClick();
        }, fileName: csv);

        // The two entries outside own's log were exported, the newer one first.
        Assert.Equal("2 rows exported to " + csv, shown.Single());
        // The header and every row end in a semicolon; the description that holds a semicolon is
        // quoted, with its inner quotes doubled.
        Assert.Equal(new[] { "DateTime;Name;Host;Desc;", "2026-01-01 10:01:00;gone;h2;no item;",
                             "2026-01-01 10:00:00;router;127.0.0.1;\"Ping failed; \"\"late\"\"\";" }, File.ReadAllLines(csv));

        // Nothing chosen: nothing to export, no file dialog.
        shown = OnForm(() => Choice(0), frm => Ctl<Button>(frm, "btnExport").PerformClick(), fileName: csv + "2");
        // With nothing chosen, the message comes up before any file dialog, so no file is written.
        Assert.Equal("There is nothing to export.", shown.Single());
        Assert.False(File.Exists(csv + "2"));
    }

    [Fact]
    public void TheStorageHistoryChartHasOneLineOfFreeSpacePerShownSpaceItem()
    {
        // hidden has statistics off and off has its check inactive, so their storage rows must not
        // produce lines.
        WorkDir("INSERT INTO T_Item (ItemName, ItemType, ItemActive, SpaceCheckActive, SpaceCheckShowStat, SpaceCheckURL) VALUES" +
                " ('disk1', 6, 0, 1, 1, '127.0.0.1'), ('hidden', 6, 0, 1, 0, '127.0.0.1'), ('off', 6, 0, 0, 1, '127.0.0.1');" +
                "INSERT INTO T_LogStorage VALUES ('2026-01-02 10:00:00', 'hidden', 'h', 100, 10), ('2026-01-02 10:00:00', 'off', 'h', 100, 10);");
        // A row with no total is left out of the line.
        Exec("INSERT INTO T_LogStorage VALUES ('2026-01-01 10:00:00', 'disk1', '127.0.0.1', 500, 350), ('2026-01-01 11:00:00', 'disk1', '127.0.0.1', 0, 0)");
        // Adds a row for disk1 at the current time, with total 500 and free 300.
        Log_.GetInstance().LogMessageToStatLogDB("disk1", "127.0.0.1", 500, 300);
        CurveList lines = null, bars = null;

        // The bars ask each space item's host for its disks (WMI), which Mono lacks: each shows
        // its two error boxes and is left out.
        List<string> shown = OnForm(() => new FrmStatistics(), frm =>
        {
            lines = Ctl<ZedGraphControl>(frm, "zedGraphLine").GraphPane.CurveList;
            bars = Ctl<ZedGraphControl>(frm, "zedGraphBar").GraphPane.CurveList;
        });

        // Four boxes, two for each of the space items the bars query.
        Assert.Equal(4, shown.Count);
        Assert.Equal(new[] { "Used storage", "Free storage" }, bars.Select(c => c.Label.Text));
        Assert.Equal(0, bars[0].Points.Count);
        Assert.Equal("disk1", lines.Single().Label.Text);
        // The line plots the free space of the two rows with a nonzero total: 350, then 300.
        Assert.Equal(new[] { 350.0, 300.0 }, Enumerable.Range(0, lines[0].Points.Count).Select(i => lines[0].Points[i].Y));
        // X values are XDate days: the first point is the stored time, and the second lies within
        // 0.01 day, about 14 minutes, of now.
        Assert.Equal(new XDate(2026, 1, 1, 10, 0, 0).XLDate, lines[0].Points[0].X);
        Assert.True(Math.Abs(new XDate(DateTime.Now).XLDate - lines[0].Points[1].X) < 0.01);
    }

    [Fact]
    public void BackupCopiesTheDatabaseAndKeepsThePathAndRestoreBringsTheCopyBack()
    {
        WorkDir("INSERT INTO T_Item (ItemName, ItemActive) VALUES ('kept', 0)");
        string backup = Path.Combine(dir, "bk", "Moses.db");
        Directory.CreateDirectory(Path.GetDirectoryName(backup));
        FrmBackup frmBackup = null;

        // A folder that is not there: the backup fails and the database stays open.
        List<string> shown = OnForm(() => new FrmBackup(), frm =>
        {
            // A target folder that does not exist makes the backup fail, and the connection must
            // still be open afterwards.
            Ctl<TextBox>(frm, "textBoxBackup").Text = Path.Combine(dir, "missing", "Moses.db");
            Ctl<Button>(frm, "btnBackup").PerformClick();
        });
        Assert.Equal("Backup failed", shown.Last());
        Assert.Equal(System.Data.ConnectionState.Open, DBQuery.GetInstance().Con.State);

        shown = OnForm(() => frmBackup = new FrmBackup(), frm =>
        {
            Ctl<TextBox>(frm, "textBoxBackup").Text = backup;
            Ctl<Button>(frm, "btnBackup").PerformClick();
        });

        // The path is kept both in General_ and in T_General.
        Assert.Equal("Backup successful", shown.Single());
        Assert.Equal(backup, General_.GetInstance().BackupPath);
        Assert.Equal(new[] { backup }, Column("SELECT BackupPath FROM T_General"));
        // Emptying T_Item shows afterwards whether the restore brought the rows back.
        Exec("DELETE FROM T_Item");

        // The Restore button restarts the program after this step, so the step is run alone.
        MethodInfo restore = typeof(FrmBackup).GetMethod("restore_DB_File", BindingFlags.NonPublic | BindingFlags.Instance);
        // restore_DB_File is private; invoked with the backup path, it returns true and leaves the
        // database open.
        Assert.True((bool)restore.Invoke(frmBackup, new object[] { backup }));
        Assert.Equal(System.Data.ConnectionState.Open, DBQuery.GetInstance().Con.State);
        Assert.Equal(new[] { "kept" }, Column("SELECT ItemName FROM T_Item"));
        // The restored copy has an empty BackupPath, so the copy was taken before the path was
        // written.
        Assert.Equal(new[] { "" }, Column("SELECT BackupPath FROM T_General"));
    }

    [Fact]
    public void ChecksGoOnWritingTheirLogAfterABackup()
    {
        WorkDir("INSERT INTO T_Item (ItemName, ItemHost, ItemInterval, LogSuc, ItemPingActive) VALUES ('up', '127.0.0.1', 1, 1, 1)");
        // The list holds the seeded row, so this is the item up, with interval 1 and success
        // logging.
        Item_ item = (Item_)ItemList_.GetInstance().ItemObjectList[0];
        Func<int, bool> logged = rows =>
        {
            // Polls for up to 10 seconds until the row count reaches rows, then requires exactly
            // that count.
            for (int i = 0; i < 100 && Column("SELECT Name FROM T_Log").Count < rows; i++)
                Thread.Sleep(100);
            return Column("SELECT Name FROM T_Log").Count == rows;
        };
        // The timer's first check runs at once; it is started again after the backup.
        item.TimerStart();
        Assert.True(logged(1));
        List<string> shown = OnForm(() => new FrmBackup(), frm =>
        {
            Ctl<TextBox>(frm, "textBoxBackup").Text = Path.Combine(dir, "backup.db");
            Ctl<Button>(frm, "btnBackup").PerformClick();
        });
        Assert.Equal(new[] { "Backup successful" }, shown);
        // TimerStart runs one check at once, and the stop right after it keeps further ticks from
        // adding rows, so exactly one more row is expected.
        item.TimerStart();
        item.TimerStop();
        Assert.True(logged(2), "no log row after the backup");
    }

    [Fact]
    public void TheNetworkWindowPingsAHostAndKeepsTheUserAndPassword()
    {
        WorkDir();
        Network_ network = Network_.GetInstance();
        network.User = "admin";
        network.Password = "pa55word";
        network.SaveObjectData();
        // The stored password differs from the plain text.
        Assert.NotEqual("pa55word", Column("SELECT Password FROM T_Network").Single());
        // A second save in the same session stores the same password.
        network.SaveObjectData();
        bool pinged = false;
        string ip = null, status = null;

        List<string> shown = OnForm(() => new FrmNetwork(), frm =>
        {
            Assert.Equal("admin", Ctl<TextBox>(frm, "tBoxUser").Text);
            Assert.Equal("pa55word", Ctl<TextBox>(frm, "tBoxPWD").Text);
            Ctl<TextBox>(frm, "tBoxUser").Text = "operator";

            MethodInfo ping = typeof(FrmNetwork).GetMethod("PingHost", BindingFlags.NonPublic | BindingFlags.Instance);
            // PingHost is private; for the loopback address it returns true and fills the private
            // field ipAdress.
            pinged = (bool)ping.Invoke(frm, new object[] { "127.0.0.1" });
            ip = (string)typeof(FrmNetwork).GetField("ipAdress", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            // A host that does not answer gets no details, not those of the host before.
            typeof(FrmNetwork).GetMethod("ShowHostDetails", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { "no-such-host.invalid" });
            // The label is read after asking for the details of a host that does not resolve.
            status = Ctl<System.Windows.Forms.Label>(frm, "lblNetworkConnectivity").Text;
            // With no host chosen, the event log is the local machine's.
            Ctl<TabControl>(frm, "tabControl").SelectedIndex = 1;
            // Close (Esc too) saves the credentials.
            Ctl<Button>(frm, "btnClose").PerformClick();
        });

        // No message box came up during the steps.
        Assert.Empty(shown);
        Assert.True(pinged);
        Assert.Equal("127.0.0.1", ip);
        Assert.Equal("Device offline", status);
        // Closing saved the changed user name.
        Assert.Equal(new[] { "operator" }, Column("SELECT User FROM T_Network"));
        network.LoadObjectData();
        // Loading again yields the plain password from its stored form.
        Assert.Equal("pa55word", network.Password);
    }
}

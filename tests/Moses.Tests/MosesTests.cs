using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Moses;
using Xunit;

// The program's singletons and its paths relative to the working directory are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MosesTests
{
    /// <summary>
    /// Makes a temporary working directory with Moses.db from Moses.sql (then the given SQL) and
    /// the shipped Settings.xml, and opens the program's database connection and item list there.
    /// The other test classes start from it too.
    /// </summary>
    internal static string WorkDir(params string[] sql)
    {
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        string dir = Path.Combine(Path.GetTempPath(), "moses-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.Copy(Path.Combine(baseDir, "Settings.xml"), Path.Combine(dir, "Settings.xml"));
        using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Path.Combine(dir, "Moses.db")))
        {
            con.Open();
            foreach (string s in new[] { File.ReadAllText(Path.Combine(baseDir, "Moses.sql")) }.Concat(sql))
                new SQLiteCommand(s, con).ExecuteNonQuery();
        }
        DBQuery dbq = DBQuery.GetInstance();
        if (dbq.Con != null)
            dbq.CloseConnection();
        Directory.SetCurrentDirectory(dir);
        dbq.OpenConnection();
        ItemList_.GetInstance().AddItems();
        return dir;
    }

    /// <summary>
    /// Inserts a row into the table on the program's connection, the values bound as parameters in the
    /// order of the columns.
    /// </summary>
    internal static void Insert(string table, string columns, params object[] values)
    {
        SQLiteCommand insert = new SQLiteCommand("INSERT INTO " + table + " (" + columns + ") VALUES (" +
                                                 string.Join(", ", values.Select(v => "?")) + ")", DBQuery.GetInstance().Con);
        foreach (object v in values)
            insert.Parameters.Add(new SQLiteParameter { Value = v });
        insert.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs Program.Main on a UI thread and closes the main window as soon as it is idle.
    /// </summary>
    static void RunProgram()
    {
        DBQuery.GetInstance().CloseConnection();
        Exception error = null;
        Thread ui = new Thread(() =>
        {
            EventHandler closeMain = (s, e) => { foreach (FrmMoses f in Application.OpenForms.OfType<FrmMoses>().ToList()) f.Close(); };
            Application.Idle += closeMain;
            try { typeof(FrmMoses).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }); }
            catch (Exception e) { error = e; }
            finally { Application.Idle -= closeMain; }
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        Assert.True(ui.Join(60000), "the main window did not come up and close");
        Assert.Null(error);
    }

    static object Scalar(string sql)
    {
        return DBQuery.GetInstance().Read_DataTable(sql).Rows[0][0];
    }

    [Fact]
    public void StartUpdatesAnOldSchemaWhenFlaggedAndOtherwiseTakesTheVersionFromSettings()
    {
        string dir = WorkDir("ALTER TABLE T_Item DROP COLUMN VMWareLowerLimit; ALTER TABLE T_Item DROP COLUMN VMWareLimitUnit;" +
                             "ALTER TABLE T_Item DROP COLUMN VMWareSelectedDS; UPDATE T_General SET VersionNbr='V1.02';");
        string settings = Path.Combine(dir, "Settings.xml");
        File.WriteAllText(settings, File.ReadAllText(settings).Replace("<DoDBUpdate>0<", "<DoDBUpdate>1<").Replace(">V1.03<", ">V1.04<"));
        GlobalSettings_ gs = GlobalSettings_.GetInstance();

        RunProgram();

        Assert.Contains("<DoDBUpdate>0</DoDBUpdate>", File.ReadAllText(settings));
        Assert.Equal(0, gs.DoDBUpdate);
        Assert.Equal("V1.04", gs.MosesVersionNbr);
        Assert.Equal("V1.04", Scalar("SELECT VersionNbr FROM T_General"));
        Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM pragma_table_info('T_Item') WHERE name IN ('VMWareLowerLimit','VMWareLimitUnit','VMWareSelectedDS')"));

        // Without the flag the database is left alone and the version is the one in Settings.xml.
        WorkDir("UPDATE T_General SET VersionNbr='V0.99'");
        RunProgram();

        Assert.Equal("V1.03", gs.MosesVersionNbr);
        Assert.Equal("V0.99", Scalar("SELECT VersionNbr FROM T_General"));

        // Without Settings.xml the start shows the error, keeps the flag and has no version.
        File.Delete("Settings.xml");
        // A new handler, as at the start of the program, has read no file before.
        Type xml = typeof(FrmMoses).Assembly.GetType("Moses.XmlHandler_");
        xml.GetField("m_Instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        object handler = xml.GetMethod("GetInstance").Invoke(null, null);
        string version = null;
        var shown = LogsBackupNetworkTests.OnForm(() => new Form(), f =>
        {
            xml.GetMethod("SetDBUpdateFlagFromXML").Invoke(handler, null);
            version = (string)xml.GetMethod("GetNewVersionNbrFromXML").Invoke(handler, null);
        });
        Assert.Equal(2, shown.Count(s => s.StartsWith("ERROR initializing InitXMLReader")));
        Assert.Equal(0, gs.DoDBUpdate);
        Assert.Equal("", version);
    }

    [Fact]
    public void ItemsLoadFromTheDatabaseIntoTheItemList()
    {
        WorkDir("INSERT INTO T_Item (ItemName, ItemType, ItemHost, ItemInterval, ItemPingActive) VALUES ('router', 0, '127.0.0.1', 5, 1)");
        Item_ ftp = new Item_();
        ftp.ItemName = "ftp";
        ftp.ItemType = 4;
        ftp.FTPPassword = "s3cret";
        Assert.True(ftp.SaveObjectData(true));

        ItemList_ list = ItemList_.GetInstance();
        list.AddItems();

        Item_[] items = list.ItemObjectList.Cast<Item_>().OrderBy(i => i.ItemName).ToArray();
        Assert.Equal(new[] { "ftp", "router" }, items.Select(i => i.ItemName));
        Assert.Equal("127.0.0.1", items[1].ItemHost);
        Assert.Equal(5, items[1].ItemInterval);
        Assert.Equal(1, items[1].ItemActive);                   // the defaults of a new item
        Assert.Equal(4, items[0].ItemType);
        // The password is stored salted and read back plain.
        Assert.Equal("s3cret", items[0].FTPPassword);
        Assert.NotEqual("s3cret", Scalar("SELECT FTPPassword FROM T_Item WHERE ItemName='ftp'"));
    }

    [Fact]
    public void ALogEntryIsWrittenAndReadBack()
    {
        WorkDir("INSERT INTO T_Item (ItemName, LogUseOwn) VALUES ('own', 1)");
        DBQuery dbq = DBQuery.GetInstance();
        Log_ log = Log_.GetInstance();
        int refreshed = 0;
        LogRefreshHandler count = () => refreshed++;
        log.EventLogRefresh += count;
        try
        {
            log.LogMessageToDB("Ping failed", "router", "127.0.0.1");
            log.LogMessageToDB("Text found", "own", "host2");

            DataTable shared = dbq.LogGetDataSet();
            Assert.Equal(1, shared.Rows.Count);
            Assert.Equal(new object[] { "router", "127.0.0.1", "Ping failed" }, shared.Rows[0].ItemArray.Skip(1));
            Assert.True((DateTime.Now - DateTime.Parse((string)shared.Rows[0]["DateTime"])).TotalMinutes < 1);
            // An item with its own log is read by its name, not with the shared log.
            Assert.Equal("Text found", dbq.LogGetDataSet("own").Rows[0]["Desc"]);

            log.DeleteLog("IN ('router'");
            Assert.Equal(0, dbq.LogGetDataSet().Rows.Count);
            Assert.Equal(3, refreshed);
        }
        finally
        {
            log.EventLogRefresh -= count;
        }
    }
}

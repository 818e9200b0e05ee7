using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using Moses;
using MySql.Data.MySqlClient;
using Xunit;

/// <summary>
/// Each check runs as the timer runs it: TimerStart calls ItemChecks, whose thread runs the check and
/// sets the item's status, which writes the log line and saves the status.
/// </summary>
public class CheckTests
{
    static string dir;

    static void WorkDir(params string[] sql)
    {
        dir = MosesTests.WorkDir(sql);
    }

    static void Exec(string dbFile, params string[] sql)
    {
        using (SQLiteConnection con = new SQLiteConnection("Data Source=" + dbFile))
        {
            con.Open();
            foreach (string s in sql)
                new SQLiteCommand(s, con).ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Starts the item's timer and waits, on a connection of its own, until the check has saved a status.
    /// Returns the item and its log lines.
    /// </summary>
    static Tuple<Item_, string[]> Run(string name)
    {
        Item_ item = new Item_(name);
        item.TimerStart();
        try
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Path.Combine(dir, "Moses.db")))
            {
                con.Open();
                SQLiteCommand saved = new SQLiteCommand("SELECT ItemErrCodeSaved FROM T_Item WHERE ItemName=@n", con);
                saved.Parameters.AddWithValue("@n", name);
                for (int i = 0; i < 300 && Convert.ToInt32(saved.ExecuteScalar()) == 0; i++)
                    Thread.Sleep(100);
                SQLiteCommand log = new SQLiteCommand("SELECT Desc FROM T_Log WHERE Name=@n ORDER BY rowid", con);
                log.Parameters.AddWithValue("@n", name);
                using (SQLiteDataReader r = log.ExecuteReader())
                    return Tuple.Create(item, Enumerable.Range(0, int.MaxValue).TakeWhile(_ => r.Read()).Select(_ => r.GetString(0)).ToArray());
            }
        }
        finally
        {
            item.TimerStop();
        }
    }

    static void AssertRun(string name, int code, string log)
    {
        Tuple<Item_, string[]> run = Run(name);
        Assert.Equal(code, run.Item1.ItemErrCode);
        Assert.Equal(new[] { log }, run.Item2);
    }

    /// <summary>
    /// Adds an item checked every second that logs errors and successes, with the given further columns.
    /// </summary>
    static void AddItem(string name, string host, string columns, params object[] values)
    {
        MosesTests.Insert("T_Item", "ItemName, ItemHost, ItemInterval, LogErr, LogSuc, " + columns, new object[] { name, host, 1, 1, 1 }.Concat(values).ToArray());
    }

    [Fact]
    public void PingOfAHostThatAnswersSucceedsAndOfOneThatCannotBeResolvedFails()
    {
        // A name with an empty label fails to resolve before any DNS query leaves the machine.
        WorkDir();
        AddItem("up", "127.0.0.1", "ItemPingActive", 1);
        AddItem("down", "moses..invalid", "ItemPingActive", 1);

        AssertRun("up", 40, "Ping successful");
        AssertRun("down", 2, "Ping Exception raised");
    }
    [Fact]
    public void TextCheckFindsTheTextInTheFileOrNot()
    {
        WorkDir();
        string file = Path.Combine(dir, "app.log");
        File.WriteAllText(file, "start\nDisk full on /var\nstop\n");
        AddItem("found", "h", "TxtCheckActive, TxtFileSearch, TxtTextSearch", 1, file, "disk FULL");
        AddItem("missing", "h", "TxtCheckActive, TxtFileSearch, TxtTextSearch", 1, file, "error");

        AssertRun("found", 11, "FOUND: Text \"disk FULL\" in file " + file);
        AssertRun("missing", 12, "NOT FOUND: Text \"error\" in file " + file);
    }

    [Fact]
    public void FileSearchMatchesNameAttributeAndSizeAndWritesTheFoundFilesToCsv()
    {
        WorkDir();
        string search = Path.Combine(dir, "search");
        Directory.CreateDirectory(Path.Combine(search, "sub"));
        File.WriteAllText(Path.Combine(search, "sub", ".big.log"), new string('x', 3000));   // hidden, 3 KB
        File.WriteAllText(Path.Combine(search, ".small.log"), "x");                          // hidden, too small
        File.WriteAllText(Path.Combine(search, "plain.log"), new string('x', 3000));        // not hidden
        File.WriteAllText(Path.Combine(search, ".big.txt"), new string('x', 3000));         // other name
        string columns = "SearchFileActive, SearchFileDir, SearchFileString, SearchFileAttribute, SearchFileSizeKB";
        AddItem("hidden", "h", columns, 1, search, "log", 2, "2");
        AddItem("readonly", "h", columns, 1, search, "log", 3, "");

        AssertRun("hidden", 30, "1 Files FOUND - SearchStr: log");
        Assert.Equal(new[] { Path.Combine(search, "sub", ".big.log"), "" }, File.ReadAllLines(Path.Combine(dir, "hidden.csv")));
        AssertRun("readonly", 31, "File NOT FOUND - SearchStr: log");
    }

    [Fact]
    public void AServiceOrProcessThatCannotBeReadIsReportedNotRunning()
    {
        // Mono has no service control and no WMI, so neither list can be read here.
        WorkDir();
        AddItem("svc", "127.0.0.1", "ServiceCheckActive, ServicesSelected", 1, "cron");
        AddItem("proc", "127.0.0.1", "ProcessCheckActive, ProcessSelected", 1, "/usr/sbin/cron");

        AssertRun("svc", 15, "NOT RUNNING Service: cron");
        AssertRun("proc", 61, "NOT RUNNING process: /usr/sbin/cron");
    }

    /// <summary>
    /// A SQLite file with a table of orders, two of them open, for the SQL checks.
    /// </summary>
    static string OrderDb(string name)
    {
        string file = Path.Combine(dir, name);
        Exec(file, "CREATE TABLE orders (ID INTEGER, state TEXT)", "INSERT INTO orders VALUES (1, 'open'), (2, 'open'), (3, 'done')");
        return file;
    }

    [Fact]
    public void SQLiteCheckAlertsOnAResultOrOnNone()
    {
        WorkDir();
        string db = OrderDb("orders.db");
        // The SQLite check sets a status only for the alert mail it is asked for: rows (trigger 0) or none (1).
        string columns = "ItemSQLActive, ItemDataBase, ItemSQLiteFile, ItemSQLQuery, AlertMail, AlertTrigger";
        AddItem("rows", "h", columns, 1, 2, db, "SELECT * FROM orders WHERE state='open'", 1, 0);
        AddItem("none", "h", columns, 1, 2, db, "SELECT * FROM orders WHERE state='lost'", 1, 1);

        AssertRun("rows", 8, "SQL result set not empty");
        Assert.Equal(new[] { "ID;state;", "1;open;", "2;open;" }, File.ReadAllLines(Path.Combine(dir, "rows.csv")));
        AssertRun("none", 9, "SQL result set empty");
    }

    [Fact]
    public void OracleCheckGivesResultOrNone()
    {
        WorkDir();
        string db = OrderDb("orcl.db");
        string columns = "ItemSQLActive, ItemDataBase, ItemSQLServerName, ItemSQLDBName, ItemSQLQuery";
        AddItem("rows", "h", columns, 1, 1, "127.0.0.1", db, "SELECT * FROM orders WHERE state='open';");
        AddItem("none", "h", columns, 1, 1, "127.0.0.1", db, "SELECT * FROM orders WHERE state='lost'");

        AssertRun("rows", 8, "SQL result set not empty");
        AssertRun("none", 9, "SQL result set empty");
    }

    /// <summary>
    /// Needs the MariaDB server on 127.0.0.1 with the database mosestest and the user moses/moses.
    /// </summary>
    [Fact]
    public void MySQLCheckGivesResultOrNone()
    {
        using (MySqlConnection con = new MySqlConnection("server=127.0.0.1;uid=moses;password=moses;database=mosestest"))
        {
            con.Open();
            new MySqlCommand("DROP TABLE IF EXISTS test_orders; CREATE TABLE test_orders (ID INT, state VARCHAR(10)); INSERT INTO test_orders VALUES (1, 'open'), (3, 'done');", con).ExecuteNonQuery();
        }
        WorkDir();
        string columns = "ItemSQLActive, ItemDataBase, ItemSQLServerName, ItemSQLDBName, ItemSQLUser, ItemSQLQuery";
        AddItem("rows", "h", columns, 1, 3, "127.0.0.1", "mosestest", "moses", "SELECT * FROM test_orders WHERE state='open'");
        AddItem("none", "h", columns, 1, 3, "127.0.0.1", "mosestest", "moses", "SELECT * FROM test_orders WHERE state='lost'");
        // The password is stored salted, as the dialog saves it.
        foreach (string name in new[] { "rows", "none" })
        {
            Item_ i = new Item_(name);
            i.ItemSQLPwd = "moses";
            Assert.True(i.SaveObjectData(false));
        }

        AssertRun("rows", 8, "SQL result set not empty");
        AssertRun("none", 9, "SQL result set empty");
    }

    [Fact]
    public void MultiSQLPutsTheHelpQueryValuesIntoTheMainQueryOnAnotherDatabase()
    {
        WorkDir();
        string help = Path.Combine(dir, "help.db");
        Exec(help, "CREATE TABLE wanted (OrderID INTEGER, tag TEXT)", "INSERT INTO wanted VALUES (2, 'a'), (3, 'a'), (9, 'b')");
        string main = OrderDb("orders.db");
        // Help query on the Oracle stand-in, main query on SQLite, whose check alerts on rows (trigger 0) or none (1).
        string columns = "ItemMultiSQLActive, ItemMultiDataBase1, ItemMultiSQLServerName1, ItemMultiSQLDBName1, ItemMultiSQLQuery1, ItemMultiDataBase2, ItemMultiSQLiteFile2, ItemMultiSQLQuery2, AlertMail, AlertTrigger";
        string mainQuery = "SELECT * FROM orders WHERE state='open' AND ID IN ({:OrderID:})";
        AddItem("rows", "h", columns, 1, 1, "127.0.0.1", help, "SELECT OrderID FROM wanted WHERE tag='a'", 2, main, mainQuery, 1, 0);
        AddItem("none", "h", columns, 1, 1, "127.0.0.1", help, "SELECT OrderID FROM wanted WHERE tag='b'", 2, main, mainQuery, 1, 1);

        AssertRun("rows", 8, "SQL result set not empty");
        Assert.Equal(new[] { "ID;state;", "2;open;" }, File.ReadAllLines(Path.Combine(dir, "rows.csv")));
        AssertRun("none", 9, "SQL result set empty");
    }

    [Fact]
    public void VMWareDatastoreFreeSpaceIsCheckedAgainstTheLimitInGBAndPercent()
    {
        WorkDir();
        long gb = 1024L * 1024 * 1024;
        File.WriteAllText(Path.Combine(dir, "VimInventory.xml"), "<Inventory><Datacenter name='DC1'>" +
            "<Datastore name='ds-big' capacity='" + 100 * gb + "' freeSpace='" + 60 * gb + "' />" +
            "<Datastore name='ds-small' capacity='" + 100 * gb + "' freeSpace='" + 5 * gb + "' /></Datacenter></Inventory>");
        AddItem("gb", "esx", "VMWareActive, VMWareSelectedDS, VMWareLowerLimit, VMWareLimitUnit", 1, "ds-big", 50, 0);
        AddItem("percent", "esx", "VMWareActive, VMWareSelectedDS, VMWareLowerLimit, VMWareLimitUnit", 1, "ds-small", 10, 1);

        AssertRun("gb", 100, "VMWare disk space >= lower limit - Host: esx - Datastore: ds-big - Available: 100 GB - Free: 60 GB - Limit: 50 GB");
        AssertRun("percent", 101, "VMWare disk space < lower limit - Host: esx - Datastore: ds-small - Available: 100 GB - Free: 5 GB - Limit: 10 %");
    }
}

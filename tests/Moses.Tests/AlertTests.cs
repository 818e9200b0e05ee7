/*
 * Runs Item_ checks, through the timer or by direct calls, against loopback servers each test
 * starts, then asserts on what reached those servers and on the log and saved status. PingItem
 * stores a ping item row and reloads it by name. RunTimer starts the item's timer and polls until
 * a nonzero saved status appears. Listen, WebServer and the SMTP sink inside one test capture the
 * alerts. Every item whose timer a test starts goes into started, so Dispose can stop it once the
 * test ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Moses;
using Xunit;

/// <summary>
/// Checks run through Item_ (the timer's ItemChecks or the check itself) and their alerts, each
/// against a server of its own on 127.0.0.1.
/// </summary>
public class AlertTests : IDisposable
{
    /// <summary>
    /// Set in the constructor, which xUnit runs once per test, so each test gets the folder WorkDir
    /// returns; the alert script and the FTP root live under it.
    /// </summary>
    readonly string dir;
    /// <summary>
    /// The program's shared DBQuery singleton, used to read back saved status codes and the log
    /// rows the checks wrote.
    /// </summary>
    readonly DBQuery dbq = DBQuery.GetInstance();
    /// <summary>
    /// Items whose timers this test started; Dispose stops each one so no timer keeps running
    /// checks after the test.
    /// </summary>
    readonly List<Item_> started = new List<Item_>();

    public AlertTests()
    {
        dir = MosesTests.WorkDir();
    }

    public void Dispose()
    {
        foreach (Item_ i in started)
            i.TimerStop();
    }

    /// <summary>
    /// Saves a ping item with the given T_Item columns and loads it back as the program does.
    /// </summary>
    Item_ PingItem(string name, string host, string columns = "", params object[] values)
    {
        // The base columns make an active ping item with interval 60. The columns argument is
        // appended directly, so it must start with a comma, and its values follow in the same
        // order; for example ", LogSuc" with 1 adds LogSuc=1.
        MosesTests.Insert("T_Item", "ItemName, ItemHost, ItemInterval, ItemPingActive, PingSend, PingRespond" + columns,
                          new object[] { name, host, 60, 1, 1, 1 }.Concat(values).ToArray());
        // Loading through the name constructor gives the item as the program reads it from T_Item.
        return new Item_(name);
    }

    /// <summary>
    /// Starts the item's timer, which runs ItemChecks at once, and waits until its check has stored
    /// a status.
    /// </summary>
    void RunTimer(Item_ item)
    {
        // Registered before the start, so Dispose stops the timer even if the wait below or a
        // later assert fails.
        started.Add(item);
        item.TimerStart();
        Stopwatch sw = Stopwatch.StartNew();
        // GetErrCodeSaved stays 0 until a check stores a status; after 20 seconds the loop gives
        // up without error and the test's own asserts report the failure.
        while (dbq.GetErrCodeSaved(item) == 0 && sw.ElapsedMilliseconds < 20000)
            Thread.Sleep(50);
    }

    /// <summary>
    /// A listener on a free port below 32768, as SMTP_.Port is a short.
    /// </summary>
    static TcpListener Listen()
    {
        // Starts at a random port from 20000 to 31999 and steps up after each SocketException from
        // a port in use, so the port normally stays below 32768 and fits the short SMTP_.Port.
        for (int port = new Random().Next(20000, 32000); ; port++)
        {
            try
            {
                TcpListener l = new TcpListener(IPAddress.Loopback, port);
                l.Start();
                return l;
            }
            catch (SocketException) { }
        }
    }

    static int Port(TcpListener l)
    {
        return ((IPEndPoint)l.LocalEndpoint).Port;
    }

    /// <summary>
    /// A web server that answers every request with 200 and records its path and query.
    /// </summary>
    static List<string> WebServer(TcpListener l)
    {
        List<string> hits = new List<string>();
        // A background thread, so it cannot keep the test process alive; it serves one connection
        // at a time for as long as the listener accepts.
        new Thread(() =>
        {
            while (true)
            {
                using (TcpClient c = l.AcceptTcpClient())
                using (StreamReader r = new StreamReader(c.GetStream()))
                {
                    string request = r.ReadLine();
                    // Reads the headers up to the blank line, so the response goes out only after
                    // the whole request was read.
                    while (r.ReadLine() != "") { }
                    // A request line such as "GET /alert?item=router HTTP/1.1" gives the path with
                    // its query as field 1; the lock is there because the test reads the list from
                    // another thread.
                    lock (hits) hits.Add(request.Split(' ')[1]);
                    // Content-Length 0 and Connection close let the client finish reading the
                    // response without waiting for more data.
                    byte[] ok = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    c.GetStream().Write(ok, 0, ok.Length);
                }
            }
        }) { IsBackground = true }.Start();
        return hits;
    }

    [Fact]
    public void TheTimerMailsTheAlertToTheSmtpServer()
    {
        TcpListener l = Listen();
        SMTP_ smtp = SMTP_.GetInstance();
        smtp.SMTPServer = "127.0.0.1";
        smtp.Port = (short)Port(l);
        smtp.From = "moses@example.org";
        smtp.To = "admin@example.org";
        string mail = "";
        // A minimal SMTP sink: it greets with 220 and appends each command line to mail. After
        // DATA it answers 354 and takes body lines up to the lone dot. It answers 250 to each
        // command and sends 221 on QUIT or when the stream closes.
        Thread server = new Thread(() =>
        {
            using (TcpClient c = l.AcceptTcpClient())
            using (StreamReader r = new StreamReader(c.GetStream()))
            using (StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                w.WriteLine("220 sink");
                for (string line; (line = r.ReadLine()) != null && !line.StartsWith("QUIT");)
                {
                    mail += line + "\n";
                    if (line.StartsWith("DATA"))
                    {
                        w.WriteLine("354 go on");
                        while ((line = r.ReadLine()) != ".")
                            mail += line + "\n";
                    }
                    w.WriteLine("250 ok");
                }
                w.WriteLine("221 bye");
            }
        });
        server.Start();

        // Trigger 0 alerts on success; the item's own address replaces the global one.
        RunTimer(PingItem("router", "127.0.0.1", ", AlertMail, AlertTrigger, ItemEmail, EmailSubject, EmailBody",
                          1, 0, "ops@example.org", "$Name is up", "Host $Host answers"));

        // Join returns only once the client sent QUIT or closed, so mail then holds the whole
        // session; the asserts show ItemEmail used as recipient and $Name and $Host replaced in
        // subject and body.
        Assert.True(server.Join(20000), "no mail arrived");
        Assert.Contains("RCPT TO:<ops@example.org>", mail);
        Assert.Contains("Subject: router is up", mail);
        Assert.Contains("Host 127.0.0.1 answers", mail);
        l.Stop();
    }

    [Fact]
    public void TheTimerCallsTheWebUrlAndRunsTheFile()
    {
        TcpListener l = Listen();
        List<string> hits = WebServer(l);
        string script = Path.Combine(dir, "alert.sh");
        // The script writes called.txt, whose appearance proves the alert file ran; chmod makes it
        // runnable.
        File.WriteAllText(script, "#!/bin/sh\necho called > " + Path.Combine(dir, "called.txt") + "\n");
        Process.Start("chmod", "+x " + script).WaitForExit();

        RunTimer(PingItem("router", "127.0.0.1", ", AlertWeb, AlertFile, ItemURL, ItemFileURL",
                          1, 1, "http://127.0.0.1:" + Port(l) + "/alert?item=$Name&host=$Host", script));

        // Exactly one request arrived, with $Name and $Host replaced by the item's name and host.
        Assert.Equal(new[] { "/alert?item=router&host=127.0.0.1" }, hits);
        Stopwatch sw = Stopwatch.StartNew();
        // The file alert can finish after the check's status is saved, so its output is polled for
        // up to 10 seconds.
        while (!File.Exists(Path.Combine(dir, "called.txt")) && sw.ElapsedMilliseconds < 10000)
            Thread.Sleep(50);
        Assert.True(File.Exists(Path.Combine(dir, "called.txt")), "the alert file was not run");
        l.Stop();
    }

    [Fact]
    public void ResultsGoToTheSharedLogOrTheItemsOwnLog()
    {
        // router logs its success to the shared log; gateway fails to resolve and, with LogUseOwn,
        // writes its error to its own log with AlertLogTxt as the text.
        RunTimer(PingItem("router", "127.0.0.1", ", LogSuc", 1));
        Item_ gateway = PingItem("gateway", "nohost..invalid", ", LogErr, LogUseOwn, AlertLogTxt", 1, 1, "$Name failed: $Error");
        RunTimer(gateway);

        // Single proves that only router's entry is in the shared log; Skip(1) drops the first
        // column, the time stamp, which leaves name, host and description.
        Assert.Equal(new[] { "router", "127.0.0.1", "Ping successful" },
                     dbq.LogGetDataSet().Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray.Skip(1)).Single());
        System.Data.DataRow own = dbq.LogGetDataSet("gateway").Rows.Cast<System.Data.DataRow>().Single();
        Assert.Equal("gateway", own["Name"]);
        Assert.StartsWith("gateway failed: ", (string)own["Desc"]);
        // A fresh Item_ reads the status back from the database, so 2 is what the failing ping
        // saved.
        Assert.Equal(2, dbq.GetErrCodeSaved(new Item_("gateway")));

        // A later result's entry carries its own error text, not the first one's.
        gateway.ItemErrCode = 4;
        // Setting ItemErrCode to 4 writes another entry to gateway's own log, where $Error now
        // stands for that code's text.
        Assert.Contains("gateway failed: Time Out", dbq.LogGetDataSet("gateway").Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Desc"]));
    }

    [Fact]
    public void ADuplicateIsStoredAsEnteredAndAlertsUnderItsOwnName()
    {
        // Saved with SaveObjectData(true), then reloaded by name, so Dublicate works on the stored
        // values.
        Item_ item = new Item_();
        item.ItemName = "ftp";
        item.ItemHost = "nohost..invalid";
        item.ItemPingActive = 1;
        item.LogErr = 1;
        item.FTPPassword = "secret";
        item.EmailSubject = "ALERT $Name on $Host";
        item.AlertLogTxt = "LOG $Name: $Error";
        Assert.True(item.SaveObjectData(true));
        item = new Item_("ftp");
        // This status change writes a log entry for the original under the name ftp.
        item.ItemErrCode = 4;

        // Dublicate stores the copy; AddItems then loads the items into ItemList_, where the copy
        // is the one item not named ftp.
        item.Dublicate();
        ItemList_.GetInstance().AddItems();

        Item_ copy = ItemList_.GetInstance().ItemObjectList.Cast<Item_>().Single(i => i.ItemName != "ftp");
        // The copy's name begins with the original name and two spaces. Its password and subject
        // are copied as entered, with $Name and $Host left unexpanded.
        Assert.StartsWith("ftp  ", copy.ItemName);
        Assert.Equal("secret", copy.FTPPassword);
        Assert.Equal("ALERT $Name on $Host", copy.EmailSubject);
        copy.ItemErrCode = 4;
        // The copy's own status change logs under its new name, not the original's.
        Assert.Contains("LOG " + copy.ItemName + ": Time Out", dbq.LogGetDataSet().Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Desc"]));
    }

    [Fact]
    public void TheTriggerAlertsOnSuccessOnErrorOrOnAChangeOfStatus()
    {
        TcpListener l = Listen();
        List<string> hits = WebServer(l);
        // $Name gives each item's alert a path of its own, for example /success.
        string url = "http://127.0.0.1:" + Port(l) + "/$Name";
        Item_ onSuccess = PingItem("success", "127.0.0.1", ", AlertWeb, AlertTrigger, ItemURL", 1, 0, url);
        Item_ onError = PingItem("error", "127.0.0.1", ", AlertWeb, AlertTrigger, ItemURL", 1, 1, url);
        Item_ onChange = PingItem("change", "127.0.0.1", ", AlertWeb, AlertTrigger, ItemURL", 1, 2, url);

        // up, up, down, down, up: a change alerts only on the two changes, not on the first check.
        // The name with an empty label fails to resolve without a DNS query.
        // A web call that fails shows a message box, so the checks run on a thread of their own.
        Thread checks = new Thread(() =>
        {
            // Each round sets all three items to the same host before checking, so after five
            // rounds each item has seen up, up, down, down, up.
            foreach (string host in new[] { "127.0.0.1", "127.0.0.1", "nohost..invalid", "nohost..invalid", "127.0.0.1" })
                foreach (Item_ i in new[] { onSuccess, onError, onChange })
                {
                    i.ItemHost = host;
                    i.PingCheck(false);
                }
        }) { IsBackground = true };
        checks.Start();
        // The join times out after 60 seconds, so a check stuck on a message box fails the test
        // instead of hanging it.
        Assert.True(checks.Join(60000), "the checks did not end");

        // Traced: success alerts in rounds 1, 2 and 5 (3 hits) and error in rounds 3 and 4 (2).
        // change alerts in round 3 (up to down) and round 5 (down to up), but not in round 1,
        // which has no earlier status (2).
        Assert.Equal(3, hits.Count(h => h == "/success"));
        Assert.Equal(2, hits.Count(h => h == "/error"));
        Assert.Equal(2, hits.Count(h => h == "/change"));
        l.Stop();
    }

    [Fact]
    public void TheSchedulerRunsChecksOnlyInTheHoursTicked()
    {
        // The grid has a row per day from Monday and boxes "01" to "24" per hour; hour 0 is the
        // box "24" of the day before.
        DateTime now = DateTime.Now;
        // Maps now to the index of its hour box. Monday becomes day 0, and adding 167 and then
        // taking the remainder by 168 subtracts one hour with wraparound. Wednesday 14:10 gives
        // (2*24 + 14 + 167) % 168 = 61, box "14" in Wednesday's row; Monday 00:10 gives 167,
        // Sunday's box "24".
        int box = (((int)now.DayOfWeek + 6) % 7 * 24 + now.Hour + 167) % 168;
        string[] grid = Enumerable.Repeat("0", 168).ToArray();
        // Taken before the current box is set, so the second item is scheduled at no hour at all.
        string off = string.Join(";", grid);
        grid[box] = "1";

        Item_ on = PingItem("on", "127.0.0.1", ", SchedulerActive, SchedulerSettings", 1, string.Join(";", grid));
        Item_ offItem = PingItem("off", "127.0.0.1", ", SchedulerActive, SchedulerSettings", 1, off);
        int checks = 0;
        // The two counters differ so the total shows which item ran: 1 means only on ran, and any
        // check of offItem adds 100.
        on.EventDataChecked += () => checks++;
        offItem.EventDataChecked += () => checks += 100;

        RunTimer(on);
        // Registered in started so that Dispose stops this timer too.
        started.Add(offItem);
        offItem.TimerStart();

        Assert.Equal(1, checks);
        // on saved 40, the code the ping check tests expect for a host that answers; offItem never
        // saved a status.
        Assert.Equal(40, dbq.GetErrCodeSaved(on));
        Assert.Equal(0, dbq.GetErrCodeSaved(offItem));
    }

    [Fact]
    public void TheFtpCheckFindsTheSearchStringOnTheServer()
    {
        // The FTP root holds report.txt and the folder reports_old, both containing report, plus
        // a.txt and data.txt, which do not.
        string root = Directory.CreateDirectory(Path.Combine(dir, "ftp")).FullName;
        File.WriteAllText(Path.Combine(root, "report.txt"), new string('x', 3000));
        File.WriteAllText(Path.Combine(root, "a.txt"), "a");
        File.WriteAllText(Path.Combine(root, "data.txt"), "d");
        Directory.CreateDirectory(Path.Combine(root, "reports_old"));
        TcpListener l = Listen();
        int port = Port(l);
        // The listener is stopped only to free the chosen port for the FTP server to bind.
        l.Stop();
        Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
            "-m pyftpdlib -i 127.0.0.1 -p " + port + " -d " + root + " -u moses -P secret") { UseShellExecute = false, RedirectStandardError = true });
        // Reading standard error asynchronously keeps the server's output from filling the pipe
        // and blocking it.
        server.BeginErrorReadLine();
        try
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Tries to connect for up to 10 seconds, until the server listens.
            while (sw.ElapsedMilliseconds < 10000)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Item_ item = new Item_();
            item.ItemName = "ftp";
            item.FTPActive = 1;
            item.FTPServer = "127.0.0.1:" + port;
            item.FTPUser = "moses";
            item.FTPPassword = "secret";
            item.LogErr = 1;
            item.LogSuc = 1;
            // FTPSearchStr is set on the reloaded object after this save, while the connection
            // fields come from T_Item.
            Assert.True(item.SaveObjectData(true));
            item = new Item_("ftp");

            // The timer's run first: the dialog's test run shows errors in a message box.
            item.FTPSearchStr = "report";
            // Both the file and the folder match report; the file's Size column reads 3 and the
            // folder's is empty.
            item.FTPCheck(false);
            Assert.Equal(17, item.ItemErrCode);
            Assert.Equal(new[] { "report.txt FILE 3", "reports_old DIR " },
                         item.FTPdt.Rows.Cast<System.Data.DataRow>().Select(r => r["Name"] + " " + r["Type"] + " " + r["Size"]).OrderBy(s => s));
            // The true run returns a result text instead.
            Assert.Equal("Search string found", item.FTPCheck(true));

            item.FTPSearchStr = "data";
            item.FTPCheck(false);
            // data matches only data.txt, so the table was rebuilt for the new search rather than
            // added to.
            Assert.Equal(new[] { "data.txt" }, item.FTPdt.Rows.Cast<System.Data.DataRow>().Select(r => r["Name"]));

            item.FTPSearchStr = "missing";
            item.FTPCheck(false);
            // A miss sets 18 and leaves FTPdt without rows.
            Assert.Equal(18, item.ItemErrCode);
            Assert.Equal(0, item.FTPdt.Rows.Count);
        }
        finally
        {
            // Killed in finally so a failing assert does not leave the server running.
            server.Kill();
        }
        // The server is gone: the check cannot connect.
        Item_ down = new Item_("ftp");
        Assert.Equal("notok", down.FTPCheck(false));
        Assert.Equal(16, down.ItemErrCode);

        // LogErr and LogSuc are both set, so the found, not found and connection failure results
        // each left an entry in the shared log.
        List<string> log = dbq.LogGetDataSet().Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Desc"]).ToList();
        Assert.Contains("FOUND: Sting \"report\" on FTP-Host: 127.0.0.1:" + port, log);
        Assert.Contains("NOT FOUND: Sting \"missing\" on FTP-Host: 127.0.0.1:" + port, log);
        Assert.Contains("FTP Connection to 127.0.0.1:" + port + " not successful", log);
    }
}

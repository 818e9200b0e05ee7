/*
 * Drives FrmItem on a UI thread of its own through OnForm, then checks what the dialog saves to
 * T_Item, how it lays out, and which message boxes it shows. Each test prepares a working folder,
 * often with a seeded T_Item row. It then works the named controls inside the steps delegate and
 * asserts after the form is gone, reading the database through Row.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Moses;
using Xunit;
using static LogsBackupNetworkTests;

public class FrmItemTests
{
    static object[] Row(string sql)
    {
        // Reads through the program's DBQuery and yields the first row's values, or null when the
        // query returns no row, which the delete test relies on.
        System.Data.DataTable dt = DBQuery.GetInstance().Read_DataTable(sql);
        return dt.Rows.Count == 0 ? null : dt.Rows[0].ItemArray;
    }

    /// <summary>
    /// Shows the dialog on a UI thread of its own, runs the steps on it and closes it. A message
    /// box that comes up meanwhile is answered with the given result; the last text shown is returned.
    /// </summary>
    static string OnDialog(Item_ item, bool newItem, Action<FrmItem> steps, DialogResult answer = DialogResult.OK)
    {
        // LastOrDefault gives the text of the last message box, or null when none came up.
        return OnForm(() => new FrmItem(item, newItem), f => steps((FrmItem)f), answer).LastOrDefault();
    }

    [Fact]
    public void ANewItemIsSavedThroughOkWithTheTabsOfItsType()
    {
        MosesTests.WorkDir();
        DialogResult result = DialogResult.None;
        string[][] pages = new string[11][];

        OnDialog(new Item_(), true, frm =>
        {
            ComboBox type = Ctl<ComboBox>(frm, "coBoxItemType");
            // Every type shows its own tab first, then the Alerts and Scheduler tabs.
            for (int i = 10; i >= 0; i--)
            {
                type.SelectedIndex = i;
                pages[i] = frm.tabMain.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
                Assert.True(frm.tabMain.TabPages[0].Visible);
            }
            // Index 3 is the type whose first tab was recorded as tabTextCheck.
            type.SelectedIndex = 3;
            Ctl<TextBox>(frm, "tBoxName").Text = "logfile";
            Ctl<TextBox>(frm, "tBoxHost").Text = "127.0.0.1";
            Ctl<TextBox>(frm, "tBoxSearchTxt").Text = "ERROR";
            Ctl<Button>(frm, "btnOk").PerformClick();
            result = frm.DialogResult;
        });

        Assert.Equal(new[] { "tabPing", "tabService", "tabSQL", "tabTextCheck", "tabFTP", "tabSearchFile", "tabSpaceCheck",
                             "tabProcess", "tabEventCheck", "tabMultiSQLCheck", "tabVMWare" }, pages.Select(p => p[0]));
        Assert.All(pages, p => Assert.Equal(new[] { "tabAlerts", "tabTimeTable" }, p.Skip(1)));
        Assert.Equal(DialogResult.OK, result);
        // SQLite returns integers as Int64, hence 3L; the saved row has the text check on and ping
        // off, as the chosen type decides.
        Assert.Equal(new object[] { 3L, "127.0.0.1", "ERROR", 1L, 0L },
                     Row("SELECT ItemType, ItemHost, TxtTextSearch, TxtCheckActive, ItemPingActive FROM T_Item WHERE ItemName='logfile'"));
    }

    [Fact]
    public void EachSchedulerBoxStandsUnderItsHourAndBesideItsDay()
    {
        MosesTests.WorkDir();

        OnDialog(new Item_(), true, frm =>
        {
            // Box names are cBox_S plus the day digit and the hour: 101 is Monday's box 01, and
            // 713 and 724 are Sunday's boxes 13 and 24.
            foreach (string[] box in new[] { new[] { "101", "01", "Mo" }, new[] { "713", "13", "Su" }, new[] { "724", "24", "Su" } })
            {
                System.Drawing.Rectangle b = Ctl<CheckBox>(frm, "cBox_S" + box[0]).Bounds;
                System.Drawing.Rectangle hour = Ctl<Label>(frm, "lblS" + box[1]).Bounds, day = Ctl<Label>(frm, "lblSched" + box[2]).Bounds;
                // The box's centre must fall inside its hour label horizontally and inside its day
                // label vertically.
                Assert.InRange(b.Left + b.Width / 2, hour.Left, hour.Right);
                Assert.InRange(b.Top + b.Height / 2, day.Top, day.Bottom);
            }
        });
    }

    [Fact]
    public void TheFileSearchTestTakesASizeThatIsNoWholeNumber()
    {
        string dir = MosesTests.WorkDir("INSERT INTO T_Item (ItemName, ItemType, SearchFileActive, SearchFileString) VALUES ('files', 5, 1, 'log')");
        string mb = null;

        string shown = OnDialog(new Item_("files"), false, frm =>
        {
            Ctl<TextBox>(frm, "tBoxSearchDir").Text = dir;
            // A pasted lone sign is no number yet.
            Ctl<TextBox>(frm, "tBoxSizeKB").Text = "-";
            mb = Ctl<TextBox>(frm, "tBoxSizeMB").Text;
            // A fractional KB size still lets the test button run the search, so the last box
            // shows the directory search's error text.
            Ctl<TextBox>(frm, "tBoxSizeKB").Text = "1.5";
            Ctl<Button>(frm, "btnTestFileSearch").PerformClick();
        });

        Assert.Equal("", mb);
        Assert.StartsWith("Error in Directory.GetFiles", shown);
    }

    [Fact]
    public void TheVMwareTestSelectsTheSavedDatastoreByItsWholeName()
    {
        string dir = MosesTests.WorkDir("INSERT INTO T_Item (ItemName, ItemType, ItemHost, VMWareActive, VMWareSelectedDS) VALUES ('esx', 10, 'esx', 1, 'ds-1')");
        // ds-10 comes before ds-1 and begins with the saved name, so a match on the name's start
        // would pick it too.
        File.WriteAllText(Path.Combine(dir, "VimInventory.xml"), "<Inventory><Datacenter name='DC1'>" +
            "<Datastore name='ds-10' capacity='107374182400' freeSpace='53687091200' />" +
            "<Datastore name='ds-1' capacity='107374182400' freeSpace='53687091200' /></Datacenter></Inventory>");
        Item_ item = new Item_("esx");
        string[] selected = null;

        OnDialog(item, false, frm =>
        {
            Ctl<Button>(frm, "btnVMWareTest").PerformClick();
            selected = Ctl<ListView>(frm, "listViewVMWareDS").SelectedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        });

        Assert.Equal(new[] { "ds-1" }, selected);
        // The test button must leave the item's saved datastore unchanged.
        Assert.Equal("ds-1", item.VMWareSelectedDS);
    }

    [Fact]
    public void AnEditedItemIsSavedInPlace()
    {
        MosesTests.WorkDir("INSERT INTO T_Item (ItemName, ItemType, ItemHost, ItemPingActive) VALUES ('router', 0, 'old-host', 1)");

        OnDialog(new Item_("router"), false, frm =>
        {
            Assert.Equal("old-host", Ctl<TextBox>(frm, "tBoxHost").Text);
            Ctl<TextBox>(frm, "tBoxHost").Text = "127.0.0.1";
            Ctl<Button>(frm, "btnOk").PerformClick();
        });

        // A count of 1 shows the edit replaced the row rather than adding a second router.
        Assert.Equal(new object[] { 1L, "127.0.0.1" }, Row("SELECT COUNT(*), MAX(ItemHost) FROM T_Item WHERE ItemName='router'"));
    }

    [Fact]
    public void DeleteRemovesTheItemAfterConfirmationAndDisposesTheDialog()
    {
        MosesTests.WorkDir("INSERT INTO T_Item (ItemName, ItemType) VALUES ('old', 4)");
        bool disposed = false;

        // Yes answers the confirmation; the delete itself must dispose the form, as the steps
        // record, and the row must be gone.
        string asked = OnDialog(new Item_("old"), false, frm =>
        {
            Ctl<Button>(frm, "btnDeleteItem").PerformClick();
            disposed = frm.IsDisposed;
        }, DialogResult.Yes);

        Assert.Equal("Would you like to delete the whole entry?", asked);
        Assert.True(disposed);
        Assert.Null(Row("SELECT ID FROM T_Item WHERE ItemName='old'"));
    }
}

/*
 * Drives the File and Help menus of MainFrame through the Ui helpers: the layout on start, New,
 * Open, Save, recent documents, Exit, About and the notes box. Every frame works on the shared
 * EBBase.Instance, which Open replaces and New empties. A dialog raised by a menu action is closed
 * by Ui.CloseDialog, which returns its title for the assertion. BaseWithCustomer writes a known
 * one-customer file for a test to open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasyBiz;
using EasyBiz.Api.Base;
using Xunit;

public class FileMenuTests
{
    /// <summary>
    /// Saves a new EBBase holding one customer with the given name to a fresh path and returns that
    /// path. The test fails at once if the save fails.
    /// </summary>
    static string BaseWithCustomer(string p_Name)
    {
        EBBase l_Base = new EBBase();
        l_Base.Customers.Add(new Customer { Name = p_Name });
        string l_Path = Ui.NewPath();
        Assert.True(l_Base.SaveToFile(l_Path));
        return l_Path;
    }

    [Fact]
    public void StartOpensTheMainWindowWithItsMenusAndNineTabs()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            Assert.True(l_Frame.Visible);
            Assert.Equal(new[] { "&File", "&Help" }, Ui.Get<MenuStrip>(l_Frame, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(new[] { "Home", "Reports", "Transactions", "Customers", "Products", "Subscriptions", "Invoices", "Notes", "Settings" },
                Ui.Get<TabControl>(l_Frame, "m_TabControl").TabPages.Cast<TabPage>().Select(i => i.Text));
        }
    }

    [Fact]
    public void NewBaseIsShownAtOnceAndItsFirstSaveGoesToSaveAs()
    {
        string l_Path = BaseWithCustomer("Ann Lee");
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            Ui.Open(l_Frame, l_Path);
            ListView l_List = Ui.Get<ListView>(Ui.Get<object>(l_Frame, "m_CustomersPane"), "m_List");
            Assert.Single(l_List.Items.Cast<ListViewItem>());
            // New must empty the visible list at once and clear BasePath. With no file to write
            // to, the next Save opens Save As instead.
            Ui.Click(l_Frame, "OnNew");
            Assert.Empty(l_List.Items);
            Assert.Null(EBBase.Instance.BasePath);
            Assert.Equal("Save As", Ui.CloseDialog(() => Ui.Click(l_Frame, "OnSave")));
        }
        // The file opened earlier must be untouched both by New and by the Save As dialog that was
        // closed.
        EBBase l_Saved = new EBBase();
        Assert.True(l_Saved.LoadFromFile(l_Path));
        Assert.Single(l_Saved.Customers);
    }

    [Fact]
    public void OpenShowsTheBaseAndAFileThatIsNotABaseLeavesItAsItWas()
    {
        string l_Bad = Ui.NewPath();
        File.WriteAllText(l_Bad, "not a base");
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            Ui.Open(l_Frame, BaseWithCustomer("Ann Lee"));
            ListView l_List = Ui.Get<ListView>(Ui.Get<object>(l_Frame, "m_CustomersPane"), "m_List");
            Assert.Equal("Ann Lee", l_List.Items[0].Text);
            // A file that is not a base brings up an error box, and the base already loaded stays
            // in memory.
            Assert.Equal("EasyBiz error", Ui.CloseDialog(() => Ui.Open(l_Frame, l_Bad)));
            Assert.Equal("Ann Lee", EBBase.Instance.Customers.Single().Name);
        }
    }

    [Fact]
    public void RecentDocumentsAreKeptAcrossRunsAndOpenOnAClick()
    {
        string l_First = BaseWithCustomer("First");
        string l_Second = BaseWithCustomer("Second");
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            Sybevan.UI.RecentFilesManager l_Recent = Ui.Get<Sybevan.UI.RecentFilesManager>(l_Frame, "m_RecentMgr");
            l_Recent.RegisterFile(l_First);
            l_Recent.RegisterFile(l_Second);
            // Registering the first file again moves it back to the top without adding a
            // duplicate. The menu then lists first and second in that order, with the first
            // appearing only once.
            l_Recent.RegisterFile(l_First);
        }
        // A new frame reads the list back, so the recent files must be stored outside the frame
        // that was disposed.
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            ToolStripItemCollection l_Items = Ui.Get<ToolStripMenuItem>(l_Frame, "m_recentDocumentsMenuItem").DropDownItems;
            Assert.Equal(new[] { l_First, l_Second }, l_Items.Cast<ToolStripItem>().Take(2).Select(i => i.Text));
            Assert.Equal(1, l_Items.Cast<ToolStripItem>().Count(i => i.Text == l_First));
            // Clicking the second entry opens that file and replaces EBBase.Instance with its
            // contents.
            l_Items[1].PerformClick();
            Assert.Equal("Second", EBBase.Instance.Customers.Single().Name);
        }
    }

    [Fact]
    public void SaveWritesTheBaseToItsFileAndTellsOfAFailure()
    {
        string l_Path = BaseWithCustomer("Ann Lee");
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            Ui.Open(l_Frame, l_Path);
            EBBase.Instance.Products.Add(new Product { Name = "Hosting" });
            Ui.Click(l_Frame, "OnSave");
            // BasePath now points into a folder that does not exist, so the save fails and must be
            // reported in an error box. The earlier save, which included the product, stays in the
            // original file.
            EBBase.Instance.BasePath = new FileInfo(Path.Combine(Ui.TempDir, "missing", "base.biz"));
            Assert.Equal("EasyBiz error", Ui.CloseDialog(() => Ui.Click(l_Frame, "OnSave")));
        }
        EBBase l_Saved = new EBBase();
        Assert.True(l_Saved.LoadFromFile(l_Path));
        Assert.Equal("Hosting", l_Saved.Products.Single().Name);
    }

    [Fact]
    public void ExitClosesTheProgramAndAboutShowsTheAboutBox()
    {
        MainFrame l_Frame = Ui.NewFrame();
        Assert.Equal("About EasyBiz", Ui.CloseDialog(() => Ui.Click(l_Frame, "OnAbout")));
        // Exit disposes the frame itself, which is why this test uses no using block.
        Ui.Click(l_Frame, "exitToolStripMenuItem_Click");
        Assert.True(l_Frame.IsDisposed);
    }

    [Fact]
    public void NotesSurviveATabSwitchAndAreSavedWithTheBase()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            TextBox l_Notes = Ui.Get<TextBox>(Ui.Pane<object>(l_Frame, "m_NotesPane", "m_TabNotes"), "m_NotesBox");
            l_Notes.Text = "Call Ann on Monday";
            // Switching to the Home tab and back must not lose the typed text. The save then shows
            // that the notes end up in GlobalComment.
            Ui.Pane<object>(l_Frame, "m_HomePane", "m_TabHome");
            Assert.Equal("Call Ann on Monday", l_Notes.Text);
            Ui.SaveAndOpen(l_Frame);
            Assert.Equal("Call Ann on Monday", EBBase.Instance.GlobalComment);
        }
    }
}

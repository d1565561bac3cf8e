/*
 * Covers the Settings pane and plugins. Company details are saved with the base and copied into
 * new invoices. Plugins loaded by EBPluginMgr are told of program events and keep their settings
 * in the base file. BaseWithPlugins writes a base holding one customer and settings for two
 * plugins. Traced collects Trace output while an action runs so that plugin messages can be
 * checked.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasyBiz;
using EasyBiz.Api.Base;
using EasyBiz.Api.Plugin;
using Xunit;

public class SettingsTests
{
    static string ExamplePlugin
    {
        get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExamplePlugin.dll"); }
    }

    static string BaseWithPlugins()
    {
        string l_Path = Ui.NewPath();
        // One plugin element names a plugin that is not installed; the other belongs to the
        // example plugin.
        File.WriteAllText(l_Path, "<easybiz_base><customers><customer name=\"Ann\"/></customers><plugins><plugin name=\"Missing\" greeting=\"Hi\"/><plugin name=\"Example plugin\" greeting=\"Bonjour\"/></plugins></easybiz_base>");
        return l_Path;
    }

    static string Traced(Action p_Action)
    {
        StringWriter l_Writer = new StringWriter();
        TextWriterTraceListener l_Listener = new TextWriterTraceListener(l_Writer);
        Trace.Listeners.Add(l_Listener);
        try
        {
            p_Action();
        }
        finally
        {
            // Flushing before removing the listener makes sure the buffered text reaches the
            // writer. Because this runs in finally, the listener is removed even if the action
            // throws.
            l_Listener.Flush();
            Trace.Listeners.Remove(l_Listener);
        }
        return l_Writer.ToString();
    }

    [Fact]
    public void TheCompanyDetailsAreSavedLoadedAndCopiedIntoANewInvoice()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            object l_Pane = Ui.Pane<object>(l_Frame, "m_SettingsPane", "m_TabSettings");
            Ui.Get<TextBox>(l_Pane, "m_CompanyNameBox").Text = "Sybil & Co";
            Ui.Get<TextBox>(l_Pane, "m_AddressBox").Text = "1 rue de la Paix\r\nParis";
            Ui.Get<TextBox>(l_Pane, "m_SirenBox").Text = "123456789";
            Ui.Get<TextBox>(l_Pane, "m_CompanyLogoBox").Text = "/tmp/logo.png";
            Ui.SaveAndOpen(l_Frame);
            // The name is cleared in memory and the file reopened, so the box can only show the
            // name if it is read from the file.
            EBBase.Instance.CompanyName = "";
            Ui.Open(l_Frame, EBBase.Instance.BasePath.FullName);
            Assert.Equal("Sybil & Co", Ui.Get<TextBox>(l_Pane, "m_CompanyNameBox").Text);
            // A new invoice copies the company name, address, Siren and logo path into its emitter
            // when it is created.
            Invoice l_Invoice = new Invoice();
            Assert.Equal(new[] { "Sybil & Co", "1 rue de la Paix\r\nParis", "123456789", "/tmp/logo.png" },
                new[] { l_Invoice.InvoiceEmitter.Name, l_Invoice.InvoiceEmitter.PostalAddress, l_Invoice.InvoiceEmitter.Siren, l_Invoice.InvoiceEmitter.LogoPath });
            // The shared instance keeps CompanyName across tests, so it is cleared again here.
            EBBase.Instance.CompanyName = "";
        }
    }

    [Fact]
    public void APluginIsListedToldOfTheProgramAndKeepsItsSettingInTheBase()
    {
        // The plugin is copied into a Plugins folder under the program's start-up folder before
        // the frame is created, and it is deleted in finally.
        string l_Installed = Path.Combine(Application.StartupPath, "Plugins", "ExamplePlugin.dll");
        string l_Path = BaseWithPlugins();
        string l_Trace = Traced(delegate
        {
            Directory.CreateDirectory(Path.GetDirectoryName(l_Installed));
            File.Copy(ExamplePlugin, l_Installed, true);
            MainFrame l_Frame = Ui.NewFrame();
            try
            {
                object l_Pane = Ui.Pane<object>(l_Frame, "m_SettingsPane", "m_TabSettings");
                // Before any base is opened, the plugin row's columns, joined by spaces, show the
                // plugin with its default greeting.
                Assert.Equal("Example plugin Greets the base: Hello Yes", string.Join(" ", Ui.Get<ListView>(l_Pane, "m_PluginsList").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text)));
                Ui.Open(l_Frame, l_Path);
                Ui.SaveAndOpen(l_Frame);
                // Opening the base gives the plugin the greeting stored there, and saving writes
                // that greeting back to the file.
                Assert.Contains("greeting=\"Bonjour\"", File.ReadAllText(l_Path));
            }
            finally
            {
                File.Delete(l_Installed);
                l_Frame.Close();
            }
        });
        // The plugin writes a trace message when the program starts (default greeting), when a
        // base is loaded (greeting and customer count from the base) and when the program closes.
        Assert.Contains("Example plugin: Hello, the program has started", l_Trace);
        Assert.Contains("Example plugin: Bonjour, a base with 1 customer(s) is loaded", l_Trace);
        Assert.Contains("Example plugin: Bonjour, the program is closing", l_Trace);
    }

    [Fact]
    public void AFileThatIsNotAnAssemblyOrAPluginThatCannotBeCreatedIsSkippedAndSettingsOfAMissingPluginAreIgnored()
    {
        string l_Folder = Path.Combine(Ui.TempDir, Guid.NewGuid().ToString());
        Directory.CreateDirectory(l_Folder);
        File.WriteAllText(Path.Combine(l_Folder, "Broken.dll"), "not an assembly");
        File.Copy(ExamplePlugin, Path.Combine(l_Folder, "ExamplePlugin.dll"));
        // Broken.dll is not an assembly, and the copied test assembly holds AbstractPlugin, which
        // cannot be instantiated. Both must be skipped, leaving only the example plugin.
        File.Copy(typeof(AbstractPlugin).Assembly.Location, Path.Combine(l_Folder, "AbstractPlugin.dll"));
        EBPluginMgr.Instance.Init(l_Folder);
        Assert.Equal(new[] { "Example plugin" }, EBPluginMgr.Instance.Plugins.Keys);

        EBBase l_Base = new EBBase();
        Assert.True(l_Base.LoadFromFile(BaseWithPlugins()));
        string l_Saved = Ui.NewPath();
        Assert.True(l_Base.SaveToFile(l_Saved));
        Assert.Contains("greeting=\"Bonjour\"", File.ReadAllText(l_Saved));
        // Settings of the plugin that is not installed are dropped on load and never saved.
        Assert.DoesNotContain("Missing", File.ReadAllText(l_Saved));
        // The manager is shared, so its plugins are cleared to keep other tests from seeing the
        // example plugin.
        EBPluginMgr.Instance.Plugins.Clear();
    }
}

/// <summary>
/// An abstract subclass of the example plugin. When the test assembly is loaded as a plugin, the
/// manager meets a plugin type it cannot create.
/// </summary>
public abstract class AbstractPlugin : ExamplePlugin.ExamplePlugin
{
}

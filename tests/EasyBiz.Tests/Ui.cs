using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EasyBiz;
using EasyBiz.Api.Base;

/// <summary>
/// Drives the frame and its panes as a user would, through the private members the designer
/// keeps.
/// </summary>
static class Ui
{
    public static readonly string TempDir = Path.Combine(Path.GetTempPath(), "EasyBizTests");

    public static T Get<T>(object p_Target, string p_Name)
    {
        for (Type l_Type = p_Target.GetType(); l_Type != null; l_Type = l_Type.BaseType)
        {
            FieldInfo l_Field = l_Type.GetField(p_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (l_Field != null)
                return (T)l_Field.GetValue(p_Target);
        }
        throw new MissingFieldException(p_Name);
    }

    /// <summary>
    /// Calls an event handler, such as a menu's or a button's.
    /// </summary>
    public static void Click(object p_Target, string p_Handler)
    {
        for (Type l_Type = p_Target.GetType(); l_Type != null; l_Type = l_Type.BaseType)
        {
            MethodInfo l_Method = l_Type.GetMethod(p_Handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (l_Method != null)
            {
                l_Method.Invoke(p_Target, new object[] { null, EventArgs.Empty });
                return;
            }
        }
        throw new MissingMethodException(p_Handler);
    }

    /// <summary>
    /// A new main window on an empty base, shown as the program starts it.
    /// </summary>
    public static MainFrame NewFrame()
    {
        // The recent files go to a folder of the tests, and MainFrame_Load scans the Plugins folder
        // beside the program that runs, here the test host.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", TempDir);
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Plugins"));
        EBBase.Instance.Clear();
        EBBase.Instance.BasePath = null;
        MainFrame l_Frame = new MainFrame();
        l_Frame.Show();
        Application.DoEvents();
        return l_Frame;
    }

    public static T Pane<T>(MainFrame p_Frame, string p_Pane, string p_Tab)
    {
        // Selecting a tab is what refreshes the panes, so the tab is left first if it is selected.
        TabControl l_Tabs = Get<TabControl>(p_Frame, "m_TabControl");
        if (l_Tabs.SelectedTab == Get<TabPage>(p_Frame, p_Tab))
            l_Tabs.SelectedIndex = (l_Tabs.SelectedIndex + 1) % l_Tabs.TabCount;
        l_Tabs.SelectedTab = Get<TabPage>(p_Frame, p_Tab);
        Application.DoEvents();
        return Get<T>(p_Frame, p_Pane);
    }

    public static void Open(MainFrame p_Frame, string p_Path)
    {
        ((Sybevan.UI.IRecentFilesManagerEventHandler)p_Frame).OnRecentFileClick(p_Path);
    }

    /// <summary>
    /// File > Save the base, into a file of the tests for a new base, then opens it again.
    /// </summary>
    public static string SaveAndOpen(MainFrame p_Frame)
    {
        if (EBBase.Instance.BasePath == null)
            EBBase.Instance.BasePath = new FileInfo(NewPath());
        string l_Path = EBBase.Instance.BasePath.FullName;
        Click(p_Frame, "OnSave");
        EBBase.Instance.Clear();
        Open(p_Frame, l_Path);
        return l_Path;
    }

    public static string NewPath()
    {
        Directory.CreateDirectory(TempDir);
        return Path.Combine(TempDir, Guid.NewGuid() + ".biz");
    }

    /// <summary>
    /// Runs p_Action, which shows a modal dialog, closes that dialog and returns its caption.
    /// </summary>
    public static string CloseDialog(Action p_Action)
    {
        string RetVal = null;
        Timer l_Timer = new Timer();
        l_Timer.Interval = 300;
        l_Timer.Tick += delegate
        {
            foreach (Form i_Form in Application.OpenForms)
            {
                if (i_Form.Modal)
                {
                    RetVal = i_Form.Text;
                    i_Form.Close();
                    l_Timer.Stop();
                    return;
                }
            }
        };
        l_Timer.Start();
        p_Action();
        l_Timer.Stop();
        return RetVal;
    }
}

/*
 * Main window that keeps the shared base (EBBase.Instance) in step with its tabbed panes. Opening
 * a file, clicking a recent file and choosing New change the base, then call ToUI so the panes
 * redraw from it. Saving and switching tabs first call FromUI, so notes edits reach the base. On
 * Load the plugin manager is given the Plugins folder under the startup path, and each plugin is
 * told when the app starts and when the form closes. A recent-files manager fills the Recent
 * Documents menu and calls back into this form when an entry is clicked.
 */
using System;
using System.Windows.Forms;
using EasyBiz.UI;
using EasyBiz.Api.Base;
using EasyBiz.Api.Plugin;

namespace EasyBiz
{
    public partial class MainFrame : Form, Sybevan.UI.IRecentFilesManagerEventHandler
    {
        /// <summary>
        /// Set in the constructor, so it points at the most recently created window.
        /// </summary>
        public static MainFrame Instance;
        Sybevan.UI.RecentFilesManager m_RecentMgr;

        public MainFrame()
        {
            // The manager gets this form as its event handler, which is how OnRecentFileClick is
            // reached.
            m_RecentMgr = new Sybevan.UI.RecentFilesManager(this);
            MainFrame.Instance = this;
            InitializeComponent();
        }

        private void MainFrame_Load(object sender, EventArgs e)
        {
            EBPluginMgr.Instance.Init(System.Windows.Forms.Application.StartupPath + "\\Plugins");
            foreach (EBPluginInfo i_Plugin in EBPluginMgr.Instance.Plugins.Values)
                i_Plugin.PluginInstance.OnAppStart();
        	// Runs after plugin start-up and fills the Recent Documents submenu.
        	m_RecentMgr.UpdateMenu(m_recentDocumentsMenuItem);
        }

        private void MainFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (EBPluginInfo i_Plugin in EBPluginMgr.Instance.Plugins.Values)
                i_Plugin.PluginInstance.OnAppClose();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnOpen(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog l_Dialog = new OpenFileDialog();
            l_Dialog.Filter = "EasyBiz File (*.biz)|*.biz";
            if (l_Dialog.ShowDialog() == DialogResult.OK)
            {
                if (!EBBase.Instance.LoadFromFile(l_Dialog.FileName))
                {
                    MessageBox.Show("Could not open the base", "EasyBiz error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                m_RecentMgr.RegisterFile(l_Dialog.FileName);
                ToUI();
            }
        }

        /// <summary>
        /// If the load fails, the panes are not refreshed.
        /// </summary>
        void Sybevan.UI.IRecentFilesManagerEventHandler.OnRecentFileClick(string p_Path)
        {
            if (!EBBase.Instance.LoadFromFile(p_Path))
            {
                MessageBox.Show("Could not open the base", "EasyBiz error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ToUI();
        }

        /// <summary>
        /// Pushes the base into eight panes; the reports pane is not among them.
        /// </summary>
        private void ToUI()
        {
            m_HomePane.ToUI();
            m_TransactionsPane.ToUI();
            m_CustomersPane.ToUI();
            m_ProductsPane.ToUI();
            m_NotesPane.ToUI();
            m_SettingsPane.ToUI();
            m_SubscriptionPane.ToUI();
            m_InvoicesPane.ToUI();
        }

        /// <summary>
        /// Only the notes pane is read back into the base here.
        /// </summary>
        public void FromUI()
        {
            m_NotesPane.FromUI();
        }

        private void OnSave(object sender, EventArgs e)
        {
            // Runs before the path check, so the Save As fallback also sees current notes edits.
            FromUI();

            // A base with no path, as after New, is saved through Save As instead.
            if (EBBase.Instance.BasePath == null)
            {
                OnSaveAs(sender, e);
                return;
            }

            if (EBBase.Instance.SaveToFile(EBBase.Instance.BasePath.FullName))
            {
                BaseModified = false;
            }
            else
            {
                MessageBox.Show("Could not save the base", "EasyBiz error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This form only ever clears the flag, after each successful save.
        /// </summary>
        public bool BaseModified = false;

        private void OnSaveAs(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog l_Dialog = new SaveFileDialog();
            l_Dialog.Filter = "EasyBiz File (*.biz)|*.biz";
            if (l_Dialog.ShowDialog() == DialogResult.OK)
            {
                // Runs only after the user confirms the dialog; cancelling changes nothing.
                FromUI();
                if (EBBase.Instance.SaveToFile(l_Dialog.FileName))
                {
                    BaseModified = false;
                }
                else
                {
                    MessageBox.Show("Could not save the base", "EasyBiz error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void OnNew(object sender, EventArgs e)
        {
            EBBase.Instance.Clear();
            // Clearing the path makes the next Save go through Save As.
            EBBase.Instance.BasePath = null;
            ToUI();
        }

        private void m_TabControl_Selected(object sender, TabControlEventArgs e)
        {
            // Reading back and then redrawing on every tab change makes notes edits show in the
            // other panes.
            FromUI();
            ToUI();
        }

        private void OnAbout(object sender, EventArgs e)
        {
            UI.Dialogs.AboutBox l_Dialog = new UI.Dialogs.AboutBox();
            l_Dialog.ShowDialog();
        }

    }
}

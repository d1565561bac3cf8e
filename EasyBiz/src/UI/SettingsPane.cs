/*
 * Shows the base's company details in text boxes that write straight back to it, and lists the
 * loaded plugins with a button to configure the selected one. ToUI fills both. Every text box's
 * TextChanged calls OnDetailsChanged, which copies all seven fields back unless m_Updating is set.
 */
using System;
using System.Windows.Forms;
using EasyBiz.Api.Base;
using EasyBiz.Api.Plugin;

namespace EasyBiz.UI
{
    /// <summary>
    /// The company's own details, written into the base at once, and the loaded plugins.
    /// </summary>
    public partial class SettingsPane : UserControl
    {
        /// <summary>
        /// True while ToUI fills the boxes. Each assignment raises TextChanged, and without the
        /// flag the first one would write the other boxes' stale text into the base before ToUI
        /// reads those values.
        /// </summary>
        bool m_Updating;

        public SettingsPane()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------
        public void ToUI()
        {
            m_Updating = true;
            m_CompanyNameBox.Text = EBBase.Instance.CompanyName;
            m_WebsiteBox.Text = EBBase.Instance.Website;
            m_PhoneBox.Text = EBBase.Instance.Phone;
            m_EmailBox.Text = EBBase.Instance.Email;
            m_AddressBox.Text = EBBase.Instance.Address;
            m_SirenBox.Text = EBBase.Instance.Siren;
            m_CompanyLogoBox.Text = EBBase.Instance.CompanyLogo;
            m_Updating = false;

            // Rows are rebuilt from the plugin manager each time. Each row is tagged with its
            // EBPluginInfo so OnConfigure can get it back from the selection.
            m_PluginsList.Items.Clear();
            foreach (EBPluginInfo i_Plugin in EBPluginMgr.Instance.Plugins.Values)
            {
                ListViewItem l_Row = new ListViewItem(new string[] { i_Plugin.Name, i_Plugin.Comment, i_Plugin.Active ? "Yes" : "No" });
                l_Row.Tag = i_Plugin;
                m_PluginsList.Items.Add(l_Row);
            }
        }

        //--------------------------------------------------------------------
        private void OnDetailsChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
            {
                EBBase.Instance.CompanyName = m_CompanyNameBox.Text;
                EBBase.Instance.Website = m_WebsiteBox.Text;
                EBBase.Instance.Phone = m_PhoneBox.Text;
                EBBase.Instance.Email = m_EmailBox.Text;
                EBBase.Instance.Address = m_AddressBox.Text;
                EBBase.Instance.Siren = m_SirenBox.Text;
                EBBase.Instance.CompanyLogo = m_CompanyLogoBox.Text;
            }
        }

        //--------------------------------------------------------------------
        private void OnBrowseLogo(object sender, EventArgs e)
        {
            OpenFileDialog l_Dialog = new OpenFileDialog();
            l_Dialog.Filter = "Images (*.png;*.jpg;*.gif;*.bmp)|*.png;*.jpg;*.gif;*.bmp";
            if (l_Dialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the text raises TextChanged, so the chosen path reaches the base at
                // once. Cancelling the dialog changes nothing.
                m_CompanyLogoBox.Text = l_Dialog.FileName;
            }
        }

        //--------------------------------------------------------------------
        private void OnConfigure(object sender, EventArgs e)
        {
            // With no selection this does nothing. After the plugin's editor returns, ToUI
            // rebuilds the list so that a changed comment or Active flag is shown.
            if (m_PluginsList.SelectedItems.Count > 0)
            {
                EBPluginInfo l_Plugin = (EBPluginInfo)m_PluginsList.SelectedItems[0].Tag;
                l_Plugin.PluginInstance.EditPluginConfig(l_Plugin);
                ToUI();
            }
        }
    }
}

/*
 * Shows the application's product name and version in a fixed-size dialog that its OK button
 * closes.
 */
using System.Windows.Forms;

namespace EasyBiz.UI.Dialogs
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            m_NameLabel.Text = Application.ProductName;
            m_VersionLabel.Text = "Version " + Application.ProductVersion;
        }
    }
}

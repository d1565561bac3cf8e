// Example of an EasyBiz plugin: build it and put ExamplePlugin.dll into the Plugins folder beside
// EasyBiz.exe. Its one setting, a greeting, is kept in the base file.
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using EasyBiz.Api.Base;
using EasyBiz.Api.Plugin;

namespace ExamplePlugin
{
    public class ExamplePlugin : IEBPlugin
    {
        /// <summary>
        /// Default greeting, kept unless the base file's plugin element carries a greeting
        /// attribute.
        /// </summary>
        string m_Greeting = "Hello";

        public void GetInfo(EBPluginInfo p_Infos)
        {
            p_Infos.Name = "Example plugin";
            // The comment embeds the current greeting, which is why the greeting editor calls
            // GetInfo again after a change.
            p_Infos.Comment = "Greets the base: " + m_Greeting;
            p_Infos.Active = true;
        }

        public void OnAppStart()
        {
            Trace.WriteLine("Example plugin: " + m_Greeting + ", the program has started");
        }

        public void OnAppClose()
        {
            Trace.WriteLine("Example plugin: " + m_Greeting + ", the program is closing");
        }

        public void OnBaseLoad(EBBase p_Base)
        {
            Trace.WriteLine("Example plugin: " + m_Greeting + ", a base with " + p_Base.Customers.Count + " customer(s) is loaded");
        }

        public void FromXMLElement(XmlElement p_Element)
        {
            // Without this check a missing attribute would overwrite the default, since
            // GetAttribute does not signal absence.
            if (p_Element.HasAttribute("greeting"))
            {
                m_Greeting = p_Element.GetAttribute("greeting");
            }
        }

        public void ToXmlElement(XmlElement p_Element)
        {
            // Always written, so after one save the attribute is present and FromXMLElement will
            // restore it.
            p_Element.SetAttribute("greeting", m_Greeting);
        }

        public void EditPluginConfig(EBPluginInfo p_Infos)
        {
            Form l_Dialog = new Form();
            l_Dialog.Text = "Example plugin: greeting";
            l_Dialog.ClientSize = new System.Drawing.Size(300, 50);
            TextBox l_Box = new TextBox();
            l_Box.Dock = DockStyle.Top;
            l_Box.Text = m_Greeting;
            Button l_OKButton = new Button();
            l_OKButton.Dock = DockStyle.Bottom;
            l_OKButton.Text = "OK";
            l_OKButton.DialogResult = DialogResult.OK;
            l_Dialog.Controls.Add(l_Box);
            l_Dialog.Controls.Add(l_OKButton);
            l_Dialog.AcceptButton = l_OKButton;
            // OK comes only from the OK button or Enter through AcceptButton; closing the window
            // returns Cancel and leaves the greeting untouched.
            if (l_Dialog.ShowDialog() == DialogResult.OK)
            {
                m_Greeting = l_Box.Text;
                GetInfo(p_Infos);
            }
        }
    }
}

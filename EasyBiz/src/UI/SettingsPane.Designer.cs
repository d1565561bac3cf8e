namespace EasyBiz.UI
{
    partial class SettingsPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_CompanyNameLabel = new System.Windows.Forms.Label();
            this.m_CompanyNameBox = new System.Windows.Forms.TextBox();
            this.m_WebsiteLabel = new System.Windows.Forms.Label();
            this.m_WebsiteBox = new System.Windows.Forms.TextBox();
            this.m_PhoneLabel = new System.Windows.Forms.Label();
            this.m_PhoneBox = new System.Windows.Forms.TextBox();
            this.m_EmailLabel = new System.Windows.Forms.Label();
            this.m_EmailBox = new System.Windows.Forms.TextBox();
            this.m_AddressLabel = new System.Windows.Forms.Label();
            this.m_AddressBox = new System.Windows.Forms.TextBox();
            this.m_SirenLabel = new System.Windows.Forms.Label();
            this.m_SirenBox = new System.Windows.Forms.TextBox();
            this.m_CompanyLogoLabel = new System.Windows.Forms.Label();
            this.m_CompanyLogoBox = new System.Windows.Forms.TextBox();
            this.m_BrowseLogoButton = new System.Windows.Forms.Button();
            this.m_PluginsLabel = new System.Windows.Forms.Label();
            this.m_PluginsList = new EasyBiz.UI.DetailsList();
            this.m_ConfigureButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_CompanyNameLabel
            // 
            this.m_CompanyNameLabel.AutoSize = true;
            this.m_CompanyNameLabel.Location = new System.Drawing.Point(8, 11);
            this.m_CompanyNameLabel.Text = "Company name";
            // 
            // m_CompanyNameBox
            // 
            this.m_CompanyNameBox.Location = new System.Drawing.Point(120, 8);
            this.m_CompanyNameBox.Name = "m_CompanyNameBox";
            this.m_CompanyNameBox.Size = new System.Drawing.Size(300, 20);
            this.m_CompanyNameBox.TextChanged += new System.EventHandler(this.OnDetailsChanged);
            // 
            // m_WebsiteLabel
            // 
            this.m_WebsiteLabel.AutoSize = true;
            this.m_WebsiteLabel.Location = new System.Drawing.Point(8, 37);
            this.m_WebsiteLabel.Text = "Website";
            // 
            // m_WebsiteBox
            // 
            this.m_WebsiteBox.Location = new System.Drawing.Point(120, 34);
            this.m_WebsiteBox.Name = "m_WebsiteBox";
            this.m_WebsiteBox.Size = new System.Drawing.Size(300, 20);
            this.m_WebsiteBox.TextChanged += new System.EventHandler(this.OnDetailsChanged);
            // 
            // m_PhoneLabel
            // 
            this.m_PhoneLabel.AutoSize = true;
            this.m_PhoneLabel.Location = new System.Drawing.Point(8, 63);
            this.m_PhoneLabel.Text = "Phone";
            // 
            // m_PhoneBox
            // 
            this.m_PhoneBox.Location = new System.Drawing.Point(120, 60);
            this.m_PhoneBox.Name = "m_PhoneBox";
            this.m_PhoneBox.Size = new System.Drawing.Size(300, 20);
            this.m_PhoneBox.TextChanged += new System.EventHandler(this.OnDetailsChanged);
            // 
            // m_EmailLabel
            // 
            this.m_EmailLabel.AutoSize = true;
            this.m_EmailLabel.Location = new System.Drawing.Point(8, 89);
            this.m_EmailLabel.Text = "Email";
            // 
            // m_EmailBox
            // 
            this.m_EmailBox.Location = new System.Drawing.Point(120, 86);
            this.m_EmailBox.Name = "m_EmailBox";
            this.m_EmailBox.Size = new System.Drawing.Size(300, 20);
            this.m_EmailBox.TextChanged += new System.EventHandler(this.OnDetailsChanged);
            // 
            // m_AddressLabel
            // 
            this.m_AddressLabel.AutoSize = true;
            this.m_AddressLabel.Location = new System.Drawing.Point(8, 115);
            this.m_AddressLabel.Text = "Address";
            // 
            // m_AddressBox
            // 
            this.m_AddressBox.Location = new System.Drawing.Point(120, 112);
            this.m_AddressBox.Multiline = true;
            this.m_AddressBox.Name = "m_AddressBox";
            this.m_AddressBox.Size = new System.Drawing.Size(300, 60);
            this.m_AddressBox.TextChanged += new System.EventHandler(this.OnDetailsChanged);
            // 
            // m_SirenLabel
            // 
            this.m_SirenLabel.AutoSize = true;
            this.m_SirenLabel.Location = new System.Drawing.Point(8, 181);
            this.m_SirenLabel.Text = "Siren";
            // 
            // m_SirenBox
            // 
            this.m_SirenBox.Location = new System.Drawing.Point(120, 178);
            this.m_SirenBox.Name = "m_SirenBox";
            this.m_SirenBox.Size = new System.Drawing.Size(300, 20);
            this.m_SirenBox.TextChanged += new System.EventHandler(this.OnDetailsChanged);
            // 
            // m_CompanyLogoLabel
            // 
            this.m_CompanyLogoLabel.AutoSize = true;
            this.m_CompanyLogoLabel.Location = new System.Drawing.Point(8, 207);
            this.m_CompanyLogoLabel.Text = "Logo";
            // 
            // m_CompanyLogoBox
            // 
            this.m_CompanyLogoBox.Location = new System.Drawing.Point(120, 204);
            this.m_CompanyLogoBox.Name = "m_CompanyLogoBox";
            this.m_CompanyLogoBox.Size = new System.Drawing.Size(300, 20);
            this.m_CompanyLogoBox.TextChanged += new System.EventHandler(this.OnDetailsChanged);
            // 
            // m_BrowseLogoButton
            // 
            this.m_BrowseLogoButton.Location = new System.Drawing.Point(426, 203);
            this.m_BrowseLogoButton.Name = "m_BrowseLogoButton";
            this.m_BrowseLogoButton.Size = new System.Drawing.Size(75, 23);
            this.m_BrowseLogoButton.Text = "Browse...";
            this.m_BrowseLogoButton.Click += new System.EventHandler(this.OnBrowseLogo);
            // 
            // m_PluginsLabel
            // 
            this.m_PluginsLabel.AutoSize = true;
            this.m_PluginsLabel.Location = new System.Drawing.Point(8, 244);
            this.m_PluginsLabel.Text = "Plugins";
            // 
            // m_PluginsList
            // 
            this.m_PluginsList.Columns.Add("Name", 200);
            this.m_PluginsList.Columns.Add("Comment", 400);
            this.m_PluginsList.Columns.Add("Active", 60);
            this.m_PluginsList.FullRowSelect = true;
            this.m_PluginsList.HideSelection = false;
            this.m_PluginsList.Location = new System.Drawing.Point(120, 244);
            this.m_PluginsList.MultiSelect = false;
            this.m_PluginsList.Name = "m_PluginsList";
            this.m_PluginsList.Size = new System.Drawing.Size(680, 200);
            this.m_PluginsList.View = System.Windows.Forms.View.Details;
            // 
            // m_ConfigureButton
            // 
            this.m_ConfigureButton.Location = new System.Drawing.Point(120, 450);
            this.m_ConfigureButton.Name = "m_ConfigureButton";
            this.m_ConfigureButton.Size = new System.Drawing.Size(100, 23);
            this.m_ConfigureButton.Text = "Configure...";
            this.m_ConfigureButton.Click += new System.EventHandler(this.OnConfigure);
            // 
            // SettingsPane
            // 
            this.Controls.Add(this.m_CompanyNameLabel);
            this.Controls.Add(this.m_CompanyNameBox);
            this.Controls.Add(this.m_WebsiteLabel);
            this.Controls.Add(this.m_WebsiteBox);
            this.Controls.Add(this.m_PhoneLabel);
            this.Controls.Add(this.m_PhoneBox);
            this.Controls.Add(this.m_EmailLabel);
            this.Controls.Add(this.m_EmailBox);
            this.Controls.Add(this.m_AddressLabel);
            this.Controls.Add(this.m_AddressBox);
            this.Controls.Add(this.m_SirenLabel);
            this.Controls.Add(this.m_SirenBox);
            this.Controls.Add(this.m_CompanyLogoLabel);
            this.Controls.Add(this.m_CompanyLogoBox);
            this.Controls.Add(this.m_BrowseLogoButton);
            this.Controls.Add(this.m_PluginsLabel);
            this.Controls.Add(this.m_PluginsList);
            this.Controls.Add(this.m_ConfigureButton);
            this.Name = "SettingsPane";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_CompanyNameLabel;
        private System.Windows.Forms.TextBox m_CompanyNameBox;
        private System.Windows.Forms.Label m_WebsiteLabel;
        private System.Windows.Forms.TextBox m_WebsiteBox;
        private System.Windows.Forms.Label m_PhoneLabel;
        private System.Windows.Forms.TextBox m_PhoneBox;
        private System.Windows.Forms.Label m_EmailLabel;
        private System.Windows.Forms.TextBox m_EmailBox;
        private System.Windows.Forms.Label m_AddressLabel;
        private System.Windows.Forms.TextBox m_AddressBox;
        private System.Windows.Forms.Label m_SirenLabel;
        private System.Windows.Forms.TextBox m_SirenBox;
        private System.Windows.Forms.Label m_CompanyLogoLabel;
        private System.Windows.Forms.TextBox m_CompanyLogoBox;
        private System.Windows.Forms.Button m_BrowseLogoButton;
        private System.Windows.Forms.Label m_PluginsLabel;
        private EasyBiz.UI.DetailsList m_PluginsList;
        private System.Windows.Forms.Button m_ConfigureButton;
    }
}

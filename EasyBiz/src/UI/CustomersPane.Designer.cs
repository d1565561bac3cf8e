namespace EasyBiz.UI
{
    partial class CustomersPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_NameLabel = new System.Windows.Forms.Label();
            this.m_NameBox = new System.Windows.Forms.TextBox();
            this.m_EmailLabel = new System.Windows.Forms.Label();
            this.m_EmailBox = new System.Windows.Forms.TextBox();
            this.m_PhoneLabel = new System.Windows.Forms.Label();
            this.m_PhoneBox = new System.Windows.Forms.TextBox();
            this.m_CompanyLabel = new System.Windows.Forms.Label();
            this.m_CompanyBox = new System.Windows.Forms.TextBox();
            this.m_WebsiteLabel = new System.Windows.Forms.Label();
            this.m_WebsiteBox = new System.Windows.Forms.TextBox();
            this.m_SirenLabel = new System.Windows.Forms.Label();
            this.m_SirenBox = new System.Windows.Forms.TextBox();
            this.m_PostalAddressLabel = new System.Windows.Forms.Label();
            this.m_PostalAddressBox = new System.Windows.Forms.TextBox();
            this.m_CommentLabel = new System.Windows.Forms.Label();
            this.m_CommentBox = new System.Windows.Forms.TextBox();
            this.m_CreationDateLabel = new System.Windows.Forms.Label();
            this.m_CreationDateValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.m_List.Columns.Add("Name", 200);
            this.m_List.Columns.Add("Company", 200);
            this.m_List.Columns.Add("Email", 200);
            this.m_List.Columns.Add("Phone", 120);
            // 
            // m_NameLabel
            // 
            this.m_NameLabel.AutoSize = true;
            this.m_NameLabel.Location = new System.Drawing.Point(8, 11);
            this.m_NameLabel.Text = "Name";
            // 
            // m_NameBox
            // 
            this.m_NameBox.Location = new System.Drawing.Point(120, 8);
            this.m_NameBox.Name = "m_NameBox";
            this.m_NameBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_EmailLabel
            // 
            this.m_EmailLabel.AutoSize = true;
            this.m_EmailLabel.Location = new System.Drawing.Point(8, 37);
            this.m_EmailLabel.Text = "Email";
            // 
            // m_EmailBox
            // 
            this.m_EmailBox.Location = new System.Drawing.Point(120, 34);
            this.m_EmailBox.Name = "m_EmailBox";
            this.m_EmailBox.Size = new System.Drawing.Size(300, 20);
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
            // 
            // m_CompanyLabel
            // 
            this.m_CompanyLabel.AutoSize = true;
            this.m_CompanyLabel.Location = new System.Drawing.Point(8, 89);
            this.m_CompanyLabel.Text = "Company";
            // 
            // m_CompanyBox
            // 
            this.m_CompanyBox.Location = new System.Drawing.Point(120, 86);
            this.m_CompanyBox.Name = "m_CompanyBox";
            this.m_CompanyBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_WebsiteLabel
            // 
            this.m_WebsiteLabel.AutoSize = true;
            this.m_WebsiteLabel.Location = new System.Drawing.Point(8, 115);
            this.m_WebsiteLabel.Text = "Website";
            // 
            // m_WebsiteBox
            // 
            this.m_WebsiteBox.Location = new System.Drawing.Point(120, 112);
            this.m_WebsiteBox.Name = "m_WebsiteBox";
            this.m_WebsiteBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_SirenLabel
            // 
            this.m_SirenLabel.AutoSize = true;
            this.m_SirenLabel.Location = new System.Drawing.Point(8, 141);
            this.m_SirenLabel.Text = "Siren";
            // 
            // m_SirenBox
            // 
            this.m_SirenBox.Location = new System.Drawing.Point(120, 138);
            this.m_SirenBox.Name = "m_SirenBox";
            this.m_SirenBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_PostalAddressLabel
            // 
            this.m_PostalAddressLabel.AutoSize = true;
            this.m_PostalAddressLabel.Location = new System.Drawing.Point(8, 167);
            this.m_PostalAddressLabel.Text = "Postal address";
            // 
            // m_PostalAddressBox
            // 
            this.m_PostalAddressBox.Location = new System.Drawing.Point(120, 164);
            this.m_PostalAddressBox.Multiline = true;
            this.m_PostalAddressBox.Name = "m_PostalAddressBox";
            this.m_PostalAddressBox.Size = new System.Drawing.Size(300, 60);
            // 
            // m_CommentLabel
            // 
            this.m_CommentLabel.AutoSize = true;
            this.m_CommentLabel.Location = new System.Drawing.Point(8, 233);
            this.m_CommentLabel.Text = "Comment";
            // 
            // m_CommentBox
            // 
            this.m_CommentBox.Location = new System.Drawing.Point(120, 230);
            this.m_CommentBox.Multiline = true;
            this.m_CommentBox.Name = "m_CommentBox";
            this.m_CommentBox.Size = new System.Drawing.Size(300, 60);
            // 
            // m_CreationDateLabel
            // 
            this.m_CreationDateLabel.AutoSize = true;
            this.m_CreationDateLabel.Location = new System.Drawing.Point(8, 299);
            this.m_CreationDateLabel.Text = "Created";
            // 
            // m_CreationDateValue
            // 
            this.m_CreationDateValue.AutoSize = true;
            this.m_CreationDateValue.Location = new System.Drawing.Point(120, 299);
            this.m_CreationDateValue.Name = "m_CreationDateValue";
            this.m_RelatedList.Visible = true;
            // 
            // CustomersPane
            // 
            this.m_EditPanel.Controls.Add(this.m_NameLabel);
            this.m_EditPanel.Controls.Add(this.m_NameBox);
            this.m_EditPanel.Controls.Add(this.m_EmailLabel);
            this.m_EditPanel.Controls.Add(this.m_EmailBox);
            this.m_EditPanel.Controls.Add(this.m_PhoneLabel);
            this.m_EditPanel.Controls.Add(this.m_PhoneBox);
            this.m_EditPanel.Controls.Add(this.m_CompanyLabel);
            this.m_EditPanel.Controls.Add(this.m_CompanyBox);
            this.m_EditPanel.Controls.Add(this.m_WebsiteLabel);
            this.m_EditPanel.Controls.Add(this.m_WebsiteBox);
            this.m_EditPanel.Controls.Add(this.m_SirenLabel);
            this.m_EditPanel.Controls.Add(this.m_SirenBox);
            this.m_EditPanel.Controls.Add(this.m_PostalAddressLabel);
            this.m_EditPanel.Controls.Add(this.m_PostalAddressBox);
            this.m_EditPanel.Controls.Add(this.m_CommentLabel);
            this.m_EditPanel.Controls.Add(this.m_CommentBox);
            this.m_EditPanel.Controls.Add(this.m_CreationDateLabel);
            this.m_EditPanel.Controls.Add(this.m_CreationDateValue);
            this.Name = "CustomersPane";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_NameLabel;
        private System.Windows.Forms.TextBox m_NameBox;
        private System.Windows.Forms.Label m_EmailLabel;
        private System.Windows.Forms.TextBox m_EmailBox;
        private System.Windows.Forms.Label m_PhoneLabel;
        private System.Windows.Forms.TextBox m_PhoneBox;
        private System.Windows.Forms.Label m_CompanyLabel;
        private System.Windows.Forms.TextBox m_CompanyBox;
        private System.Windows.Forms.Label m_WebsiteLabel;
        private System.Windows.Forms.TextBox m_WebsiteBox;
        private System.Windows.Forms.Label m_SirenLabel;
        private System.Windows.Forms.TextBox m_SirenBox;
        private System.Windows.Forms.Label m_PostalAddressLabel;
        private System.Windows.Forms.TextBox m_PostalAddressBox;
        private System.Windows.Forms.Label m_CommentLabel;
        private System.Windows.Forms.TextBox m_CommentBox;
        private System.Windows.Forms.Label m_CreationDateLabel;
        private System.Windows.Forms.Label m_CreationDateValue;
    }
}

namespace EasyBiz
{
    partial class MainFrame
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_recentDocumentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openABaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTheBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTheBaseasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_TabControl = new System.Windows.Forms.TabControl();
            this.m_TabHome = new System.Windows.Forms.TabPage();
            this.m_HomePane = new EasyBiz.UI.HomePane();
            this.m_TabReports = new System.Windows.Forms.TabPage();
            this.m_ReportPane = new EasyBiz.UI.ReportsPane();
            this.reportsPane1 = new EasyBiz.UI.ReportsPane();
            this.m_TabTransactions = new System.Windows.Forms.TabPage();
            this.m_TransactionsPane = new EasyBiz.UI.TransactionsPane();
            this.m_TabCustomers = new System.Windows.Forms.TabPage();
            this.m_CustomersPane = new EasyBiz.UI.CustomersPane();
            this.m_TabProducts = new System.Windows.Forms.TabPage();
            this.m_ProductsPane = new EasyBiz.UI.ProductsPane();
            this.m_TabSubscriptions = new System.Windows.Forms.TabPage();
            this.m_SubscriptionPane = new EasyBiz.UI.SubscriptionPane();
            this.m_TabInvoices = new System.Windows.Forms.TabPage();
            this.m_InvoicesPane = new EasyBiz.UI.InvoicesPane();
            this.m_TabNotes = new System.Windows.Forms.TabPage();
            this.m_NotesPane = new EasyBiz.UI.NotesPane();
            this.m_TabSettings = new System.Windows.Forms.TabPage();
            this.m_SettingsPane = new EasyBiz.UI.SettingsPane();
            this.menuStrip1.SuspendLayout();
            this.m_TabControl.SuspendLayout();
            this.m_TabHome.SuspendLayout();
            this.m_TabReports.SuspendLayout();
            this.m_TabTransactions.SuspendLayout();
            this.m_TabCustomers.SuspendLayout();
            this.m_TabProducts.SuspendLayout();
            this.m_TabSubscriptions.SuspendLayout();
            this.m_TabInvoices.SuspendLayout();
            this.m_TabNotes.SuspendLayout();
            this.m_TabSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(954, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.m_recentDocumentsMenuItem,
            this.openABaseToolStripMenuItem,
            this.saveTheBaseToolStripMenuItem,
            this.saveTheBaseasToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.newToolStripMenuItem.Text = "New base";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.OnNew);
            // 
            // m_recentDocumentsMenuItem
            // 
            this.m_recentDocumentsMenuItem.Name = "m_recentDocumentsMenuItem";
            this.m_recentDocumentsMenuItem.Size = new System.Drawing.Size(174, 22);
            this.m_recentDocumentsMenuItem.Text = "&Recent Documents";
            // 
            // openABaseToolStripMenuItem
            // 
            this.openABaseToolStripMenuItem.Name = "openABaseToolStripMenuItem";
            this.openABaseToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.openABaseToolStripMenuItem.Text = "&Open a base...";
            this.openABaseToolStripMenuItem.Click += new System.EventHandler(this.OnOpen);
            // 
            // saveTheBaseToolStripMenuItem
            // 
            this.saveTheBaseToolStripMenuItem.Image = global::EasyBiz.Properties.Resources.disk;
            this.saveTheBaseToolStripMenuItem.Name = "saveTheBaseToolStripMenuItem";
            this.saveTheBaseToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.saveTheBaseToolStripMenuItem.Text = "&Save the base";
            this.saveTheBaseToolStripMenuItem.Click += new System.EventHandler(this.OnSave);
            // 
            // saveTheBaseasToolStripMenuItem
            // 
            this.saveTheBaseasToolStripMenuItem.Name = "saveTheBaseasToolStripMenuItem";
            this.saveTheBaseasToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.saveTheBaseasToolStripMenuItem.Text = "Save the base &as...";
            this.saveTheBaseasToolStripMenuItem.Click += new System.EventHandler(this.OnSaveAs);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::EasyBiz.Properties.Resources.cross;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.OnAbout);
            // 
            // m_TabControl
            // 
            this.m_TabControl.Controls.Add(this.m_TabHome);
            this.m_TabControl.Controls.Add(this.m_TabReports);
            this.m_TabControl.Controls.Add(this.m_TabTransactions);
            this.m_TabControl.Controls.Add(this.m_TabCustomers);
            this.m_TabControl.Controls.Add(this.m_TabProducts);
            this.m_TabControl.Controls.Add(this.m_TabSubscriptions);
            this.m_TabControl.Controls.Add(this.m_TabInvoices);
            this.m_TabControl.Controls.Add(this.m_TabNotes);
            this.m_TabControl.Controls.Add(this.m_TabSettings);
            this.m_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TabControl.Location = new System.Drawing.Point(0, 24);
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedIndex = 0;
            this.m_TabControl.Size = new System.Drawing.Size(954, 665);
            this.m_TabControl.TabIndex = 1;
            this.m_TabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.m_TabControl_Selected);
            // 
            // m_TabHome
            // 
            this.m_TabHome.Controls.Add(this.m_HomePane);
            this.m_TabHome.Location = new System.Drawing.Point(4, 22);
            this.m_TabHome.Name = "m_TabHome";
            this.m_TabHome.Padding = new System.Windows.Forms.Padding(3);
            this.m_TabHome.Size = new System.Drawing.Size(946, 639);
            this.m_TabHome.TabIndex = 0;
            this.m_TabHome.Text = "Home";
            this.m_TabHome.UseVisualStyleBackColor = true;
            // 
            // m_HomePane
            // 
            this.m_HomePane.BackColor = System.Drawing.Color.White;
            this.m_HomePane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_HomePane.Location = new System.Drawing.Point(3, 3);
            this.m_HomePane.Name = "m_HomePane";
            this.m_HomePane.Size = new System.Drawing.Size(940, 633);
            this.m_HomePane.TabIndex = 0;
            // 
            // m_TabReports
            // 
            this.m_TabReports.Controls.Add(this.m_ReportPane);
            this.m_TabReports.Controls.Add(this.reportsPane1);
            this.m_TabReports.Location = new System.Drawing.Point(4, 22);
            this.m_TabReports.Name = "m_TabReports";
            this.m_TabReports.Padding = new System.Windows.Forms.Padding(3);
            this.m_TabReports.Size = new System.Drawing.Size(946, 639);
            this.m_TabReports.TabIndex = 7;
            this.m_TabReports.Text = "Reports";
            this.m_TabReports.UseVisualStyleBackColor = true;
            // 
            // m_ReportPane
            // 
            this.m_ReportPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ReportPane.Location = new System.Drawing.Point(3, 3);
            this.m_ReportPane.Name = "m_ReportPane";
            this.m_ReportPane.Size = new System.Drawing.Size(940, 633);
            this.m_ReportPane.TabIndex = 1;
            // 
            // reportsPane1
            // 
            this.reportsPane1.Location = new System.Drawing.Point(-27, -91);
            this.reportsPane1.Name = "reportsPane1";
            this.reportsPane1.Size = new System.Drawing.Size(724, 503);
            this.reportsPane1.TabIndex = 0;
            // 
            // m_TabTransactions
            // 
            this.m_TabTransactions.Controls.Add(this.m_TransactionsPane);
            this.m_TabTransactions.Location = new System.Drawing.Point(4, 22);
            this.m_TabTransactions.Name = "m_TabTransactions";
            this.m_TabTransactions.Padding = new System.Windows.Forms.Padding(3);
            this.m_TabTransactions.Size = new System.Drawing.Size(946, 639);
            this.m_TabTransactions.TabIndex = 1;
            this.m_TabTransactions.Text = "Transactions";
            this.m_TabTransactions.UseVisualStyleBackColor = true;
            // 
            // m_TransactionsPane
            // 
            this.m_TransactionsPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TransactionsPane.Location = new System.Drawing.Point(3, 3);
            this.m_TransactionsPane.Name = "m_TransactionsPane";
            this.m_TransactionsPane.Size = new System.Drawing.Size(940, 633);
            this.m_TransactionsPane.TabIndex = 0;
            // 
            // m_TabCustomers
            // 
            this.m_TabCustomers.Controls.Add(this.m_CustomersPane);
            this.m_TabCustomers.Location = new System.Drawing.Point(4, 22);
            this.m_TabCustomers.Name = "m_TabCustomers";
            this.m_TabCustomers.Size = new System.Drawing.Size(946, 639);
            this.m_TabCustomers.TabIndex = 2;
            this.m_TabCustomers.Text = "Customers";
            this.m_TabCustomers.UseVisualStyleBackColor = true;
            // 
            // m_CustomersPane
            // 
            this.m_CustomersPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_CustomersPane.Location = new System.Drawing.Point(0, 0);
            this.m_CustomersPane.Name = "m_CustomersPane";
            this.m_CustomersPane.Size = new System.Drawing.Size(946, 639);
            this.m_CustomersPane.TabIndex = 0;
            // 
            // m_TabProducts
            // 
            this.m_TabProducts.Controls.Add(this.m_ProductsPane);
            this.m_TabProducts.Location = new System.Drawing.Point(4, 22);
            this.m_TabProducts.Name = "m_TabProducts";
            this.m_TabProducts.Size = new System.Drawing.Size(946, 639);
            this.m_TabProducts.TabIndex = 3;
            this.m_TabProducts.Text = "Products";
            this.m_TabProducts.UseVisualStyleBackColor = true;
            // 
            // m_ProductsPane
            // 
            this.m_ProductsPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ProductsPane.Location = new System.Drawing.Point(0, 0);
            this.m_ProductsPane.Name = "m_ProductsPane";
            this.m_ProductsPane.Size = new System.Drawing.Size(946, 639);
            this.m_ProductsPane.TabIndex = 0;
            // 
            // m_TabSubscriptions
            // 
            this.m_TabSubscriptions.Controls.Add(this.m_SubscriptionPane);
            this.m_TabSubscriptions.Location = new System.Drawing.Point(4, 22);
            this.m_TabSubscriptions.Name = "m_TabSubscriptions";
            this.m_TabSubscriptions.Padding = new System.Windows.Forms.Padding(3);
            this.m_TabSubscriptions.Size = new System.Drawing.Size(946, 639);
            this.m_TabSubscriptions.TabIndex = 6;
            this.m_TabSubscriptions.Text = "Subscriptions";
            this.m_TabSubscriptions.UseVisualStyleBackColor = true;
            // 
            // m_SubscriptionPane
            // 
            this.m_SubscriptionPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_SubscriptionPane.Location = new System.Drawing.Point(3, 3);
            this.m_SubscriptionPane.Name = "m_SubscriptionPane";
            this.m_SubscriptionPane.Size = new System.Drawing.Size(940, 633);
            this.m_SubscriptionPane.TabIndex = 0;
            // 
            // m_TabInvoices
            // 
            this.m_TabInvoices.Controls.Add(this.m_InvoicesPane);
            this.m_TabInvoices.Location = new System.Drawing.Point(4, 22);
            this.m_TabInvoices.Name = "m_TabInvoices";
            this.m_TabInvoices.Size = new System.Drawing.Size(946, 639);
            this.m_TabInvoices.TabIndex = 8;
            this.m_TabInvoices.Text = "Invoices";
            this.m_TabInvoices.UseVisualStyleBackColor = true;
            // 
            // m_InvoicesPane
            // 
            this.m_InvoicesPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_InvoicesPane.Location = new System.Drawing.Point(0, 0);
            this.m_InvoicesPane.Name = "m_InvoicesPane";
            this.m_InvoicesPane.Size = new System.Drawing.Size(946, 639);
            this.m_InvoicesPane.TabIndex = 0;
            // 
            // m_TabNotes
            // 
            this.m_TabNotes.Controls.Add(this.m_NotesPane);
            this.m_TabNotes.Location = new System.Drawing.Point(4, 22);
            this.m_TabNotes.Name = "m_TabNotes";
            this.m_TabNotes.Padding = new System.Windows.Forms.Padding(3);
            this.m_TabNotes.Size = new System.Drawing.Size(946, 639);
            this.m_TabNotes.TabIndex = 5;
            this.m_TabNotes.Text = "Notes";
            this.m_TabNotes.UseVisualStyleBackColor = true;
            // 
            // m_NotesPane
            // 
            this.m_NotesPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_NotesPane.Location = new System.Drawing.Point(3, 3);
            this.m_NotesPane.Name = "m_NotesPane";
            this.m_NotesPane.Size = new System.Drawing.Size(940, 633);
            this.m_NotesPane.TabIndex = 0;
            // 
            // m_TabSettings
            // 
            this.m_TabSettings.Controls.Add(this.m_SettingsPane);
            this.m_TabSettings.Location = new System.Drawing.Point(4, 22);
            this.m_TabSettings.Name = "m_TabSettings";
            this.m_TabSettings.Size = new System.Drawing.Size(946, 639);
            this.m_TabSettings.TabIndex = 4;
            this.m_TabSettings.Text = "Settings";
            this.m_TabSettings.UseVisualStyleBackColor = true;
            // 
            // m_SettingsPane
            // 
            this.m_SettingsPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_SettingsPane.Location = new System.Drawing.Point(0, 0);
            this.m_SettingsPane.Name = "m_SettingsPane";
            this.m_SettingsPane.Size = new System.Drawing.Size(946, 639);
            this.m_SettingsPane.TabIndex = 0;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 689);
            this.Controls.Add(this.m_TabControl);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrame";
            this.Text = "EasyBiz";
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrame_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.m_TabControl.ResumeLayout(false);
            this.m_TabHome.ResumeLayout(false);
            this.m_TabReports.ResumeLayout(false);
            this.m_TabTransactions.ResumeLayout(false);
            this.m_TabCustomers.ResumeLayout(false);
            this.m_TabProducts.ResumeLayout(false);
            this.m_TabSubscriptions.ResumeLayout(false);
            this.m_TabInvoices.ResumeLayout(false);
            this.m_TabNotes.ResumeLayout(false);
            this.m_TabSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TabControl m_TabControl;
        private System.Windows.Forms.TabPage m_TabHome;
        private System.Windows.Forms.TabPage m_TabTransactions;
        private System.Windows.Forms.TabPage m_TabCustomers;
        private System.Windows.Forms.TabPage m_TabProducts;
        private System.Windows.Forms.TabPage m_TabSettings;
        private EasyBiz.UI.HomePane m_HomePane;
        private EasyBiz.UI.TransactionsPane m_TransactionsPane;
        private EasyBiz.UI.CustomersPane m_CustomersPane;
        private EasyBiz.UI.ProductsPane m_ProductsPane;
        private EasyBiz.UI.SettingsPane m_SettingsPane;
        private System.Windows.Forms.ToolStripMenuItem openABaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTheBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTheBaseasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.TabPage m_TabNotes;
        private EasyBiz.UI.NotesPane m_NotesPane;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TabPage m_TabSubscriptions;
        private EasyBiz.UI.SubscriptionPane m_SubscriptionPane;
        private System.Windows.Forms.ToolStripMenuItem m_recentDocumentsMenuItem;
        private System.Windows.Forms.TabPage m_TabReports;
        private System.Windows.Forms.TabPage m_TabInvoices;
        private EasyBiz.UI.InvoicesPane m_InvoicesPane;
        private EasyBiz.UI.ReportsPane reportsPane1;
        private EasyBiz.UI.ReportsPane m_ReportPane;
    }
}

namespace EasyBiz.UI
{
    partial class ReportsPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_YearLabel = new System.Windows.Forms.Label();
            this.m_YearBox = new System.Windows.Forms.NumericUpDown();
            this.m_ShowButton = new System.Windows.Forms.Button();
            this.m_QuartersList = new EasyBiz.UI.DetailsList();
            ((System.ComponentModel.ISupportInitialize)(this.m_YearBox)).BeginInit();
            this.SuspendLayout();
            // 
            // m_YearLabel
            // 
            this.m_YearLabel.AutoSize = true;
            this.m_YearLabel.Location = new System.Drawing.Point(10, 13);
            this.m_YearLabel.Text = "Billed per quarter, paid invoices of the year";
            // 
            // m_YearBox
            // 
            this.m_YearBox.Location = new System.Drawing.Point(260, 10);
            this.m_YearBox.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.m_YearBox.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.m_YearBox.Name = "m_YearBox";
            this.m_YearBox.Size = new System.Drawing.Size(80, 20);
            // 
            // m_ShowButton
            // 
            this.m_ShowButton.Location = new System.Drawing.Point(350, 8);
            this.m_ShowButton.Name = "m_ShowButton";
            this.m_ShowButton.Size = new System.Drawing.Size(75, 23);
            this.m_ShowButton.Text = "Show";
            this.m_ShowButton.Click += new System.EventHandler(this.OnShow);
            // 
            // m_QuartersList
            // 
            this.m_QuartersList.Columns.Add("Quarter", 100);
            this.m_QuartersList.Columns.Add("Billed", 120);
            this.m_QuartersList.Location = new System.Drawing.Point(10, 44);
            this.m_QuartersList.Name = "m_QuartersList";
            this.m_QuartersList.Size = new System.Drawing.Size(260, 140);
            this.m_QuartersList.View = System.Windows.Forms.View.Details;
            // 
            // ReportsPane
            // 
            this.Controls.Add(this.m_YearLabel);
            this.Controls.Add(this.m_YearBox);
            this.Controls.Add(this.m_ShowButton);
            this.Controls.Add(this.m_QuartersList);
            this.Name = "ReportsPane";
            this.Size = new System.Drawing.Size(940, 633);
            ((System.ComponentModel.ISupportInitialize)(this.m_YearBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_YearLabel;
        private System.Windows.Forms.NumericUpDown m_YearBox;
        private System.Windows.Forms.Button m_ShowButton;
        private EasyBiz.UI.DetailsList m_QuartersList;
    }
}

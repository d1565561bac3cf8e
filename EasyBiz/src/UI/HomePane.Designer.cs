namespace EasyBiz.UI
{
    partial class HomePane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_TotalBilledLabel = new System.Windows.Forms.Label();
            this.m_TotalNetLabel = new System.Windows.Forms.Label();
            this.m_TrailingList = new EasyBiz.UI.DetailsList();
            this.m_ProductsList = new EasyBiz.UI.DetailsList();
            this.SuspendLayout();
            // 
            // m_TotalBilledLabel
            // 
            this.m_TotalBilledLabel.AutoSize = true;
            this.m_TotalBilledLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.m_TotalBilledLabel.Location = new System.Drawing.Point(10, 10);
            this.m_TotalBilledLabel.Name = "m_TotalBilledLabel";
            // 
            // m_TotalNetLabel
            // 
            this.m_TotalNetLabel.AutoSize = true;
            this.m_TotalNetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.m_TotalNetLabel.Location = new System.Drawing.Point(10, 36);
            this.m_TotalNetLabel.Name = "m_TotalNetLabel";
            // 
            // m_TrailingList
            // 
            this.m_TrailingList.Columns.Add("Month", 100);
            this.m_TrailingList.Columns.Add("Billed", 100);
            this.m_TrailingList.Columns.Add("Charged", 100);
            this.m_TrailingList.Columns.Add("Net", 100);
            this.m_TrailingList.Location = new System.Drawing.Point(10, 70);
            this.m_TrailingList.Name = "m_TrailingList";
            this.m_TrailingList.Size = new System.Drawing.Size(420, 280);
            this.m_TrailingList.View = System.Windows.Forms.View.Details;
            // 
            // m_ProductsList
            // 
            this.m_ProductsList.Columns.Add("Product", 200);
            this.m_ProductsList.Columns.Add("Billed", 100);
            this.m_ProductsList.Location = new System.Drawing.Point(450, 70);
            this.m_ProductsList.Name = "m_ProductsList";
            this.m_ProductsList.Size = new System.Drawing.Size(320, 280);
            this.m_ProductsList.View = System.Windows.Forms.View.Details;
            // 
            // HomePane
            // 
            this.Controls.Add(this.m_TotalBilledLabel);
            this.Controls.Add(this.m_TotalNetLabel);
            this.Controls.Add(this.m_TrailingList);
            this.Controls.Add(this.m_ProductsList);
            this.Name = "HomePane";
            this.Size = new System.Drawing.Size(940, 633);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_TotalBilledLabel;
        private System.Windows.Forms.Label m_TotalNetLabel;
        private EasyBiz.UI.DetailsList m_TrailingList;
        private EasyBiz.UI.DetailsList m_ProductsList;
    }
}

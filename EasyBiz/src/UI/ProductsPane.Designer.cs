namespace EasyBiz.UI
{
    partial class ProductsPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_NameLabel = new System.Windows.Forms.Label();
            this.m_NameBox = new System.Windows.Forms.TextBox();
            this.m_ReleaseDateLabel = new System.Windows.Forms.Label();
            this.m_ReleaseDateBox = new System.Windows.Forms.DateTimePicker();
            this.m_CommentLabel = new System.Windows.Forms.Label();
            this.m_CommentBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.m_List.Columns.Add("Name", 300);
            this.m_List.Columns.Add("Release date", 120);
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
            // m_ReleaseDateLabel
            // 
            this.m_ReleaseDateLabel.AutoSize = true;
            this.m_ReleaseDateLabel.Location = new System.Drawing.Point(8, 37);
            this.m_ReleaseDateLabel.Text = "Release date";
            // 
            // m_ReleaseDateBox
            // 
            this.m_ReleaseDateBox.Location = new System.Drawing.Point(120, 34);
            this.m_ReleaseDateBox.Name = "m_ReleaseDateBox";
            this.m_ReleaseDateBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_CommentLabel
            // 
            this.m_CommentLabel.AutoSize = true;
            this.m_CommentLabel.Location = new System.Drawing.Point(8, 63);
            this.m_CommentLabel.Text = "Comment";
            // 
            // m_CommentBox
            // 
            this.m_CommentBox.Location = new System.Drawing.Point(120, 60);
            this.m_CommentBox.Multiline = true;
            this.m_CommentBox.Name = "m_CommentBox";
            this.m_CommentBox.Size = new System.Drawing.Size(300, 60);
            // 
            // ProductsPane
            // 
            this.m_EditPanel.Controls.Add(this.m_NameLabel);
            this.m_EditPanel.Controls.Add(this.m_NameBox);
            this.m_EditPanel.Controls.Add(this.m_ReleaseDateLabel);
            this.m_EditPanel.Controls.Add(this.m_ReleaseDateBox);
            this.m_EditPanel.Controls.Add(this.m_CommentLabel);
            this.m_EditPanel.Controls.Add(this.m_CommentBox);
            this.Name = "ProductsPane";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_NameLabel;
        private System.Windows.Forms.TextBox m_NameBox;
        private System.Windows.Forms.Label m_ReleaseDateLabel;
        private System.Windows.Forms.DateTimePicker m_ReleaseDateBox;
        private System.Windows.Forms.Label m_CommentLabel;
        private System.Windows.Forms.TextBox m_CommentBox;
    }
}

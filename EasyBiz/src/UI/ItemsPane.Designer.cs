namespace EasyBiz.UI
{
    partial class ItemsPane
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_ButtonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.m_AddButton = new System.Windows.Forms.Button();
            this.m_DeleteButton = new System.Windows.Forms.Button();
            this.m_List = new EasyBiz.UI.DetailsList();
            this.m_EditPanel = new System.Windows.Forms.Panel();
            this.m_RelatedList = new EasyBiz.UI.DetailsList();
            this.m_RelatedDateColumn = new System.Windows.Forms.ColumnHeader();
            this.m_RelatedProductColumn = new System.Windows.Forms.ColumnHeader();
            this.m_RelatedValueColumn = new System.Windows.Forms.ColumnHeader();
            this.m_RelatedStatusColumn = new System.Windows.Forms.ColumnHeader();
            this.m_ButtonsPanel.SuspendLayout();
            this.m_EditPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ButtonsPanel
            // 
            this.m_ButtonsPanel.Controls.Add(this.m_AddButton);
            this.m_ButtonsPanel.Controls.Add(this.m_DeleteButton);
            this.m_ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_ButtonsPanel.Name = "m_ButtonsPanel";
            this.m_ButtonsPanel.Size = new System.Drawing.Size(940, 32);
            // 
            // m_AddButton
            // 
            this.m_AddButton.Name = "m_AddButton";
            this.m_AddButton.Size = new System.Drawing.Size(75, 23);
            this.m_AddButton.Text = "Add";
            this.m_AddButton.Click += new System.EventHandler(this.OnAdd);
            // 
            // m_DeleteButton
            // 
            this.m_DeleteButton.Name = "m_DeleteButton";
            this.m_DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.m_DeleteButton.Text = "Delete";
            this.m_DeleteButton.Click += new System.EventHandler(this.OnDelete);
            // 
            // m_List
            // 
            this.m_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_List.FullRowSelect = true;
            this.m_List.HideSelection = false;
            this.m_List.MultiSelect = false;
            this.m_List.Name = "m_List";
            this.m_List.Size = new System.Drawing.Size(940, 250);
            this.m_List.View = System.Windows.Forms.View.Details;
            this.m_List.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // m_EditPanel
            // 
            this.m_EditPanel.AutoScroll = true;
            this.m_EditPanel.Controls.Add(this.m_RelatedList);
            this.m_EditPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_EditPanel.Enabled = false;
            this.m_EditPanel.Name = "m_EditPanel";
            // 
            // m_RelatedList
            // 
            this.m_RelatedList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_RelatedDateColumn,
            this.m_RelatedProductColumn,
            this.m_RelatedValueColumn,
            this.m_RelatedStatusColumn});
            this.m_RelatedList.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_RelatedList.Name = "m_RelatedList";
            this.m_RelatedList.Size = new System.Drawing.Size(420, 350);
            this.m_RelatedList.View = System.Windows.Forms.View.Details;
            this.m_RelatedList.Visible = false;
            this.m_RelatedDateColumn.Text = "Date";
            this.m_RelatedDateColumn.Width = 100;
            this.m_RelatedProductColumn.Text = "Product";
            this.m_RelatedProductColumn.Width = 140;
            this.m_RelatedValueColumn.Text = "Value";
            this.m_RelatedValueColumn.Width = 80;
            this.m_RelatedStatusColumn.Text = "Status";
            this.m_RelatedStatusColumn.Width = 80;
            // 
            // ItemsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_EditPanel);
            this.Controls.Add(this.m_List);
            this.Controls.Add(this.m_ButtonsPanel);
            this.Name = "ItemsPane";
            this.Size = new System.Drawing.Size(940, 633);
            this.m_ButtonsPanel.ResumeLayout(false);
            this.m_EditPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.FlowLayoutPanel m_ButtonsPanel;
        private System.Windows.Forms.Button m_AddButton;
        private System.Windows.Forms.Button m_DeleteButton;
        protected EasyBiz.UI.DetailsList m_List;
        protected System.Windows.Forms.Panel m_EditPanel;
        protected EasyBiz.UI.DetailsList m_RelatedList;
        private System.Windows.Forms.ColumnHeader m_RelatedDateColumn;
        private System.Windows.Forms.ColumnHeader m_RelatedProductColumn;
        private System.Windows.Forms.ColumnHeader m_RelatedValueColumn;
        private System.Windows.Forms.ColumnHeader m_RelatedStatusColumn;
    }
}

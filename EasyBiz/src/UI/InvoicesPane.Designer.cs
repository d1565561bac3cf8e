namespace EasyBiz.UI
{
    partial class InvoicesPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_InvoiceDateLabel = new System.Windows.Forms.Label();
            this.m_InvoiceDateBox = new System.Windows.Forms.DateTimePicker();
            this.m_CustomerLabel = new System.Windows.Forms.Label();
            this.m_CustomerBox = new System.Windows.Forms.ComboBox();
            this.m_PaidBox = new System.Windows.Forms.CheckBox();
            this.m_InvoicePaidDateLabel = new System.Windows.Forms.Label();
            this.m_InvoicePaidDateBox = new System.Windows.Forms.DateTimePicker();
            this.m_CommentLabel = new System.Windows.Forms.Label();
            this.m_CommentBox = new System.Windows.Forms.TextBox();
            this.m_TotalValueLabel = new System.Windows.Forms.Label();
            this.m_TotalValueValue = new System.Windows.Forms.Label();
            this.m_ItemsGrid = new System.Windows.Forms.DataGridView();
            this.m_AddItemButton = new System.Windows.Forms.Button();
            this.m_RemoveItemButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.m_List.Columns.Add("ID", 110);
            this.m_List.Columns.Add("Date", 90);
            this.m_List.Columns.Add("Customer", 200);
            this.m_List.Columns.Add("Total", 80);
            this.m_List.Columns.Add("Currency", 60);
            this.m_List.Columns.Add("Paid", 50);
            // 
            // m_InvoiceDateLabel
            // 
            this.m_InvoiceDateLabel.AutoSize = true;
            this.m_InvoiceDateLabel.Location = new System.Drawing.Point(8, 11);
            this.m_InvoiceDateLabel.Text = "Date";
            // 
            // m_InvoiceDateBox
            // 
            this.m_InvoiceDateBox.Location = new System.Drawing.Point(120, 8);
            this.m_InvoiceDateBox.Name = "m_InvoiceDateBox";
            this.m_InvoiceDateBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_CustomerLabel
            // 
            this.m_CustomerLabel.AutoSize = true;
            this.m_CustomerLabel.Location = new System.Drawing.Point(8, 37);
            this.m_CustomerLabel.Text = "Customer";
            // 
            // m_CustomerBox
            // 
            this.m_CustomerBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CustomerBox.Location = new System.Drawing.Point(120, 34);
            this.m_CustomerBox.Name = "m_CustomerBox";
            this.m_CustomerBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_PaidBox
            // 
            this.m_PaidBox.AutoSize = true;
            this.m_PaidBox.Location = new System.Drawing.Point(120, 60);
            this.m_PaidBox.Name = "m_PaidBox";
            this.m_PaidBox.Text = "Paid";
            // 
            // m_InvoicePaidDateLabel
            // 
            this.m_InvoicePaidDateLabel.AutoSize = true;
            this.m_InvoicePaidDateLabel.Location = new System.Drawing.Point(8, 89);
            this.m_InvoicePaidDateLabel.Text = "Paid on";
            // 
            // m_InvoicePaidDateBox
            // 
            this.m_InvoicePaidDateBox.Location = new System.Drawing.Point(120, 86);
            this.m_InvoicePaidDateBox.Name = "m_InvoicePaidDateBox";
            this.m_InvoicePaidDateBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_CommentLabel
            // 
            this.m_CommentLabel.AutoSize = true;
            this.m_CommentLabel.Location = new System.Drawing.Point(8, 115);
            this.m_CommentLabel.Text = "Comment";
            // 
            // m_CommentBox
            // 
            this.m_CommentBox.Location = new System.Drawing.Point(120, 112);
            this.m_CommentBox.Multiline = true;
            this.m_CommentBox.Name = "m_CommentBox";
            this.m_CommentBox.Size = new System.Drawing.Size(300, 60);
            // 
            // m_TotalValueLabel
            // 
            this.m_TotalValueLabel.AutoSize = true;
            this.m_TotalValueLabel.Location = new System.Drawing.Point(8, 181);
            this.m_TotalValueLabel.Text = "Total";
            // 
            // m_TotalValueValue
            // 
            this.m_TotalValueValue.AutoSize = true;
            this.m_TotalValueValue.Location = new System.Drawing.Point(120, 181);
            this.m_TotalValueValue.Name = "m_TotalValueValue";
            // 
            // m_AddItemButton
            // 
            this.m_AddItemButton.Location = new System.Drawing.Point(120, 204);
            this.m_AddItemButton.Name = "m_AddItemButton";
            this.m_AddItemButton.Size = new System.Drawing.Size(100, 23);
            this.m_AddItemButton.Text = "Add an item";
            this.m_AddItemButton.Click += new System.EventHandler(this.OnAddItem);
            // 
            // m_RemoveItemButton
            // 
            this.m_RemoveItemButton.Location = new System.Drawing.Point(230, 204);
            this.m_RemoveItemButton.Name = "m_RemoveItemButton";
            this.m_RemoveItemButton.Size = new System.Drawing.Size(120, 23);
            this.m_RemoveItemButton.Text = "Remove the item";
            this.m_RemoveItemButton.Click += new System.EventHandler(this.OnRemoveItem);
            // 
            // m_ItemsGrid
            // 
            this.m_ItemsGrid.AllowUserToAddRows = false;
            this.m_ItemsGrid.AllowUserToDeleteRows = false;
            this.m_ItemsGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_ItemsGrid.Name = "m_ItemsGrid";
            this.m_ItemsGrid.Size = new System.Drawing.Size(480, 350);
            this.m_ItemsGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnFieldChanged);
            this.m_ItemsGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnItemsDataError);
            // 
            // InvoicesPane
            // 
            this.m_EditPanel.Controls.Add(this.m_InvoiceDateLabel);
            this.m_EditPanel.Controls.Add(this.m_InvoiceDateBox);
            this.m_EditPanel.Controls.Add(this.m_CustomerLabel);
            this.m_EditPanel.Controls.Add(this.m_CustomerBox);
            this.m_EditPanel.Controls.Add(this.m_PaidBox);
            this.m_EditPanel.Controls.Add(this.m_InvoicePaidDateLabel);
            this.m_EditPanel.Controls.Add(this.m_InvoicePaidDateBox);
            this.m_EditPanel.Controls.Add(this.m_CommentLabel);
            this.m_EditPanel.Controls.Add(this.m_CommentBox);
            this.m_EditPanel.Controls.Add(this.m_TotalValueLabel);
            this.m_EditPanel.Controls.Add(this.m_TotalValueValue);
            this.m_EditPanel.Controls.Add(this.m_ItemsGrid);
            this.m_EditPanel.Controls.Add(this.m_AddItemButton);
            this.m_EditPanel.Controls.Add(this.m_RemoveItemButton);
            this.Name = "InvoicesPane";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_InvoiceDateLabel;
        private System.Windows.Forms.DateTimePicker m_InvoiceDateBox;
        private System.Windows.Forms.Label m_CustomerLabel;
        private System.Windows.Forms.ComboBox m_CustomerBox;
        private System.Windows.Forms.CheckBox m_PaidBox;
        private System.Windows.Forms.Label m_InvoicePaidDateLabel;
        private System.Windows.Forms.DateTimePicker m_InvoicePaidDateBox;
        private System.Windows.Forms.Label m_CommentLabel;
        private System.Windows.Forms.TextBox m_CommentBox;
        private System.Windows.Forms.Label m_TotalValueLabel;
        private System.Windows.Forms.Label m_TotalValueValue;
        private System.Windows.Forms.DataGridView m_ItemsGrid;
        private System.Windows.Forms.Button m_AddItemButton;
        private System.Windows.Forms.Button m_RemoveItemButton;
    }
}

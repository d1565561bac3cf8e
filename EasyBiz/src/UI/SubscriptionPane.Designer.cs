namespace EasyBiz.UI
{
    partial class SubscriptionPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_NameLabel = new System.Windows.Forms.Label();
            this.m_NameBox = new System.Windows.Forms.TextBox();
            this.m_CustomerLabel = new System.Windows.Forms.Label();
            this.m_CustomerBox = new System.Windows.Forms.ComboBox();
            this.m_ProductLabel = new System.Windows.Forms.Label();
            this.m_ProductBox = new System.Windows.Forms.ComboBox();
            this.m_StatusLabel = new System.Windows.Forms.Label();
            this.m_StatusBox = new System.Windows.Forms.ComboBox();
            this.m_FrequencyLabel = new System.Windows.Forms.Label();
            this.m_FrequencyBox = new System.Windows.Forms.ComboBox();
            this.m_ValueLabel = new System.Windows.Forms.Label();
            this.m_ValueBox = new EasyBiz.UI.AmountBox();
            this.m_PaymentGatewayLabel = new System.Windows.Forms.Label();
            this.m_PaymentGatewayBox = new System.Windows.Forms.ComboBox();
            this.m_CommentLabel = new System.Windows.Forms.Label();
            this.m_CommentBox = new System.Windows.Forms.TextBox();
            this.m_CreationDateLabel = new System.Windows.Forms.Label();
            this.m_CreationDateValue = new System.Windows.Forms.Label();
            this.m_RecordButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.m_List.Columns.Add("Name", 150);
            this.m_List.Columns.Add("Customer", 140);
            this.m_List.Columns.Add("Product", 120);
            this.m_List.Columns.Add("Status", 80);
            this.m_List.Columns.Add("Frequency", 80);
            this.m_List.Columns.Add("Value", 70);
            this.m_List.Columns.Add("Payment gateway", 110);
            this.m_List.Columns.Add("Yearly", 80);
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
            // m_CustomerLabel
            // 
            this.m_CustomerLabel.AutoSize = true;
            this.m_CustomerLabel.Location = new System.Drawing.Point(8, 37);
            this.m_CustomerLabel.Text = "Customer";
            // 
            // m_CustomerBox
            // 
            this.m_CustomerBox.Location = new System.Drawing.Point(120, 34);
            this.m_CustomerBox.Name = "m_CustomerBox";
            this.m_CustomerBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_ProductLabel
            // 
            this.m_ProductLabel.AutoSize = true;
            this.m_ProductLabel.Location = new System.Drawing.Point(8, 63);
            this.m_ProductLabel.Text = "Product";
            // 
            // m_ProductBox
            // 
            this.m_ProductBox.Location = new System.Drawing.Point(120, 60);
            this.m_ProductBox.Name = "m_ProductBox";
            this.m_ProductBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_StatusLabel
            // 
            this.m_StatusLabel.AutoSize = true;
            this.m_StatusLabel.Location = new System.Drawing.Point(8, 89);
            this.m_StatusLabel.Text = "Status";
            // 
            // m_StatusBox
            // 
            this.m_StatusBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_StatusBox.Location = new System.Drawing.Point(120, 86);
            this.m_StatusBox.Name = "m_StatusBox";
            this.m_StatusBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_FrequencyLabel
            // 
            this.m_FrequencyLabel.AutoSize = true;
            this.m_FrequencyLabel.Location = new System.Drawing.Point(8, 115);
            this.m_FrequencyLabel.Text = "Frequency";
            // 
            // m_FrequencyBox
            // 
            this.m_FrequencyBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_FrequencyBox.Location = new System.Drawing.Point(120, 112);
            this.m_FrequencyBox.Name = "m_FrequencyBox";
            this.m_FrequencyBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_ValueLabel
            // 
            this.m_ValueLabel.AutoSize = true;
            this.m_ValueLabel.Location = new System.Drawing.Point(8, 141);
            this.m_ValueLabel.Text = "Value";
            // 
            // m_ValueBox
            // 
            this.m_ValueBox.Location = new System.Drawing.Point(120, 138);
            this.m_ValueBox.Name = "m_ValueBox";
            this.m_ValueBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_PaymentGatewayLabel
            // 
            this.m_PaymentGatewayLabel.AutoSize = true;
            this.m_PaymentGatewayLabel.Location = new System.Drawing.Point(8, 167);
            this.m_PaymentGatewayLabel.Text = "Payment gateway";
            // 
            // m_PaymentGatewayBox
            // 
            this.m_PaymentGatewayBox.Location = new System.Drawing.Point(120, 164);
            this.m_PaymentGatewayBox.Name = "m_PaymentGatewayBox";
            this.m_PaymentGatewayBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_CommentLabel
            // 
            this.m_CommentLabel.AutoSize = true;
            this.m_CommentLabel.Location = new System.Drawing.Point(8, 193);
            this.m_CommentLabel.Text = "Comment";
            // 
            // m_CommentBox
            // 
            this.m_CommentBox.Location = new System.Drawing.Point(120, 190);
            this.m_CommentBox.Multiline = true;
            this.m_CommentBox.Name = "m_CommentBox";
            this.m_CommentBox.Size = new System.Drawing.Size(300, 60);
            // 
            // m_CreationDateLabel
            // 
            this.m_CreationDateLabel.AutoSize = true;
            this.m_CreationDateLabel.Location = new System.Drawing.Point(8, 259);
            this.m_CreationDateLabel.Text = "Created";
            // 
            // m_CreationDateValue
            // 
            this.m_CreationDateValue.AutoSize = true;
            this.m_CreationDateValue.Location = new System.Drawing.Point(120, 259);
            this.m_CreationDateValue.Name = "m_CreationDateValue";
            this.m_RelatedList.Visible = true;
            // 
            // m_RecordButton
            // 
            this.m_RecordButton.Name = "m_RecordButton";
            this.m_RecordButton.Size = new System.Drawing.Size(120, 23);
            this.m_RecordButton.Text = "Record a payment";
            this.m_RecordButton.Click += new System.EventHandler(this.OnRecordPayment);
            // 
            // SubscriptionPane
            // 
            this.m_EditPanel.Controls.Add(this.m_NameLabel);
            this.m_EditPanel.Controls.Add(this.m_NameBox);
            this.m_EditPanel.Controls.Add(this.m_CustomerLabel);
            this.m_EditPanel.Controls.Add(this.m_CustomerBox);
            this.m_EditPanel.Controls.Add(this.m_ProductLabel);
            this.m_EditPanel.Controls.Add(this.m_ProductBox);
            this.m_EditPanel.Controls.Add(this.m_StatusLabel);
            this.m_EditPanel.Controls.Add(this.m_StatusBox);
            this.m_EditPanel.Controls.Add(this.m_FrequencyLabel);
            this.m_EditPanel.Controls.Add(this.m_FrequencyBox);
            this.m_EditPanel.Controls.Add(this.m_ValueLabel);
            this.m_EditPanel.Controls.Add(this.m_ValueBox);
            this.m_EditPanel.Controls.Add(this.m_PaymentGatewayLabel);
            this.m_EditPanel.Controls.Add(this.m_PaymentGatewayBox);
            this.m_EditPanel.Controls.Add(this.m_CommentLabel);
            this.m_EditPanel.Controls.Add(this.m_CommentBox);
            this.m_EditPanel.Controls.Add(this.m_CreationDateLabel);
            this.m_EditPanel.Controls.Add(this.m_CreationDateValue);
            this.m_ButtonsPanel.Controls.Add(this.m_RecordButton);
            this.Name = "SubscriptionPane";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_NameLabel;
        private System.Windows.Forms.TextBox m_NameBox;
        private System.Windows.Forms.Label m_CustomerLabel;
        private System.Windows.Forms.ComboBox m_CustomerBox;
        private System.Windows.Forms.Label m_ProductLabel;
        private System.Windows.Forms.ComboBox m_ProductBox;
        private System.Windows.Forms.Label m_StatusLabel;
        private System.Windows.Forms.ComboBox m_StatusBox;
        private System.Windows.Forms.Label m_FrequencyLabel;
        private System.Windows.Forms.ComboBox m_FrequencyBox;
        private System.Windows.Forms.Label m_ValueLabel;
        private EasyBiz.UI.AmountBox m_ValueBox;
        private System.Windows.Forms.Label m_PaymentGatewayLabel;
        private System.Windows.Forms.ComboBox m_PaymentGatewayBox;
        private System.Windows.Forms.Label m_CommentLabel;
        private System.Windows.Forms.TextBox m_CommentBox;
        private System.Windows.Forms.Label m_CreationDateLabel;
        private System.Windows.Forms.Label m_CreationDateValue;
        private System.Windows.Forms.Button m_RecordButton;
    }
}

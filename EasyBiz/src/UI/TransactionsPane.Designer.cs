namespace EasyBiz.UI
{
    partial class TransactionsPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_TransactionDateLabel = new System.Windows.Forms.Label();
            this.m_TransactionDateBox = new System.Windows.Forms.DateTimePicker();
            this.m_StatusLabel = new System.Windows.Forms.Label();
            this.m_StatusBox = new System.Windows.Forms.ComboBox();
            this.m_ValueLabel = new System.Windows.Forms.Label();
            this.m_ValueBox = new EasyBiz.UI.AmountBox();
            this.m_FeesLabel = new System.Windows.Forms.Label();
            this.m_FeesBox = new EasyBiz.UI.AmountBox();
            this.m_NetValueLabel = new System.Windows.Forms.Label();
            this.m_NetValueValue = new System.Windows.Forms.Label();
            this.m_CustomerLabel = new System.Windows.Forms.Label();
            this.m_CustomerBox = new System.Windows.Forms.ComboBox();
            this.m_ProductLabel = new System.Windows.Forms.Label();
            this.m_ProductBox = new System.Windows.Forms.ComboBox();
            this.m_PaymentGatewayLabel = new System.Windows.Forms.Label();
            this.m_PaymentGatewayBox = new System.Windows.Forms.ComboBox();
            this.m_ReccuringPaymentBox = new System.Windows.Forms.CheckBox();
            this.m_CommentLabel = new System.Windows.Forms.Label();
            this.m_CommentBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.m_List.Columns.Add("Date", 90);
            this.m_List.Columns.Add("Customer", 160);
            this.m_List.Columns.Add("Product", 140);
            this.m_List.Columns.Add("Value", 70);
            this.m_List.Columns.Add("Fees", 60);
            this.m_List.Columns.Add("Net", 70);
            this.m_List.Columns.Add("Status", 80);
            this.m_List.Columns.Add("Payment gateway", 120);
            // 
            // m_TransactionDateLabel
            // 
            this.m_TransactionDateLabel.AutoSize = true;
            this.m_TransactionDateLabel.Location = new System.Drawing.Point(8, 11);
            this.m_TransactionDateLabel.Text = "Date";
            // 
            // m_TransactionDateBox
            // 
            this.m_TransactionDateBox.Location = new System.Drawing.Point(120, 8);
            this.m_TransactionDateBox.Name = "m_TransactionDateBox";
            this.m_TransactionDateBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_StatusLabel
            // 
            this.m_StatusLabel.AutoSize = true;
            this.m_StatusLabel.Location = new System.Drawing.Point(8, 37);
            this.m_StatusLabel.Text = "Status";
            // 
            // m_StatusBox
            // 
            this.m_StatusBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_StatusBox.Location = new System.Drawing.Point(120, 34);
            this.m_StatusBox.Name = "m_StatusBox";
            this.m_StatusBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_ValueLabel
            // 
            this.m_ValueLabel.AutoSize = true;
            this.m_ValueLabel.Location = new System.Drawing.Point(8, 63);
            this.m_ValueLabel.Text = "Value";
            // 
            // m_ValueBox
            // 
            this.m_ValueBox.Location = new System.Drawing.Point(120, 60);
            this.m_ValueBox.Name = "m_ValueBox";
            this.m_ValueBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_FeesLabel
            // 
            this.m_FeesLabel.AutoSize = true;
            this.m_FeesLabel.Location = new System.Drawing.Point(8, 89);
            this.m_FeesLabel.Text = "Fees";
            // 
            // m_FeesBox
            // 
            this.m_FeesBox.Location = new System.Drawing.Point(120, 86);
            this.m_FeesBox.Name = "m_FeesBox";
            this.m_FeesBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_NetValueLabel
            // 
            this.m_NetValueLabel.AutoSize = true;
            this.m_NetValueLabel.Location = new System.Drawing.Point(8, 115);
            this.m_NetValueLabel.Text = "Net";
            // 
            // m_NetValueValue
            // 
            this.m_NetValueValue.AutoSize = true;
            this.m_NetValueValue.Location = new System.Drawing.Point(120, 115);
            this.m_NetValueValue.Name = "m_NetValueValue";
            // 
            // m_CustomerLabel
            // 
            this.m_CustomerLabel.AutoSize = true;
            this.m_CustomerLabel.Location = new System.Drawing.Point(8, 141);
            this.m_CustomerLabel.Text = "Customer";
            // 
            // m_CustomerBox
            // 
            this.m_CustomerBox.Location = new System.Drawing.Point(120, 138);
            this.m_CustomerBox.Name = "m_CustomerBox";
            this.m_CustomerBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_ProductLabel
            // 
            this.m_ProductLabel.AutoSize = true;
            this.m_ProductLabel.Location = new System.Drawing.Point(8, 167);
            this.m_ProductLabel.Text = "Product";
            // 
            // m_ProductBox
            // 
            this.m_ProductBox.Location = new System.Drawing.Point(120, 164);
            this.m_ProductBox.Name = "m_ProductBox";
            this.m_ProductBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_PaymentGatewayLabel
            // 
            this.m_PaymentGatewayLabel.AutoSize = true;
            this.m_PaymentGatewayLabel.Location = new System.Drawing.Point(8, 193);
            this.m_PaymentGatewayLabel.Text = "Payment gateway";
            // 
            // m_PaymentGatewayBox
            // 
            this.m_PaymentGatewayBox.Location = new System.Drawing.Point(120, 190);
            this.m_PaymentGatewayBox.Name = "m_PaymentGatewayBox";
            this.m_PaymentGatewayBox.Size = new System.Drawing.Size(300, 20);
            // 
            // m_ReccuringPaymentBox
            // 
            this.m_ReccuringPaymentBox.AutoSize = true;
            this.m_ReccuringPaymentBox.Location = new System.Drawing.Point(120, 216);
            this.m_ReccuringPaymentBox.Name = "m_ReccuringPaymentBox";
            this.m_ReccuringPaymentBox.Text = "Recurring payment";
            // 
            // m_CommentLabel
            // 
            this.m_CommentLabel.AutoSize = true;
            this.m_CommentLabel.Location = new System.Drawing.Point(8, 245);
            this.m_CommentLabel.Text = "Comment";
            // 
            // m_CommentBox
            // 
            this.m_CommentBox.Location = new System.Drawing.Point(120, 242);
            this.m_CommentBox.Multiline = true;
            this.m_CommentBox.Name = "m_CommentBox";
            this.m_CommentBox.Size = new System.Drawing.Size(300, 60);
            // 
            // TransactionsPane
            // 
            this.m_EditPanel.Controls.Add(this.m_TransactionDateLabel);
            this.m_EditPanel.Controls.Add(this.m_TransactionDateBox);
            this.m_EditPanel.Controls.Add(this.m_StatusLabel);
            this.m_EditPanel.Controls.Add(this.m_StatusBox);
            this.m_EditPanel.Controls.Add(this.m_ValueLabel);
            this.m_EditPanel.Controls.Add(this.m_ValueBox);
            this.m_EditPanel.Controls.Add(this.m_FeesLabel);
            this.m_EditPanel.Controls.Add(this.m_FeesBox);
            this.m_EditPanel.Controls.Add(this.m_NetValueLabel);
            this.m_EditPanel.Controls.Add(this.m_NetValueValue);
            this.m_EditPanel.Controls.Add(this.m_CustomerLabel);
            this.m_EditPanel.Controls.Add(this.m_CustomerBox);
            this.m_EditPanel.Controls.Add(this.m_ProductLabel);
            this.m_EditPanel.Controls.Add(this.m_ProductBox);
            this.m_EditPanel.Controls.Add(this.m_PaymentGatewayLabel);
            this.m_EditPanel.Controls.Add(this.m_PaymentGatewayBox);
            this.m_EditPanel.Controls.Add(this.m_ReccuringPaymentBox);
            this.m_EditPanel.Controls.Add(this.m_CommentLabel);
            this.m_EditPanel.Controls.Add(this.m_CommentBox);
            this.Name = "TransactionsPane";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_TransactionDateLabel;
        private System.Windows.Forms.DateTimePicker m_TransactionDateBox;
        private System.Windows.Forms.Label m_StatusLabel;
        private System.Windows.Forms.ComboBox m_StatusBox;
        private System.Windows.Forms.Label m_ValueLabel;
        private EasyBiz.UI.AmountBox m_ValueBox;
        private System.Windows.Forms.Label m_FeesLabel;
        private EasyBiz.UI.AmountBox m_FeesBox;
        private System.Windows.Forms.Label m_NetValueLabel;
        private System.Windows.Forms.Label m_NetValueValue;
        private System.Windows.Forms.Label m_CustomerLabel;
        private System.Windows.Forms.ComboBox m_CustomerBox;
        private System.Windows.Forms.Label m_ProductLabel;
        private System.Windows.Forms.ComboBox m_ProductBox;
        private System.Windows.Forms.Label m_PaymentGatewayLabel;
        private System.Windows.Forms.ComboBox m_PaymentGatewayBox;
        private System.Windows.Forms.CheckBox m_ReccuringPaymentBox;
        private System.Windows.Forms.Label m_CommentLabel;
        private System.Windows.Forms.TextBox m_CommentBox;
    }
}

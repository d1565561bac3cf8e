/*
 * Same ItemsPane hooks as the subscription pane, applied to EBBase.Instance.Transactions. Here
 * status is stored as chosen with no change date, and the read-only net value label is updated
 * both when an item is shown and when it is saved back.
 */
using System;
using System.Collections;
using EasyBiz.Api.Base;

namespace EasyBiz.UI
{
    public partial class TransactionsPane : ItemsPane
    {
        public TransactionsPane()
        {
            InitializeComponent();
            ChoicesToBox(m_StatusBox, Enum.GetValues(typeof(TransactionStatus)));
        }

        //--------------------------------------------------------------------
        protected override IList Items
        {
            // Read on every access, so it always reflects the list of the base currently loaded.
            get { return EBBase.Instance.Transactions; }
        }

        protected override BaseItem NewItem()
        {
            return new Transaction();
        }

        protected override string[] ItemToRow(BaseItem p_Item)
        {
            Transaction l_Trans = (Transaction)p_Item;
            // The order of these strings matches the list columns added in the designer: Date,
            // Customer, Product, Value, Fees, Net, Status, Payment gateway.
            return new string[] { l_Trans.TransactionDate.ToShortDateString(), l_Trans.Customer, l_Trans.Product, Money(l_Trans.Value), Money(l_Trans.Fees), Money(l_Trans.NetValue), l_Trans.Status.ToString(), l_Trans.PaymentGateway };
        }

        protected override void ChoicesToUI()
        {
            ChoicesToBox(m_CustomerBox, EBBase.Instance.Customers.ConvertAll(i_Customer => i_Customer.Name));
            ChoicesToBox(m_ProductBox, EBBase.Instance.Products.ConvertAll(i_Product => i_Product.Name));
            ChoicesToBox(m_PaymentGatewayBox, EBBase.Instance.PaymentGateways.Keys);
        }

        protected override void ItemToUI(BaseItem p_Item)
        {
            Transaction l_Trans = (Transaction)p_Item;
            // DateTimePicker throws ArgumentOutOfRangeException for a value outside its MinDate to
            // MaxDate range, so TransactionDate must hold a date inside it.
            m_TransactionDateBox.Value = l_Trans.TransactionDate;
            m_StatusBox.SelectedItem = l_Trans.Status;
            // Casting a double to decimal throws OverflowException for NaN, infinity or a
            // magnitude beyond decimal's range.
            m_ValueBox.Value = (decimal)l_Trans.Value;
            m_FeesBox.Value = (decimal)l_Trans.Fees;
            m_NetValueValue.Text = Money(l_Trans.NetValue);
            m_CustomerBox.Text = l_Trans.Customer;
            m_ProductBox.Text = l_Trans.Product;
            m_PaymentGatewayBox.Text = l_Trans.PaymentGateway;
            m_ReccuringPaymentBox.Checked = l_Trans.ReccuringPayment;
            m_CommentBox.Text = l_Trans.Comment;
        }

        protected override void UIToItem(BaseItem p_Item)
        {
            Transaction l_Trans = (Transaction)p_Item;
            l_Trans.TransactionDate = m_TransactionDateBox.Value;
            l_Trans.Status = (TransactionStatus)m_StatusBox.SelectedItem;
            l_Trans.Value = (double)m_ValueBox.Value;
            l_Trans.Fees = (double)m_FeesBox.Value;
            // Value and Fees are assigned before NetValue is read, so the label shows the net
            // figure for the amounts just entered rather than the old ones.
            m_NetValueValue.Text = Money(l_Trans.NetValue);
            l_Trans.Customer = m_CustomerBox.Text;
            // As in the subscription pane, the ID is looked up from the name just stored so both
            // change together.
            l_Trans.CustomerID = CustomerID(l_Trans.Customer);
            l_Trans.Product = m_ProductBox.Text;
            l_Trans.ProductID = ProductID(l_Trans.Product);
            l_Trans.PaymentGateway = m_PaymentGatewayBox.Text;
            l_Trans.ReccuringPayment = m_ReccuringPaymentBox.Checked;
            l_Trans.Comment = m_CommentBox.Text;
        }
    }
}

/*
 * Edits the invoices of the shared base through the item pane. Each invoice is shown as a list
 * row, in date, customer, paid and comment fields, and in a grid bound to its items. The customer
 * choices are customer names. UIToItem writes the form back, but changes the date and the customer
 * only when they differ, and the item buttons edit the bound list in place.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using EasyBiz.Api.Base;

namespace EasyBiz.UI
{
    public partial class InvoicesPane : ItemsPane
    {
        /// <summary>
        /// Wraps the Items list of the invoice being shown, so grid edits and the add and remove
        /// buttons change that list. It stays null until ItemToUI has run, and OnAddItem depends on
        /// that order.
        /// </summary>
        BindingList<InvoiceItem> m_Items;

        public InvoicesPane()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------
        protected override IList Items
        {
            get { return EBBase.Instance.Invoices; }
        }

        protected override BaseItem NewItem()
        {
            Invoice l_Invoice = new Invoice();
            l_Invoice.InvoiceDate = DateTime.Today;
            return l_Invoice;
        }

        protected override string[] ItemToRow(BaseItem p_Item)
        {
            Invoice l_Invoice = (Invoice)p_Item;
            // The cells follow the ID, Date, Customer, Total, Currency, Paid columns, with Paid
            // shown as Yes or No.
            return new string[] { l_Invoice.ID, l_Invoice.InvoiceDate.ToShortDateString(), l_Invoice.CustomerName, Money(l_Invoice.TotalValue), l_Invoice.Currency, l_Invoice.Paid ? "Yes" : "No" };
        }

        protected override void ChoicesToUI()
        {
            // The combo holds customer names, so an invoice's customer is selected and looked up
            // by name.
            ChoicesToBox(m_CustomerBox, EBBase.Instance.Customers.ConvertAll(i_Customer => i_Customer.Name));
        }

        protected override void ItemToUI(BaseItem p_Item)
        {
            Invoice l_Invoice = (Invoice)p_Item;
            m_InvoiceDateBox.Value = l_Invoice.InvoiceDate;
            m_CustomerBox.SelectedItem = l_Invoice.CustomerName;
            m_PaidBox.Checked = l_Invoice.Paid;
            m_InvoicePaidDateBox.Value = l_Invoice.InvoicePaidDate;
            m_CommentBox.Text = l_Invoice.Comment;
            m_TotalValueValue.Text = Money(l_Invoice.TotalValue);
            // A new BindingList for each invoice shown binds the grid to that invoice's own items.
            m_Items = new BindingList<InvoiceItem>(l_Invoice.Items);
            m_ItemsGrid.DataSource = m_Items;
        }

        protected override void UIToItem(BaseItem p_Item)
        {
            Invoice l_Invoice = (Invoice)p_Item;
            // Setting the date gives a new ID, so it is set only when it changes.
            if (l_Invoice.InvoiceDate != m_InvoiceDateBox.Value)
            {
                l_Invoice.InvoiceDate = m_InvoiceDateBox.Value;
            }
            // The customer is copied when another one is picked, so the invoice keeps the details
            // it was made with.
            Customer l_Customer = EBBase.Instance.GetCustomerFromName(m_CustomerBox.SelectedItem as string);
            // SelectedItem as string is null when nothing is selected. When no customer is found
            // or the name has not changed, the invoice keeps its current customer details.
            if (l_Customer != null && l_Customer.Name != l_Invoice.CustomerName)
            {
                l_Invoice.InvoiceCustomer.CopyFrom(l_Customer);
            }
            l_Invoice.Paid = m_PaidBox.Checked;
            l_Invoice.InvoicePaidDate = m_InvoicePaidDateBox.Value;
            l_Invoice.Comment = m_CommentBox.Text;
            // The total label is refreshed on every write-back, so it tracks the invoice after
            // edits.
            m_TotalValueValue.Text = Money(l_Invoice.TotalValue);
        }

        //--------------------------------------------------------------------
        private void OnAddItem(object sender, EventArgs e)
        {
            m_Items.Add(new InvoiceItem());
            // Calls the grid's change handler, so adding a row counts as an edit.
            OnFieldChanged(sender, e);
        }

        //--------------------------------------------------------------------
        private void OnRemoveItem(object sender, EventArgs e)
        {
            if (m_ItemsGrid.CurrentRow != null)
            {
                // DataBoundItem is the InvoiceItem behind the current row, so removing it from
                // m_Items also removes the row from the grid.
                m_Items.Remove((InvoiceItem)m_ItemsGrid.CurrentRow.DataBoundItem);
                OnFieldChanged(sender, e);
            }
        }

        //--------------------------------------------------------------------
        private void OnItemsDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("This is not a valid value", "EasyBiz error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // CancelEdit puts the cell back to the value it had before the rejected edit.
            m_ItemsGrid.CancelEdit();
        }
    }
}

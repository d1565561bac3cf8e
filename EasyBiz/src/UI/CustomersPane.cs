/*
 * Connects the customers of the shared base to the item pane. Each customer becomes a list row, is
 * shown in the edit boxes and is written back from them. The creation date is only displayed, and
 * related transactions are looked up in the base for the given customer.
 */
using System.Collections;
using System.Collections.Generic;
using EasyBiz.Api.Base;

namespace EasyBiz.UI
{
    public partial class CustomersPane : ItemsPane
    {
        public CustomersPane()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------
        protected override IList Items
        {
            get { return EBBase.Instance.Customers; }
        }

        protected override BaseItem NewItem()
        {
            Customer l_Customer = new Customer();
            // The placeholder name gives a new customer a visible, non-empty name before the user
            // edits it.
            l_Customer.Name = "New customer";
            return l_Customer;
        }

        protected override string[] ItemToRow(BaseItem p_Item)
        {
            Customer l_Customer = (Customer)p_Item;
            // The cell order must match the Name, Company, Email, Phone columns added in
            // InitializeComponent.
            return new string[] { l_Customer.Name, l_Customer.Company, l_Customer.Email, l_Customer.Phone };
        }

        protected override void ItemToUI(BaseItem p_Item)
        {
            Customer l_Customer = (Customer)p_Item;
            m_NameBox.Text = l_Customer.Name;
            m_EmailBox.Text = l_Customer.Email;
            m_PhoneBox.Text = l_Customer.Phone;
            m_CompanyBox.Text = l_Customer.Company;
            m_WebsiteBox.Text = l_Customer.Website;
            m_SirenBox.Text = l_Customer.Siren;
            m_PostalAddressBox.Text = l_Customer.PostalAddress;
            m_CommentBox.Text = l_Customer.Comment;
            // Shown with its default ToString. UIToItem never writes it back, so it keeps the
            // value the customer was created with.
            m_CreationDateValue.Text = l_Customer.CreationDate.ToString();
        }

        protected override void UIToItem(BaseItem p_Item)
        {
            Customer l_Customer = (Customer)p_Item;
            // Every box is copied back without any check, so an empty box stores an empty string.
            l_Customer.Name = m_NameBox.Text;
            l_Customer.Email = m_EmailBox.Text;
            l_Customer.Phone = m_PhoneBox.Text;
            l_Customer.Company = m_CompanyBox.Text;
            l_Customer.Website = m_WebsiteBox.Text;
            l_Customer.Siren = m_SirenBox.Text;
            l_Customer.PostalAddress = m_PostalAddressBox.Text;
            l_Customer.Comment = m_CommentBox.Text;
        }

        protected override List<Transaction> RelatedTransactions(BaseItem p_Item)
        {
            return EBBase.Instance.GetRelatedTransactions((Customer)p_Item);
        }
    }
}

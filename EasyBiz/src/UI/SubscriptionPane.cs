/*
 * Connects the generic ItemsPane editor to the subscriptions of EBBase.Instance. It supplies row
 * text for the list, the choices for the combo boxes, and copying a subscription into the edit
 * controls and back. It also finds the transactions related to a subscription. The status and
 * frequency boxes are filled once from their enums, while customer, product and gateway choices
 * are read from the current base each time ChoicesToUI runs. UIToItem turns the typed customer and
 * product names into IDs and stamps the status-change time only on a real change. OnRecordPayment
 * adds a recurring transaction built from the selected subscription to the base, then refreshes
 * the pane.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using EasyBiz.Api.Base;

namespace EasyBiz.UI
{
    public partial class SubscriptionPane : ItemsPane
    {
        public SubscriptionPane()
        {
            InitializeComponent();
            ChoicesToBox(m_StatusBox, Enum.GetValues(typeof(SubscriptionStatus)));
            ChoicesToBox(m_FrequencyBox, Enum.GetValues(typeof(SubscriptionFrequency)));
        }

        //--------------------------------------------------------------------
        protected override IList Items
        {
            // The getter reads EBBase.Instance.Subscriptions anew on every access, so a base
            // loaded later is picked up without rebuilding the pane.
            get { return EBBase.Instance.Subscriptions; }
        }

        protected override BaseItem NewItem()
        {
            Subscription l_Sub = new Subscription();
            // A non-empty default name gives the fresh item readable text in the list's first
            // column before it is edited.
            l_Sub.Name = "New subscription";
            return l_Sub;
        }

        protected override string[] ItemToRow(BaseItem p_Item)
        {
            Subscription l_Sub = (Subscription)p_Item;
            // Yearly amount is computed on each call from the subscription, not stored, so the
            // last column follows any change to value or frequency.
            return new string[] { l_Sub.Name, l_Sub.Customer, l_Sub.Product, l_Sub.Status.ToString(), l_Sub.Frequency.ToString(), Money(l_Sub.Value), l_Sub.PaymentGateway, Money(l_Sub.CalcYearlyAmount()) };
        }

        protected override void ChoicesToUI()
        {
            ChoicesToBox(m_CustomerBox, EBBase.Instance.Customers.ConvertAll(i_Customer => i_Customer.Name));
            ChoicesToBox(m_ProductBox, EBBase.Instance.Products.ConvertAll(i_Product => i_Product.Name));
            ChoicesToBox(m_PaymentGatewayBox, EBBase.Instance.PaymentGateways.Keys);
        }

        protected override void ItemToUI(BaseItem p_Item)
        {
            Subscription l_Sub = (Subscription)p_Item;
            m_NameBox.Text = l_Sub.Name;
            m_CustomerBox.Text = l_Sub.Customer;
            m_ProductBox.Text = l_Sub.Product;
            m_StatusBox.SelectedItem = l_Sub.Status;
            m_FrequencyBox.SelectedItem = l_Sub.Frequency;
            m_ValueBox.Value = (decimal)l_Sub.Value;
            m_PaymentGatewayBox.Text = l_Sub.PaymentGateway;
            m_CommentBox.Text = l_Sub.Comment;
            m_CreationDateValue.Text = l_Sub.CreationDate.ToString();
        }

        protected override void UIToItem(BaseItem p_Item)
        {
            Subscription l_Sub = (Subscription)p_Item;
            l_Sub.Name = m_NameBox.Text;
            l_Sub.Customer = m_CustomerBox.Text;
            // The ID is derived from the name just stored, so name and ID are always written
            // together from the same text.
            l_Sub.CustomerID = CustomerID(l_Sub.Customer);
            l_Sub.Product = m_ProductBox.Text;
            l_Sub.ProductID = ProductID(l_Sub.Product);
            SubscriptionStatus l_Status = (SubscriptionStatus)m_StatusBox.SelectedItem;
            // Comparing before assigning keeps LastStatusChangeDate at the last real change:
            // saving an edit of only the comment leaves both status and date as they were.
            if (l_Status != l_Sub.Status)
            {
                l_Sub.Status = l_Status;
                l_Sub.LastStatusChangeDate = DateTime.Now;
            }
            l_Sub.Frequency = (SubscriptionFrequency)m_FrequencyBox.SelectedItem;
            l_Sub.Value = (double)m_ValueBox.Value;
            l_Sub.PaymentGateway = m_PaymentGatewayBox.Text;
            l_Sub.Comment = m_CommentBox.Text;
        }

        protected override List<Transaction> RelatedTransactions(BaseItem p_Item)
        {
            return EBBase.Instance.GetRelatedTransactions((Subscription)p_Item);
        }

        //--------------------------------------------------------------------
        private void OnRecordPayment(object sender, EventArgs e)
        {
            // "as" yields null when no item is selected, so the action then does nothing.
            Subscription l_Sub = SelectedItem as Subscription;
            if (l_Sub != null)
            {
                // The transaction takes its data from the subscription and is flagged recurring,
                // then ToUI redraws the pane so the addition shows.
                Transaction l_Trans = new Transaction();
                l_Trans.FromSubscription(l_Sub);
                l_Trans.ReccuringPayment = true;
                EBBase.Instance.Transactions.Add(l_Trans);
                ToUI();
            }
        }
    }
}

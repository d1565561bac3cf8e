/*
 * Exercises the list-and-editor panes of MainFrame for customers, products, transactions,
 * subscriptions and invoices. Each test opens a frame, brings a pane up with Ui.Pane (which also
 * selects its tab), adds an item with OnAdd and fills the editor controls. It then uses
 * Ui.SaveAndOpen to check that the edits reached EBBase.Instance and survive the file, before
 * selecting row 0 and deleting it. List and Select reach the pane's m_List control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EasyBiz;
using EasyBiz.Api.Base;
using Xunit;

public class PaneTests
{
    static ListView List(object p_Pane)
    {
        return Ui.Get<ListView>(p_Pane, "m_List");
    }

    /// <summary>
    /// Setting Selected makes the pane load the row into its editor. DoEvents processes pending
    /// window messages so that this has happened before the caller reads the editor.
    /// </summary>
    static void Select(object p_Pane, int p_Row)
    {
        List(p_Pane).Items[p_Row].Selected = true;
        Application.DoEvents();
    }

    [Fact]
    public void CustomersAreAddedEditedAndDeletedWithTheirTransactionsShown()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            // The transaction is added before the pane is shown, and its customer name differs in
            // case. It appears as related only through the case-insensitive match.
            EBBase.Instance.Transactions.Add(new Transaction { Customer = "ann lee", Product = "Hosting", Value = 25 });
            object l_Pane = Ui.Pane<object>(l_Frame, "m_CustomersPane", "m_TabCustomers");
            Ui.Click(l_Pane, "OnAdd");
            Ui.Get<TextBox>(l_Pane, "m_NameBox").Text = "Ann Lee";
            Ui.Get<TextBox>(l_Pane, "m_PostalAddressBox").Text = "2 Main St\r\nLeeds";
            // Bringing the pane up again makes it show the edited values, so the typed name
            // appears in the list.
            Ui.Pane<object>(l_Frame, "m_CustomersPane", "m_TabCustomers");
            Assert.Equal("Ann Lee", List(l_Pane).Items[0].Text);
            // Column 2 of the related list shows the transaction value with two decimals.
            Assert.Equal("25.00", Ui.Get<ListView>(l_Pane, "m_RelatedList").Items.Cast<ListViewItem>().Single().SubItems[2].Text);

            Ui.SaveAndOpen(l_Frame);
            // The CRLF line break typed in the box is kept unchanged in the saved address.
            Assert.Equal("2 Main St\r\nLeeds", EBBase.Instance.Customers.Single().PostalAddress);
            Select(l_Pane, 0);
            Assert.Equal("Ann Lee", Ui.Get<TextBox>(l_Pane, "m_NameBox").Text);
            // Deleting removes the item both from EBBase.Instance and from the list.
            Ui.Click(l_Pane, "OnDelete");
            Assert.Empty(EBBase.Instance.Customers);
            Assert.Empty(List(l_Pane).Items);
        }
    }

    [Fact]
    public void ProductsAreAddedEditedAndDeleted()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            object l_Pane = Ui.Pane<object>(l_Frame, "m_ProductsPane", "m_TabProducts");
            Ui.Click(l_Pane, "OnAdd");
            Ui.Get<TextBox>(l_Pane, "m_NameBox").Text = "Hosting";
            Ui.Get<DateTimePicker>(l_Pane, "m_ReleaseDateBox").Value = new DateTime(2024, 5, 6);
            Ui.SaveAndOpen(l_Frame);
            Product l_Product = EBBase.Instance.Products.Single();
            // ReleaseDate is compared by its date part only.
            Assert.Equal(new object[] { "Hosting", new DateTime(2024, 5, 6) }, new object[] { l_Product.Name, l_Product.ReleaseDate.Date });
            Select(l_Pane, 0);
            Ui.Click(l_Pane, "OnDelete");
            Assert.Empty(EBBase.Instance.Products);
        }
    }

    [Fact]
    public void TransactionsAreAddedEditedAndDeletedWithCustomerAndProductPicked()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            Customer l_Customer = new Customer { Name = "Ann Lee" };
            Product l_Product = new Product { Name = "Hosting" };
            EBBase.Instance.Customers.Add(l_Customer);
            EBBase.Instance.Products.Add(l_Product);
            object l_Pane = Ui.Pane<object>(l_Frame, "m_TransactionsPane", "m_TabTransactions");
            Ui.Click(l_Pane, "OnAdd");
            // The customer box is filled from EBBase.Instance when the pane is shown, so customers
            // added earlier appear in it.
            Assert.Equal(new object[] { "Ann Lee" }, Ui.Get<ComboBox>(l_Pane, "m_CustomerBox").Items.Cast<object>());
            Ui.Get<ComboBox>(l_Pane, "m_CustomerBox").SelectedIndex = 0;
            Ui.Get<ComboBox>(l_Pane, "m_ProductBox").SelectedIndex = 0;
            Ui.Get<ComboBox>(l_Pane, "m_PaymentGatewayBox").Text = "PayPal";
            Ui.Get<ComboBox>(l_Pane, "m_StatusBox").SelectedItem = TransactionStatus.Pending;
            Ui.Get<NumericUpDown>(l_Pane, "m_ValueBox").Value = 100;
            Ui.Get<NumericUpDown>(l_Pane, "m_FeesBox").Value = 3.75m;
            // The net label follows value minus fees as they are edited: 100 − 3.75 = 96.25.
            Assert.Equal("96.25", Ui.Get<Label>(l_Pane, "m_NetValueValue").Text);
            Ui.SaveAndOpen(l_Frame);
            Transaction l_Trans = EBBase.Instance.Transactions.Single();
            // Picking a customer and a product by name also stores their IDs in the transaction.
            Assert.Equal(new object[] { "Ann Lee", l_Customer.ID, "Hosting", l_Product.ID, "PayPal", TransactionStatus.Pending, 100.0, 3.75 },
                new object[] { l_Trans.Customer, l_Trans.CustomerID, l_Trans.Product, l_Trans.ProductID, l_Trans.PaymentGateway, l_Trans.Status, l_Trans.Value, l_Trans.Fees });
            // Column 5 of the transaction list holds the net value.
            Assert.Equal("96.25", List(l_Pane).Items[0].SubItems[5].Text);
            Select(l_Pane, 0);
            Ui.Click(l_Pane, "OnDelete");
            Assert.Empty(EBBase.Instance.Transactions);
        }
    }

    [Fact]
    public void ASubscriptionRecordsAPaymentWithItsGatewaysFee()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            Customer l_Customer = new Customer { Name = "Ann Lee" };
            EBBase.Instance.Customers.Add(l_Customer);
            object l_Pane = Ui.Pane<object>(l_Frame, "m_SubscriptionPane", "m_TabSubscriptions");
            Ui.Click(l_Pane, "OnAdd");
            Subscription l_Sub = EBBase.Instance.Subscriptions.Single();
            // An old date lets the test see which edits change it. Editing customer, gateway,
            // frequency or value must leave it alone, while a status change sets it to the current
            // time.
            l_Sub.LastStatusChangeDate = new DateTime(2020, 1, 1);
            Ui.Get<ComboBox>(l_Pane, "m_CustomerBox").SelectedIndex = 0;
            Ui.Get<ComboBox>(l_Pane, "m_PaymentGatewayBox").Text = "PayPal";
            Ui.Get<ComboBox>(l_Pane, "m_FrequencyBox").SelectedItem = SubscriptionFrequency.Yearly;
            Ui.Get<NumericUpDown>(l_Pane, "m_ValueBox").Value = 100;
            Assert.Equal(new DateTime(2020, 1, 1), l_Sub.LastStatusChangeDate);
            // Column 7 shows the yearly amount. A yearly value of 100 gives 100.00, which becomes
            // 0.00 once cancelled.
            Assert.Equal("100.00", List(l_Pane).Items[0].SubItems[7].Text);
            // Recording a payment adds a transaction built from the subscription: value 100,
            // PayPal fee 3.75, the customer's ID, the subscription's ID and the recurring flag. It
            // appears in this pane's related list, and in column 4 of the transactions pane.
            Ui.Click(l_Pane, "OnRecordPayment");

            Transaction l_Trans = EBBase.Instance.Transactions.Single();
            Assert.Equal(new object[] { 100.0, 3.75, "Ann Lee", l_Customer.ID, l_Sub.ID, true }, new object[] { l_Trans.Value, l_Trans.Fees, l_Trans.Customer, l_Trans.CustomerID, l_Trans.SubscriptionID, l_Trans.ReccuringPayment });
            Assert.Single(Ui.Get<ListView>(l_Pane, "m_RelatedList").Items.Cast<ListViewItem>());
            Assert.Equal("3.75", List(Ui.Pane<object>(l_Frame, "m_TransactionsPane", "m_TabTransactions")).Items[0].SubItems[4].Text);

            // The subscriptions pane is brought up again after the switch to the transactions tab,
            // before its status is changed.
            l_Pane = Ui.Pane<object>(l_Frame, "m_SubscriptionPane", "m_TabSubscriptions");
            Ui.Get<ComboBox>(l_Pane, "m_StatusBox").SelectedItem = SubscriptionStatus.Cancelled;
            Assert.True(l_Sub.LastStatusChangeDate > DateTime.Now.AddMinutes(-1));
            Assert.Equal("0.00", List(l_Pane).Items[0].SubItems[7].Text);
            Ui.SaveAndOpen(l_Frame);
            Assert.Equal(SubscriptionStatus.Cancelled, EBBase.Instance.Subscriptions.Single().Status);
            Select(l_Pane, 0);
            Ui.Click(l_Pane, "OnDelete");
            Assert.Empty(EBBase.Instance.Subscriptions);
        }
    }

    [Fact]
    public void AnInvoiceIsMadeFilledSavedAndLoaded()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            EBBase.Instance.CompanyName = "Sybil & Co";
            EBBase.Instance.Customers.Add(new Customer { Name = "Ann Lee", PostalAddress = "Leeds" });
            object l_Pane = Ui.Pane<object>(l_Frame, "m_InvoicesPane", "m_TabInvoices");
            Ui.Click(l_Pane, "OnAdd");
            Invoice l_Invoice = EBBase.Instance.Invoices.Single();
            // A new invoice's ID is today's date as yyyyMMdd followed by counter 0, since the base
            // holds no other invoice.
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "0", l_Invoice.ID);
            // Choosing the customer copies its postal address into the invoice. The emitter name
            // comes from CompanyName, which was set before OnAdd; both are checked after
            // reloading.
            Ui.Get<ComboBox>(l_Pane, "m_CustomerBox").SelectedItem = "Ann Lee";
            Ui.Get<CheckBox>(l_Pane, "m_PaidBox").Checked = true;
            Ui.Click(l_Pane, "OnAddItem");
            Ui.Click(l_Pane, "OnAddItem");
            DataGridView l_Grid = Ui.Get<DataGridView>(l_Pane, "m_ItemsGrid");
            l_Grid.Rows[0].Cells["Name"].Value = "Setup";
            l_Grid.Rows[0].Cells["TotalValue"].Value = 150.5f;
            l_Grid.Rows[1].Cells["TotalValue"].Value = 20f;
            // OnRemoveItem removes the row holding the current cell. Row 1 (20) goes, leaving a
            // total of 150.50.
            l_Grid.CurrentCell = l_Grid.Rows[1].Cells[0];
            Ui.Click(l_Pane, "OnRemoveItem");
            Assert.Equal("150.50", Ui.Get<Label>(l_Pane, "m_TotalValueValue").Text);
            Assert.Equal(l_Invoice.ID, List(l_Pane).Items[0].Text);

            Ui.SaveAndOpen(l_Frame);
            l_Invoice = EBBase.Instance.Invoices.Single();
            Assert.Equal(new object[] { "Ann Lee", "Leeds", "Sybil & Co", true, 150.5f, "Setup" },
                new object[] { l_Invoice.CustomerName, l_Invoice.InvoiceCustomer.PostalAddress, l_Invoice.InvoiceEmitter.Name, l_Invoice.Paid, l_Invoice.TotalValue, l_Invoice.Items.Single().Name });
            Select(l_Pane, 0);
            Ui.Click(l_Pane, "OnDelete");
            Assert.Empty(EBBase.Instance.Invoices);
        }
    }
}

/*
 * Checks the EBBase data layer without opening any window. It covers a full save and load round
 * trip of every kind of item, refusal of a malformed file, the gateway fee table, name and
 * transaction lookups, subscription yearly amounts, filling a transaction from a subscription, and
 * invoice numbering and totals. Most tests build their own EBBase, so they share no state. Only
 * the invoice numbering test uses EBBase.Instance, because an invoice's ID depends on the invoices
 * already held there; it clears that instance before and after.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using EasyBiz.Api.Base;
using Xunit;

public class BaseTests
{
    [Fact]
    public void EveryKindOfItemGoesThroughASaveAndALoad()
    {
        // The fixture mixes multi-line text, an ampersand, a custom property, non-default enum
        // values and fractional amounts. A field that is lost or badly escaped in the file
        // therefore shows up as a mismatch after loading.
        EBBase l_Base = new EBBase();
        l_Base.CompanyName = "Sybil & Co";
        l_Base.Address = "1 rue de la Paix\n75002 Paris";
        l_Base.Siren = "123456789";
        l_Base.GlobalComment = "Notes";
        Customer l_Customer = new Customer { Name = "Ann Lee", Email = "ann@example.com", PostalAddress = "2 Main St\nLeeds", CreationDate = new DateTime(2025, 3, 4, 5, 6, 7) };
        l_Customer.SetCustomProperty("vat", "FR01");
        l_Base.Customers.Add(l_Customer);
        l_Base.Products.Add(new Product { Name = "Hosting", Comment = "Yearly", ReleaseDate = new DateTime(2024, 1, 2) });
        l_Base.Transactions.Add(new Transaction { Value = 1234.5, Fees = 3.75, Customer = "Ann Lee", Status = TransactionStatus.Refunded, ReccuringPayment = true, SubscriptionID = "s1" });
        l_Base.Subscriptions.Add(new Subscription { Name = "Gold", Status = SubscriptionStatus.Suspended, Frequency = SubscriptionFrequency.Every2Years, Value = 9.5, Comment = "Late" });
        Invoice l_Invoice = new Invoice { Paid = true, Comment = "Thanks" };
        l_Invoice.InvoiceDate = new DateTime(2025, 6, 7);
        // CopyFrom puts the customer's details into the invoice, which is why the loaded invoice's
        // CustomerName and postal address are checked against the customer.
        l_Invoice.InvoiceCustomer.CopyFrom(l_Customer);
        l_Invoice.InvoiceEmitter.Name = "Sybil & Co";
        l_Invoice.Items.Add(new InvoiceItem { Name = "Setup", Amount = 2, TotalValue = 150.5f });
        l_Base.Invoices.Add(l_Invoice);
        string l_Path = Ui.NewPath();
        CultureInfo l_Culture = CultureInfo.CurrentCulture;
        // The save runs under fr-FR, whose decimal separator is a comma, and the load runs under
        // the caller's culture. Amounts such as 1234.5 only come back if they are written
        // independently of the culture. The finally block restores the culture even if the save
        // throws, so later tests are unaffected.
        CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
        try
        {
            Assert.True(l_Base.SaveToFile(l_Path));
        }
        finally
        {
            CultureInfo.CurrentCulture = l_Culture;
        }

        // Loading into a separate EBBase shows that the values come from the file and not from
        // shared objects.
        EBBase l_Loaded = new EBBase();
        Assert.True(l_Loaded.LoadFromFile(l_Path));
        Assert.Equal(new[] { "Sybil & Co", "1 rue de la Paix\n75002 Paris", "123456789", "Notes" }, new[] { l_Loaded.CompanyName, l_Loaded.Address, l_Loaded.Siren, l_Loaded.GlobalComment });
        Customer l_C = l_Loaded.Customers.Single();
        // The customer ID is compared as well, so the ID must survive the round trip rather than
        // being made anew on load.
        Assert.Equal(new object[] { l_Customer.ID, "Ann Lee", "ann@example.com", "2 Main St\nLeeds", new DateTime(2025, 3, 4, 5, 6, 7), "FR01" }, new object[] { l_C.ID, l_C.Name, l_C.Email, l_C.PostalAddress, l_C.CreationDate, l_C.GetCustomProperty("vat") });
        Product l_P = l_Loaded.Products.Single();
        Assert.Equal(new object[] { "Hosting", "Yearly", new DateTime(2024, 1, 2) }, new object[] { l_P.Name, l_P.Comment, l_P.ReleaseDate });
        Transaction l_T = l_Loaded.Transactions.Single();
        Assert.Equal(new object[] { 1234.5, 3.75, "Ann Lee", TransactionStatus.Refunded, true, "s1" }, new object[] { l_T.Value, l_T.Fees, l_T.Customer, l_T.Status, l_T.ReccuringPayment, l_T.SubscriptionID });
        Subscription l_S = l_Loaded.Subscriptions.Single();
        Assert.Equal(new object[] { "Gold", SubscriptionStatus.Suspended, SubscriptionFrequency.Every2Years, 9.5, "Late" }, new object[] { l_S.Name, l_S.Status, l_S.Frequency, l_S.Value, l_S.Comment });
        Invoice l_I = l_Loaded.Invoices.Single();
        // The invoice ID is the invoice date as yyyyMMdd followed by a per-day counter. The
        // counter is 0 here because this is the only invoice of its day.
        Assert.Equal(new object[] { "202506070", true, "Thanks", "Ann Lee", "2 Main St\nLeeds", "Sybil & Co" }, new object[] { l_I.ID, l_I.Paid, l_I.Comment, l_I.CustomerName, l_I.InvoiceCustomer.PostalAddress, l_I.InvoiceEmitter.Name });
        InvoiceItem l_Item = l_I.Items.Single();
        Assert.Equal(new object[] { "Setup", 2, 150.5f }, new object[] { l_Item.Name, l_Item.Amount, l_Item.TotalValue });
    }

    [Fact]
    public void AFileThatIsNotABaseIsRefusedAndTheDataStay()
    {
        string l_Path = Ui.NewPath();
        // The content is XML with unclosed elements. The load must fail as a whole, leaving the
        // existing customer and a null BasePath, so a bad file never half-replaces the data.
        File.WriteAllText(l_Path, "<easybiz_base><customers>");
        EBBase l_Base = new EBBase();
        l_Base.Customers.Add(new Customer { Name = "Ann Lee" });
        Assert.False(l_Base.LoadFromFile(l_Path));
        Assert.Single(l_Base.Customers);
        Assert.Null(l_Base.BasePath);
    }

    [Fact]
    public void PaymentGatewaysAreReadFromTheShippedFile()
    {
        EBBase l_Base = new EBBase();
        // On 100 the PayPal fee is 0.35 plus 3.40 (3.4% of 100), which gives 3.75. The bank
        // transfer gateway charges nothing.
        Assert.Equal(3.75, l_Base.PaymentGateways["PayPal"].CalcFee(100));
        Assert.Equal(0, l_Base.PaymentGateways["Bank transfer"].CalcFee(100));
        // Rounded to cents: 0.35 + 3.4% of 10.10 is 0.6934.
        Assert.Equal(0.69, l_Base.PaymentGateways["PayPal"].CalcFee(10.10));
    }

    [Fact]
    public void RelatedTransactionsMatchTheCustomerNameInAnyCase()
    {
        EBBase l_Base = new EBBase();
        l_Base.Transactions.Add(new Transaction { Customer = "ANN lee", Value = 1 });
        l_Base.Transactions.Add(new Transaction { Customer = "Bob", Value = 2 });
        l_Base.Transactions.Add(new Transaction { Customer = "Ann Lee", Value = 3 });
        // Matching ignores case, so the upper-case spelling counts, and results keep the order of
        // Transactions (values 1 then 3). A subscription is matched through its Customer field in
        // the same case-insensitive way.
        Assert.Equal(new[] { 1.0, 3.0 }, l_Base.GetRelatedTransactions(new Customer { Name = "Ann Lee" }).Select(i => i.Value));
        Assert.Equal(new[] { 2.0 }, l_Base.GetRelatedTransactions(new Subscription { Customer = "bob" }).Select(i => i.Value));
    }

    [Fact]
    public void NameLookupsGiveTheFirstExactMatchOrNull()
    {
        EBBase l_Base = new EBBase();
        Customer l_First = new Customer { Name = "Ann" };
        l_Base.Customers.AddRange(new[] { new Customer { Name = "ann" }, l_First, new Customer { Name = "Ann" } });
        Product l_Product = new Product { Name = "Hosting" };
        l_Base.Products.Add(l_Product);
        // Lookups are case-sensitive and return the first exact match. That is the second list
        // entry, not the lower-case first one or the later duplicate.
        Assert.Same(l_First, l_Base.GetCustomerFromName("Ann"));
        Assert.Null(l_Base.GetCustomerFromName("ANN"));
        Assert.Same(l_Product, l_Base.GetProductFromName("Hosting"));
        Assert.Null(l_Base.GetProductFromName("hosting"));
    }

    [Fact]
    public void TheYearlyAmountFollowsTheFrequencyWhileActive()
    {
        // The expected values equal 10 × 365 / 30 and 10 × 365 / 7, not 12 × 10 or 52 × 10.
        // Every2Years halves the value (100 gives 50). Suspended and Cancelled give 0, while the
        // default status counts.
        Assert.Equal(121.67, Math.Round(new Subscription { Value = 10, Frequency = SubscriptionFrequency.Monthly }.CalcYearlyAmount(), 2));
        Assert.Equal(521.43, Math.Round(new Subscription { Value = 10, Frequency = SubscriptionFrequency.Weekly }.CalcYearlyAmount(), 2));
        Assert.Equal(50, new Subscription { Value = 100, Frequency = SubscriptionFrequency.Every2Years }.CalcYearlyAmount());
        Assert.Equal(0, new Subscription { Value = 10, Status = SubscriptionStatus.Suspended }.CalcYearlyAmount());
        Assert.Equal(0, new Subscription { Value = 10, Status = SubscriptionStatus.Cancelled }.CalcYearlyAmount());
    }

    [Fact]
    public void APaymentFromASubscriptionTakesTheFeeOfItsGateway()
    {
        Transaction l_Trans = new Transaction();
        // With the PayPal gateway, a value of 100 gets a fee of 3.75 and a NetValue of 100 − 3.75
        // = 96.25. Customer and product are copied over. Refilling the same transaction with an
        // unknown gateway sets the fee back to 0 rather than keeping 3.75.
        l_Trans.FromSubscription(new Subscription { Value = 100, PaymentGateway = "PayPal", Customer = "Ann", Product = "Hosting" });
        Assert.Equal(new object[] { 100.0, 3.75, 96.25, "Ann", "Hosting" }, new object[] { l_Trans.Value, l_Trans.Fees, l_Trans.NetValue, l_Trans.Customer, l_Trans.Product });
        l_Trans.FromSubscription(new Subscription { Value = 100, PaymentGateway = "Unknown" });
        Assert.Equal(0, l_Trans.Fees);
    }

    [Fact]
    public void TwoInvoicesOfOneDayGetTheirOwnIDsAndTotals()
    {
        // Other tests may leave invoices in the shared instance, and these would shift the per-day
        // counter. The instance is therefore cleared first and again at the end.
        EBBase.Instance.Clear();
        Invoice l_First = new Invoice();
        l_First.InvoiceDate = new DateTime(2026, 3, 11);
        EBBase.Instance.Invoices.Add(l_First);
        Invoice l_Second = new Invoice();
        l_Second.InvoiceDate = new DateTime(2026, 3, 11);
        // The second invoice is not in the list, yet it still gets counter 1 because one invoice
        // of that day is already in EBBase.Instance.
        Assert.Equal(new[] { "202603110", "202603111" }, new[] { l_First.ID, l_Second.ID });
        Assert.Equal(0, l_Second.TotalValue);
        l_Second.Items.Add(new InvoiceItem { Amount = 3, TotalValue = 30 });
        l_Second.Items.Add(new InvoiceItem { Amount = 1, TotalValue = 12.5f });
        // TotalValue sums the items' TotalValue as given, without multiplying by Amount: 30 + 12.5
        // = 42.5. An invoice with no items totals 0.
        Assert.Equal(42.5f, l_Second.TotalValue);
        EBBase.Instance.Clear();
    }
}

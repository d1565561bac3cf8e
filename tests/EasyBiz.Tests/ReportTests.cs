/*
 * Checks HomeReport and QuarterlyBilledReport directly on a fresh EBBase, and through the Home and
 * Reports tabs of MainFrame on EBBase.Instance. The home report is computed from transactions. The
 * quarterly report sums the totals of paid invoices in the chosen year. NewInvoice builds a
 * one-item invoice whose total is the given amount.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EasyBiz;
using EasyBiz.Api.Base;
using EasyBiz.Api.Reports;
using Xunit;

public class ReportTests
{
    static Invoice NewInvoice(DateTime p_Date, bool p_Paid, float p_Total)
    {
        Invoice RetVal = new Invoice { Paid = p_Paid };
        RetVal.InvoiceDate = p_Date;
        RetVal.Items.Add(new InvoiceItem { Amount = 1, TotalValue = p_Total });
        return RetVal;
    }

    [Fact]
    public void TheHomeTabShowsTheHomeReport()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            EBBase.Instance.Transactions.Add(new Transaction { Value = 100, Fees = 3, Product = "Hosting" });
            // The transaction from a year ago counts in the totals but falls outside the twelve
            // trailing months. Having no product, it is listed under Misc.
            EBBase.Instance.Transactions.Add(new Transaction { Value = 50, TransactionDate = DateTime.Now.AddYears(-1) });
            object l_Pane = Ui.Pane<object>(l_Frame, "m_HomePane", "m_TabHome");
            Assert.Equal("Total billed: 150.00", Ui.Get<Label>(l_Pane, "m_TotalBilledLabel").Text);
            Assert.Equal("Total net: 147.00", Ui.Get<Label>(l_Pane, "m_TotalNetLabel").Text);
            ListView l_Months = Ui.Get<ListView>(l_Pane, "m_TrailingList");
            Assert.Equal(12, l_Months.Items.Count);
            // The last of the 12 rows is the current month: billed 100, charged 3 in fees, net 97.
            Assert.Equal(new[] { DateTime.Now.ToString("MMM"), "100.00", "3.00", "97.00" }, l_Months.Items[11].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
            Assert.Equal(new[] { "Misc 50.00", "Hosting 100.00" }, Ui.Get<ListView>(l_Pane, "m_ProductsList").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
        }
    }

    [Fact]
    public void TheReportsTabShowsTheQuartersOfTheChosenYear()
    {
        using (MainFrame l_Frame = Ui.NewFrame())
        {
            EBBase.Instance.Invoices.Add(NewInvoice(new DateTime(2025, 2, 1), true, 100));
            EBBase.Instance.Invoices.Add(NewInvoice(new DateTime(2025, 11, 1), true, 40));
            object l_Pane = Ui.Pane<object>(l_Frame, "m_ReportPane", "m_TabReports");
            Assert.Equal(DateTime.Today.Year, Ui.Get<NumericUpDown>(l_Pane, "m_YearBox").Value);
            // The quarters list stays empty until OnShow runs for the chosen year.
            Assert.Empty(Ui.Get<ListView>(l_Pane, "m_QuartersList").Items);
            Ui.Get<NumericUpDown>(l_Pane, "m_YearBox").Value = 2025;
            Ui.Click(l_Pane, "OnShow");
            Assert.Equal(new[] { "Q1 100.00", "Q2 0.00", "Q3 0.00", "Q4 40.00", "Total 140.00" },
                Ui.Get<ListView>(l_Pane, "m_QuartersList").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
        }
    }

    [Fact]
    public void TrailingMonthsHoldTheTwelveMonthsThatEndWithThisOne()
    {
        EBBase l_Base = new EBBase();
        l_Base.Transactions.Add(new Transaction { Value = 100, Fees = 3, Product = "Hosting" });
        l_Base.Transactions.Add(new Transaction { Value = -20 });
        l_Base.Transactions.Add(new Transaction { Value = 40, Fees = 1, TransactionDate = DateTime.Now.AddMonths(-11) });
        l_Base.Transactions.Add(new Transaction { Value = 70, TransactionDate = DateTime.Now.AddMonths(-12) });
        HomeReport l_Report = new HomeReport();
        l_Report.Execute(l_Base);

        // The current month bills only the positive 100. The −20 counts as charged together with
        // the fee 3, giving 23, so net is 100 − 23 = 77. Row 0 is eleven months back with 40 and
        // fee 1. The transaction twelve months back is outside the range, so the trailing billed
        // values sum to 140. Totals cover every transaction: billed 100 + 40 + 70 = 210, net 210 −
        // 24 = 186. Per product, Misc is 40 + 70 = 110, so the negative value is left out there
        // too.
        Assert.Equal(new[] { 100.0, 23.0, 77.0 }, new[] { l_Report.TrailingValues[11].Billed, l_Report.TrailingValues[11].Charged, l_Report.TrailingValues[11].Net });
        Assert.Equal(new[] { 40.0, 1.0 }, new[] { l_Report.TrailingValues[0].Billed, l_Report.TrailingValues[0].Charged });
        Assert.Equal(DateTime.Now.AddMonths(-11).ToString("MMM"), l_Report.TrailingValues[0].Label);
        Assert.Equal(140.0, l_Report.TrailingValues.Sum(i => i.Billed));
        Assert.Equal(new[] { 210.0, 186.0 }, new[] { l_Report.TotalBilled, l_Report.TotalNet });
        Assert.Equal(new[] { 110.0, 100.0 }, new[] { l_Report.PerProduct["Misc"], l_Report.PerProduct["Hosting"] });
    }

    [Fact]
    public void QuartersTakeThePaidInvoicesOfTheYearByMonth()
    {
        EBBase l_Base = new EBBase();
        l_Base.Invoices.Add(NewInvoice(new DateTime(2025, 3, 31), true, 1));
        l_Base.Invoices.Add(NewInvoice(new DateTime(2025, 4, 1), true, 2));
        l_Base.Invoices.Add(NewInvoice(new DateTime(2025, 9, 30), true, 4));
        l_Base.Invoices.Add(NewInvoice(new DateTime(2025, 10, 1), true, 8));
        l_Base.Invoices.Add(NewInvoice(new DateTime(2025, 1, 15), false, 16));
        l_Base.Invoices.Add(NewInvoice(new DateTime(2024, 1, 15), true, 32));
        QuarterlyBilledReport l_Report = new QuarterlyBilledReport();
        l_Report.Execute(l_Base, 2025);
        // Each invoice goes to the quarter of its month: months 3, 4, 9 and 10 fall in Q1 to Q4.
        // The unpaid 16 and the other year's 32 are skipped, giving 1 + 2 + 4 + 8 = 15. Powers of
        // two make each invoice's share visible in the sums.
        Assert.Equal(new[] { 1.0, 2.0, 4.0, 8.0, 15.0 }, new[] { l_Report.BilledQ1, l_Report.BilledQ2, l_Report.BilledQ3, l_Report.BilledQ4, l_Report.BilledTotal });
        // Running Execute again replaces the earlier results rather than adding to them, giving
        // 32.
        l_Report.Execute(l_Base, 2024);
        Assert.Equal(32.0, l_Report.BilledTotal);
    }
}

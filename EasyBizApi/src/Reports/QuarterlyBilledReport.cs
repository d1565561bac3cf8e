/*
 * Sums the TotalValue of paid invoices dated in one year into four calendar quarters.
 */
using EasyBiz.Api.Base;

namespace EasyBiz.Api.Reports
{
  public class QuarterlyBilledReport: BaseReport
  {
    public double BilledQ1 { get; set; }
    public double BilledQ2 { get; set; }
    public double BilledQ3 { get; set; }
    public double BilledQ4 { get; set; }
    public double BilledTotal { get { return BilledQ1 + BilledQ2 + BilledQ3 + BilledQ4; } }

    public void Execute(EasyBiz.Api.Base.EBBase p_Base, int p_Year)
    {
      // Reset first so that repeated Execute calls do not add up.
      BilledQ1 = BilledQ2 = BilledQ3 = BilledQ4 = 0.0;

      foreach (Invoice i_Invoice in p_Base.Invoices)
      {
        if (i_Invoice.Paid && i_Invoice.InvoiceDate.Year == p_Year)
        {
          // Each month goes to the first bound it meets: month 5 fails <= 3 but passes <= 6, so it
          // counts in Q2, and months 10 to 12 reach Q4.
          if (i_Invoice.InvoiceDate.Month <= 3)
          {
            BilledQ1 += i_Invoice.TotalValue;
          }
          else if (i_Invoice.InvoiceDate.Month <= 6)
          {
            BilledQ2 += i_Invoice.TotalValue;
          }
          else if (i_Invoice.InvoiceDate.Month <= 9)
          {
            BilledQ3 += i_Invoice.TotalValue;
          }
          else
          {
            BilledQ4 += i_Invoice.TotalValue;
          }
        }
      }
    }
  }
}

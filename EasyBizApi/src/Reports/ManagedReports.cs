/*
 * HomeReport.Execute reads every transaction from an EBBase and produces overall totals, billing
 * per product, and a twelve-month trail of billed and charged amounts with one TrailingValues per
 * month. Only transactions with a positive Value count as billed; the others add to the charged
 * amount of their month.
 */
using System;
using System.Collections.Generic;

namespace EasyBiz.Api.Reports
{
    public class TrailingValues
    {
        public string Label { get; set; }
        public double Billed { get; set; }
        public double Charged { get; set; }
        /// <summary>
        /// The month's net is what was billed minus what was charged.
        /// </summary>
        public double Net
        {
            get
            {
                return this.Billed - this.Charged;
            }
        }

        //--------------------------------------------------------------------
        public TrailingValues(string p_Label, double p_Billed, double p_Charged)
        {
            this.Label = p_Label;
            this.Billed = p_Billed;
            this.Charged = p_Charged;
        }
    }

    public class BaseReport
    {
        public BaseReport()
        {
        }
    }

    public class HomeReport : BaseReport
    {
        public double TotalBilled { get; set; }
        public double TotalNet { get; set; }
        public TrailingValues[] TrailingValues { get; set; }

        public Dictionary<string, double> PerProduct = new Dictionary<string,double>();

        //--------------------------------------------------------------------
        public void Execute( Base.EBBase p_Base )
        {
            // Slot 11 is the current month and slot 0 is eleven months back. Each slot is labelled
            // with its abbreviated month name in the current culture.
            this.TrailingValues = new TrailingValues[12];
            TotalBilled = 0;
            TotalNet = 0;

            DateTime l_Date = DateTime.Now;
            for (int i = 0; i < 12; ++i)
            {
                this.TrailingValues[11 - i] = new TrailingValues(l_Date.ToString("MMM"), 0, 0);
                l_Date = l_Date.AddMonths(-1);
            }

            PerProduct.Clear();
            // Misc is always present, and stays at 0 when every billed transaction names a
            // product.
            PerProduct["Misc"] = 0;

            foreach (Base.Transaction l_Trans in p_Base.Transactions)
            {
                DateTime l_Today = DateTime.Now;
                // Months back from the current one; only the twelve months that end with the
                // current month have a slot, so March last year is not counted as this March.
                int l_Diff = (l_Today.Year - l_Trans.TransactionDate.Year) * 12 + l_Today.Month - l_Trans.TransactionDate.Month;
                // For example, in May a transaction dated the previous November gives 12 + 5 - 11
                // = 6 and lands in slot 5. A future-dated transaction gives a negative value and
                // is left out.
                bool l_InTrailing = l_Diff >= 0 && l_Diff < 12;

                // TotalNet counts every transaction, whether or not it falls inside the twelve
                // months.
                this.TotalNet += l_Trans.NetValue;
                if (l_Trans.Value > 0)
                {
                    this.TotalBilled += l_Trans.Value;
                    if (!String.IsNullOrEmpty(l_Trans.Product))
                    {
                        if (PerProduct.ContainsKey(l_Trans.Product))
                        {
                            PerProduct[l_Trans.Product] += l_Trans.Value;
                        }
                        else
                        {
                            PerProduct[l_Trans.Product] = l_Trans.Value;
                        }
                    }
                    else
                    {
                        PerProduct["Misc"] += l_Trans.Value;
                    }

                    if (l_InTrailing)
                    {
                        this.TrailingValues[11 - l_Diff].Billed += l_Trans.Value;
                        this.TrailingValues[11 - l_Diff].Charged += l_Trans.Fees;
                    }
                }
                else if (l_InTrailing)
                {
                    // Value is zero or negative here, so subtracting it adds its size to Charged;
                    // a Value of -20 raises Charged by 20.
                    this.TrailingValues[11 - l_Diff].Charged -= l_Trans.Value;
                }
            }

            // Only the two totals are rounded to two decimals; the monthly and per-product figures
            // keep full precision.
            this.TotalBilled = Math.Round(this.TotalBilled, 2);
            this.TotalNet = Math.Round(this.TotalNet, 2);
        }
    }
}

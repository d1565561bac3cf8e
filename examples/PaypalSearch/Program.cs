// Example of PaypalAPI: lists the transactions of a date range.
// Usage: PaypalSearch.exe ENDPOINT USER PWD SIGNATURE START END   (dates such as 2026-01-31, in UTC)
using System;
using System.Collections.Generic;
using System.Globalization;
using PaypalAPI;

namespace PaypalSearch
{
    static class Program
    {
        static int Main(string[] p_Args)
        {
            Paypal l_Paypal = new Paypal();
            // Arguments are read by position with no count check, so fewer than six throws
            // IndexOutOfRangeException.
            l_Paypal.APIUrl = p_Args[0];
            l_Paypal.SetCredentials(p_Args[1], p_Args[2], p_Args[3]);
            // Invariant culture makes a date such as 2026-01-31 parse the same whatever the
            // machine's regional settings.
            List<PaypalTransaction> l_Transactions = l_Paypal.TransactionSearch(DateTime.Parse(p_Args[4], CultureInfo.InvariantCulture), DateTime.Parse(p_Args[5], CultureInfo.InvariantCulture));
            // Null marks a failed call, unlike an empty list, which prints "0 transaction(s)" and
            // exits with 0.
            if (l_Transactions == null)
            {
                Console.WriteLine("TransactionSearch failed");
                return 1;
            }
            foreach (PaypalTransaction i_Trans in l_Transactions)
            {
                // Negative widths left-align the text columns; amounts print with two decimals and
                // a period from the invariant culture.
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}  {1,-8} {2,-10} {3,-18} {4} <{5}>  {6:0.00} fee {7:0.00} net {8:0.00}",
                    i_Trans.TransactionDate, i_Trans.TransactionType, i_Trans.TransactionStatus, i_Trans.TransactionID, i_Trans.UserName, i_Trans.UserEmail, i_Trans.RawValue, i_Trans.Fee, i_Trans.NetValue));
            }
            Console.WriteLine(l_Transactions.Count + " transaction(s)");
            return 0;
        }
    }
}

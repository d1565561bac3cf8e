/*
 * Holds one transaction row read by TransactionSearch; a field keeps its default when the reply
 * does not set it, such as an absent email or name.
 */
using System;

namespace PaypalAPI
{
    public class PaypalTransaction
    {
        public string TransactionID = "";
        public string TransactionType = "";
        public string TransactionStatus = "";
        public string UserName = "";
        public string UserEmail = "";
        public double RawValue = 0;
        public double NetValue = 0;
        public double Fee = 0;
        public DateTime TransactionDate = DateTime.Now;
    }
}

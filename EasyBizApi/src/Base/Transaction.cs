/*
 * Records one payment: its value, fees and status, and the customer, product and gateway it
 * concerns, by name and by ID. FromSubscription fills it from a subscription and prices the fees
 * through the shared EBBase gateways.
 */
using System;

namespace EasyBiz.Api.Base
{
  public class Transaction: BaseItem
  {
    [EBProp]
    public DateTime TransactionDate { get; set; }
    /// <summary>
    /// Uses the sortable "s" pattern, year first, with no time zone.
    /// </summary>
    public string TransactionDateStr { get { return TransactionDate.ToString("s"); } }

    [EBProp]
    public TransactionStatus Status { get; set; }


    [EBProp]
    public double Value { get; set; }

    [EBProp]
    public double Fees { get; set; }
    
    [EBProp]
    public string Customer { get; set; }

    [EBProp]
    public string Product { get; set; }

    [EBProp]
    public bool ReccuringPayment { get; set; }
    [EBProp]
    public string PaymentGateway { get; set; }

    [EBProp]
    public string CustomerID = "";

    [EBProp]
    public string ProductID = "";

    [EBProp]
    public string SubscriptionID = "";

    [EBProp(XMLNode = true)]
    public string Comment { get; set; }

    public double NetValue { get { return Value - Fees; } }

    public Transaction()
    {
      Value = 0.0;
      Fees = 0.0;
      TransactionDate = DateTime.Now;
      Customer = "";
      Comment = "";
      PaymentGateway = "";
      ReccuringPayment = false;
      Product = "";
      Status = TransactionStatus.Paid;
    }

    /// <summary>
    /// TransactionDate, Status, Comment and ReccuringPayment are left as they were, so a new
    /// transaction keeps the constructor's current time and Paid status.
    /// </summary>
    public void FromSubscription(Subscription p_Subscription)
    {
      Value = p_Subscription.Value;
      Product = p_Subscription.Product;
      Customer = p_Subscription.Customer;
      PaymentGateway = p_Subscription.PaymentGateway;
      CustomerID = p_Subscription.CustomerID;
      ProductID = p_Subscription.ProductID;
      SubscriptionID = p_Subscription.ID;

      // Fees are reset first, so a gateway name missing from EBBase.Instance.PaymentGateways
      // yields 0. With a flat fee of 0.25 and 1.4%, a value of 50 gives fees of 0.95 and a
      // NetValue of 49.05.
      Fees = 0.0;
      PaymentGateway pg = null;
      if (EBBase.Instance.PaymentGateways.ContainsKey(PaymentGateway))
      {
        pg = EBBase.Instance.PaymentGateways[PaymentGateway];
      }

      if (pg != null)
      { 
        Fees = pg.CalcFee(Value);
      }

    }


  }

}

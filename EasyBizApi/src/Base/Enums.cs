/*
 * SubscriptionFrequency values are day counts, with a month taken as 30 days and a year as 365.
 */
namespace EasyBiz.Api.Base
{
  public enum SubscriptionFrequency
  {
    Daily = 1,
    Weekly = 7,
    Monthly = 30,
    Yearly = 365,
    Every2Years = 365 * 2,
    Every5Years = 365*5
  }

  public enum SubscriptionStatus
  {
    Active,
    Suspended,
    Cancelled
  }

  public enum TransactionStatus
  {
    Paid,
    Pending,
    Refunded,
    Cancelled
  }

}

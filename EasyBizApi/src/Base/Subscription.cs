/*
 * Subscription is a BaseItem record of a recurring charge whose EBProp members go through
 * BaseItem's XML code, and CalcYearlyAmount scales its charge to a year.
 */
using System;
namespace EasyBiz.Api.Base
{
    public class Subscription : BaseItem
    {
        [EBProp]
        public string Name="";
        [EBProp]
        public string Customer="";
        [EBProp]
        public string CustomerID="";
        [EBProp]
        public DateTime CreationDate=DateTime.Now;
        [EBProp]
        public DateTime LastStatusChangeDate = DateTime.Now;
        [EBProp]
        public string Product="";
        [EBProp]
        public string ProductID="";
        /// <summary>
        /// With no initializer, Status starts at the enum's zero value.
        /// </summary>
        [EBProp]
        public SubscriptionStatus Status;
        [EBProp]
        public SubscriptionFrequency Frequency = SubscriptionFrequency.Monthly;
        [EBProp]
        public double Value;
        [EBProp]
        public string PaymentGateway="";
        [EBProp( XMLNode = true )]
        public string Comment { get; set; }

        //--------------------------------------------------------------------
        public double CalcYearlyAmount()
        {
            // Only an active subscription counts. Value is multiplied by the integer value of
            // Yearly and divided by the integer value of Frequency, so those enum values act as
            // ratios.
            double l_YearlyAmount = 0;
            if (this.Status == SubscriptionStatus.Active)
            {
                l_YearlyAmount = Value;
                l_YearlyAmount *= (int)SubscriptionFrequency.Yearly;
                l_YearlyAmount /= (int)Frequency;
            }
            return l_YearlyAmount;
        }
    }
}

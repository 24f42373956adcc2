/*
 * Plain data holders for subscription details, their line items and the result of a subscription
 * lookup. The computed properties IsActive, IsOverdue and DaysUntilNextPayment are worked out on
 * each read, from Status and NextPaymentDate against the current UTC clock. Each constructor
 * starts its list empty, so a freshly built object never has a null list.
 */
using System;
using System.Collections.Generic;

namespace DalreLio
{
    /// <summary>
    /// Detailed subscription information
    /// </summary>
    public class SubscriptionDetails
    {
        public int SubscriptionId { get; set; }
        public string Status { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? NextPaymentDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string BillingPeriod { get; set; }
        public int? BillingInterval { get; set; }
        public string Total { get; set; }
        public string Currency { get; set; }
        public string PaymentMethod { get; set; }
        public List<SubscriptionLineItem> LineItems { get; set; }

        public SubscriptionDetails()
        {
            this.LineItems = new List<SubscriptionLineItem>();
        }

        /// <summary>
        /// Lower-cases the status before comparing, so "Active" or "ACTIVE" count as active. A null
        /// Status gives false.
        /// </summary>
        public bool IsActive => this.Status?.ToLower() == "active";
        /// <summary>
        /// NextPaymentDate is compared directly with DateTime.UtcNow, with no conversion of its
        /// Kind. A missing date is never overdue.
        /// </summary>
        public bool IsOverdue => this.NextPaymentDate.HasValue && this.NextPaymentDate.Value < DateTime.UtcNow;
        public int? DaysUntilNextPayment
        {
            get
            {
                if (this.NextPaymentDate.HasValue)
                {
                    // The cast truncates toward zero, so 2.9 days gives 2 and -0.5 days gives 0.
                    // Overdue dates of one day or more come out negative.
                    return (int)(this.NextPaymentDate.Value - DateTime.UtcNow).TotalDays;
                }
                return null;
            }
        }
    }

    /// <summary>
    /// Subscription line item
    /// </summary>
    public class SubscriptionLineItem
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public string Subtotal { get; set; }
        public string Total { get; set; }
    }

    /// <summary>
    /// Result of subscription lookup with matching line items
    /// </summary>
    public class SubscriptionLookupResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public SubscriptionLookupFailureReason FailureReason { get; set; }
        public bool RequiresLineItemSelection { get; set; }
        public WooSubscription Subscription { get; set; }
        public List<WooOrderLineItem> MatchingLineItems { get; set; }

        public SubscriptionLookupResult()
        {
            this.MatchingLineItems = new List<WooOrderLineItem>();
        }
    }
}

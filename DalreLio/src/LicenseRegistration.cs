/*
 * Builds the record stored for one machine's registration of a subscription. FromSubscription
 * copies identity, billing, product, schedule and payment fields out of a WooSubscription. It
 * turns the date texts into UTC values through WooSubscription.ParseUtc and the total text into a
 * decimal, then stamps the result with the current UTC time and this machine's name.
 */
using System;
using System.Globalization;

namespace DalreLio
{
    /// <summary>One row of the LicenseRegistrations table.</summary>
    public class LicenseRegistration
    {
        /// <summary>The subscription status recorded for a perpetual (one-off) purchase.</summary>
        public const string PerpetualStatus = "perpetual";

        /// <summary>
        /// FromSubscription does not set RegistrationId, so a freshly built record has 0 here.
        /// </summary>
        public int RegistrationId { get; set; }
        public DateTime RegisteredAt { get; set; }
        public string ApplicationName { get; set; }
        public string MachineName { get; set; }

        public int SubscriptionId { get; set; }
        public string SubscriptionStatus { get; set; }
        public int? ParentOrderId { get; set; }
        public int? SelectedLineItemId { get; set; }
        public string ProductName { get; set; }
        public int? ProductId { get; set; }
        public int? CustomerId { get; set; }

        public string BillingEmail { get; set; }
        public string BillingFirstName { get; set; }
        public string BillingLastName { get; set; }
        public string BillingCompany { get; set; }

        public DateTime? DateCreated { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? NextPaymentDate { get; set; }

        public string BillingPeriod { get; set; }
        public int? BillingInterval { get; set; }

        public string Currency { get; set; }
        public decimal? Total { get; set; }
        public string PaymentMethod { get; set; }

        /// <summary>
        /// A registration of this machine, now, for the subscription: its first line item, billing
        /// and dates.
        /// </summary>
        public static LicenseRegistration FromSubscription(WooSubscription subscription, string applicationName)
        {
            // Only a null subscription throws. Missing line items, billing, dates or total become
            // null instead.
            if (subscription == null)
                throw new ArgumentNullException(nameof(subscription));

            // Only the first line item is used: a subscription with items A then B records A. With
            // no items, ProductName and ProductId stay null.
            var firstItem = subscription.LineItems != null && subscription.LineItems.Count > 0 ? subscription.LineItems[0] : null;
            var billing = subscription.Billing;
            return new LicenseRegistration
            {
                RegisteredAt = DateTime.UtcNow,
                ApplicationName = applicationName,
                MachineName = Environment.MachineName,
                SubscriptionId = subscription.Id,
                SubscriptionStatus = subscription.Status,
                ParentOrderId = subscription.ParentId,
                SelectedLineItemId = subscription.SelectedLineItemId,
                ProductName = firstItem?.Name,
                ProductId = firstItem?.ProductId,
                CustomerId = subscription.CustomerId,
                BillingEmail = billing?.Email,
                BillingFirstName = billing?.FirstName,
                BillingLastName = billing?.LastName,
                BillingCompany = billing?.Company,
                DateCreated = WooSubscription.ParseUtc(subscription.DateCreated),
                StartDate = WooSubscription.ParseUtc(subscription.StartDate),
                EndDate = WooSubscription.ParseUtc(subscription.EndDate),
                NextPaymentDate = WooSubscription.ParseUtc(subscription.NextPaymentDate),
                BillingPeriod = subscription.BillingPeriod,
                BillingInterval = subscription.BillingInterval,
                Currency = subscription.Currency,
                Total = decimal.TryParse(subscription.Total, NumberStyles.Number, CultureInfo.InvariantCulture, out var total) ? total : (decimal?)null,
                PaymentMethod = subscription.PaymentMethod
            };
        }
    }
}

/*
 * Carries one licence as a flat set of properties. The licence server's own fields come first,
 * then order, billing, totals, attribution, payment-gateway and completion fields taken from the
 * store's order. The two static methods only forward a key to GarbebexSuiteApiClient and hand back
 * its task, so this type does no network or parsing work itself.
 */
using System;
using System.Threading.Tasks;

namespace DalreLio
{
    /// <summary>
    /// A licence record: the licence server's details for a key, and the order data the store
    /// fills in.
    /// </summary>
    public class License
    {
        public long LicenseId { get; set; }
        public string LicenseGuid { get; set; }
        public string LicenseName { get; set; }
        public string LicenseEmail { get; set; }
        public string LicenseOrganization { get; set; }
        /// <summary>
        /// These are non-nullable, so a record without dates reads as DateTimeOffset.MinValue
        /// rather than null; check for that before showing or comparing them.
        /// </summary>
        public DateTimeOffset LicenseStartDate { get; set; }
        public DateTimeOffset LicenseExpirationDate { get; set; }

        /// <summary>
        /// Zero when no order is attached, since int has no null.
        /// </summary>
        public int OrderNumber { get; set; }
        public string OrderKey { get; set; }
        /// <summary>
        /// Among the order data, only CustomerUser and the money fields below are nullable. The
        /// other order fields stay as the store's text, flags included.
        /// </summary>
        public int? CustomerUser { get; set; }
        public string PaymentMethod { get; set; }
        public string PaymentMethodTitle { get; set; }
        public string CustomerIpAddress { get; set; }
        public string CustomerUserAgent { get; set; }
        public string CreatedVia { get; set; }
        public string CartHash { get; set; }
        public string DownloadPermissionsGranted { get; set; }
        public string RecordedSales { get; set; }
        public string RecordedCouponUsageCounts { get; set; }
        public string NewOrderEmailSent { get; set; }
        public string OrderStockReduced { get; set; }

        public string BillingFirstName { get; set; }
        public string BillingLastName { get; set; }
        public string BillingAddress1 { get; set; }
        public string BillingCity { get; set; }
        public string BillingState { get; set; }
        public string BillingPostcode { get; set; }
        public string BillingCountry { get; set; }
        public string BillingEmail { get; set; }
        public string BillingPhone { get; set; }
        public string OrderCurrency { get; set; }

        /// <summary>
        /// Null means the amount was not filled in, which differs from a zero amount.
        /// </summary>
        public decimal? CartDiscount { get; set; }
        public decimal? CartDiscountTax { get; set; }
        public decimal? OrderShipping { get; set; }
        public decimal? OrderShippingTax { get; set; }
        public decimal? OrderTax { get; set; }
        public decimal? OrderTotal { get; set; }
        public string OrderVersion { get; set; }
        public string PricesIncludeTax { get; set; }
        public string BillingAddressIndex { get; set; }
        public string ShippingAddressIndex { get; set; }
        public string IsVatExempt { get; set; }

        /// <summary>
        /// These eight fields mirror the store's order-attribution meta as plain text, with no
        /// parsing.
        /// </summary>
        public string WcOrderAttributionSourceType { get; set; }
        public string WcOrderAttributionUtmSource { get; set; }
        public string WcOrderAttributionSessionEntry { get; set; }
        public string WcOrderAttributionSessionStartTime { get; set; }
        public string WcOrderAttributionSessionPages { get; set; }
        public string WcOrderAttributionSessionCount { get; set; }
        public string WcOrderAttributionUserAgent { get; set; }
        public string WcOrderAttributionDeviceType { get; set; }

        public string StripeSourceId { get; set; }
        public string StripeCustomerId { get; set; }
        public string StripeUpePaymentType { get; set; }
        public string StripeSetupIntent { get; set; }

        /// <summary>
        /// Completion and payment times are kept as unparsed strings. DateCompleted and
        /// CompletedDate, like DatePaid and PaidDate, are separate properties, and nothing here
        /// keeps them in step.
        /// </summary>
        public string DateCompleted { get; set; }
        public string DatePaid { get; set; }
        public string PaidDate { get; set; }
        public string CompletedDate { get; set; }

        /// <summary>The licence server's details for a key; throws when it has none.</summary>
        public static Task<License> returnLicenseDetailsAsync(string licenseKey)
        {
            // The task is returned without await, so the caller receives the client's result and
            // any fault exactly as the client produces them.
            return GarbebexSuiteApiClient.GetLicenseDetailsAsync(licenseKey);
        }

        /// <summary>The licence server's status text for a key.</summary>
        public static Task<string> returnLicenseStatusAsync(string licenseKey)
        {
            // Same pass-through as above: the key goes to the client unchanged, with no trimming
            // or validation.
            return GarbebexSuiteApiClient.GetLicenseStatusAsync(licenseKey);
        }
    }
}

/*
 * Binds a subscription from the store's REST JSON and adds properties the manager fills in later
 * from related orders, products and post meta. Those added properties are marked JsonIgnore, so
 * serialization neither reads nor writes them. The derived properties and IsActive read the raw
 * fields on every access through the shared ParseUtc, which turns the API's GMT date texts into
 * UTC values or null. Nothing is cached, so changing a raw string changes every derived value at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace DalreLio
{
    /// <summary>
    /// A subscription as the store's REST API returns it, plus the related data and post meta
    /// that the manager fills in afterwards.
    /// </summary>
    public class WooSubscription
    {
        [JsonProperty("id")] public int Id { get; set; }
        /// <summary>
        /// Nullable, so a missing parent stays distinct from order 0 here, though ParentOrderId
        /// below flattens both to 0.
        /// </summary>
        [JsonProperty("parent_id")] public int? ParentId { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("order_key")] public string OrderKey { get; set; }
        [JsonProperty("currency")] public string Currency { get; set; }
        /// <summary>
        /// Kept as the API's text; LicenseRegistration.FromSubscription parses it with the
        /// invariant culture.
        /// </summary>
        [JsonProperty("total")] public string Total { get; set; }
        [JsonProperty("customer_id")] public int CustomerId { get; set; }
        [JsonProperty("billing")] public WooSubscriptionBilling Billing { get; set; }
        [JsonProperty("payment_method")] public string PaymentMethod { get; set; }
        [JsonProperty("payment_method_title")] public string PaymentMethodTitle { get; set; }
        [JsonProperty("customer_ip_address")] public string CustomerIpAddress { get; set; }
        [JsonProperty("customer_user_agent")] public string CustomerUserAgent { get; set; }
        [JsonProperty("created_via")] public string CreatedVia { get; set; }
        /// <summary>
        /// These date fields are raw GMT strings; use ParseUtc or the derived properties to get
        /// DateTime values.
        /// </summary>
        [JsonProperty("date_created_gmt")] public string DateCreated { get; set; }
        [JsonProperty("date_completed_gmt")] public string DateCompleted { get; set; }
        [JsonProperty("date_paid_gmt")] public string DatePaid { get; set; }
        [JsonProperty("billing_period")] public string BillingPeriod { get; set; }
        [JsonProperty("billing_interval")] public int? BillingInterval { get; set; }
        [JsonProperty("start_date_gmt")] public string StartDate { get; set; }
        [JsonProperty("trial_end_date_gmt")] public string TrialEndDate { get; set; }
        [JsonProperty("next_payment_date_gmt")] public string NextPaymentDate { get; set; }
        [JsonProperty("end_date_gmt")] public string EndDate { get; set; }
        [JsonProperty("line_items")] public List<WooOrderLineItem> LineItems { get; set; }
        [JsonProperty("meta_data")] public List<WooSubscriptionMetaData> MetaData { get; set; }
        /// <summary>
        /// Only ids come from the JSON. RelatedOrders holds full orders once the manager has
        /// fetched them, and the two lists are not kept in step.
        /// </summary>
        [JsonProperty("related_orders")] public List<int> RelatedOrderIds { get; set; }

        /// <summary>The parent order's id, 0 when the subscription has none.</summary>
        [JsonIgnore] public int ParentOrderId => ParentId.GetValueOrDefault();

        /// <summary>The first line item's name, for callers that show one product.</summary>
        [JsonIgnore] public string ProductName => LineItems != null && LineItems.Count > 0 ? LineItems[0].Name : null;

        // Filled by the manager, not by the API.
        [JsonIgnore] public WooOrder ParentOrder { get; set; }
        [JsonIgnore] public List<WooOrder> RelatedOrders { get; set; }
        [JsonIgnore] public List<WooProduct> Products { get; set; }
        [JsonIgnore] public WooPostMeta PostMeta { get; set; }
        /// <summary>
        /// SelectedLineItemId is copied into LicenseRegistration.SelectedLineItemId.
        /// LookupProductName is not read in this class.
        /// </summary>
        [JsonIgnore] public int? SelectedLineItemId { get; set; }
        [JsonIgnore] public string LookupProductName { get; set; }

        // Read from post meta by the manager.
        [JsonIgnore] public string ScheduleBillingPeriod { get; set; }
        [JsonIgnore] public int? ScheduleBillingInterval { get; set; }
        /// <summary>
        /// The schedule values are typed, unlike the raw API date strings above, and nothing here
        /// checks one set against the other.
        /// </summary>
        [JsonIgnore] public DateTime? ScheduleStart { get; set; }
        [JsonIgnore] public DateTime? ScheduleNextPayment { get; set; }
        [JsonIgnore] public DateTime? ScheduleTrialEnd { get; set; }
        [JsonIgnore] public DateTime? ScheduleCancelled { get; set; }
        [JsonIgnore] public DateTime? ScheduleEnd { get; set; }
        [JsonIgnore] public DateTime? SchedulePaymentRetry { get; set; }
        [JsonIgnore] public string RequiresManualRenewal { get; set; }
        [JsonIgnore] public string TrialPeriod { get; set; }
        [JsonIgnore] public int? SuspensionCount { get; set; }
        [JsonIgnore] public string CancelledEmailSent { get; set; }
        [JsonIgnore] public string LastOrderDateCreated { get; set; }
        [JsonIgnore] public string SubscriptionSwitchData { get; set; }
        [JsonIgnore] public int? CustomerUser { get; set; }
        [JsonIgnore] public string DownloadPermissionsGranted { get; set; }
        [JsonIgnore] public string RecordedSales { get; set; }
        [JsonIgnore] public string RecordedCouponUsageCounts { get; set; }
        [JsonIgnore] public string NewOrderEmailSent { get; set; }
        [JsonIgnore] public string OrderStockReduced { get; set; }
        [JsonIgnore] public decimal? CartDiscount { get; set; }
        [JsonIgnore] public decimal? CartDiscountTax { get; set; }
        [JsonIgnore] public decimal? OrderShipping { get; set; }
        [JsonIgnore] public decimal? OrderShippingTax { get; set; }
        [JsonIgnore] public decimal? OrderTax { get; set; }
        [JsonIgnore] public decimal? OrderTotal { get; set; }
        [JsonIgnore] public string OrderVersion { get; set; }
        [JsonIgnore] public string BillingAddressIndex { get; set; }
        [JsonIgnore] public string ShippingAddressIndex { get; set; }
        [JsonIgnore] public string SubscriptionRenewalOrderIdsCache { get; set; }
        [JsonIgnore] public string SubscriptionResubscribeOrderIdsCache { get; set; }
        [JsonIgnore] public string SubscriptionSwitchOrderIdsCache { get; set; }
        [JsonIgnore] public string IsVatExempt { get; set; }
        [JsonIgnore] public string WcOrderAttributionSourceType { get; set; }
        [JsonIgnore] public string WcOrderAttributionUtmSource { get; set; }
        [JsonIgnore] public string WcOrderAttributionSessionEntry { get; set; }
        [JsonIgnore] public string WcOrderAttributionSessionStartTime { get; set; }
        [JsonIgnore] public string WcOrderAttributionSessionPages { get; set; }
        [JsonIgnore] public string WcOrderAttributionSessionCount { get; set; }
        [JsonIgnore] public string WcOrderAttributionUserAgent { get; set; }
        [JsonIgnore] public string WcOrderAttributionDeviceType { get; set; }

        /// <summary>The next payment date in UTC, or null when there is none or it does not parse.</summary>
        [JsonIgnore] public DateTime? NextPaymentDateTime => ParseUtc(NextPaymentDate);

        /// <summary>
        /// False both when there is no next payment date and when its text does not parse.
        /// </summary>
        [JsonIgnore] public bool HasNextPayment => NextPaymentDateTime.HasValue;

        /// <summary>
        /// Active, or pending cancellation, and not past its end date at the given UTC time.
        /// </summary>
        public bool IsActive(DateTime utcNow)
        {
            // Status is matched ignoring case, so "Active" and "PENDING-CANCEL" both pass. Any
            // other status returns false before the end date is looked at.
            if (!string.Equals(Status, "active", StringComparison.OrdinalIgnoreCase) &&
                !string.Equals(Status, "pending-cancel", StringComparison.OrdinalIgnoreCase))
                return false;
            // A missing or unparsable end date counts as no end, so the subscription stays active.
            // The comparison is strict: an end equal to utcNow already counts as ended. utcNow
            // must be in UTC, because end is.
            DateTime? end = ParseUtc(EndDate);
            return !end.HasValue || end.Value > utcNow;
        }

        internal static DateTime? ParseUtc(string value)
        {
            // AssumeUniversal treats a text without an offset as UTC, and AdjustToUniversal
            // converts a text that has one. So 12:00+02:00 becomes 10:00 UTC, a bare 12:00 stays
            // 12:00 UTC, and the result's Kind is Utc. Null, empty or unparsable texts give null
            // rather than throwing.
            if (string.IsNullOrEmpty(value) || !DateTime.TryParse(value, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var parsed))
                return null;
            return parsed;
        }
    }

    /// <summary>A billing or shipping address block.</summary>
    public class WooSubscriptionBilling
    {
        /// <summary>
        /// Used for both billing and shipping; every field is an optional string.
        /// </summary>
        [JsonProperty("first_name")] public string FirstName { get; set; }
        [JsonProperty("last_name")] public string LastName { get; set; }
        [JsonProperty("company")] public string Company { get; set; }
        [JsonProperty("address_1")] public string Address1 { get; set; }
        [JsonProperty("address_2")] public string Address2 { get; set; }
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("state")] public string State { get; set; }
        [JsonProperty("postcode")] public string Postcode { get; set; }
        [JsonProperty("country")] public string Country { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("phone")] public string Phone { get; set; }
    }

    /// <summary>One meta_data entry of a subscription, order, line item or product.</summary>
    public class WooSubscriptionMetaData
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("key")] public string Key { get; set; }
        /// <summary>
        /// Untyped. Newtonsoft gives plain values for scalars and token objects for JSON arrays and
        /// objects, so callers must check the runtime type or use ToString.
        /// </summary>
        [JsonProperty("value")] public object Value { get; set; }
        /// <summary>
        /// GetAttribute on line items matches against this as well as against Key.
        /// </summary>
        [JsonProperty("display_key")] public string DisplayKey { get; set; }
    }
}

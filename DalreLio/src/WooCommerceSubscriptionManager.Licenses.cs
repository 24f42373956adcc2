using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DalreLio
{
    public partial class WooCommerceSubscriptionManager : IDisposable
    {
        /// <summary>
        /// Populates license data from Post Meta API response.
        /// Automatically maps order_key, products, amounts, customer details, and payment method.
        /// Works with both active subscriptions and completed orders.
        /// </summary>
        /// <param name="license">The license object to populate.</param>
        /// <param name="postMeta">Dictionary of Post Meta data from Post Meta API.</param>
        /// <returns>The populated license object.</returns>
        public License PopulateLicenseFromPostMeta(
            License license,
            Dictionary<string, object> postMeta)
        {
            if (license is null)
                throw new ArgumentNullException(nameof(license));

            // A null dictionary leaves every field as it was. Otherwise each field below is
            // assigned outright, so a key missing from postMeta sets that field to null and wipes
            // any earlier value. Run this before the subscription or order fills, because they
            // only write fields that are still null.
            if (postMeta == null)
                return license;

            // Order identification
            license.OrderKey = GetMetaString(postMeta, "_order_key");
            license.CustomerUser = GetMetaInt(postMeta, "_customer_user");
            license.PaymentMethod = GetMetaString(postMeta, "_payment_method");
            license.PaymentMethodTitle = GetMetaString(postMeta, "_payment_method_title");
            license.CustomerIpAddress = GetMetaString(postMeta, "_customer_ip_address");
            license.CustomerUserAgent = GetMetaString(postMeta, "_customer_user_agent");
            license.CreatedVia = GetMetaString(postMeta, "_created_via");
            license.CartHash = GetMetaString(postMeta, "_cart_hash");

            // Order status and permissions
            license.DownloadPermissionsGranted = GetMetaString(postMeta, "_download_permissions_granted");
            license.RecordedSales = GetMetaString(postMeta, "_recorded_sales");
            license.RecordedCouponUsageCounts = GetMetaString(postMeta, "_recorded_coupon_usage_counts");
            license.NewOrderEmailSent = GetMetaString(postMeta, "_new_order_email_sent");
            license.OrderStockReduced = GetMetaString(postMeta, "_order_stock_reduced");

            // Billing/Shipping address from meta
            license.BillingFirstName = GetMetaString(postMeta, "_billing_first_name");
            license.BillingLastName = GetMetaString(postMeta, "_billing_last_name");
            license.BillingAddress1 = GetMetaString(postMeta, "_billing_address_1");
            license.BillingCity = GetMetaString(postMeta, "_billing_city");
            license.BillingState = GetMetaString(postMeta, "_billing_state");
            license.BillingPostcode = GetMetaString(postMeta, "_billing_postcode");
            license.BillingCountry = GetMetaString(postMeta, "_billing_country");
            license.BillingEmail = GetMetaString(postMeta, "_billing_email");
            license.BillingPhone = GetMetaString(postMeta, "_billing_phone");
            license.OrderCurrency = GetMetaString(postMeta, "_order_currency");

            // Cart discount and totals
            license.CartDiscount = GetMetaDecimal(postMeta, "_cart_discount");
            license.CartDiscountTax = GetMetaDecimal(postMeta, "_cart_discount_tax");
            license.OrderShipping = GetMetaDecimal(postMeta, "_order_shipping");
            license.OrderShippingTax = GetMetaDecimal(postMeta, "_order_shipping_tax");
            license.OrderTax = GetMetaDecimal(postMeta, "_order_tax");
            license.OrderTotal = GetMetaDecimal(postMeta, "_order_total");

            // Order version and tax settings
            license.OrderVersion = GetMetaString(postMeta, "_order_version");
            license.PricesIncludeTax = GetMetaString(postMeta, "_prices_include_tax");

            // Address index fields
            license.BillingAddressIndex = GetMetaString(postMeta, "_billing_address_index");
            license.ShippingAddressIndex = GetMetaString(postMeta, "_shipping_address_index");

            // VAT settings
            license.IsVatExempt = GetMetaString(postMeta, "_is_vat_exempt");

            // WooCommerce order attribution meta fields
            license.WcOrderAttributionSourceType = GetMetaString(postMeta, "_wc_order_attribution_source_type");
            license.WcOrderAttributionUtmSource = GetMetaString(postMeta, "_wc_order_attribution_utm_source");
            license.WcOrderAttributionSessionEntry = GetMetaString(postMeta, "_wc_order_attribution_session_entry");
            license.WcOrderAttributionSessionStartTime = GetMetaString(postMeta, "_wc_order_attribution_session_start_time");
            license.WcOrderAttributionSessionPages = GetMetaString(postMeta, "_wc_order_attribution_session_pages");
            license.WcOrderAttributionSessionCount = GetMetaString(postMeta, "_wc_order_attribution_session_count");
            license.WcOrderAttributionUserAgent = GetMetaString(postMeta, "_wc_order_attribution_user_agent");
            license.WcOrderAttributionDeviceType = GetMetaString(postMeta, "_wc_order_attribution_device_type");

            // Stripe payment meta fields
            license.StripeSourceId = GetMetaString(postMeta, "_stripe_source_id");
            license.StripeCustomerId = GetMetaString(postMeta, "_stripe_customer_id");
            license.StripeUpePaymentType = GetMetaString(postMeta, "_stripe_upe_payment_type");
            license.StripeSetupIntent = GetMetaString(postMeta, "_stripe_setup_intent");

            // Order dates from meta (as fallback if not from API response)
            license.DateCompleted = GetMetaString(postMeta, "_date_completed");
            license.DatePaid = GetMetaString(postMeta, "_date_paid");
            license.PaidDate = GetMetaString(postMeta, "_paid_date");
            license.CompletedDate = GetMetaString(postMeta, "_completed_date");

            return license;
        }

        /// <summary>
        /// Populates license data identification fields (order_key, customer_user) from a subscription ID.
        /// Fetches subscription details from the API and extracts key identifiers to avoid duplicate licenses.
        /// </summary>
        /// <param name="license">The license object to populate.</param>
        /// <param name="subscriptionId">The WooCommerce subscription ID to fetch identification from.</param>
        /// <returns>The populated license object, or the original license if API call fails.</returns>
        public async Task<License> PopulateLicenseFromSubscriptionAsync(License license, int subscriptionId)
        {
            try
            {
                // Every exception is swallowed, including the ArgumentNullException thrown for a
                // null license. The caller gets back its own argument, so null stays null and no
                // error surfaces.
                var subscription = await GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
                return PopulateLicenseFromSubscription(license, subscription);
            }
            catch
            {
                // If API call fails, return license without API data
                return license;
            }
        }

        /// <summary>
        /// Populates license data from a WooSubscription object.
        /// Extracts order-related fields to ensure unique license identification.
        /// </summary>
        /// <param name="license">The license object to populate.</param>
        /// <param name="subscription">The subscription data.</param>
        /// <returns>The populated license object.</returns>
        public License PopulateLicenseFromSubscription(License license, WooSubscription subscription)
        {
            if (license is null)
                throw new ArgumentNullException(nameof(license));

            // A null subscription returns the license untouched. Past this check, OrderNumber is
            // always overwritten with the subscription id, unlike the fill-only fields below.
            if (subscription is null)
                return license;

            // Set order number from subscription ID
            license.OrderNumber = subscription.Id;

            // Extract order-related identification fields
            license.OrderKey = license.OrderKey ?? subscription.OrderKey;
            // Each ?? keeps a value already on the license, even an empty string. Post meta read
            // earlier therefore wins, and the subscription only fills gaps. Filling twice from
            // different subscriptions keeps the first one's values for these fields.
            license.CustomerUser = license.CustomerUser ?? subscription.CustomerId;
            license.PaymentMethod = license.PaymentMethod ?? subscription.PaymentMethod;
            license.PaymentMethodTitle = license.PaymentMethodTitle ?? subscription.PaymentMethodTitle;
            license.CustomerIpAddress = license.CustomerIpAddress ?? subscription.CustomerIpAddress;
            license.CustomerUserAgent = license.CustomerUserAgent ?? subscription.CustomerUserAgent;
            license.CreatedVia = license.CreatedVia ?? subscription.CreatedVia;
            license.OrderCurrency = license.OrderCurrency ?? subscription.Currency;
            license.DateCompleted = license.DateCompleted ?? subscription.DateCompleted;
            license.DatePaid = license.DatePaid ?? subscription.DatePaid;

            // Populate billing information from subscription
            if (subscription.Billing != null)
            {
                // Billing fields keep the fill-only-if-null rule. A null Billing block leaves
                // them, LicenseEmail and LicenseName all unchanged.
                license.BillingFirstName = license.BillingFirstName ?? subscription.Billing.FirstName;
                license.BillingLastName = license.BillingLastName ?? subscription.Billing.LastName;
                license.BillingAddress1 = license.BillingAddress1 ?? subscription.Billing.Address1;
                license.BillingCity = license.BillingCity ?? subscription.Billing.City;
                license.BillingState = license.BillingState ?? subscription.Billing.State;
                license.BillingPostcode = license.BillingPostcode ?? subscription.Billing.Postcode;
                license.BillingCountry = license.BillingCountry ?? subscription.Billing.Country;
                license.BillingEmail = license.BillingEmail ?? subscription.Billing.Email;
                license.BillingPhone = license.BillingPhone ?? subscription.Billing.Phone;

                // Use billing email/name if license doesn't have customer email/name set
                if (string.IsNullOrEmpty(license.LicenseEmail))
                    license.LicenseEmail = subscription.Billing.Email;

                // LicenseEmail and LicenseName are tested with IsNullOrEmpty, so an empty string
                // is replaced here even though the ?? fills above would keep it.
                if (string.IsNullOrEmpty(license.LicenseName))
                {
                    // Null parts join as empty text, and Trim drops the lone space. First "Ann"
                    // with last null gives "Ann". Both missing gives "", and LicenseName stays as
                    // it was.
                    var fullName = (subscription.Billing.FirstName + " " + subscription.Billing.LastName).Trim();
                    if (!string.IsNullOrEmpty(fullName))
                        license.LicenseName = fullName;
                }
            }

            // Populate order totals
            if (!license.OrderTotal.HasValue && !string.IsNullOrEmpty(subscription.Total))
            {
                // The parse uses the current culture's number format. Text it cannot read leaves
                // OrderTotal null instead of throwing.
                if (decimal.TryParse(subscription.Total, out var total))
                    license.OrderTotal = total;
            }

            return license;
        }

        /// <summary>
        /// Creates a new License object and populates it from a WooCommerce subscription.
        /// Extracts all key identification fields from the subscription data to ensure unique license identification.
        /// </summary>
        /// <param name="subscriptionId">The WooCommerce subscription ID to fetch identification from.</param>
        /// <returns>A new populated license object, or null if subscription cannot be fetched.</returns>
        public async Task<License> CreateLicenseFromSubscriptionAsync(int subscriptionId)
        {
            try
            {
                var license = new License();
                return await PopulateLicenseFromSubscriptionAsync(license, subscriptionId).ConfigureAwait(false);
            }
            catch
            {
                // If API call fails, return null
                return null;
            }
        }

        /// <summary>
        /// Creates a new License object and populates it from a completed WooCommerce order.
        /// Extracts all key identification fields from the order data to ensure unique license identification.
        /// </summary>
        /// <param name="orderId">The WooCommerce order ID to fetch identification from.</param>
        /// <returns>A new populated license object, or null if order cannot be fetched.</returns>
        public async Task<License> CreateLicenseFromOrderAsync(int orderId)
        {
            try
            {
                var license = new License();
                return await PopulateLicenseFromOrderAsync(license, orderId).ConfigureAwait(false);
            }
            catch
            {
                // If API call fails, return null
                return null;
            }
        }

        /// <summary>
        /// Populates license data from a completed WooCommerce order.
        /// Extracts order-related fields to ensure unique license identification.
        /// </summary>
        /// <param name="license">The license object to populate.</param>
        /// <param name="order">The order data.</param>
        /// <returns>The populated license object.</returns>
        public License PopulateLicenseFromOrder(License license, WooOrder order)
        {
            // Same rules as the subscription fill. OrderNumber is always set from the order id.
            // Every other field is written only where the license still holds null, or null or
            // empty for PricesIncludeTax, LicenseEmail and LicenseName. PricesIncludeTax is a bool
            // on the order and is stored as the text "yes" or "no".
            if (license is null)
                throw new ArgumentNullException(nameof(license));

            if (order is null)
                return license;

            // Set order number from order ID
            license.OrderNumber = order.Id;

            // Extract order-related identification fields (same as subscription)
            license.OrderKey = license.OrderKey ?? order.OrderKey;
            license.OrderCurrency = license.OrderCurrency ?? order.Currency;
            license.OrderVersion = license.OrderVersion ?? order.Version;
            license.CreatedVia = license.CreatedVia ?? order.CreatedVia;
            license.CartHash = license.CartHash ?? order.CartHash;
            license.CustomerUser = license.CustomerUser ?? order.CustomerId;
            license.CustomerIpAddress = license.CustomerIpAddress ?? order.CustomerIpAddress;
            license.CustomerUserAgent = license.CustomerUserAgent ?? order.CustomerUserAgent;
            license.PaymentMethod = license.PaymentMethod ?? order.PaymentMethod;
            license.PaymentMethodTitle = license.PaymentMethodTitle ?? order.PaymentMethodTitle;
            license.DateCompleted = license.DateCompleted ?? order.DateCompleted;
            license.DatePaid = license.DatePaid ?? order.DatePaid;

            // Populate order totals
            if (!license.OrderTotal.HasValue && !string.IsNullOrEmpty(order.Total))
            {
                // Each amount below follows the same pattern. It is parsed with the current
                // culture and left null when the text is missing or unreadable. A value already
                // set, for example from post meta, is never replaced.
                if (decimal.TryParse(order.Total, out var total))
                    license.OrderTotal = total;
            }

            if (!license.CartDiscount.HasValue && !string.IsNullOrEmpty(order.DiscountTotal))
            {
                if (decimal.TryParse(order.DiscountTotal, out var discount))
                    license.CartDiscount = discount;
            }

            if (!license.CartDiscountTax.HasValue && !string.IsNullOrEmpty(order.DiscountTax))
            {
                if (decimal.TryParse(order.DiscountTax, out var discountTax))
                    license.CartDiscountTax = discountTax;
            }

            if (!license.OrderShipping.HasValue && !string.IsNullOrEmpty(order.ShippingTotal))
            {
                if (decimal.TryParse(order.ShippingTotal, out var shipping))
                    license.OrderShipping = shipping;
            }

            if (!license.OrderShippingTax.HasValue && !string.IsNullOrEmpty(order.ShippingTax))
            {
                if (decimal.TryParse(order.ShippingTax, out var shippingTax))
                    license.OrderShippingTax = shippingTax;
            }

            if (!license.OrderTax.HasValue && !string.IsNullOrEmpty(order.TotalTax))
            {
                if (decimal.TryParse(order.TotalTax, out var tax))
                    license.OrderTax = tax;
            }

            // Set prices include tax from API response
            if (string.IsNullOrEmpty(license.PricesIncludeTax))
                license.PricesIncludeTax = order.PricesIncludeTax ? "yes" : "no";

            // Populate billing information from order
            if (order.Billing != null)
            {
                license.BillingFirstName = license.BillingFirstName ?? order.Billing.FirstName;
                license.BillingLastName = license.BillingLastName ?? order.Billing.LastName;
                license.BillingAddress1 = license.BillingAddress1 ?? order.Billing.Address1;
                license.BillingCity = license.BillingCity ?? order.Billing.City;
                license.BillingState = license.BillingState ?? order.Billing.State;
                license.BillingPostcode = license.BillingPostcode ?? order.Billing.Postcode;
                license.BillingCountry = license.BillingCountry ?? order.Billing.Country;
                license.BillingEmail = license.BillingEmail ?? order.Billing.Email;
                license.BillingPhone = license.BillingPhone ?? order.Billing.Phone;

                // Populate billing address index from billing data if not already set
                if (string.IsNullOrEmpty(license.BillingAddressIndex))
                {
                    // Builds a space-separated index from the non-empty billing parts in this
                    // fixed order, so no double spaces appear. First "Ann", last "Lee", city
                    // "Leeds", country "GB" and the rest empty gives "Ann Lee Leeds GB". If every
                    // part is empty the index stays unset.
                    var indexParts = new List<string>();
                    if (!string.IsNullOrEmpty(order.Billing.FirstName))
                        indexParts.Add(order.Billing.FirstName);
                    if (!string.IsNullOrEmpty(order.Billing.LastName))
                        indexParts.Add(order.Billing.LastName);
                    if (!string.IsNullOrEmpty(order.Billing.Address1))
                        indexParts.Add(order.Billing.Address1);
                    if (!string.IsNullOrEmpty(order.Billing.Address2))
                        indexParts.Add(order.Billing.Address2);
                    if (!string.IsNullOrEmpty(order.Billing.City))
                        indexParts.Add(order.Billing.City);
                    if (!string.IsNullOrEmpty(order.Billing.State))
                        indexParts.Add(order.Billing.State);
                    if (!string.IsNullOrEmpty(order.Billing.Postcode))
                        indexParts.Add(order.Billing.Postcode);
                    if (!string.IsNullOrEmpty(order.Billing.Country))
                        indexParts.Add(order.Billing.Country);
                    if (!string.IsNullOrEmpty(order.Billing.Email))
                        indexParts.Add(order.Billing.Email);
                    if (!string.IsNullOrEmpty(order.Billing.Phone))
                        indexParts.Add(order.Billing.Phone);

                    if (indexParts.Count > 0)
                        license.BillingAddressIndex = string.Join(" ", indexParts);
                }

                // Use billing email/name if license doesn't have customer email/name set
                if (string.IsNullOrEmpty(license.LicenseEmail))
                    license.LicenseEmail = order.Billing.Email;

                if (string.IsNullOrEmpty(license.LicenseName))
                {
                    // Same trimming as the subscription fill, so an all-empty billing name never
                    // overwrites LicenseName.
                    var fullName = (order.Billing.FirstName + " " + order.Billing.LastName).Trim();
                    if (!string.IsNullOrEmpty(fullName))
                        license.LicenseName = fullName;
                }
            }

            // Populate shipping address index from shipping data if not already set
            if (order.Shipping != null && string.IsNullOrEmpty(license.ShippingAddressIndex))
            {
                // Same scheme as the billing index but without email and phone. It is skipped when
                // Shipping is null or an index is already present.
                var shippingIndexParts = new List<string>();
                if (!string.IsNullOrEmpty(order.Shipping.FirstName))
                    shippingIndexParts.Add(order.Shipping.FirstName);
                if (!string.IsNullOrEmpty(order.Shipping.LastName))
                    shippingIndexParts.Add(order.Shipping.LastName);
                if (!string.IsNullOrEmpty(order.Shipping.Address1))
                    shippingIndexParts.Add(order.Shipping.Address1);
                if (!string.IsNullOrEmpty(order.Shipping.Address2))
                    shippingIndexParts.Add(order.Shipping.Address2);
                if (!string.IsNullOrEmpty(order.Shipping.City))
                    shippingIndexParts.Add(order.Shipping.City);
                if (!string.IsNullOrEmpty(order.Shipping.State))
                    shippingIndexParts.Add(order.Shipping.State);
                if (!string.IsNullOrEmpty(order.Shipping.Postcode))
                    shippingIndexParts.Add(order.Shipping.Postcode);
                if (!string.IsNullOrEmpty(order.Shipping.Country))
                    shippingIndexParts.Add(order.Shipping.Country);

                if (shippingIndexParts.Count > 0)
                    license.ShippingAddressIndex = string.Join(" ", shippingIndexParts);
            }

            return license;
        }

        /// <summary>
        /// Populates license data from a completed WooCommerce order by ID.
        /// Used when subscription_id is not available but order_id is.
        /// </summary>
        /// <param name="license">The license object to populate.</param>
        /// <param name="orderId">The WooCommerce order ID to fetch identification from.</param>
        /// <returns>The populated license object, or the original license if API call fails.</returns>
        public async Task<License> PopulateLicenseFromOrderAsync(License license, int orderId)
        {
            try
            {
                // As in the subscription variant, any exception, including the null-license
                // ArgumentNullException from the fill, returns the license argument unchanged.
                var order = await GetOrderByIdAsync(orderId).ConfigureAwait(false);
                return PopulateLicenseFromOrder(license, order);
            }
            catch
            {
                // If API call fails, return license without API data
                return license;
            }
        }

        // Meta API uses key-value pairs, stored as string values
        private static string GetMetaString(Dictionary<string, object> postMeta, string fieldName)
        {
            // A missing key and a stored null both give null. Any other object becomes its
            // ToString text, so a numeric meta value arrives as its digits.
            if (postMeta.TryGetValue(fieldName, out var value) && value != null)
            {
                return value.ToString();
            }
            return null;
        }

        /// <summary>
        /// Missing, null or non-integer text such as "" or "12.0" gives null instead of throwing.
        /// </summary>
        private static int? GetMetaInt(Dictionary<string, object> postMeta, string fieldName)
        {
            if (postMeta.TryGetValue(fieldName, out var value) && value != null && int.TryParse(value.ToString(), out var result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Parsed with the current culture. Unreadable text gives null, which the order fill then
        /// treats as not yet set.
        /// </summary>
        private static decimal? GetMetaDecimal(Dictionary<string, object> postMeta, string fieldName)
        {
            if (postMeta.TryGetValue(fieldName, out var value) && value != null && decimal.TryParse(value.ToString(), out var result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Checks if a WooCommerce subscription is active at the current UTC time.
        /// </summary>
        /// <param name="subscriptionId">The WooCommerce subscription ID to check.</param>
        /// <returns>True if the subscription is active; otherwise, false.</returns>
        public async Task<bool> IsSubscriptionActiveAsync(int subscriptionId)
        {
            try
            {
                // Fetch subscription information
                var subscription = await GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);

                // A null subscription and any exception both give false, so false does not
                // separate an inactive subscription from a failed fetch.
                if (subscription == null)
                    return false;

                // Get current UTC time
                var utcNow = DateTime.UtcNow;

                // Check if subscription is currently active
                var isActive = subscription.IsActive(utcNow);

                return isActive;
            }
            catch
            {
                // If there's an error fetching the subscription, return false
                return false;
            }
        }

        /// <summary>
        /// Checks if a customer has at least one active WooCommerce subscription.
        /// </summary>
        /// <param name="customerId">The WooCommerce customer ID to check.</param>
        /// <returns>True if the customer has at least one active subscription; otherwise, false.</returns>
        public async Task<bool> CustomerHasActiveSubscriptionAsync(int customerId)
        {
            try
            {
                // Fetch the customer's subscriptions
                var subscriptions = await GetSubscriptionsByCustomerAsync(customerId, SubscriptionStatus.Active).ConfigureAwait(false);

                if (subscriptions == null || subscriptions.Count == 0)
                    return false;

                // One timestamp is shared by every IsActive call, so all subscriptions are judged
                // at the same instant. The empty check matters for null, since Any already gives
                // false on an empty list.
                var utcNow = DateTime.UtcNow;

                // Check if any subscription is active
                return subscriptions.Any(subscription => subscription.IsActive(utcNow));
            }
            catch
            {
                // If there's an error fetching subscriptions, return false
                return false;
            }
        }

        /// <summary>
        /// Tests the connection by making a simple API call to verify credentials and connectivity.
        /// </summary>
        /// <returns>True if connection is successful; otherwise, false.</returns>
        public async Task<bool> TestConnectionAsync()
        {
            try
            {
                // Try to fetch a subscription to verify connection
                var subscription = await GetSubscriptionByIdAsync(3493891).ConfigureAwait(false);

                // Only a non-null result for the fixed id counts as success. Every exception,
                // whatever its cause, gives false.
                return subscription != null;
            }
            catch
            {
                // If there's an error fetching the subscription, return false
                return false;
            }
        }

        /// <summary>
        /// Verifies API access by making a simple API request.
        /// </summary>
        /// <returns>True if API access is verified; otherwise, false.</returns>
        public async Task<bool> VerifyApiAccessAsync()
        {
            try
            {
                // Test API access by making a simple subscription fetch request
                var subscription = await GetSubscriptionByIdAsync(3493891).ConfigureAwait(false);
                // Same id and same outcome rules as TestConnectionAsync.
                return subscription != null;
            }
            catch
            {
                // If there's an error fetching the subscription, API access is not verified
                return false;
            }
        }

        // Helper method to map SubscriptionStatus enum to API status string
        private static string GetStatusLabel(SubscriptionStatus status)
        {
            // Returns the lowercase, hyphenated text form of the status. Statuses without a case
            // here come back as "active".
            switch (status)
            {
                case SubscriptionStatus.Active:
                    return "active";
                case SubscriptionStatus.OnHold:
                    return "on-hold";
                case SubscriptionStatus.Cancelled:
                    return "cancelled";
                case SubscriptionStatus.Expired:
                    return "expired";
                case SubscriptionStatus.PendingCancel:
                    return "pending-cancel";
                case SubscriptionStatus.Pending:
                    return "pending";
                default:
                    return "active";
            }
        }

        private static DateTime? ParseDate(string dateString)
        {
            if (string.IsNullOrEmpty(dateString))
                return null;

            // DateTime.TryParse follows the current culture. Empty or unreadable text gives null
            // instead of throwing.
            if (DateTime.TryParse(dateString, out var dateTime))
            {
                return dateTime;
            }

            return null;
        }

        // Helper method to format customer name from billing information
        private static string GetBillingFullName(WooSubscriptionBilling billing)
        {
            // A null billing block gives an empty string, not null.
            if (billing == null)
                return string.Empty;

            var firstName = billing.FirstName ?? string.Empty;
            var lastName = billing.LastName ?? string.Empty;

            // A missing part leaves no stray space after Trim, e.g. last "Lee" alone gives "Lee".
            var fullName = (firstName + " " + lastName).Trim();
            return fullName;
        }

        /// <summary>
        /// Always measures from baseDate instead of stepping from the previous date, so month-end
        /// clamping does not build up. From Jan 31, occurrence 1 gives Feb 28 or 29, and occurrence
        /// 2 gives Mar 31.
        /// </summary>
        private static DateTime AddPeriod(DateTime baseDate, string periodType, int? frequency, int currentOccurrence)
        {
            // A null frequency counts as 1, so frequency 2 with occurrence 3 gives an offset of 6
            // units, and occurrence 0 returns baseDate. The product is computed in int. A result
            // past the DateTime range makes the Add call throw ArgumentOutOfRangeException.
            int effectiveFrequency = (frequency ?? 1) * currentOccurrence;

            // A null period is treated as month, and ToLower uses the current culture. Only the
            // single-letter and singular forms match. Anything else, including plurals such as
            // "days", falls to the month default, so plural units must pass through
            // NormalizePeriodUnit first.
            switch ((periodType ?? "month").ToLower())
            {
                case "d":
                case "day":
                    return baseDate.AddDays(effectiveFrequency);
                case "w":
                case "week":
                    // Weeks are counted as 7 days each.
                    return baseDate.AddDays(effectiveFrequency * 7);
                case "m":
                case "month":
                    return baseDate.AddMonths(effectiveFrequency);
                case "y":
                case "year":
                    return baseDate.AddYears(effectiveFrequency);
                default:
                    return baseDate.AddMonths(effectiveFrequency);
            }
        }

        /// <summary>
        /// Null or empty comes back unchanged, and AddPeriod then treats null, and "" through its
        /// default, as month. Plural forms in any case become singular lowercase to match
        /// AddPeriod's cases, e.g. "Weeks" becomes "week". Anything else is only lowercased with
        /// the invariant culture, e.g. "Month" becomes "month" and "W" becomes "w".
        /// </summary>
        private static string NormalizePeriodUnit(string periodType)
        {
            if (string.IsNullOrEmpty(periodType))
                return periodType;

            var normalized = periodType.ToUpperInvariant();
            switch (normalized)
            {
                case "DAYS": return "day";
                case "WEEKS": return "week";
                case "MONTHS": return "month";
                case "YEARS": return "year";
                default: return periodType.ToLowerInvariant();
            }
        }

        /// <summary>
        /// Fetches the subscriptions linked to a WooCommerce order from the API.
        /// </summary>
        /// <param name="wooOrder">The WooCommerce order.</param>
        /// <returns>List of WooCommerce subscriptions for the order.</returns>
        private async Task<List<WooSubscription>> FindSubscriptionsByOrderAsync(WooOrder wooOrder)
        {
            // The list holds at most the one result fetched by the order's SubscriptionId.
            var subscriptions = new List<WooSubscription>();

            try
            {
                // Any exception, including one from a null wooOrder, returns the list as it stood.
                var subscription = await GetSubscriptionByIdAsync(wooOrder.SubscriptionId).ConfigureAwait(false);
                subscriptions.Add(subscription);

            }
            catch
            {
                // If there's an error fetching subscriptions, return empty list
                return subscriptions;
            }

            return subscriptions;
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag makes every Dispose call after the first do nothing.
            if (!disposed)
            {
                // The HttpClient is released only when disposing is true, that is on an explicit
                // Dispose.
                if (disposing && httpClient != null)
                {
                    httpClient.Dispose();
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Once resources are released here, the finalizer need not run.
            GC.SuppressFinalize(this);
        }
    }
}

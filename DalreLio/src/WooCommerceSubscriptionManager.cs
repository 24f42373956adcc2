using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace DalreLio
{
    public partial class WooCommerceSubscriptionManager : IDisposable
    {
        private readonly HttpClient httpClient;
        private readonly string apiBaseUrl;
        // The WooCommerce REST base, ending in a slash.
        private readonly string baseUrl;
        private readonly string trimmedSiteUrl;
        private readonly string consumerKey;
        private readonly string consumerSecret;
        private bool disposed = false;

        // Make rate limiting configurable
        private int maxRetries = 3;
        /// <summary>
        /// Defaults: a 1000 ms base retry delay and a 100 ms delay between requests; the setters
        /// below keep both within their floors.
        /// </summary>
        private int baseRetryDelayMs = 1000;
        private int requestDelayMs = 100;

        static WooCommerceSubscriptionManager()
        {
            // This ORs TLS 1.2 into the process-wide ServicePointManager setting once, before the
            // first instance is built. On .NET Framework 4.8, HttpClient negotiates from this
            // setting. Protocols already enabled stay enabled, and the change affects every
            // connection in the AppDomain, not only this class.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Initializes a new instance of the WooCommerceSubscriptionManager
        /// </summary>
        /// <param name="siteUrl">Your WooCommerce site URL (e.g., "https://yoursite.com")</param>
        /// <param name="consumerKey">WooCommerce REST API consumer key</param>
        /// <param name="consumerSecret">WooCommerce REST API consumer secret</param>
        public WooCommerceSubscriptionManager(string siteUrl, string consumerKey, string consumerSecret)
        {
            // Whitespace-only values are rejected as well as null or empty, all with
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(siteUrl)) throw new ArgumentNullException(nameof(siteUrl));
            if (string.IsNullOrWhiteSpace(consumerKey)) throw new ArgumentNullException(nameof(consumerKey));
            if (string.IsNullOrWhiteSpace(consumerSecret)) throw new ArgumentNullException(nameof(consumerSecret));

            // Validate URL format (HTTPS only for secure credential transmission)
            if (!Uri.TryCreate(siteUrl, UriKind.Absolute, out Uri parsedUri) ||
                !string.Equals(parsedUri.Scheme, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Site URL must be a valid absolute HTTPS URL", nameof(siteUrl));
            }

            trimmedSiteUrl = siteUrl.TrimEnd('/');
            this.consumerKey = consumerKey;
            this.consumerSecret = consumerSecret;
            // Every endpoint string in this class is appended to this base.
            apiBaseUrl = trimmedSiteUrl + "/wp-json/garbebex/v1";
            baseUrl = trimmedSiteUrl + "/wp-json/wc/v3/";

            // One HttpClient is created per instance and reused for all of its requests.
            httpClient = new HttpClient();

            // Set up basic authentication
            var authBytes = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{consumerKey}:{consumerSecret}"));
            // The header is set once as a default, so every request from this instance carries
            // these credentials. Other credentials need a new instance.
            httpClient.DefaultRequestHeaders.Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", authBytes);

            // Every request asks for JSON, matching the JSON deserialization of all responses.
            httpClient.DefaultRequestHeaders.Accept.Add(
                new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            // Set timeout
            httpClient.Timeout = TimeSpan.FromSeconds(30);
        }

        public string SiteUrl => trimmedSiteUrl;
        /// <summary>
        /// These expose the raw credentials to the rest of the assembly.
        /// </summary>
        internal string GetConsumerKey() => consumerKey;
        internal string GetConsumerSecret() => consumerSecret;

        // New configuration properties
        public int MaxRetries
        {
            get => maxRetries;
            // Negative values are clamped to 0.
            set => maxRetries = Math.Max(0, value);
        }

        public int BaseRetryDelayMs
        {
            get => baseRetryDelayMs;
            // Values below 100 are raised to 100, e.g. 50 becomes 100.
            set => baseRetryDelayMs = Math.Max(100, value);
        }

        public int RequestDelayMs
        {
            get => requestDelayMs;
            // Negative values are clamped to 0.
            set => requestDelayMs = Math.Max(0, value);
        }

        /// <summary>
        /// Sends one request and reads its JSON answer. A relative endpoint is taken under
        /// apiBaseUrl, an absolute URL as given. 429 and 5xx answers are retried up to MaxRetries
        /// times, waiting BaseRetryDelayMs doubled on each retry; any other non-success status
        /// throws WooCommerceApiException. An empty body gives default(T).
        /// </summary>
        private async Task<T> MakeRequestAsync<T>(string endpoint, HttpMethod method = null, object payload = null)
        {
            bool absolute = endpoint.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ||
                            endpoint.StartsWith("http://", StringComparison.OrdinalIgnoreCase);
            string url = absolute ? endpoint : apiBaseUrl + "/" + endpoint.TrimStart('/');

            for (int attempt = 0; ; attempt++)
            {
                if (requestDelayMs > 0)
                    await Task.Delay(requestDelayMs).ConfigureAwait(false);

                using (var request = new HttpRequestMessage(method ?? HttpMethod.Get, url))
                {
                    if (payload != null)
                        request.Content = new StringContent(JsonConvert.SerializeObject(payload), Encoding.UTF8, "application/json");

                    using (var response = await httpClient.SendAsync(request).ConfigureAwait(false))
                    {
                        string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        if (response.IsSuccessStatusCode)
                            return string.IsNullOrWhiteSpace(body) ? default(T) : JsonConvert.DeserializeObject<T>(body);

                        int status = (int)response.StatusCode;
                        if (attempt < maxRetries && (status == 429 || status >= 500))
                        {
                            await Task.Delay(baseRetryDelayMs << attempt).ConfigureAwait(false);
                            continue;
                        }
                        throw new WooCommerceApiException($"WooCommerce API request failed: {status} {response.ReasonPhrase}", response.StatusCode, body);
                    }
                }
            }
        }

        /// <summary>
        /// Gets an order by ID
        /// </summary>
        public async Task<WooOrder> GetOrderByIdAsync(int orderId)
        {
            return await MakeRequestAsync<WooOrder>($"orders/{orderId}");
        }

        private static void ValidateSubscriptionId(int subscriptionId)
        {
            if (subscriptionId <= 0)
                throw new ArgumentException("Subscription ID must be greater than zero.", nameof(subscriptionId));
        }

        /// <summary>
        /// Gets all subscriptions
        /// </summary>
        /// <param name="page">Page number (default: 1)</param>
        /// <param name="perPage">Items per page (default: 10, max: 100)</param>
        /// <returns>List of WooSubscription objects</returns>
        public async Task<List<WooSubscription>> GetAllSubscriptionsAsync(int page = 1, int perPage = 10)
        {
            // perPage is capped at 100, so 250 sends 100. page and non-positive perPage are passed
            // through unchecked.
            var endpoint = $"subscriptions?page={page}&per_page={Math.Min(perPage, 100)}";
            return await MakeRequestAsync<List<WooSubscription>>(endpoint);
        }

        /// <summary>
        /// Gets a specific subscription by ID
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <returns>WooSubscription object or null if not found</returns>
        public async Task<WooSubscription> GetSubscriptionByIdAsync(int subscriptionId)
        {
            var endpoint = $"subscriptions/{subscriptionId}";
            return await MakeRequestAsync<WooSubscription>(endpoint);
        }

        /// <summary>
        /// Gets subscriptions for a specific customer
        /// </summary>
        /// <param name="customerId">Customer/User ID</param>
        /// <param name="status">Optional status filter</param>
        /// <returns>List of WooSubscription objects</returns>
        public async Task<List<WooSubscription>> GetSubscriptionsByCustomerAsync(int customerId,
            SubscriptionStatus? status = null)
        {
            var endpoint = $"subscriptions?customer_id={customerId}";

            if (status.HasValue)
            {
                // The status is the API's status label, e.g. OnHold gives "on-hold" and
                // PendingCancel gives "pending-cancel".
                endpoint += $"&status={GetStatusLabel(status.Value)}";
            }

            return await MakeRequestAsync<List<WooSubscription>>(endpoint);
        }

        /// <summary>
        /// Gets subscriptions by status with pagination
        /// </summary>
        /// <param name="status">Subscription status to filter by</param>
        /// <param name="page">Page number (default: 1)</param>
        /// <param name="perPage">Items per page (default: 10, max: 100)</param>
        /// <returns>List of WooSubscription objects</returns>
        public async Task<List<WooSubscription>> GetSubscriptionsByStatusAsync(SubscriptionStatus status,
            int page = 1, int perPage = 10)
        {
            // Same status label rule and 100-item cap as the other paged queries.
            var endpoint = $"subscriptions?status={GetStatusLabel(status)}&page={page}&per_page={Math.Min(perPage, 100)}";
            return await MakeRequestAsync<List<WooSubscription>>(endpoint);
        }

        /// <summary>
        /// Gets active subscriptions due for renewal within a specified number of days
        /// </summary>
        public async Task<List<WooSubscription>> GetSubscriptionsDueForRenewalAsync(int days = 7)
        {
            var allActive = new List<WooSubscription>();
            int currentPage = 1;
            const int pageSize = 100;

            // Paging stops on a null or empty page or on a page shorter than 100. When the last
            // page is exactly full, one more request is made and returns empty.
            while (true)
            {
                var page = await GetSubscriptionsByStatusAsync(SubscriptionStatus.Active, currentPage, pageSize);
                if (page == null || page.Count == 0)
                    break;

                allActive.AddRange(page);

                if (page.Count < pageSize)
                    break;

                currentPage++;
            }

            // Only an upper bound is applied, so subscriptions whose next payment is already past
            // are included too. A negative days value moves the threshold into the past.
            var threshold = DateTime.UtcNow.AddDays(days);

            // HasNextPayment is checked first so that NextPaymentDateTime.Value is never read when
            // empty. The result is ordered earliest payment first.
            return allActive
                .Where(s => s.HasNextPayment && s.NextPaymentDateTime.Value <= threshold)
                .OrderBy(s => s.NextPaymentDateTime.Value)
                .ToList();
        }

        /// <summary>
        /// Gets subscription by parent order ID and customer email
        /// </summary>
        public async Task<SubscriptionLookupResult> GetSubscriptionByParentOrderAndEmailAsync(
            int passedParentOrderId, 
            string email, 
            string productName
        )
        {
            return await GetSubscriptionForUserOrderAsync(email, productName, passedParentOrderId).ConfigureAwait(false);
        }

        public async Task<OrderLicenseResult> ValidatePerpetualOrderAsync(
            int passedOrderId,
            string email,
            IEnumerable<string> appProductNames
        )
        {
            return await GetOrderForPerpetualLicense(passedOrderId, email, appProductNames).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets subscriptions for a specific customer by email address
        /// </summary>
        public async Task<List<WooSubscription>> GetSubscriptionsByEmailAsync(string email)
        {
            // The email is percent-escaped for the query string; a null email makes
            // Uri.EscapeDataString throw before any request.
            var endpoint = $"subscriptions?email={Uri.EscapeDataString(email)}";
            var subscriptions = await MakeRequestAsync<List<WooSubscription>>(endpoint);

            // Gather all unique related order IDs that we need to fetch
            var allOrderIds = new HashSet<int>();
            // A HashSet collects the IDs, so an order shared by several subscriptions is requested
            // only once.
            foreach (var subscription in subscriptions)
            {
                if (subscription.RelatedOrderIds != null && subscription.RelatedOrderIds.Count > 0)
                {
                    foreach (var relatedOrderId in subscription.RelatedOrderIds)
                    {
                        allOrderIds.Add(relatedOrderId);
                    }
                }
            }

            // Fetch all related orders in a single batch request
            var relatedOrders = new Dictionary<int, WooOrder>();
            if (allOrderIds.Count > 0)
            {
                // All IDs go into one request, e.g. IDs 12 and 40 give "orders?include=12,40".
                var includeParam = string.Join(",", allOrderIds);
                var ordersEndpoint = $"orders?include={includeParam}";
                var orders = await MakeRequestAsync<List<WooOrder>>(ordersEndpoint);

                if (orders != null)
                {
                    foreach (var order in orders)
                    {
                        // Orders are indexed by ID; if the server returns the same ID twice, the
                        // later entry replaces the earlier.
                        relatedOrders[order.Id] = order;
                    }
                }
            }

            foreach (var subscription in subscriptions)
            {
                // Every subscription gets a non-null list, empty if it has no related IDs. An ID
                // whose order was not returned by the batch request is left out without notice,
                // and the list keeps the order of RelatedOrderIds.
                subscription.RelatedOrders = new List<WooOrder>();
                if (subscription.RelatedOrderIds != null && subscription.RelatedOrderIds.Count > 0)
                {
                    foreach (var relatedOrderId in subscription.RelatedOrderIds)
                    {
                        if (relatedOrders.TryGetValue(relatedOrderId, out var relatedOrder))
                        {
                            subscription.RelatedOrders.Add(relatedOrder);
                        }
                    }
                }
            }

            return subscriptions;
        }

        /// <summary>
        /// Updates subscription status (e.g., to manually activate, cancel, etc.)
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="newStatus">New status to set</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> UpdateSubscriptionStatusAsync(int subscriptionId, SubscriptionStatus newStatus)
        {
            var endpoint = $"subscriptions/{subscriptionId}";
            // The status sent is the API's status label, as in the status queries.
            var payload = new { status = GetStatusLabel(newStatus) };
            return await MakeRequestAsync<WooSubscription>(endpoint, HttpMethod.Put, payload);
        }

        /// <summary>
        /// Activates a subscription manually (useful for testing or administrative purposes)
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> ActivateSubscriptionAsync(int subscriptionId)
        {
            return await UpdateSubscriptionStatusAsync(subscriptionId, SubscriptionStatus.Active);
        }

        /// <summary>
        /// Puts a subscription on hold
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> PutSubscriptionOnHoldAsync(int subscriptionId)
        {
            return await UpdateSubscriptionStatusAsync(subscriptionId, SubscriptionStatus.OnHold);
        }

        /// <summary>
        /// Cancels a subscription
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> CancelSubscriptionAsync(int subscriptionId)
        {
            return await UpdateSubscriptionStatusAsync(subscriptionId, SubscriptionStatus.Cancelled);
        }

        /// <summary>
        /// Sets a subscription to pending-cancellation status
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> SetPendingCancellationAsync(int subscriptionId)
        {
            return await UpdateSubscriptionStatusAsync(subscriptionId, SubscriptionStatus.PendingCancel);
        }

        /// <summary>
        /// Updates the next payment date for a subscription
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="nextPaymentDate">New next payment date in UTC</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> UpdateNextPaymentDateAsync(int subscriptionId, DateTime nextPaymentDate)
        {
            var endpoint = $"subscriptions/{subscriptionId}";
            var payload = new
            {
                meta_data = new[]
                {
                    new
                    {
                        // The date is sent exactly as given, in "yyyy-MM-dd HH:mm:ss" form with no
                        // offset. DateTime.Kind is not converted, so a local time would be stored
                        // as if it were UTC.
                        key = "_schedule_next_payment",
                        value = nextPaymentDate.ToString("yyyy-MM-dd HH:mm:ss")
                    }
                }
            };
            return await MakeRequestAsync<WooSubscription>(endpoint, HttpMethod.Put, payload);
        }

        /// <summary>
        /// Updates the end date for a subscription
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="endDate">New end date in UTC</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> UpdateEndDateAsync(int subscriptionId, DateTime endDate)
        {
            var endpoint = $"subscriptions/{subscriptionId}";
            var payload = new
            {
                meta_data = new[]
                {
                    new
                    {
                        // Same format and rule as the next payment date: no zone conversion is
                        // applied to endDate.
                        key = "_schedule_end",
                        value = endDate.ToString("yyyy-MM-dd HH:mm:ss")
                    }
                }
            };
            return await MakeRequestAsync<WooSubscription>(endpoint, HttpMethod.Put, payload);
        }

        /// <summary>
        /// Updates subscription metadata
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="metaData">Dictionary of metadata to update</param>
        /// <returns>Updated WooSubscription object</returns>
        public async Task<WooSubscription> UpdateSubscriptionMetaDataAsync(int subscriptionId, Dictionary<string, string> metaData)
        {
            var endpoint = $"subscriptions/{subscriptionId}";
            var metaDataList = new List<object>();

            // Each pair becomes one {key, value} entry. An empty dictionary sends an empty
            // meta_data array, and a null dictionary throws before any request.
            foreach (var kvp in metaData)
            {
                metaDataList.Add(new { key = kvp.Key, value = kvp.Value });
            }

            var payload = new { meta_data = metaDataList };
            return await MakeRequestAsync<WooSubscription>(endpoint, HttpMethod.Put, payload);
        }

        /// <summary>
        /// Populates the ParentOrder property for a subscription by fetching the parent order data
        /// </summary>
        /// <param name="subscription">The subscription object to populate</param>
        /// <returns>Updated WooSubscription object with ParentOrder populated</returns>
        public async Task<WooSubscription> PopulateParentOrderAsync(WooSubscription subscription)
        {
            if (subscription == null)
                throw new ArgumentNullException(nameof(subscription));

            // A zero or negative ParentOrderId means there is nothing to fetch, so no request is
            // made.
            if (subscription.ParentOrderId <= 0)
            {
                // No parent order ID, return subscription as-is
                return subscription;
            }

            // On failure ParentOrder is not assigned and keeps whatever value it held before.
            try
            {
                var parentOrder = await GetOrderByIdAsync(subscription.ParentOrderId);
                subscription.ParentOrder = parentOrder;

                System.Diagnostics.Debug.WriteLine($"Successfully populated parent order {subscription.ParentOrderId} for subscription {subscription.Id}");
                return subscription;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Error populating parent order {subscription.ParentOrderId} for subscription {subscription.Id}: {ex.Message}");
                // Don't throw - just leave ParentOrder as null if there's an error
                return subscription;
            }
        }

        /// <summary>
        /// Populates the RelatedOrders property for a subscription by fetching all related orders
        /// </summary>
        /// <param name="subscription">The subscription object to populate</param>
        /// <returns>Updated WooSubscription object with RelatedOrders populated</returns>
        public async Task<WooSubscription> PopulateRelatedOrdersAsync(WooSubscription subscription)
        {
            if (subscription == null)
                throw new ArgumentNullException(nameof(subscription));

            if (subscription.RelatedOrderIds == null || subscription.RelatedOrderIds.Count == 0)
            {
                // No related orders, return subscription as-is
                return subscription;
            }

            // If the request throws, RelatedOrders is not assigned and keeps its earlier value.
            try
            {
                var relatedOrders = new List<WooOrder>();

                // Fetch all related orders in a single batch request
                if (subscription.RelatedOrderIds.Count > 0)
                {
                    var includeParam = string.Join(",", subscription.RelatedOrderIds);
                    var ordersEndpoint = $"orders?include={includeParam}";
                    var orders = await MakeRequestAsync<List<WooOrder>>(ordersEndpoint);

                    if (orders != null)
                        relatedOrders.AddRange(orders);
                }

                // This replaces any earlier list. Entries follow the server's order, not
                // RelatedOrderIds, and IDs the server does not return are missing.
                subscription.RelatedOrders = relatedOrders;

                System.Diagnostics.Debug.WriteLine($"Successfully populated {relatedOrders.Count} related orders for subscription {subscription.Id}");
                return subscription;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Error populating related orders for subscription {subscription.Id}: {ex.Message}");
                // Don't throw - just leave RelatedOrders as empty list if there's an error
                return subscription;
            }
        }

        /// <summary>
        /// Populates the Products property for a subscription by fetching the product data for all order items
        /// </summary>
        /// <param name="subscription">The subscription object to populate</param>
        /// <returns>Updated WooSubscription object with Products populated</returns>
        public async Task<WooSubscription> PopulateProductsAsync(WooSubscription subscription)
        {
            if (subscription == null)
                throw new ArgumentNullException(nameof(subscription));

            if (subscription.LineItems == null || subscription.LineItems.Count == 0)
            {
                // No order items, return subscription as-is
                return subscription;
            }

            try
            {
                var products = new List<WooProduct>();

                // Collect all unique product IDs
                var productIds = subscription.LineItems
                    .Select(item => item.ProductId)
                    .Distinct()
                    .ToList();

                // Fetch products in batches to avoid too many concurrent requests
                const int batchSize = 10;
                // Requests go out in groups of up to 10 at a time. For 23 IDs that is batches of
                // 10, 10 and 3 with a 100 ms pause between them, none after the last.
                for (int i = 0; i < productIds.Count; i += batchSize)
                {
                    var batch = productIds.Skip(i).Take(batchSize);
                    var tasks = batch.Select(async productId =>
                    {
                        // A failed product fetch becomes null and is dropped, so Products can hold
                        // fewer entries than there are distinct IDs.
                        try
                        {
                            var product = await MakeRequestAsync<WooProduct>($"products/{productId}");
                            return product;
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine($"Error fetching product {productId}: {ex.Message}");
                            return null;
                        }
                    });

                    var batchResults = await Task.WhenAll(tasks);
                    products.AddRange(batchResults.Where(p => p != null));

                    // Add a small delay between batches to be nice to the server
                    if (i + batchSize < productIds.Count)
                    {
                        // This pause is fixed at 100 ms and does not follow RequestDelayMs.
                        await Task.Delay(100);
                    }
                }

                // Products is assigned only after all batches finish; if the loop throws, the
                // property keeps its earlier value.
                subscription.Products = products;

                System.Diagnostics.Debug.WriteLine($"Successfully populated {products.Count} products for subscription {subscription.Id}");
                return subscription;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Error populating products for subscription {subscription.Id}: {ex.Message}");
                // Don't throw - just leave Products as empty list if there's an error
                return subscription;
            }
        }

        /// <summary>
        /// Populates the PostMeta property for a subscription by fetching subscription-specific meta data from WordPress post meta
        /// </summary>
        /// <param name="subscription">The subscription object to populate</param>
        /// <returns>Updated WooSubscription object with PostMeta populated</returns>
        public async Task<WooSubscription> PopulatePostMetaAsync(WooSubscription subscription)
        {
            if (subscription == null)
                throw new ArgumentNullException(nameof(subscription));

            try
            {
                // Get the subscription's post meta data
                var postMeta = await GetWordPressPostMetaAsync(subscription.Id);
                // A null response is stored as null; ApplyPostMeta then returns without changing
                // any property.
                subscription.PostMeta = postMeta;

                // Populate specific subscription properties from meta data
                ApplyPostMeta(subscription);

                System.Diagnostics.Debug.WriteLine($"Successfully populated PostMeta with {postMeta?.Meta?.Count ?? 0} meta fields for subscription {subscription.Id}");
                return subscription;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Error populating PostMeta for subscription {subscription.Id}: {ex.Message}");
                // Don't throw - just leave PostMeta as null if there's an error
                return subscription;
            }
        }

        /// <summary>
        /// Fills the subscription properties from the already loaded post meta data
        /// </summary>
        /// <param name="subscription">The subscription object to populate</param>
        private void ApplyPostMeta(WooSubscription subscription)
        {
            // Without loaded meta nothing is assigned, so every property keeps whatever value it
            // had before.
            if (subscription.PostMeta == null || subscription.PostMeta.Meta == null)
                return;

            var meta = subscription.PostMeta.Meta;

            // Parse combined billing schedule first
            var combinedSchedule = GetMetaString(meta, "_schedule_billing");
            // A non-empty combined "_schedule_billing" value wins, and the separate period and
            // interval keys are then ignored even if present.
            if (!string.IsNullOrEmpty(combinedSchedule))
            {
                ParseSchedule(combinedSchedule, out var parsedPeriod, out var parsedInterval);
                subscription.ScheduleBillingPeriod = parsedPeriod;
                subscription.ScheduleBillingInterval = parsedInterval;
            }
            else
            {
                // Fallback to individual fields
                subscription.ScheduleBillingPeriod = NormalizePeriodUnit(GetMetaString(meta, "_schedule_billing_period"));
                subscription.ScheduleBillingInterval = GetMetaInt(meta, "_schedule_billing_interval");
            }

            subscription.ScheduleStart = ReadDateMeta(meta, "_schedule_start") ?? ReadDateMeta(meta, "_schedule_start");
            subscription.ScheduleNextPayment = ReadDateMeta(meta, "_schedule_next_payment") ?? ReadDateMeta(meta, "_schedule_next_payment");
            subscription.ScheduleTrialEnd = ReadDateMeta(meta, "_schedule_trial_end") ?? ReadDateMeta(meta, "_schedule_trial_end");
            subscription.ScheduleCancelled = ReadDateMeta(meta, "_schedule_cancelled") ?? ReadDateMeta(meta, "_schedule_cancelled");
            subscription.ScheduleEnd = ReadDateMeta(meta, "_schedule_end") ?? ReadDateMeta(meta, "_schedule_end");
            subscription.SchedulePaymentRetry = ReadDateMeta(meta, "_schedule_payment_retry");

            subscription.RequiresManualRenewal = GetMetaString(meta, "_requires_manual_renewal");
            subscription.TrialPeriod = GetMetaString(meta, "_trial_period") ?? GetMetaString(meta, "_trial_period");
            subscription.SuspensionCount = GetMetaInt(meta, "_suspension_count");

            // Additional subscription-specific meta fields
            subscription.CancelledEmailSent = GetMetaString(meta, "_cancelled_email_sent");
            subscription.LastOrderDateCreated = GetMetaString(meta, "_last_order_date_created");
            subscription.SubscriptionSwitchData = GetMetaString(meta, "_subscription_switch_data");

            // Additional WooCommerce order-specific meta fields
            subscription.CustomerUser = GetMetaInt(meta, "_customer_user");
            subscription.DownloadPermissionsGranted = GetMetaString(meta, "_download_permissions_granted");
            subscription.RecordedSales = GetMetaString(meta, "_recorded_sales");
            subscription.RecordedCouponUsageCounts = GetMetaString(meta, "_recorded_coupon_usage_counts");
            subscription.NewOrderEmailSent = GetMetaString(meta, "_new_order_email_sent");
            subscription.OrderStockReduced = GetMetaString(meta, "_order_stock_reduced");

            subscription.CartDiscount = GetMetaDecimal(meta, "_cart_discount");
            subscription.CartDiscountTax = GetMetaDecimal(meta, "_cart_discount_tax");
            subscription.OrderShipping = GetMetaDecimal(meta, "_order_shipping");
            subscription.OrderShippingTax = GetMetaDecimal(meta, "_order_shipping_tax");
            subscription.OrderTax = GetMetaDecimal(meta, "_order_tax");
            subscription.OrderTotal = GetMetaDecimal(meta, "_order_total");
            subscription.OrderVersion = GetMetaString(meta, "_order_version");
            subscription.BillingAddressIndex = GetMetaString(meta, "_billing_address_index");
            subscription.ShippingAddressIndex = GetMetaString(meta, "_shipping_address_index");
            subscription.SubscriptionRenewalOrderIdsCache = GetMetaString(meta, "_subscription_renewal_order_ids_cache");
            subscription.SubscriptionResubscribeOrderIdsCache = GetMetaString(meta, "_subscription_resubscribe_order_ids_cache");
            subscription.SubscriptionSwitchOrderIdsCache = GetMetaString(meta, "_subscription_switch_order_ids_cache");
            subscription.IsVatExempt = GetMetaString(meta, "_is_vat_exempt");
            subscription.WcOrderAttributionSourceType = GetMetaString(meta, "_wc_order_attribution_source_type");
            subscription.WcOrderAttributionUtmSource = GetMetaString(meta, "_wc_order_attribution_utm_source");
            subscription.WcOrderAttributionSessionEntry = GetMetaString(meta, "_wc_order_attribution_session_entry");
            subscription.WcOrderAttributionSessionStartTime = GetMetaString(meta, "_wc_order_attribution_session_start_time");
            subscription.WcOrderAttributionSessionPages = GetMetaString(meta, "_wc_order_attribution_session_pages");
            subscription.WcOrderAttributionSessionCount = GetMetaString(meta, "_wc_order_attribution_session_count");
            subscription.WcOrderAttributionUserAgent = GetMetaString(meta, "_wc_order_attribution_user_agent");
            subscription.WcOrderAttributionDeviceType = GetMetaString(meta, "_wc_order_attribution_device_type");
        }

        /// <summary>
        /// Parses a billing schedule string (e.g., "P6M" -> Period: "month", Interval: 6)
        /// </summary>
        private static void ParseSchedule(string schedule, out string period, out int interval)
        {
            // These defaults (month, 1) are what the caller gets for any input that is null,
            // shorter than three characters, lacks a leading 'P' or has a non-numeric middle.
            period = "month";
            interval = 1;

            // minimum "P1M"
            if (string.IsNullOrEmpty(schedule) || schedule.Length < 3 || schedule[0] != 'P')
                return;

            // Find the period unit (last character)
            var periodChar = schedule[schedule.Length - 1];

            // The interval is the text between the leading 'P' and the unit letter, so "P12W"
            // gives "12". int.TryParse accepts a sign, so "P-1M" yields interval -1 and "P0D"
            // yields interval 0; neither is rejected.
            if (!int.TryParse(schedule.Substring(1, schedule.Length - 2), out int parsedInterval))
                return;

            interval = parsedInterval;

            // Map period character to period string
            switch (char.ToUpperInvariant(periodChar))
            {
                case 'D':
                    period = "day";
                    return;
                case 'W':
                    period = "week";
                    return;
                case 'M':
                    period = "month";
                    return;
                case 'Y':
                    period = "year";
                    return;
            }
        }

        /// <summary>
        /// Reads a meta value as a nullable DateTime
        /// </summary>
        private static DateTime? ReadDateMeta(Dictionary<string, object> meta, string key)
        {
            // Missing keys, null values and text DateTime.TryParse cannot read all yield null.
            // Parsing uses the current culture.
            if (meta.TryGetValue(key, out var value) && value != null && DateTime.TryParse(value.ToString(), out var parsedDate))
                return parsedDate;
            return null;
        }

        /// <summary>
        /// Gets all post meta data for a WordPress post by querying the WordPress meta tables directly
        /// </summary>
        public async Task<GarbebexPostMetaResponse> GetAllPostMetaAsync(int postId)
        {
            var endpoint = $"/posts/{postId}/meta";
            return await MakeRequestAsync<GarbebexPostMetaResponse>(endpoint);
        }

        /// <summary>
        /// Gets complete subscription data including all related objects
        /// </summary>
        /// <param name="subscription">The subscription object to populate</param>
        /// <param name="includeParentOrder">Whether to include the parent order data</param>
        /// <param name="includeRelatedOrders">Whether to include related orders data</param>
        /// <param name="includeProducts">Whether to include products data</param>
        /// <param name="includePostMeta">Whether to include post meta data</param>
        /// <returns>Fully populated WooSubscription object</returns>
        public async Task<WooSubscription> PopulateSubscriptionDataAsync(
            WooSubscription subscription,
            bool includeParentOrder = true,
            bool includeRelatedOrders = true,
            bool includeProducts = true,
            bool includePostMeta = true)
        {
            if (subscription == null)
                throw new ArgumentNullException(nameof(subscription));

            // The chosen population tasks run concurrently on the same subscription object, each
            // assigning a different property. Post meta is always requested when enabled, even
            // with no IDs to fetch.
            var tasks = new List<Task>();

            if (includeParentOrder && subscription.ParentOrderId > 0)
            {
                tasks.Add(PopulateParentOrderAsync(subscription));
            }

            if (includeRelatedOrders && subscription.RelatedOrderIds?.Count > 0)
            {
                tasks.Add(PopulateRelatedOrdersAsync(subscription));
            }

            if (includeProducts && subscription.LineItems?.Count > 0)
            {
                tasks.Add(PopulateProductsAsync(subscription));
            }

            if (includePostMeta)
            {
                tasks.Add(PopulatePostMetaAsync(subscription));
            }

            // Each Populate method catches its own errors, so one failed part leaves that property
            // unassigned while the others still complete.
            try
            {
                // Execute all population operations in parallel
                await Task.WhenAll(tasks);

                System.Diagnostics.Debug.WriteLine($"Successfully populated complete data for subscription {subscription.Id}");
                return subscription;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Error populating complete data for subscription {subscription.Id}: {ex.Message}");
                // Continue with partial data rather than failing completely
                return subscription;
            }
        }

        /// <summary>
        /// Gets a subscription with all populated data, including parent order, related orders, products and all post meta data
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="includeParentOrder">Whether to include the parent order data (default: true)</param>
        /// <param name="includeRelatedOrders">Whether to include related orders data (default: true)</param>
        /// <param name="includeProducts">Whether to include products data (default: true)</param>
        /// <param name="includePostMeta">Whether to include post meta data (default: true)</param>
        /// <returns>Fully populated WooSubscription object, or null if not found</returns>
        public async Task<WooSubscription> GetSubscriptionWithDataAsync(
            int subscriptionId,
            bool includeParentOrder = true,
            bool includeRelatedOrders = true,
            bool includeProducts = true,
            bool includePostMeta = true)
        {
            var subscription = await GetSubscriptionByIdAsync(subscriptionId);
            // An unknown ID returns null without attempting any population.
            if (subscription == null)
                return null;

            return await PopulateSubscriptionDataAsync(subscription, includeParentOrder, includeRelatedOrders, includeProducts, includePostMeta);
        }

        /// <summary>
        /// Gets a specific meta value as string for a subscription's post
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="metaKey">The meta key to retrieve</param>
        /// <returns>The meta value as string, or null if not found</returns>
        public async Task<string> GetSubscriptionPostMetaStringAsync(int subscriptionId, string metaKey)
        {
            var value = await GetSubscriptionPostMetaValueAsync(subscriptionId, metaKey);
            return value?.ToString();
        }

        /// <summary>
        /// Gets multiple meta values for a subscription's post
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="metaKeys">The meta keys to retrieve</param>
        /// <returns>Dictionary containing the requested meta values</returns>
        public async Task<Dictionary<string, object>> GetSubscriptionPostMetaValuesAsync(int subscriptionId, IEnumerable<string> metaKeys)
        {
            ValidateSubscriptionId(subscriptionId);
            var endpoint = $"/subscriptions/{subscriptionId}/meta";
            var allMetaResponse = await MakeRequestAsync<GarbebexPostMetaResponse>(endpoint);
            var allMeta = allMetaResponse?.MetaData ?? new Dictionary<string, object>();

            var result = new Dictionary<string, object>();
            // Keys absent from the meta are left out rather than mapped to null. All keys are
            // served from one request, and a repeated key only writes the same entry again.
            foreach (var key in metaKeys)
            {
                if (allMeta.ContainsKey(key))
                    result[key] = allMeta[key];
            }

            return result;
        }

        /// <summary>
        /// Checks if a specific meta key exists for a subscription's post
        /// </summary>
        /// <param name="subscriptionId">The subscription ID</param>
        /// <param name="metaKey">The meta key to check</param>
        /// <returns>True if the meta key exists, false otherwise</returns>
        public async Task<bool> SubscriptionHasPostMetaAsync(int subscriptionId, string metaKey)
        {
            // A key stored with a null value also reports false here, since only a non-null value
            // counts.
            var value = await GetSubscriptionPostMetaValueAsync(subscriptionId, metaKey);
            return value != null;
        }

        /// <summary>
        /// Gets post meta data for a WordPress post (subscription, order, or product) by querying the WordPress meta tables directly
        /// </summary>
        /// <param name="postId">The ID of the WordPress post</param>
        /// <param name="postType">Type of post: "shop_subscription", "shop_order", or "product" (default: "shop_subscription")</param>
        /// <returns>Complete WooPostMeta object with all meta data</returns>
        public async Task<WooPostMeta> GetWordPressPostMetaAsync(int postId, string postType = "shop_subscription")
        {
            // postType goes straight into the path; it defaults to "shop_subscription".
            var endpoint = $"meta/{postType}/{postId}";
            var response = await MakeRequestAsync<JObject>(endpoint);

            // A null response gives null. Otherwise PostId and PostType fall back to the requested
            // values when the response omits them, and Meta is null unless "meta" is a JSON
            // object.
            if (response == null)
                return null;

            // Convert the response to WooPostMeta
            var postMeta = new WooPostMeta
            {
                PostId = response.Value<int?>("post_id") ?? postId,
                PostType = response.Value<string>("post_type") ?? postType,
                PostTitle = response.Value<string>("post_title"),
                PostStatus = response.Value<string>("post_status"),
                PostDateCreated = response.Value<string>("post_date_created"),
                PostDateModified = response.Value<string>("post_date_modified"),
                Meta = response["meta"] is JObject metaObject ? metaObject.ToObject<Dictionary<string, object>>() : null
            };

            return postMeta;
        }

        /// <summary>
        /// Gets all post meta data for a WooCommerce order by querying the WordPress meta tables directly
        /// </summary>
        /// <param name="orderId">The order ID</param>
        /// <returns>Dictionary containing all post meta data for the order</returns>
        public async Task<Dictionary<string, object>> GetOrderPostMetaAsync(int orderId)
        {
            var endpoint = $"/orders/{orderId}/meta";
            var postMetaResponse = await MakeRequestAsync<GarbebexPostMetaResponse>(endpoint);
            return postMetaResponse?.MetaData ?? new Dictionary<string, object>();
        }

        /// <summary>
        /// Gets a specific meta value for a WooCommerce order
        /// </summary>
        /// <param name="orderId">The order ID</param>
        /// <param name="metaKey">The meta key to retrieve</param>
        /// <returns>The meta value, or null if not found</returns>
        public async Task<object> GetOrderPostMetaValueAsync(int orderId, string metaKey)
        {
            var endpoint = $"/orders/{orderId}/meta/{metaKey}";
            var response = await MakeRequestAsync<GarbebexPostMetaSingleRequestResponse>(endpoint);
            return response?.Value;
        }

        /// <summary>
        /// Gets a specific meta value for a WooCommerce product
        /// </summary>
        /// <param name="productId">The product ID</param>
        /// <param name="metaKey">The meta key to retrieve</param>
        /// <returns>The meta value, or null if not found</returns>
        public async Task<object> GetProductPostMetaValueAsync(int productId, string metaKey)
        {
            var endpoint = $"/products/{productId}/meta/{metaKey}";
            var response = await MakeRequestAsync<GarbebexPostMetaSingleRequestResponse>(endpoint);
            return response?.Value;
        }
    }
}

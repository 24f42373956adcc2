/*
 * Sends every request from this library to a single remote licensing and update server and turns
 * each reply into a result type the application can use. Configure must run first; it stores the
 * base URL and an optional API key in static fields that PostAsync reads at the start of each
 * call. Each public method builds a dictionary payload and sends it through PostAsync, which
 * retries network failures and timeouts up to three times but fails at once on 401 or 403. The
 * method then deserializes the body into a private envelope type and copies its data into a public
 * result type. Every server-calling method except GetLicenseDetailsAsync catches all exceptions
 * and returns a fallback value, such as an error result, false, an empty list, -1 or a not-found
 * result.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DalreLio
{
    /// <summary>
    /// HTTP client for the GARBEBEXSuite WordPress API used by all DalreLio consumers.
    /// Base URL is set by the consuming application via <see cref="Configure"/>.
    /// </summary>
    public static class GarbebexSuiteApiClient
    {
        #region Envelope and DTO Classes

        /// <summary>Standard WordPress JSON response envelope.</summary>
        private class ApiEnvelope<T>
        {
            /// <summary>
            /// Most methods check this flag before using Data. GetLicenseStatusAsync and
            /// GetLicenseDetailsAsync check only that Data is present, so a reply whose flag is
            /// false but which still carries data is read by those two.
            /// </summary>
            [JsonProperty("success")] public bool Success { get; set; }
            /// <summary>
            /// Only the three registration-check methods read this, using it as the error text when
            /// the envelope deserialized but Success is false or Data is missing. Every other
            /// method ignores it.
            /// </summary>
            [JsonProperty("message")] public string Message { get; set; }
            /// <summary>
            /// T is chosen per endpoint by the caller's DeserializeObject call. A missing or null
            /// data member leaves this null, and every caller checks for that before reading any
            /// field.
            /// </summary>
            [JsonProperty("data")] public T Data { get; set; }
        }

        /// <summary>
        /// Reply shape shared by CheckAndRegisterAsync, RegisterPerpetualAsync and
        /// GetRegistrationStatusAsync. Status is a plain integer that those methods cast straight
        /// to RegistrationStatus, so the server's numbering must match that enum's values.
        /// </summary>
        private class RegCheckData
        {
            /// <summary>
            /// For example, if the server sends 2, the caller gets (RegistrationStatus)2 whether or
            /// not the enum defines a member with that value.
            /// </summary>
            [JsonProperty("status")] public int Status { get; set; }
            [JsonProperty("message")] public string Message { get; set; }
            /// <summary>
            /// CurrentCount and MaxAllowed are passed through as they are and are not compared
            /// here; any decision based on them is made by the caller or the server.
            /// </summary>
            [JsonProperty("currentCount")] public int CurrentCount { get; set; }
            [JsonProperty("maxAllowed")] public int MaxAllowed { get; set; }
            /// <summary>
            /// Nullable, so an absent or null member deserializes to null instead of failing. It is
            /// copied unchanged into RegistrationCheckResult, as is ProductGuid below.
            /// </summary>
            [JsonProperty("productRegistrationGuid")] public Guid? ProductRegistrationGuid { get; set; }
            [JsonProperty("productGuid")] public Guid? ProductGuid { get; set; }
        }

        /// <summary>
        /// Reply for RegisterLicenseAsync. This inner Success flag must be true in addition to the
        /// envelope's flag for the method to return true.
        /// </summary>
        private class LicRegData
        {
            [JsonProperty("success")] public bool Success { get; set; }
            [JsonProperty("registrationId")] public int? RegistrationId { get; set; }
        }

        /// <summary>
        /// Reply for GetLicenseStatusAsync. The string goes back to the caller as it is and is null
        /// when the member is absent from the data object.
        /// </summary>
        private class LicStatusData
        {
            [JsonProperty("licenseStatus")] public string LicenseStatus { get; set; }
        }

        /// <summary>
        /// Reply for GetLicenseDetailsAsync. Either nullable date that is missing becomes
        /// DateTimeOffset.MinValue in the returned License.
        /// </summary>
        private class LicDetailsData
        {
            /// <summary>
            /// This is a long, unlike the int identifiers in the other DTOs, so larger server IDs
            /// fit without overflow.
            /// </summary>
            [JsonProperty("licenseId")] public long LicenseId { get; set; }
            [JsonProperty("licenseName")] public string LicenseName { get; set; }
            [JsonProperty("licenseEmail")] public string LicenseEmail { get; set; }
            [JsonProperty("licenseOrganization")] public string LicenseOrganization { get; set; }
            [JsonProperty("licenseStartDate")] public DateTimeOffset? LicenseStartDate { get; set; }
            [JsonProperty("licenseExpirationDate")] public DateTimeOffset? LicenseExpirationDate { get; set; }
        }

        /// <summary>
        /// Shared success flag for the write-style endpoints: set preference, update history, last
        /// check, error report and enable/disable. Each of those methods requires this flag and the
        /// envelope flag to both be true.
        /// </summary>
        private class WcResultData
        {
            [JsonProperty("success")] public bool Success { get; set; }
        }

        /// <summary>
        /// Wrapper for the catalog list. A null Products member makes GetProductCatalogAsync return
        /// an empty list instead of an error.
        /// </summary>
        private class ProductCatalogData
        {
            [JsonProperty("products")] public List<ProductCatalogItemData> Products { get; set; }
        }

        /// <summary>
        /// One catalog entry, combining product identity with the latest release. ProductReleaseId,
        /// FileSizeBytes and PublishedAt are nullable and accept null or absent values, while
        /// ProductGuid is a non-nullable Guid.
        /// </summary>
        private class ProductCatalogItemData
        {
            [JsonProperty("garbebexSuiteProductId")] public int GarbebexSuiteProductId { get; set; }
            [JsonProperty("productGuid")] public Guid ProductGuid { get; set; }
            [JsonProperty("productName")] public string ProductName { get; set; }
            [JsonProperty("productType")] public string ProductType { get; set; }
            [JsonProperty("msiProductName")] public string MsiProductName { get; set; }
            [JsonProperty("executableName")] public string ExecutableName { get; set; }
            [JsonProperty("productUrl")] public string ProductUrl { get; set; }
            [JsonProperty("iconUrl")] public string IconUrl { get; set; }
            [JsonProperty("productReleaseId")] public int? ProductReleaseId { get; set; }
            [JsonProperty("latestVersionString")] public string LatestVersionString { get; set; }
            [JsonProperty("downloadUrl")] public string DownloadUrl { get; set; }
            [JsonProperty("fileName")] public string FileName { get; set; }
            [JsonProperty("sha256Hash")] public string Sha256Hash { get; set; }
            [JsonProperty("fileSizeBytes")] public long? FileSizeBytes { get; set; }
            [JsonProperty("releaseNotes")] public string ReleaseNotes { get; set; }
            [JsonProperty("publishedAt")] public DateTimeOffset? PublishedAt { get; set; }
        }

        /// <summary>
        /// Wrapper for the notification list. A null Notifications member gives the caller an empty
        /// list.
        /// </summary>
        private class NotificationsData
        {
            [JsonProperty("notifications")] public List<NotificationItemData> Notifications { get; set; }
        }

        /// <summary>
        /// One notification, copied field by field into NotificationResult. Nothing in this class
        /// filters, sorts or checks the dates, so ordering by Priority or ScopePriority and any
        /// StartDate/EndDate window are left to the caller.
        /// </summary>
        private class NotificationItemData
        {
            [JsonProperty("notificationId")] public int NotificationId { get; set; }
            [JsonProperty("notificationScopeId")] public int NotificationScopeId { get; set; }
            [JsonProperty("scopeName")] public string ScopeName { get; set; }
            [JsonProperty("notificationTypeId")] public int NotificationTypeId { get; set; }
            [JsonProperty("notificationTypeName")] public string NotificationTypeName { get; set; }
            [JsonProperty("title")] public string Title { get; set; }
            [JsonProperty("message")] public string Message { get; set; }
            [JsonProperty("actionUrl")] public string ActionUrl { get; set; }
            [JsonProperty("actionText")] public string ActionText { get; set; }
            [JsonProperty("priority")] public int Priority { get; set; }
            [JsonProperty("startDate")] public DateTimeOffset? StartDate { get; set; }
            [JsonProperty("endDate")] public DateTimeOffset? EndDate { get; set; }
            /// <summary>
            /// CreatedAt is not nullable here, unlike StartDate and EndDate.
            /// </summary>
            [JsonProperty("createdAt")] public DateTimeOffset CreatedAt { get; set; }
            [JsonProperty("scopePriority")] public int ScopePriority { get; set; }
        }

        /// <summary>
        /// Reply for CheckForUpdatesAsync. UpdateInfo is read only when UpdateAvailable is true,
        /// and any values it holds are ignored otherwise.
        /// </summary>
        private class CheckForUpdatesData
        {
            [JsonProperty("updateAvailable")] public bool UpdateAvailable { get; set; }
            [JsonProperty("updateInfo")] public UpdateInfoItemData UpdateInfo { get; set; }
        }

        /// <summary>
        /// Full description of one release. The four numeric version parts are copied separately
        /// from VersionString and are not checked against it here.
        /// </summary>
        private class UpdateInfoItemData
        {
            [JsonProperty("productReleaseId")] public int ProductReleaseId { get; set; }
            [JsonProperty("productName")] public string ProductName { get; set; }
            [JsonProperty("versionString")] public string VersionString { get; set; }
            [JsonProperty("majorVersion")] public int MajorVersion { get; set; }
            [JsonProperty("minorVersion")] public int MinorVersion { get; set; }
            [JsonProperty("buildVersion")] public int BuildVersion { get; set; }
            [JsonProperty("revisionVersion")] public int RevisionVersion { get; set; }
            [JsonProperty("downloadUrl")] public string DownloadUrl { get; set; }
            [JsonProperty("fileName")] public string FileName { get; set; }
            [JsonProperty("sha256Hash")] public string Sha256Hash { get; set; }
            /// <summary>
            /// Non-nullable here, while the catalog's FileSizeBytes is nullable.
            /// </summary>
            [JsonProperty("fileSizeBytes")] public long FileSizeBytes { get; set; }
            [JsonProperty("releaseNotes")] public string ReleaseNotes { get; set; }
            /// <summary>
            /// Passed through to UpdateInfoResult. Whether an update is enforced depends on the
            /// code that reads that result.
            /// </summary>
            [JsonProperty("isMandatory")] public bool IsMandatory { get; set; }
            [JsonProperty("publishedAt")] public DateTimeOffset? PublishedAt { get; set; }
            [JsonProperty("updateChannel")] public string UpdateChannel { get; set; }
            [JsonProperty("productGuid")] public Guid? ProductGuid { get; set; }
        }

        /// <summary>
        /// Reply for GetUpdatePreferenceAsync. Found comes from the server and is copied through,
        /// so a successful envelope can still produce Found = false with default values in every
        /// other field.
        /// </summary>
        private class UpdatePreferenceData
        {
            [JsonProperty("found")] public bool Found { get; set; }
            [JsonProperty("updatePreferenceId")] public int UpdatePreferenceId { get; set; }
            [JsonProperty("productRegistrationGuid")] public Guid ProductRegistrationGuid { get; set; }
            [JsonProperty("updateChannelId")] public int UpdateChannelId { get; set; }
            [JsonProperty("channelName")] public string ChannelName { get; set; }
            [JsonProperty("autoCheckEnabled")] public bool AutoCheckEnabled { get; set; }
            /// <summary>
            /// Passed through as it is. No range is enforced in either direction by this class.
            /// </summary>
            [JsonProperty("checkIntervalHours")] public int CheckIntervalHours { get; set; }
            [JsonProperty("lastCheckAt")] public DateTimeOffset? LastCheckAt { get; set; }
        }

        /// <summary>
        /// Wrapper for the channel list. A null Channels member gives an empty list.
        /// </summary>
        private class UpdateChannelsData
        {
            [JsonProperty("channels")] public List<UpdateChannelItemData> Channels { get; set; }
        }

        /// <summary>
        /// One release channel. DisplayOrder and IsDefault are copied but not used for sorting or
        /// selection here.
        /// </summary>
        private class UpdateChannelItemData
        {
            [JsonProperty("updateChannelId")] public int UpdateChannelId { get; set; }
            [JsonProperty("channelName")] public string ChannelName { get; set; }
            [JsonProperty("description")] public string Description { get; set; }
            [JsonProperty("displayOrder")] public int DisplayOrder { get; set; }
            [JsonProperty("isDefault")] public bool IsDefault { get; set; }
        }

        /// <summary>
        /// Wrapper for the list of product names accepted for an application.
        /// </summary>
        private class ValidProductNamesData
        {
            [JsonProperty("productNames")] public List<string> ProductNames { get; set; }
        }

        /// <summary>
        /// Wrapper for the registration rows of one product/customer combination.
        /// </summary>
        private class RegistrationsData
        {
            [JsonProperty("registrations")] public List<ProductRegistrationItemData> Registrations { get; set; }
        }

        /// <summary>
        /// One registration row. The number read here from orderNumber is the same value requests
        /// send under the wcProductId key.
        /// </summary>
        private class ProductRegistrationItemData
        {
            [JsonProperty("productRegistrationId")] public int ProductRegistrationId { get; set; }
            /// <summary>
            /// Nullable, unlike ProductRegistrationId, so rows whose GUID member is null or absent
            /// still deserialize.
            /// </summary>
            [JsonProperty("productRegistrationGuid")] public Guid? ProductRegistrationGuid { get; set; }
            [JsonProperty("productName")] public string ProductName { get; set; }
            [JsonProperty("orderNumber")] public int OrderNumber { get; set; }
            [JsonProperty("billingEmail")] public string BillingEmail { get; set; }
            [JsonProperty("machineName")] public string MachineName { get; set; }
            [JsonProperty("applicationName")] public string ApplicationName { get; set; }
            [JsonProperty("isEnabled")] public bool IsEnabled { get; set; }
            [JsonProperty("registeredAt")] public DateTimeOffset RegisteredAt { get; set; }
            [JsonProperty("lastAccessedAt")] public DateTimeOffset? LastAccessedAt { get; set; }
            [JsonProperty("disabledAt")] public DateTimeOffset? DisabledAt { get; set; }
            [JsonProperty("disabledReason")] public string DisabledReason { get; set; }
            [JsonProperty("subscriptionId")] public int? SubscriptionId { get; set; }
            [JsonProperty("subscriptionStatus")] public string SubscriptionStatus { get; set; }
            [JsonProperty("billingFirstName")] public string BillingFirstName { get; set; }
            [JsonProperty("billingLastName")] public string BillingLastName { get; set; }
            [JsonProperty("createdAt")] public DateTimeOffset CreatedAt { get; set; }
            [JsonProperty("updatedAt")] public DateTimeOffset? UpdatedAt { get; set; }
        }

        /// <summary>
        /// Reply for GetMaxAllowedAsync. The value is returned to the caller unchanged.
        /// </summary>
        private class MaxAllowedData
        {
            [JsonProperty("maxAllowed")] public int MaxAllowed { get; set; }
        }

        /// <summary>
        /// Reply for GetWhatsNewAsync. Sections and items arrive as two flat lists linked only
        /// through WhatsNewSectionId, and this class copies them without grouping items under their
        /// sections.
        /// </summary>
        private class WhatsNewData
        {
            [JsonProperty("found")] public bool Found { get; set; }
            [JsonProperty("whatsNewPageId")] public int WhatsNewPageId { get; set; }
            [JsonProperty("garbebexSuiteProductId")] public int GarbebexSuiteProductId { get; set; }
            [JsonProperty("productName")] public string ProductName { get; set; }
            [JsonProperty("productVersionId")] public int ProductVersionId { get; set; }
            [JsonProperty("versionString")] public string VersionString { get; set; }
            [JsonProperty("headline")] public string Headline { get; set; }
            [JsonProperty("introText")] public string IntroText { get; set; }
            [JsonProperty("releaseNotesUrl")] public string ReleaseNotesUrl { get; set; }
            [JsonProperty("releaseNotesText")] public string ReleaseNotesText { get; set; }
            [JsonProperty("summaryTitle")] public string SummaryTitle { get; set; }
            [JsonProperty("publishedAt")] public DateTimeOffset? PublishedAt { get; set; }
            [JsonProperty("sections")] public List<WhatsNewSectionItemData> Sections { get; set; }
            [JsonProperty("items")] public List<WhatsNewItemItemData> Items { get; set; }
        }

        /// <summary>
        /// One section heading. Its WhatsNewPageId repeats the page's ID, and DisplayOrder is
        /// copied but not used for sorting here.
        /// </summary>
        private class WhatsNewSectionItemData
        {
            [JsonProperty("whatsNewSectionId")] public int WhatsNewSectionId { get; set; }
            [JsonProperty("whatsNewPageId")] public int WhatsNewPageId { get; set; }
            [JsonProperty("sectionTitle")] public string SectionTitle { get; set; }
            [JsonProperty("displayOrder")] public int DisplayOrder { get; set; }
        }

        /// <summary>
        /// One entry within a section. WhatsNewSectionId says which section it belongs to, and the
        /// caller does the grouping.
        /// </summary>
        private class WhatsNewItemItemData
        {
            [JsonProperty("whatsNewItemId")] public int WhatsNewItemId { get; set; }
            [JsonProperty("whatsNewSectionId")] public int WhatsNewSectionId { get; set; }
            [JsonProperty("itemTitle")] public string ItemTitle { get; set; }
            [JsonProperty("itemDescription")] public string ItemDescription { get; set; }
            [JsonProperty("imageUrl")] public string ImageUrl { get; set; }
            [JsonProperty("actionUrl")] public string ActionUrl { get; set; }
            [JsonProperty("actionText")] public string ActionText { get; set; }
            [JsonProperty("displayOrder")] public int DisplayOrder { get; set; }
        }

        #endregion

        // ── State ─────────────────────────────────────────────────────────────

        private static readonly HttpClient _http;
        /// <summary>
        /// Guards only the check-and-set inside Configure. PostAsync and IsConfigured read the
        /// volatile fields below without taking this lock.
        /// </summary>
        private static readonly object _configLock;
        /// <summary>
        /// Null until Configure succeeds. It is stored with trailing slashes removed so the route
        /// prefix can be appended by plain string concatenation.
        /// </summary>
        private static volatile string _baseUrl;
        /// <summary>
        /// A null, empty or whitespace key means no API key header is added to requests.
        /// </summary>
        private static volatile string _apiKey;

        /// <summary>
        /// Runs once before the first use of any member of the class, so the client and lock exist
        /// before Configure or any request.
        /// </summary>
        static GarbebexSuiteApiClient()
        {
            // One HttpClient is reused for all requests so connections are pooled. The 30-second
            // timeout applies to each attempt separately, so a call that times out three times
            // takes about 30 + 0.5 + 30 + 1 + 30 = 91.5 seconds before the error surfaces.
            _http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
            _configLock = new object();
            // The bitwise OR adds TLS 1.2 to the protocols already allowed instead of replacing
            // them. ServicePointManager settings are process-wide, so other HTTP code in the same
            // process is affected too.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }

        /// <summary>True once <see cref="Configure"/> has been called with a valid base URL.</summary>
        public static bool IsConfigured => !string.IsNullOrWhiteSpace(_baseUrl);

        // ── Configuration ─────────────────────────────────────────────────────

        /// <summary>
        /// Sets the GARBEBEXSuite API base URL and optional API key.
        /// May only be called once; a second call with different arguments throws
        /// <see cref="InvalidOperationException"/>.
        /// </summary>
        /// <param name="baseUrl">
        /// Root URL of the GARBEBEXSuite WordPress install.
        /// Must be an absolute HTTPS URL.
        /// </param>
        /// <param name="apiKey">
        /// Optional secret sent as an API key header on every API call.
        /// Pass <c>null</c> or empty to omit the header.
        /// </param>
        public static void Configure(string baseUrl, string apiKey)
        {
            // A whitespace-only URL is also reported as ArgumentNullException, not
            // ArgumentException.
            if (string.IsNullOrWhiteSpace(baseUrl))
                throw new ArgumentNullException("baseUrl");
            // Validation runs before the lock is taken, so an invalid argument throws even when
            // the client is already configured. Plain http and relative URLs are both rejected
            // here.
            if (!Uri.TryCreate(baseUrl, UriKind.Absolute, out Uri uri) ||
                !string.Equals(uri.Scheme, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("baseUrl must be an absolute HTTPS URL, e.g. 'https://www.vendor.example'.", "baseUrl");

            string normalized = baseUrl.TrimEnd('/');
            lock (_configLock)
            {
                // A repeat call is accepted only with identical values, and it then returns
                // without changing anything. The key comparison is ordinal and treats null and
                // empty as different, so Configure(url, null) followed by Configure(url, "")
                // throws.
                if (_baseUrl != null)
                {
                    if (!string.Equals(_baseUrl, normalized, StringComparison.Ordinal) ||
                        !string.Equals(_apiKey, apiKey, StringComparison.Ordinal))
                        throw new InvalidOperationException("GarbebexSuiteApiClient is already configured with different values.");
                    return;
                }
                // These are the only writes to either field in this class. Once set, the values
                // stay for the life of the process.
                _baseUrl = normalized;
                _apiKey = apiKey;
            }
        }

        // ── Transport ─────────────────────────────────────────────────────────

        private static async Task<string> PostAsync(string endpoint, object request)
        {
            // Each field is read once so that all three attempts use the same URL and key. Before
            // Configure has run, the URL is null and the request address is just the route prefix
            // plus the endpoint.
            string baseUrl = _baseUrl;
            string apiKey = _apiKey;
            // Holds the most recent retryable failure so that the final attempt can rethrow it
            // with its original stack trace.
            Exception last = null;

            // Retry timing: if attempt 1 fails, wait 500 ms; if attempt 2 fails, wait 1000 ms; if
            // attempt 3 fails, rethrow with no further wait.
            for (int attempt = 1; attempt <= 3; attempt++)
            {
                try
                {
                    // Serialized with Newtonsoft's default settings rather than
                    // DalreLioConfig.JsonSettings. Guid values therefore go out as hyphenated
                    // strings, DateTime values in ISO 8601 form, and null dictionary values as
                    // JSON null.
                    string json = JsonConvert.SerializeObject(request);
                    // A new message is built for each attempt because an HttpRequestMessage cannot
                    // be sent twice. The URL is base + route prefix + endpoint, with no separator
                    // added between the parts.
                    using (var req = new HttpRequestMessage(HttpMethod.Post, baseUrl + DalreLioConfig.ApiRoutePrefix + endpoint))
                    {
                        // A whitespace-only key is skipped the same way as null or empty.
                        if (!string.IsNullOrWhiteSpace(apiKey))
                            req.Headers.Add(DalreLioConfig.ApiKeyHeaderName, apiKey);
                        req.Content = new StringContent(json, Encoding.UTF8, DalreLioConfig.JsonContentType);

                        // A timeout of the shared client surfaces here as TaskCanceledException
                        // and is retried by the catch below.
                        HttpResponseMessage response = await _http.SendAsync(req).ConfigureAwait(false);
                        // 401 and 403 are turned into InvalidOperationException so that the first
                        // catch rethrows them without retrying. Sending the same credentials again
                        // would produce the same status.
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            throw new InvalidOperationException(DalreLioConfig.UnauthorizedMessage);
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                            throw new InvalidOperationException(DalreLioConfig.ForbiddenMessage);
                        // Any other non-2xx status, such as 404 or 500, throws
                        // HttpRequestException and is retried in the same way as a network
                        // failure.
                        response.EnsureSuccessStatusCode();
                        // The body is returned unparsed, and each caller deserializes it into its
                        // own envelope type.
                        return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                }
                catch (InvalidOperationException) { throw; } // configuration errors — do not retry
                catch (HttpRequestException ex) { last = ex; }
                catch (TaskCanceledException ex) { last = ex; }

                // ExceptionDispatchInfo keeps the original exception type and stack trace. Callers
                // and their catch blocks therefore see HttpRequestException or
                // TaskCanceledException itself, not a wrapper.
                if (attempt == 3)
                    ExceptionDispatchInfo.Capture(last).Throw();

                await Task.Delay(500 * attempt).ConfigureAwait(false);
            }

            throw new InvalidOperationException("POST failed after 3 attempts.");
        }

        // ── Public API methods ────────────────────────────────────────────────

        /// <summary>
        /// Checks the licence registration slot count for a product/customer combination.
        /// <para>
        /// If no registration row exists yet, this call also creates one immediately.
        /// </para>
        /// <para>
        /// The <c>WCSubscriptionId</c> stored is <c>subscription.Id</c> — always the child
        /// subscription ID, not the parent order ID.
        /// </para>
        /// </summary>
        public static async Task<RegistrationCheckResult> CheckAndRegisterAsync(WooSubscription subscription, string applicationName)
        {
            // Every exception ends up as an error result carrying the exception's message. This
            // includes a null subscription, a 401/403 from PostAsync, exhausted retries and JSON
            // errors.
            try
            {
                // Only the first line item counts: it supplies the name, product ID and variation
                // ID. With null or empty LineItems, the subscription's own ProductName is used and
                // both IDs stay null. Any further line items are ignored.
                string productName = subscription.LineItems?.Count > 0
                    ? subscription.LineItems[0].Name
                    : subscription.ProductName;
                int? productId = subscription.LineItems?.Count > 0 ? (int?)subscription.LineItems[0].ProductId : null;
                int? variationId = subscription.LineItems?.Count > 0 ? subscription.LineItems[0].VariationId : null;
                // A variation ID of 0 is changed to null, so 0 and a missing variation both reach
                // the server as JSON null.
                if (variationId == 0) variationId = null;

                // ParentId goes under wcProductId and is sent as 0 when null; the first line
                // item's product ID goes under wcProductId2. The subscription ID is sent as a
                // string. If Billing is null, all three billing fields are sent as empty strings.
                string json = await PostAsync(DalreLioConfig.CheckAndRegisterEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = productName,
                    ["wcProductId"] = subscription.ParentId.GetValueOrDefault(),
                    ["billingEmail"] = subscription.Billing != null ? subscription.Billing.Email : string.Empty,
                    ["machineName"] = Environment.MachineName,
                    ["applicationName"] = applicationName,
                    ["wcSubscriptionId"] = subscription.Id.ToString(),
                    ["subscriptionStatus"] = subscription.Status,
                    ["billingFirstName"] = subscription.Billing != null ? subscription.Billing.FirstName : string.Empty,
                    ["billingLastName"] = subscription.Billing != null ? subscription.Billing.LastName : string.Empty,
                    ["wcProductId2"] = productId,
                    ["wcVariationId"] = variationId
                }).ConfigureAwait(false);

                // The server may create the registration row before replying, so a transport
                // failure after the request left this machine does not mean nothing was recorded.
                var env = JsonConvert.DeserializeObject<ApiEnvelope<RegCheckData>>(json, DalreLioConfig.JsonSettings);
                // A null envelope, which is what a body of the literal null produces, uses the
                // shared invalid-response message. Otherwise the server's own message is used, and
                // that may be null.
                if (env == null || !env.Success || env.Data == null)
                    return RegistrationCheckResult.CreateError(env != null ? env.Message : DalreLioConfig.InvalidResponseMessage);

                var d = env.Data;
                // The integer status is cast without a range check. An unknown number produces an
                // undefined RegistrationStatus value rather than an error.
                return new RegistrationCheckResult
                {
                    Status = (RegistrationStatus)d.Status,
                    Message = d.Message,
                    CurrentCount = d.CurrentCount,
                    MaxAllowed = d.MaxAllowed,
                    ProductRegistrationGuid = d.ProductRegistrationGuid,
                    ProductGuid = d.ProductGuid
                };
            }
            catch (Exception ex)
            {
                return RegistrationCheckResult.CreateError(ex.Message);
            }
        }

        /// <summary>
        /// Registers a perpetual-license order through the same check-and-register endpoint
        /// used for subscriptions, sending the order's team size and product/variation IDs.
        /// </summary>
        public static async Task<RegistrationCheckResult> RegisterPerpetualAsync(OrderLicenseResult order, string applicationName)
        {
            // A null order, or one whose Success is false, returns an error before any network
            // call is made.
            if (order == null || !order.Success)
                return RegistrationCheckResult.CreateError(DalreLioConfig.InvalidOrderMessage);

            try
            {
                // Same rule as for subscriptions: a variation ID of 0 is sent as null.
                int? variationId = order.WcVariationId;
                if (variationId == 0) variationId = null;
                // The order ID goes under wcProductId, the same key CheckAndRegisterAsync fills
                // from the subscription's ParentId. wcSubscriptionId is sent as explicit JSON
                // null, subscriptionStatus carries the PerpetualStatus constant, and teamSize is
                // sent only by this method.
                string json = await PostAsync(DalreLioConfig.CheckAndRegisterEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = order.RegistrationProductName,
                    ["wcProductId"] = order.OrderId,
                    ["billingEmail"] = order.BillingEmail ?? string.Empty,
                    ["machineName"] = Environment.MachineName,
                    ["applicationName"] = applicationName,
                    ["wcSubscriptionId"] = null,
                    ["subscriptionStatus"] = LicenseRegistration.PerpetualStatus,
                    ["teamSize"] = order.TeamSize,
                    ["billingFirstName"] = order.BillingFirstName ?? string.Empty,
                    ["billingLastName"] = order.BillingLastName ?? string.Empty,
                    ["wcProductId2"] = order.WcProductId,
                    ["wcVariationId"] = variationId
                }).ConfigureAwait(false);

                // The reply is handled exactly as in CheckAndRegisterAsync, including the
                // unchecked cast of Status.
                var env = JsonConvert.DeserializeObject<ApiEnvelope<RegCheckData>>(json, DalreLioConfig.JsonSettings);
                if (env == null || !env.Success || env.Data == null)
                    return RegistrationCheckResult.CreateError(env != null ? env.Message : DalreLioConfig.InvalidResponseMessage);

                var d = env.Data;
                return new RegistrationCheckResult
                {
                    Status = (RegistrationStatus)d.Status,
                    Message = d.Message,
                    CurrentCount = d.CurrentCount,
                    MaxAllowed = d.MaxAllowed,
                    ProductRegistrationGuid = d.ProductRegistrationGuid,
                    ProductGuid = d.ProductGuid
                };
            }
            catch (Exception ex)
            {
                // Exceptions from the post or the JSON parsing become an error result carrying the
                // exception's message, as in CheckAndRegisterAsync.
                return RegistrationCheckResult.CreateError(ex.Message);
            }
        }

        /// <summary>
        /// Queries the current registration status for a product/customer combination.
        /// </summary>
        public static async Task<RegistrationCheckResult> GetRegistrationStatusAsync(
            string productName, int orderNumber, string billingEmail, string machineName)
        {
            try
            {
                // Sends the same field set as check-and-register, with the unused fields blank.
                // They are empty strings rather than nulls, and orderNumber travels under
                // wcProductId.
                string json = await PostAsync(DalreLioConfig.RegistrationStatusEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = productName,
                    ["wcProductId"] = orderNumber,
                    ["billingEmail"] = billingEmail,
                    ["machineName"] = machineName,
                    ["applicationName"] = string.Empty,
                    ["wcSubscriptionId"] = string.Empty,
                    ["subscriptionStatus"] = string.Empty,
                    ["billingFirstName"] = string.Empty,
                    ["billingLastName"] = string.Empty
                }).ConfigureAwait(false);

                // Same envelope check and mapping as the two check-and-register methods, so a
                // failure result looks the same from all three.
                var env = JsonConvert.DeserializeObject<ApiEnvelope<RegCheckData>>(json, DalreLioConfig.JsonSettings);
                if (env == null || !env.Success || env.Data == null)
                    return RegistrationCheckResult.CreateError(env != null ? env.Message : DalreLioConfig.InvalidResponseMessage);

                var d = env.Data;
                return new RegistrationCheckResult
                {
                    Status = (RegistrationStatus)d.Status,
                    Message = d.Message,
                    CurrentCount = d.CurrentCount,
                    MaxAllowed = d.MaxAllowed,
                    ProductRegistrationGuid = d.ProductRegistrationGuid,
                    ProductGuid = d.ProductGuid
                };
            }
            catch (Exception ex)
            {
                return RegistrationCheckResult.CreateError(ex.Message);
            }
        }

        /// <summary>
        /// Posts a subscription record for audit/logging purposes only.
        /// Registration slot quota is enforced by the separate
        /// <c>check-and-register</c> call; this method does not affect slot counts.
        /// </summary>
        public static async Task<bool> RegisterLicenseAsync(WooSubscription subscription, string applicationName)
        {
            try
            {
                // Builds the registration fields from the subscription. Any exception from this
                // conversion is caught below and reported as false, and no request is sent.
                LicenseRegistration reg = LicenseRegistration.FromSubscription(subscription, applicationName);

                // Keys follow the server's wc-prefixed names: ParentOrderId goes under
                // wcProductId, SelectedLineItemId under wcVariationId and ProductId under
                // wcProductId2. The registration's date, billing and payment values are passed as
                // they are.
                string json = await PostAsync(DalreLioConfig.RegisterLicenseEndpoint, new Dictionary<string, object>
                {
                    ["applicationName"] = reg.ApplicationName,
                    ["machineName"] = reg.MachineName,
                    ["wcSubscriptionId"] = reg.SubscriptionId,
                    ["subscriptionStatus"] = reg.SubscriptionStatus,
                    ["wcProductId"] = reg.ParentOrderId,
                    ["wcVariationId"] = reg.SelectedLineItemId,
                    ["productName"] = reg.ProductName,
                    ["wcProductId2"] = reg.ProductId,
                    ["wcCustomerId"] = reg.CustomerId,
                    ["billingEmail"] = reg.BillingEmail,
                    ["billingFirstName"] = reg.BillingFirstName,
                    ["billingLastName"] = reg.BillingLastName,
                    ["billingCompany"] = reg.BillingCompany,
                    ["wcDateCreated"] = reg.DateCreated,
                    ["wcStartDate"] = reg.StartDate,
                    ["wcEndDate"] = reg.EndDate,
                    ["wcNextPaymentDate"] = reg.NextPaymentDate,
                    ["wcBillingPeriod"] = reg.BillingPeriod,
                    ["wcBillingInterval"] = reg.BillingInterval,
                    ["wcCurrency"] = reg.Currency,
                    ["wcTotal"] = reg.Total,
                    ["wcPaymentMethod"] = reg.PaymentMethod
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<LicRegData>>(json, DalreLioConfig.JsonSettings);
                // Both the envelope flag and the data's own Success flag must be true.
                return env != null && env.Success && env.Data != null && env.Data.Success;
            }
            catch (Exception)
            {
                // The cause of the failure is dropped, so callers only learn that the post did not
                // succeed.
                return false;
            }
        }

        /// <summary>Returns the licence status string for the given key.</summary>
        public static async Task<string> GetLicenseStatusAsync(string licenseKey)
        {
            try
            {
                string json = await PostAsync(DalreLioConfig.LicenseStatusEndpoint, new Dictionary<string, object>
                {
                    ["licenseKey"] = licenseKey
                }).ConfigureAwait(false);

                // The envelope's Success flag is not checked. A reply with Success false that
                // still carries data returns its LicenseStatus, which may be null.
                var env = JsonConvert.DeserializeObject<ApiEnvelope<LicStatusData>>(json, DalreLioConfig.JsonSettings);
                // An envelope with no data returns the UnknownLicenseStatus constant instead of
                // throwing.
                if (env == null || env.Data == null)
                    return DalreLioConfig.UnknownLicenseStatus;
                return env.Data.LicenseStatus;
            }
            catch (Exception ex)
            {
                // An error comes back as a string that starts with LicenseStatusErrorPrefix, so
                // callers must test for that prefix to tell an error from a real status value.
                return DalreLioConfig.LicenseStatusErrorPrefix + ex.Message;
            }
        }

        /// <summary>
        /// Retrieves licence details for the given key.
        /// Throws <see cref="InvalidOperationException"/> when the key is not found or the response is missing.
        /// </summary>
        public static async Task<License> GetLicenseDetailsAsync(string licenseKey)
        {
            // There is no try/catch in this method: transport failures, 401/403 and JSON errors
            // all propagate to the caller.
            string json = await PostAsync(DalreLioConfig.LicenseDetailsEndpoint, new Dictionary<string, object>
            {
                ["licenseKey"] = licenseKey
            }).ConfigureAwait(false);

            var env = JsonConvert.DeserializeObject<ApiEnvelope<LicDetailsData>>(json, DalreLioConfig.JsonSettings);
            // Only the presence of Data is checked, not the envelope's Success flag.
            if (env == null || env.Data == null)
                throw new InvalidOperationException(DalreLioConfig.LicenseNotFoundMessage);

            var d = env.Data;
            // LicenseGuid is taken from the key passed in, not from the reply. Missing dates
            // become DateTimeOffset.MinValue, so a caller detects them by comparing with that
            // value.
            return new License
            {
                LicenseId = d.LicenseId,
                LicenseGuid = licenseKey,
                LicenseName = d.LicenseName,
                LicenseEmail = d.LicenseEmail,
                LicenseOrganization = d.LicenseOrganization,
                LicenseStartDate = d.LicenseStartDate ?? DateTimeOffset.MinValue,
                LicenseExpirationDate = d.LicenseExpirationDate ?? DateTimeOffset.MinValue
            };
        }

        /// <summary>
        /// Returns the GarbebexSuite product catalog. Each item carries both the licensing identity
        /// (ProductGuid / name / type) and the latest-version info for the host application.
        /// Falls back to an empty list on any error.
        /// When <paramref name="includeAdmin"/> is true, the server is asked to include
        /// products hidden from the regular catalog.
        /// </summary>
        public static async Task<List<ProductCatalogResult>> GetProductCatalogAsync(bool includeAdmin = false)
        {
            try
            {
                // includeAdmin is always sent, whether it is true or false.
                string json = await PostAsync(DalreLioConfig.ProductCatalogEndpoint, new Dictionary<string, object>
                {
                    ["includeAdmin"] = includeAdmin
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<ProductCatalogData>>(json, DalreLioConfig.JsonSettings);
                // Any failed check gives an empty list. An error and an empty catalog therefore
                // look the same to the caller.
                if (env == null || !env.Success || env.Data == null || env.Data.Products == null)
                    return new List<ProductCatalogResult>();

                var list = new List<ProductCatalogResult>();
                // Items are copied in server order, with no filtering or de-duplication.
                foreach (var p in env.Data.Products)
                {
                    list.Add(new ProductCatalogResult
                    {
                        GarbebexSuiteProductId = p.GarbebexSuiteProductId,
                        ProductGuid = p.ProductGuid,
                        ProductName = p.ProductName,
                        ProductType = p.ProductType,
                        MsiProductName = p.MsiProductName,
                        ExecutableName = p.ExecutableName,
                        ProductUrl = p.ProductUrl,
                        IconUrl = p.IconUrl,
                        ProductReleaseId = p.ProductReleaseId,
                        LatestVersionString = p.LatestVersionString,
                        DownloadUrl = p.DownloadUrl,
                        FileName = p.FileName,
                        Sha256Hash = p.Sha256Hash,
                        FileSizeBytes = p.FileSizeBytes,
                        ReleaseNotes = p.ReleaseNotes,
                        PublishedAt = p.PublishedAt
                    });
                }
                return list;
            }
            catch (Exception)
            {
                // Exceptions are swallowed and give the same empty list as an unsuccessful reply.
                return new List<ProductCatalogResult>();
            }
        }

        /// <summary>
        /// Returns active notifications for the calling product.
        /// Falls back to an empty list on any error.
        /// </summary>
        public static async Task<List<NotificationResult>> GetNotificationsAsync(string productName, string versionString, Guid productRegistrationGuid)
        {
            try
            {
                // The registration GUID is serialized as a hyphenated string. productName and
                // versionString are sent as they are, and null values go out as JSON null.
                string json = await PostAsync(DalreLioConfig.NotificationsEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = productName,
                    ["versionString"] = versionString,
                    ["productRegistrationGuid"] = productRegistrationGuid
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<NotificationsData>>(json, DalreLioConfig.JsonSettings);
                // A missing envelope, a failure flag, missing data and a null list all give an
                // empty list.
                if (env == null || !env.Success || env.Data == null || env.Data.Notifications == null)
                    return new List<NotificationResult>();

                var list = new List<NotificationResult>();
                // A one-to-one copy with no sorting, so the list keeps the server's order.
                foreach (var n in env.Data.Notifications)
                {
                    list.Add(new NotificationResult
                    {
                        NotificationId = n.NotificationId,
                        NotificationScopeId = n.NotificationScopeId,
                        ScopeName = n.ScopeName,
                        NotificationTypeId = n.NotificationTypeId,
                        NotificationTypeName = n.NotificationTypeName,
                        Title = n.Title,
                        Message = n.Message,
                        ActionUrl = n.ActionUrl,
                        ActionText = n.ActionText,
                        Priority = n.Priority,
                        StartDate = n.StartDate,
                        EndDate = n.EndDate,
                        CreatedAt = n.CreatedAt,
                        ScopePriority = n.ScopePriority
                    });
                }
                return list;
            }
            catch (Exception)
            {
                // Exceptions give the same empty list as a reply with no notifications.
                return new List<NotificationResult>();
            }
        }

        /// <summary>
        /// Checks whether a newer version of the calling application is available.
        /// Falls back to <c>UpdateInfoResult { UpdateAvailable = false }</c> on any error.
        /// </summary>
        public static async Task<UpdateInfoResult> CheckForUpdatesAsync(
            string productName, string currentVersionString, Guid productRegistrationGuid, string updateChannelName)
        {
            try
            {
                // updateChannelName is sent as it is; a null value goes out as JSON null.
                string json = await PostAsync(DalreLioConfig.CheckForUpdatesEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = productName,
                    ["currentVersionString"] = currentVersionString,
                    ["productRegistrationGuid"] = productRegistrationGuid,
                    ["updateChannelName"] = updateChannelName
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<CheckForUpdatesData>>(json, DalreLioConfig.JsonSettings);
                // A reply that failed or has no data is reported as no update available.
                if (env == null || !env.Success || env.Data == null)
                    return new UpdateInfoResult { UpdateAvailable = false };

                var d = env.Data;
                // An update flag without UpdateInfo also counts as no update. UpdateAvailable =
                // true is therefore returned only with release details attached.
                if (!d.UpdateAvailable || d.UpdateInfo == null)
                    return new UpdateInfoResult { UpdateAvailable = false };

                var u = d.UpdateInfo;
                // UpdateAvailable is set to true in code, not copied, because this point is
                // reached only when both checks above passed.
                return new UpdateInfoResult
                {
                    UpdateAvailable = true,
                    ProductReleaseId = u.ProductReleaseId,
                    ProductName = u.ProductName,
                    VersionString = u.VersionString,
                    MajorVersion = u.MajorVersion,
                    MinorVersion = u.MinorVersion,
                    BuildVersion = u.BuildVersion,
                    RevisionVersion = u.RevisionVersion,
                    DownloadUrl = u.DownloadUrl,
                    FileName = u.FileName,
                    Sha256Hash = u.Sha256Hash,
                    FileSizeBytes = u.FileSizeBytes,
                    ReleaseNotes = u.ReleaseNotes,
                    IsMandatory = u.IsMandatory,
                    PublishedAt = u.PublishedAt,
                    UpdateChannel = u.UpdateChannel,
                    ProductGuid = u.ProductGuid
                };
            }
            catch (Exception)
            {
                // An exception looks the same as "no update", so a caller cannot tell a failed
                // check from an up-to-date product.
                return new UpdateInfoResult { UpdateAvailable = false };
            }
        }

        /// <summary>
        /// Fetches the stored update preference for a registration.
        /// Returns <c>UpdatePreferenceResult { Found = false }</c> on error or when none exists.
        /// </summary>
        public static async Task<UpdatePreferenceResult> GetUpdatePreferenceAsync(Guid productRegistrationGuid)
        {
            try
            {
                string json = await PostAsync(DalreLioConfig.GetUpdatePreferenceEndpoint, new Dictionary<string, object>
                {
                    ["productRegistrationGuid"] = productRegistrationGuid
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<UpdatePreferenceData>>(json, DalreLioConfig.JsonSettings);
                // An unsuccessful reply or missing data gives Found = false with every other field
                // at its default.
                if (env == null || !env.Success || env.Data == null)
                    return new UpdatePreferenceResult { Found = false };

                var d = env.Data;
                // Found is copied from the server, so a successful reply can still say that no
                // preference exists.
                return new UpdatePreferenceResult
                {
                    Found = d.Found,
                    UpdatePreferenceId = d.UpdatePreferenceId,
                    ProductRegistrationGuid = d.ProductRegistrationGuid,
                    UpdateChannelId = d.UpdateChannelId,
                    ChannelName = d.ChannelName,
                    AutoCheckEnabled = d.AutoCheckEnabled,
                    CheckIntervalHours = d.CheckIntervalHours,
                    LastCheckAt = d.LastCheckAt
                };
            }
            catch (Exception)
            {
                // Exceptions give the same not-found result as a missing preference.
                return new UpdatePreferenceResult { Found = false };
            }
        }

        /// <summary>Returns all available release channels. Falls back to an empty list on error.</summary>
        public static Task<List<UpdateChannelResult>> GetUpdateChannelsAsync()
        {
            // Passing Guid.Empty makes the overload below leave the GUID out of the payload.
            return GetUpdateChannelsAsync(Guid.Empty);
        }

        /// <summary>
        /// Returns release channels available to the given registration; the registration GUID
        /// is only sent when it is not empty. Falls back to an empty list on error.
        /// </summary>
        public static async Task<List<UpdateChannelResult>> GetUpdateChannelsAsync(Guid productRegistrationGuid)
        {
            try
            {
                // Starts empty, so without a GUID the server receives an empty JSON object.
                var payload = new Dictionary<string, object>();
                if (productRegistrationGuid != Guid.Empty)
                    payload["productRegistrationGuid"] = productRegistrationGuid.ToString();

                string json = await PostAsync(DalreLioConfig.UpdateChannelsEndpoint, payload).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<UpdateChannelsData>>(json, DalreLioConfig.JsonSettings);
                if (env == null || !env.Success || env.Data == null || env.Data.Channels == null)
                    return new List<UpdateChannelResult>();

                var list = new List<UpdateChannelResult>();
                // Channels are copied in server order; DisplayOrder and IsDefault are not applied
                // here.
                foreach (var c in env.Data.Channels)
                {
                    list.Add(new UpdateChannelResult
                    {
                        UpdateChannelId = c.UpdateChannelId,
                        ChannelName = c.ChannelName,
                        Description = c.Description,
                        DisplayOrder = c.DisplayOrder,
                        IsDefault = c.IsDefault
                    });
                }
                return list;
            }
            catch (Exception)
            {
                // Exceptions give an empty list, the same as an unsuccessful reply.
                return new List<UpdateChannelResult>();
            }
        }

        /// <summary>Sets the update preference for a registration. Returns <c>true</c> on success.</summary>
        public static async Task<bool> SetUpdatePreferenceAsync(
            Guid productRegistrationGuid, string updateChannelName, bool autoCheckEnabled, int checkIntervalHours)
        {
            try
            {
                // All four values are sent without validation. For example, a checkIntervalHours
                // of 0 or a negative number reaches the server unchanged.
                Dictionary<string, object> payload = new Dictionary<string, object>() { ["productRegistrationGuid"] = productRegistrationGuid, ["updateChannelName"] = updateChannelName, ["autoCheckEnabled"] = autoCheckEnabled, ["checkIntervalHours"] = checkIntervalHours };
                string json = await PostAsync(DalreLioConfig.SetUpdatePreferenceEndpoint, payload).ConfigureAwait(false);
                var env = JsonConvert.DeserializeObject<ApiEnvelope<WcResultData>>(json, DalreLioConfig.JsonSettings);
                // True only when both the envelope flag and the data flag are set.
                return env != null && env.Success && env.Data != null && env.Data.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Records an update history entry (download, install, or failure).
        /// Returns <c>true</c> on success.
        /// </summary>
        public static async Task<bool> RecordUpdateHistoryAsync(
            Guid productRegistrationGuid,
            int productReleaseId,
            string fromVersionString,
            string action,
            string errorMessage)
        {
            try
            {
                // Machine name and OS version come from the local environment rather than from
                // parameters. action and errorMessage are free text, and a null errorMessage is
                // sent as JSON null.
                Dictionary<string, object> payload = new Dictionary<string, object>() { ["productRegistrationGuid"] = productRegistrationGuid, ["productReleaseId"] = productReleaseId, ["fromVersionString"] = fromVersionString, ["action"] = action, ["errorMessage"] = errorMessage, ["machineName"] = Environment.MachineName, ["osVersion"] = Environment.OSVersion.ToString() };
                string json = await PostAsync(DalreLioConfig.UpdateHistoryEndpoint, payload).ConfigureAwait(false);
                var env = JsonConvert.DeserializeObject<ApiEnvelope<WcResultData>>(json, DalreLioConfig.JsonSettings);
                // Failures are reported as false with no detail, so losing a history entry does
                // not interrupt an update flow.
                return env != null && env.Success && env.Data != null && env.Data.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Records the timestamp of the last update check. Returns <c>true</c> on success.</summary>
        public static async Task<bool> RecordUpdateLastCheckAsync(Guid productRegistrationGuid)
        {
            try
            {
                // Sends only the registration GUID. The timestamp itself is not sent from here.
                string json = await PostAsync(DalreLioConfig.UpdateLastCheckEndpoint, new Dictionary<string, object>
                {
                    ["productRegistrationGuid"] = productRegistrationGuid
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<WcResultData>>(json, DalreLioConfig.JsonSettings);
                // The same two-flag success rule as the other write-style calls.
                return env != null && env.Success && env.Data != null && env.Data.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Submits an automated crash/trace report.
        /// Returns <c>true</c> when the server reports success; <c>false</c> otherwise and on any error.
        /// </summary>
        public static async Task<bool> SubmitErrorReportAsync(
            Guid clientReportGuid, string reportKind, string applicationName, string applicationVersion,
            DateTime eventTimestampUtc, string exceptionDetails, string osVersion, string dotNetVersion,
            string machineName, string windowsUserName, string logTail,
            string userComment, string userContact, Guid? productRegistrationGuid)
        {
            try
            {
                // eventTimestampUtc is written in ISO 8601 form. A DateTimeKind.Utc value carries
                // a Z suffix, while an Unspecified value carries no offset. A null
                // productRegistrationGuid goes out as JSON null.
                var payload = new Dictionary<string, object>
                {
                    ["clientReportGuid"] = clientReportGuid,
                    ["reportKind"] = reportKind,
                    ["applicationName"] = applicationName,
                    ["applicationVersion"] = applicationVersion,
                    ["eventTimestampUtc"] = eventTimestampUtc,
                    ["exceptionDetails"] = exceptionDetails,
                    ["osVersion"] = osVersion,
                    ["dotNetVersion"] = dotNetVersion,
                    ["machineName"] = machineName,
                    ["windowsUserName"] = windowsUserName,
                    ["logTail"] = logTail,
                    ["userComment"] = userComment,
                    ["userContact"] = userContact,
                    ["productRegistrationGuid"] = productRegistrationGuid
                };

                // The report goes through the same retrying transport, so a failing post can take
                // up to three attempts before false is returned.
                string json = await PostAsync(DalreLioConfig.SubmitErrorReportEndpoint, payload).ConfigureAwait(false);
                var env = JsonConvert.DeserializeObject<ApiEnvelope<WcResultData>>(json, DalreLioConfig.JsonSettings);
                // True only when both the envelope flag and the data flag are set.
                return env != null && env.Success && env.Data != null && env.Data.Success;
            }
            catch (Exception)
            {
                // Exceptions are swallowed, so submitting a report never throws into the code that
                // is reporting an error.
                return false;
            }
        }

        /// <summary>
        /// Returns valid product names for the given application, or an empty list on any error.
        /// </summary>
        public static async Task<List<string>> GetValidProductNamesAsync(string applicationName)
        {
            // A null or whitespace application name returns an empty list without sending any
            // request.
            if (string.IsNullOrWhiteSpace(applicationName))
                return new List<string>();

            try
            {
                string json = await PostAsync(DalreLioConfig.ValidProductNamesEndpoint, new Dictionary<string, object>
                {
                    ["applicationName"] = applicationName
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<ValidProductNamesData>>(json, DalreLioConfig.JsonSettings);
                if (env == null || !env.Success || env.Data == null || env.Data.ProductNames == null)
                    return new List<string>();

                // The server's list is returned directly, without copying, trimming or
                // de-duplicating.
                return env.Data.ProductNames;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns all product registrations for a product/customer combination.
        /// Returns an empty list on any error.
        /// </summary>
        public static async Task<List<ProductRegistration>> GetRegistrationsAsync(string productName, int orderNumber, string billingEmail)
        {
            try
            {
                // orderNumber is sent under wcProductId, the same key the registration-check
                // methods use for it.
                string json = await PostAsync(DalreLioConfig.RegistrationsEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = productName,
                    ["wcProductId"] = orderNumber,
                    ["billingEmail"] = billingEmail
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<RegistrationsData>>(json, DalreLioConfig.JsonSettings);
                if (env == null || !env.Success || env.Data == null || env.Data.Registrations == null)
                    return new List<ProductRegistration>();

                var items = env.Data.Registrations;
                // The capacity is preset to the reply's count because every row is copied.
                var list = new List<ProductRegistration>(items.Count);
                foreach (var r in items)
                {
                    // A field-for-field copy into the public ProductRegistration type, keeping the
                    // nullable GUID and dates as they are.
                    list.Add(new ProductRegistration
                    {
                        ProductRegistrationId = r.ProductRegistrationId,
                        ProductRegistrationGuid = r.ProductRegistrationGuid,
                        ProductName = r.ProductName,
                        OrderNumber = r.OrderNumber,
                        BillingEmail = r.BillingEmail,
                        MachineName = r.MachineName,
                        ApplicationName = r.ApplicationName,
                        IsEnabled = r.IsEnabled,
                        RegisteredAt = r.RegisteredAt,
                        LastAccessedAt = r.LastAccessedAt,
                        DisabledAt = r.DisabledAt,
                        DisabledReason = r.DisabledReason,
                        SubscriptionId = r.SubscriptionId,
                        SubscriptionStatus = r.SubscriptionStatus,
                        BillingFirstName = r.BillingFirstName,
                        BillingLastName = r.BillingLastName,
                        CreatedAt = r.CreatedAt,
                        UpdatedAt = r.UpdatedAt
                    });
                }
                return list;
            }
            catch (Exception)
            {
                // Exceptions give the same empty list as a reply with no registrations.
                return new List<ProductRegistration>();
            }
        }

        /// <summary>
        /// Returns the maximum allowed device slots for a product/variation,
        /// or <c>-1</c> on any error.
        /// </summary>
        public static async Task<int> GetMaxAllowedAsync(string productName, int? wcProductId, int? wcVariationId)
        {
            try
            {
                // Null product or variation IDs are sent as JSON null.
                string json = await PostAsync(DalreLioConfig.MaxAllowedEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = productName,
                    ["wcProductId"] = wcProductId,
                    ["wcVariationId"] = wcVariationId
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<MaxAllowedData>>(json, DalreLioConfig.JsonSettings);
                // -1 marks failure; a successful reply returns the server's number unchanged.
                if (env == null || !env.Success || env.Data == null)
                    return -1;

                return env.Data.MaxAllowed;
            }
            catch (Exception)
            {
                // Exceptions also give -1, so callers check for that value before treating the
                // result as a slot count.
                return -1;
            }
        }

        /// <summary>
        /// Deactivates, re-enables, or updates a product registration row.
        /// Returns <c>true</c> on success.
        /// </summary>
        public static async Task<bool> SetRegistrationEnabledAsync(
            int productRegistrationId, bool isEnabled, int orderNumber, string billingEmail, string reason)
        {
            try
            {
                // The row ID is sent with orderNumber under wcProductId and billingEmail, the same
                // keys the registration queries use. reason is free text and may be null.
                string json = await PostAsync(DalreLioConfig.SetRegistrationEnabledEndpoint, new Dictionary<string, object>
                {
                    ["productRegistrationId"] = productRegistrationId,
                    ["isEnabled"] = isEnabled,
                    ["wcProductId"] = orderNumber,
                    ["billingEmail"] = billingEmail,
                    ["reason"] = reason
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<WcResultData>>(json, DalreLioConfig.JsonSettings);
                // True only when both the envelope flag and the data flag are set.
                return env != null && env.Success && env.Data != null && env.Data.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns active What's New content for a native product release, or a result
        /// with <c>Found = false</c> when no active content exists or the request fails.
        /// </summary>
        public static async Task<WhatsNewPageResult> GetWhatsNewAsync(string productName, string versionString)
        {
            try
            {
                // Only the product name and version string are sent, with no registration GUID.
                string json = await PostAsync(DalreLioConfig.WhatsNewEndpoint, new Dictionary<string, object>
                {
                    ["productName"] = productName,
                    ["versionString"] = versionString
                }).ConfigureAwait(false);

                var env = JsonConvert.DeserializeObject<ApiEnvelope<WhatsNewData>>(json, DalreLioConfig.JsonSettings);

                // The server's Found flag is checked here as well. A successful reply with no
                // content therefore becomes Found = false, with all other fields left at their
                // defaults.
                if (env == null || !env.Success || env.Data == null || !env.Data.Found)
                    return new WhatsNewPageResult { Found = false };

                var d = env.Data;
                // Found is set to true in code, because this point is reached only when the server
                // reported Found.
                var result = new WhatsNewPageResult
                {
                    Found = true,
                    WhatsNewPageId = d.WhatsNewPageId,
                    GarbebexSuiteProductId = d.GarbebexSuiteProductId,
                    ProductName = d.ProductName,
                    ProductVersionId = d.ProductVersionId,
                    VersionString = d.VersionString,
                    Headline = d.Headline,
                    IntroText = d.IntroText,
                    ReleaseNotesUrl = d.ReleaseNotesUrl,
                    ReleaseNotesText = d.ReleaseNotesText,
                    SummaryTitle = d.SummaryTitle,
                    PublishedAt = d.PublishedAt
                };

                // Sections and items are appended to the collections that WhatsNewPageResult
                // provides. A null list in the reply adds nothing.
                if (d.Sections != null)
                {
                    foreach (var s in d.Sections)
                    {
                        // Sections are copied in server order; DisplayOrder is kept but not
                        // applied.
                        result.Sections.Add(new WhatsNewSectionResult
                        {
                            WhatsNewSectionId = s.WhatsNewSectionId,
                            WhatsNewPageId = s.WhatsNewPageId,
                            SectionTitle = s.SectionTitle,
                            DisplayOrder = s.DisplayOrder
                        });
                    }
                }

                if (d.Items != null)
                {
                    foreach (var i in d.Items)
                    {
                        // Items keep their WhatsNewSectionId, so the caller can group them under
                        // the sections added above.
                        result.Items.Add(new WhatsNewItemResult
                        {
                            WhatsNewItemId = i.WhatsNewItemId,
                            WhatsNewSectionId = i.WhatsNewSectionId,
                            ItemTitle = i.ItemTitle,
                            ItemDescription = i.ItemDescription,
                            ImageUrl = i.ImageUrl,
                            ActionUrl = i.ActionUrl,
                            ActionText = i.ActionText,
                            DisplayOrder = i.DisplayOrder
                        });
                    }
                }

                return result;
            }
            catch (Exception)
            {
                // Exceptions give the same Found = false result as missing content.
                return new WhatsNewPageResult { Found = false };
            }
        }
    }
}

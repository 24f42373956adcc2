/*
 * Reads subscriptions, orders and subscription post metadata through the shared MakeRequestAsync
 * helper, and builds License objects from either an order or a subscription. Endpoints are built
 * by joining the apiBaseUrl or trimmedSiteUrl field with cached strings and an id. A not-found API
 * response is usually turned into a null or empty result rather than an exception.
 * ExtendSubscriptionAsync first reads the subscription, then computes and writes a new
 * next-payment date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;
using App.Strings;

namespace DalreLio
{
    /// <summary>
    /// Manages WooCommerce Subscription operations
    /// Handles subscription renewals, status updates, and license synchronization
    /// </summary>
    public partial class WooCommerceSubscriptionManager : IDisposable
    {
        #region Subscription Retrieval

        /// <summary>
        /// Get subscriptions for a customer
        /// </summary>
        public async Task<List<WooSubscription>> GetSubscriptionsByCustomerAsync(int customerId, SubscriptionStatus? status = null, int perPage = 20)
        {
            // perPage is capped by Math.Min, so 250 becomes 100; there is no lower bound, so zero
            // or negative values pass through unchanged.
            string endpoint = string.Format(StringTable.CachedString516(), apiBaseUrl, customerId, Math.Min(perPage, 100));
            // The status filter is added only when a status is given, and it is appended with '&'
            // after the formatted endpoint.
            if (status.HasValue)
                endpoint += $"&status={GetStatusLabel(status.Value)}";

            var subscriptions = await MakeRequestAsync<List<WooSubscription>>(endpoint).ConfigureAwait(false);

            // Populate additional data for each subscription
            if (subscriptions != null)
            {
                // Subscriptions are populated one after another. An exception in any call ends the
                // loop and propagates, so no partial list is returned.
                foreach (var subscription in subscriptions)
                {
                    await PopulateSubscriptionDataAsync(subscription, true, true, true, true).ConfigureAwait(false);
                }
            }

            // This can be null when MakeRequestAsync returns null, so callers must check it.
            return subscriptions;
        }

        /// <summary>
        /// Get a license from WooCommerce warehouse using order number
        /// </summary>
        public async Task<License> GetLicenseFromWarehouseAsync(int orderNumber)
        {
            // A non-positive order number returns null here, while the subscription-based variant
            // throws for a bad id.
            if (orderNumber <= 0)
                return null;

            WooOrder order = null;
            // Only a 404 from the API is turned into null; every other exception propagates to the
            // caller.
            try
            {
                string endpoint = apiBaseUrl + StringTable.CachedString506() + orderNumber;
                order = await MakeRequestAsync<WooOrder>(endpoint).ConfigureAwait(false);
            }
            catch (WooCommerceApiException ex) when (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }

            if (order == null)
                return null;

            // OrderNumber is taken from the id in the returned order, not from the argument.
            var license = new License
            {
                OrderNumber = order.Id
            };

            // The synchronous fill uses the order already fetched, while the async fill receives
            // only the number.
            PopulateLicenseFromOrder(license, order);
            await PopulateLicenseFromOrderAsync(license, orderNumber).ConfigureAwait(false);

            return license;
        }

        /// <summary>
        /// Get a license from WooCommerce warehouse using subscription ID
        /// </summary>
        public async Task<License> GetLicenseFromWarehouseBySubscriptionIdAsync(int subscriptionId)
        {
            if (subscriptionId <= 0)
                throw new ArgumentException(StringTable.CachedString507(), nameof(subscriptionId));

            // A missing subscription gives a null license rather than an exception.
            var subscription = await GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
            if (subscription == null)
                return null;

            // OrderNumber holds the subscription id on this path, so licenses built here carry a
            // subscription id in that field.
            var license = new License
            {
                OrderNumber = subscription.Id
            };

            PopulateLicenseFromSubscription(license, subscription);
            await PopulateLicenseFromSubscriptionAsync(license, subscriptionId).ConfigureAwait(false);

            return license;
        }

        #endregion

        #region Subscription Management

        /// <summary>
        /// Extend subscription by adding billing periods to the next payment date
        /// </summary>
        public async Task<WooSubscription> ExtendSubscriptionAsync(int subscriptionId, int periodsToAdd)
        {
            if (subscriptionId <= 0)
                throw new ArgumentException(StringTable.CachedString507(), nameof(subscriptionId));

            if (periodsToAdd <= 0)
                throw new ArgumentException(StringTable.CachedString509(), nameof(periodsToAdd));

            var subscription = await GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
            if (subscription == null)
                throw new InvalidOperationException($"{StringTable.CachedString511()}{subscriptionId}{StringTable.CachedString512()}");

            // Calculate new next payment date
            DateTime currentNextPayment;
            // A missing or unparseable next-payment date falls back to the current UTC time. For
            // example, an empty date with periodsToAdd 2 extends two billing periods from now.
            if (!string.IsNullOrEmpty(subscription.NextPaymentDate))
            {
                if (DateTime.TryParse(subscription.NextPaymentDate, out var parsedDate))
                {
                    currentNextPayment = parsedDate;
                }
                else
                {
                    currentNextPayment = DateTime.UtcNow;
                }
            }
            else
            {
                currentNextPayment = DateTime.UtcNow;
            }

            // The subscription's own billing period and interval are passed with the count, so the
            // step size comes from the subscription and not from the caller.
            var newNextPaymentDate = AddPeriod(currentNextPayment, subscription.BillingPeriod, subscription.BillingInterval, periodsToAdd);

            // Update the next payment date
            return await UpdateNextPaymentDateAsync(subscriptionId, newNextPaymentDate).ConfigureAwait(false);
        }

        #endregion

        #region PostMeta Operations

        /// <summary>
        /// Get subscription postmeta (custom fields) by subscription ID
        /// Retrieves custom post metadata for a subscription via a custom WooCommerce endpoint
        /// </summary>
        /// <param name="subscriptionId">Subscription ID</param>
        /// <returns>GarbebexPostMetaResponse containing subscription custom fields, or null if not found</returns>
        public async Task<GarbebexPostMetaResponse> GetSubscriptionPostMetaAsync(int subscriptionId)
        {
            // Non-positive ids throw, while a missing record returns null below.
            if (subscriptionId <= 0)
                throw new ArgumentException(StringTable.CachedString513(), nameof(subscriptionId));

            try
            {
                // This endpoint is built from trimmedSiteUrl instead of apiBaseUrl.
                string endpoint = trimmedSiteUrl + StringTable.CachedString515() + subscriptionId;

                return await MakeRequestAsync<GarbebexPostMetaResponse>(endpoint).ConfigureAwait(false);
            }
            catch (WooCommerceApiException ex) when (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            catch (HttpRequestException)
            {
                return null;
            }
        }

        /// <summary>
        /// Get order meta data as a dictionary
        /// </summary>
        public async Task<Dictionary<string, object>> GetOrderMetaAsync(int orderId)
        {
            if (orderId <= 0)
                throw new ArgumentException(StringTable.CachedString517(), nameof(orderId));

            try
            {
                string endpoint = apiBaseUrl + StringTable.CachedString506() + orderId;
                var order = await MakeRequestAsync<WooOrder>(endpoint).ConfigureAwait(false);
                // The dictionary is always created, so a null order or missing MetaData gives an
                // empty result rather than null.
                var metaDict = new Dictionary<string, object>();

                if (order != null && order.MetaData != null)
                {
                    foreach (var meta in order.MetaData)
                    {
                        // Entries with null or empty keys are skipped. For duplicate keys the
                        // later entry overwrites the earlier one, so the last value wins.
                        if (!string.IsNullOrEmpty(meta.Key))
                        {
                            metaDict[meta.Key] = meta.Value;
                        }
                    }
                }

                return metaDict;
            }
            catch (WooCommerceApiException ex) when (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                // A 404 gives the same empty dictionary as an order with no metadata. Unlike the
                // post-meta lookup, HttpRequestException is not caught here.
                return new Dictionary<string, object>();
            }
        }

        #endregion
    }
}

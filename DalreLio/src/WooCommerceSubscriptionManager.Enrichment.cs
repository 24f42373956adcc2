/*
 * Adds subscription enrichment, response decoding, retrying POST and PUT wrappers, status
 * shortcuts, a meta-key check, a connectivity probe and single-date updates to the subscription
 * manager, all built on the shared baseUrl and httpClient fields. EnrichSubscriptionAsync runs the
 * optional population steps in a fixed order, then fills typed schedule fields from their string
 * counterparts only where they are unset, and normalises period units last. ReadResponseAsync
 * turns a failed response into a WooCommerceApiException and deserialises a successful body.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalreLio
{
    public partial class WooCommerceSubscriptionManager : IDisposable
    {
        /// <summary>
        /// The same instance passed in is changed in place and returned. Each chosen population
        /// step is awaited before the next one starts, in the order parent order, related orders,
        /// products, post meta.
        /// </summary>
        public async Task<WooSubscription> EnrichSubscriptionAsync(WooSubscription subscription, bool includeParentOrder, bool includeRelatedOrders, bool includeProducts, bool includePostMeta)
        {
            if (subscription == null)
            {
                throw new ArgumentNullException(gu.jg.da());
            }
            if (includeParentOrder)
            {
                await PopulateParentOrderAsync(subscription).ConfigureAwait(false);
            }
            if (includeRelatedOrders)
            {
                await PopulateRelatedOrdersAsync(subscription).ConfigureAwait(false);
            }
            if (includeProducts)
            {
                await PopulateProductsAsync(subscription).ConfigureAwait(false);
            }
            if (includePostMeta)
            {
                await PopulatePostMetaAsync(subscription).ConfigureAwait(false);
            }
            // Each schedule date is copied from its string field only while it is still null and
            // the string parses with DateTime.TryParse under the current culture. An unparseable
            // string leaves the schedule date null and raises no error, and a date that is already
            // set is never overwritten.
            if (!subscription.ScheduleNextPayment.HasValue && !string.IsNullOrEmpty(subscription.NextPaymentDate) && DateTime.TryParse(subscription.NextPaymentDate, out var nextPayment))
            {
                subscription.ScheduleNextPayment = nextPayment;
            }
            if (!subscription.ScheduleStart.HasValue && !string.IsNullOrEmpty(subscription.StartDate) && DateTime.TryParse(subscription.StartDate, out var start))
            {
                subscription.ScheduleStart = start;
            }
            if (!subscription.ScheduleEnd.HasValue && !string.IsNullOrEmpty(subscription.EndDate) && DateTime.TryParse(subscription.EndDate, out var end))
            {
                subscription.ScheduleEnd = end;
            }
            if (!subscription.ScheduleTrialEnd.HasValue && !string.IsNullOrEmpty(subscription.TrialEndDate) && DateTime.TryParse(subscription.TrialEndDate, out var trialEnd))
            {
                subscription.ScheduleTrialEnd = trialEnd;
            }
            // The schedule billing period is copied from BillingPeriod before either is passed
            // through NormalizePeriodUnit, so both end up normalised the same way.
            if (string.IsNullOrEmpty(subscription.ScheduleBillingPeriod) && !string.IsNullOrEmpty(subscription.BillingPeriod))
            {
                subscription.ScheduleBillingPeriod = subscription.BillingPeriod;
            }
            // An interval that is already present in the schedule is kept, even when it differs
            // from BillingInterval.
            if (!subscription.ScheduleBillingInterval.HasValue && subscription.BillingInterval.HasValue)
            {
                subscription.ScheduleBillingInterval = subscription.BillingInterval;
            }
            // Normalising after the copy above means a schedule period that started as a copy gets
            // the same normalised unit as BillingPeriod.
            if (!string.IsNullOrEmpty(subscription.BillingPeriod))
            {
                subscription.BillingPeriod = NormalizePeriodUnit(subscription.BillingPeriod);
            }
            if (!string.IsNullOrEmpty(subscription.ScheduleBillingPeriod))
            {
                subscription.ScheduleBillingPeriod = NormalizePeriodUnit(subscription.ScheduleBillingPeriod);
            }
            // The cancelled date follows the same fill-only-if-unset rule as the other schedule
            // dates.
            if (!subscription.ScheduleCancelled.HasValue && !string.IsNullOrEmpty(subscription.CancelledDate) && DateTime.TryParse(subscription.CancelledDate, out var cancelled))
            {
                subscription.ScheduleCancelled = cancelled;
            }
            return subscription;
        }

        /// <summary>
        /// The lambda builds a fresh PostAsync call each time it runs, so RetryAsync can start a
        /// new request on every attempt with the same URI and payload.
        /// </summary>
        private async Task<T> PostWithRetryAsync<T>(string requestUri, object data)
        {
            return await RetryAsync<T>(() => PostAsync<T>(requestUri, data)).ConfigureAwait(false);
        }

        private static async Task<T> ReadResponseAsync<T>(HttpResponseMessage response)
        {
            // The body is read before the status is checked so that the raw text can be attached
            // to the exception when the call fails.
            string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                WooCommerceError wooCommerceError = null;
                // Any failure while parsing the error body is swallowed, so a body that is not
                // JSON still produces the API exception below.
                try
                {
                    wooCommerceError = JsonConvert.DeserializeObject<WooCommerceError>(text, DalreLioConfig.JsonSettings);
                }
                catch (Exception)
                {
                }
                // The server's message is used when one was parsed; otherwise the message is a
                // fixed prefix followed by the numeric status code, e.g. a 404 response gives the
                // prefix plus "404".
                throw new WooCommerceApiException((wooCommerceError != null && !string.IsNullOrEmpty(wooCommerceError.Message)) ? wooCommerceError.Message : (gu.jg.FQ() + ((int)response.StatusCode).ToString()), response.StatusCode, text);
            }
            // A successful response with an empty or whitespace body returns default(T), which is
            // null for reference types such as WooSubscription.
            if (string.IsNullOrWhiteSpace(text))
            {
                return default(T);
            }
            return JsonConvert.DeserializeObject<T>(text, DalreLioConfig.JsonSettings);
        }

        /// <summary>
        /// This mirrors PostWithRetryAsync, with a new PutAsync call created for each retry
        /// attempt.
        /// </summary>
        private async Task<T> PutWithRetryAsync<T>(string requestUri, object data)
        {
            return await RetryAsync<T>(() => PutAsync<T>(requestUri, data)).ConfigureAwait(false);
        }

        public async Task<WooSubscription> SuspendSubscriptionAsync(int subscriptionId)
        {
            // Suspending is carried out as a status change to OnHold.
            return await UpdateSubscriptionStatusAsync(subscriptionId, SubscriptionStatus.OnHold).ConfigureAwait(false);
        }

        public async Task<WooSubscription> CancelAtPeriodEndAsync(int subscriptionId)
        {
            // This sets PendingCancel through a status change and does not cancel the subscription
            // outright.
            return await UpdateSubscriptionStatusAsync(subscriptionId, SubscriptionStatus.PendingCancel).ConfigureAwait(false);
        }

        public async Task<bool> HasMetaKeyAsync(int subscriptionId, string metaKey)
        {
            if (subscriptionId <= 0)
            {
                // The id must be positive, and the key must not be null or whitespace.
                throw new ArgumentException(gu.jg.et(), gu.jg.Ec());
            }
            if (string.IsNullOrWhiteSpace(metaKey))
            {
                throw new ArgumentNullException(gu.jg.ez());
            }
            // The whole subscription is fetched to read its metadata.
            WooSubscription subscription = await GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
            // A missing subscription or a null metadata list counts as the key being absent.
            if (subscription == null || subscription.MetaData == null)
            {
                return false;
            }
            foreach (WooSubscriptionMetaData metaData in subscription.MetaData)
            {
                // The == operator on strings makes this an exact, case-sensitive comparison.
                if (metaData.Key == metaKey)
                {
                    return true;
                }
            }
            return false;
        }

        public async Task<bool> TestConnectionAsync()
        {
            try
            {
                string text = baseUrl + gu.jg.Fq();
                // Only a 2xx status returns true.
                return (await httpClient.GetAsync(text).ConfigureAwait(false)).IsSuccessStatusCode;
            }
            catch
            {
                // Every exception, including network failures, is reported as a failed connection
                // rather than thrown.
                return false;
            }
        }

        /// <summary>
        /// Only the one date field is sent, formatted with a fixed pattern, so the other
        /// subscription fields are left as they are. This call goes straight to PutAsync, without the
        /// retry wrapper used by PutWithRetryAsync.
        /// </summary>
        public async Task<WooSubscription> UpdateNextPaymentDateAsync(int subscriptionId, DateTime nextPaymentDate)
        {
            if (subscriptionId <= 0)
            {
                throw new ArgumentException(gu.jg.et(), gu.jg.Ec());
            }
            Dictionary<string, object> obj = new Dictionary<string, object>
            {
                [gu.jg.FR()] = nextPaymentDate.ToString(gu.jg.Fr())
            };
            // The request URL is baseUrl, then the subscription resource path, then the id.
            string requestUri = baseUrl + gu.jg.Fb() + subscriptionId.ToString();
            return await PutAsync<WooSubscription>(requestUri, obj).ConfigureAwait(false);
        }

        /// <summary>
        /// This matches UpdateNextPaymentDateAsync except for the field key: it sends one field
        /// with the same date format and calls PutAsync without retries.
        /// </summary>
        public async Task<WooSubscription> UpdateEndDateAsync(int subscriptionId, DateTime endDate)
        {
            if (subscriptionId <= 0)
            {
                throw new ArgumentException(gu.jg.et(), gu.jg.Ec());
            }
            Dictionary<string, object> obj = new Dictionary<string, object>
            {
                [gu.jg.FS()] = endDate.ToString(gu.jg.Fr())
            };
            string requestUri = baseUrl + gu.jg.Fb() + subscriptionId.ToString();
            return await PutAsync<WooSubscription>(requestUri, obj).ConfigureAwait(false);
        }
    }
}

/*
 * Reads the customer's subscriptions from the store on the first lookup that needs them and keeps
 * that list for the life of the instance. GetSubscriptionForProduct picks a subscription by
 * line-item name and fetches its details. The two static methods turn either those details or a
 * locally stored record into a ProductStatus. Both first short-circuit on the "free" product type,
 * then go through FromStoreStatus.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DalreLio;
using GalneTia.Models;
using GalneTia.Utilities;

namespace GalneTia.Services
{
    /// <summary>
    /// The customer's subscriptions from the store, through <see cref="WooCommerceSubscriptionManager"/>,
    /// and the mapping of a subscription onto a <see cref="ProductStatus"/>.
    /// </summary>
    public class LicensingService
    {
        /// <summary>An active subscription whose next payment falls within this many days is expiring soon.</summary>
        public const int ExpiryWarningDays = 14;

        private readonly WooCommerceSubscriptionManager _store;
        private readonly string _customerEmail;
        /// <summary>
        /// Stays null until a fetch succeeds, so a failed fetch is retried on the next lookup. Once
        /// filled, the list is never refreshed.
        /// </summary>
        private List<WooSubscription> _subscriptions;

        public LicensingService(WooCommerceSubscriptionManager store, string customerEmail)
        {
            _store = store;
            _customerEmail = customerEmail;
        }

        /// <summary>
        /// Without both a store and an email, every lookup returns null, which
        /// DetermineSubscriptionStatus maps to NotLicensed.
        /// </summary>
        public bool IsAvailable => _store != null && !string.IsNullOrWhiteSpace(_customerEmail);

        /// <summary>
        /// The details of the customer's subscription whose line item names the product, or null when
        /// there is none or the store can't be reached. Blocks: call it off the UI thread.
        /// </summary>
        public SubscriptionDetails GetSubscriptionForProduct(string productName)
        {
            if (!IsAvailable || string.IsNullOrWhiteSpace(productName))
                return null;
            try
            {
                if (_subscriptions == null)
                    _subscriptions = _store.GetSubscriptionsByEmailAsync(_customerEmail).GetAwaiter().GetResult();
                // Names are compared trimmed and case-insensitively, so a line item " Foo Pro "
                // matches "foo pro". When several subscriptions name the product, the first in the
                // store's list wins.
                var match = _subscriptions.FirstOrDefault(s => s.LineItems != null && s.LineItems.Any(item =>
                    string.Equals(item.Name?.Trim(), productName.Trim(), StringComparison.OrdinalIgnoreCase)));
                // The second round trip, for the details, happens only when a subscription
                // matched.
                return match == null ? null : _store.GetSubscriptionDetailsAsync(match.Id).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                DiagnosticLogger.LogError("LicensingService", "GetSubscriptionForProduct",
                    $"Failed to read the subscription for {productName}", ex);
                return null;
            }
        }

        public static ProductStatus DetermineSubscriptionStatus(string productType, SubscriptionDetails subscription)
        {
            // The type check comes first, so a free product shows Free even when a subscription
            // exists for it.
            if (string.Equals(productType, "free", StringComparison.OrdinalIgnoreCase))
                return ProductStatus.Free;
            return subscription == null
                ? ProductStatus.NotLicensed
                : FromStoreStatus(subscription.Status, subscription.NextPaymentDate);
        }

        public static ProductStatus DetermineSubscriptionStatusFromStore(string productType, StoredSubscription stored)
        {
            if (string.Equals(productType, "free", StringComparison.OrdinalIgnoreCase))
                return ProductStatus.Free;
            if (stored == null)
                return ProductStatus.NotLicensed;
            // An ExpirationDate that is null or does not parse gives no date, and an "active"
            // record then counts as SubscriptionActive.
            DateTime? expiration = DateTime.TryParse(stored.ExpirationDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsed)
                ? parsed : (DateTime?)null;
            return FromStoreStatus(stored.SubscriptionStatus, expiration);
        }

        private static ProductStatus FromStoreStatus(string status, DateTime? nextPaymentOrExpiry)
        {
            // A null status becomes empty and falls to NotLicensed. Trimming and lower-casing let
            // " Active " match "active".
            switch ((status ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "active":
                    // With today as day D, a date of D-1 gives Expired, D+10 gives ExpiringSoon
                    // (before D+14), D+20 gives Active, and no date gives Active.
                    if (nextPaymentOrExpiry.HasValue && nextPaymentOrExpiry.Value < DateTime.UtcNow)
                        return ProductStatus.SubscriptionExpired;
                    return nextPaymentOrExpiry.HasValue && nextPaymentOrExpiry.Value < DateTime.UtcNow.AddDays(ExpiryWarningDays)
                        ? ProductStatus.SubscriptionExpiringSoon
                        : ProductStatus.SubscriptionActive;
                // Pending cancellation counts as expiring soon whatever the date.
                case "pending-cancel":
                    return ProductStatus.SubscriptionExpiringSoon;
                case "on-hold":
                    return ProductStatus.SubscriptionOnHold;
                case "cancelled":
                    return ProductStatus.SubscriptionCancelled;
                case "expired":
                    return ProductStatus.SubscriptionExpired;
                // Any other store status, such as "pending", counts as not licensed.
                default:
                    return ProductStatus.NotLicensed;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DalreLio
{
    /// <summary>
    /// Comprehensive WooCommerce Subscription Manager
    /// Handles fetching and validating WooCommerce subscription information via REST API
    /// Based on WooCommerce REST API: https://woocommerce.github.io/woocommerce-rest-api-docs/
    /// </summary>
    public partial class WooCommerceSubscriptionManager : IDisposable
    {
        /// <summary>
        /// Looks up the subscription tied to a parent order and one of several WooCommerce Product Names at that order.
        ///
        ///   i.   Fetch the WooCommerce parent order data using the given parent order ID.
        ///   ii.  Resolve the subscriptions that belong to this parent order. If there are none, retry against the
        ///        immediately preceding order (parentOrderId - 1) and use that order from then on.
        ///   iii. Keep only subscriptions whose billing email equals the given email (trim + lowercase, exact match).
        ///   iv.  For each given product name (blank names are skipped), collect the parent order's line items whose
        ///        trimmed name matches it (case-insensitive):
        ///          - exactly ONE matching line item → select it and return the subscription.
        ///          - MORE THAN ONE matching line item → return a result that flags that the caller MUST select a
        ///            line item (`RequiresLineItemSelection`) along with the matching candidate line items.
        ///          - ZERO → try the next product name.
        ///        If no product name matches, the lookup fails with a product name mismatch.
        ///
        /// A list holding a single product name is handed to the single-name lookup.
        /// </summary>
        /// <param name="afParentId">The WooCommerce parent order ID (a.k.a. "afParentId").</param>
        /// <param name="customerEmail">The customer's email address. Validated against the billing email of every
        /// subscription resolved for the order.</param>
        /// <param name="lookupProductNames">The WooCommerce Product Names to look up on the parent order.</param>
        /// <returns>A <see cref="SubscriptionLookupResult"/> describing the outcome of the lookup.</returns>
        public async Task<SubscriptionLookupResult> GetSubscriptionByParentOrderAndEmailAsync(int afParentId, string customerEmail, List<string> lookupProductNames)
        {
            // Zero and negative IDs are rejected before any request, which also keeps the fallback
            // ID afParentId - 1 at zero or above.
            if (afParentId <= 0)
            {
                throw new ArgumentException("Parent Order ID must be a positive integer.", nameof(afParentId));
            }
            if (string.IsNullOrWhiteSpace(customerEmail))
            {
                throw new ArgumentNullException(nameof(customerEmail));
            }
            // An empty or null list is reported as a failed result rather than an exception,
            // unlike a bad ID or email.
            if (lookupProductNames == null || lookupProductNames.Count == 0)
            {
                return new SubscriptionLookupResult
                {
                    Success = false,
                    FailureReason = SubscriptionLookupFailureReason.InvalidArguments,
                    ErrorMessage = "A WooCommerce Product Name (lookupProductName) must be supplied."
                };
            }
            // A single name goes to the single-name overload, so the loop below only ever runs
            // with two or more names. Blank entries in that list are skipped further down and
            // never reach it.
            if (lookupProductNames.Count == 1)
            {
                return await GetSubscriptionByParentOrderAndEmailAsync(afParentId, customerEmail, lookupProductNames[0]).ConfigureAwait(false);
            }

            string normalizedEmail = customerEmail.Trim().ToLowerInvariant();
            // This starts as the requested ID and switches to afParentId - 1 only when the
            // fallback order supplies the subscriptions. The error messages report whichever order
            // was used. For afParentId 1205 with the subscriptions on 1204, messages say "1204".
            string matchedParentOrderId = afParentId.ToString();

            // ------------------------------------------------------------------
            // STEP 1: fetch the WooCommerce parent order data using the given
            // parent order ID.
            // ------------------------------------------------------------------
            String getOrderInfoRef = this.SiteUrl + "/wp-json/wc/v3/orders/" + afParentId;

            WooOrder orderInfo = null;

            try
            {
                orderInfo = await MakeRequestAsync<WooOrder>(getOrderInfoRef).ConfigureAwait(false);
            }
            catch (WooCommerceApiException wooEx)
            {
                // Only a 404 becomes an OrderNotFound result. Every other API status is re-thrown
                // unchanged.
                if (wooEx.StatusCode == HttpStatusCode.NotFound)
                {
                    return new SubscriptionLookupResult
                    {
                        Success = false,
                        FailureReason = SubscriptionLookupFailureReason.OrderNotFound,
                        ErrorMessage = "Order " + matchedParentOrderId + " was not found in WooCommerce. " +
                                       "Cannot proceed without the parent order. (email: " + normalizedEmail + ")"
                    };
                }
                // Any other API failure (auth, timeout, server error, ...) is re-thrown so the caller can surface it.
                throw;
            }

            // A null body with no exception is treated the same as a 404.
            if (orderInfo == null)
            {
                return new SubscriptionLookupResult
                {
                    Success = false,
                    FailureReason = SubscriptionLookupFailureReason.OrderNotFound,
                    ErrorMessage = "Order " + matchedParentOrderId + " was not found in WooCommerce. " +
                                   "Cannot proceed without the parent order. (email: " + normalizedEmail + ")"
                };
            }

            // ------------------------------------------------------------------
            // STEP 2: find subscriptions — either directly from afParentId's
            // parent order, or from the immediately preceding order if the
            // parent order holds none.
            // ------------------------------------------------------------------
            List<WooSubscription> candidateSubscriptions = await FindSubscriptionsByOrderAsync(orderInfo).ConfigureAwait(false);

            // The fallback reads the order numbered one below the requested ID and nothing further
            // back. It is used only if it actually yields subscriptions. Otherwise orderInfo stays
            // the requested order.
            if (candidateSubscriptions.Count == 0)
            {
                // The parent order holds no subscriptions. Retry against the
                // immediately preceding order (parentOrderId - 1).
                try
                {
                    // afParentId is at least 1 here, so this ID is at least 0.
                    String getOrderInfoRef2 = this.SiteUrl + "/wp-json/wc/v3/orders/" + (afParentId - 1).ToString();
                    WooOrder orderInfo2 = await MakeRequestAsync<WooOrder>(getOrderInfoRef2).ConfigureAwait(false);

                    if (orderInfo2 != null)
                    {
                        candidateSubscriptions = await FindSubscriptionsByOrderAsync(orderInfo2).ConfigureAwait(false);
                        if (candidateSubscriptions.Count > 0)
                        {
                            matchedParentOrderId = (afParentId - 1).ToString();
                            orderInfo = orderInfo2;
                        }
                    }
                }
                catch (WooCommerceApiException)
                {
                    // The previous order could not be read; continue with no subscriptions.
                }
            }

            if (candidateSubscriptions.Count == 0)
            {
                return new SubscriptionLookupResult
                {
                    Success = false,
                    FailureReason = SubscriptionLookupFailureReason.NoSubscriptionsForOrder,
                    ErrorMessage = "No subscriptions found associated with WooCommerce Parent Order ID " + matchedParentOrderId +
                    ". Please check the afParentId. (email: " + normalizedEmail + ")"
                };
            }

            // Only the first subscription whose billing email matches is ever examined. Both the
            // product-name loop and the mismatch return below leave the method. A second
            // subscription for the same buyer is never tried, even when the first matches no name.
            foreach (WooSubscription candidate in candidateSubscriptions)
            {
                if (candidate.Billing == null
                    || string.IsNullOrEmpty(candidate.Billing.Email)
                    || candidate.Billing.Email.Trim().ToLowerInvariant() != normalizedEmail)
                {
                    continue; // This subscription belongs to a different buyer.
                }
                // The resolved order is attached before any name matching, so a later failure
                // still leaves it set on this subscription object.
                candidate.ParentOrder = orderInfo;

                // Names are tried in list order, and the first name with at least one matching
                // line item wins. Later names are not consulted even if they would match exactly
                // one item.
                foreach (string candidateName in lookupProductNames)
                {
                    if (string.IsNullOrWhiteSpace(candidateName))
                    {
                        continue;
                    }
                    string trimmedName = candidateName.Trim();

                    // Collect EVERY line item in the parent order whose product
                    // name matches the (trimmed) product name.
                    List<WooOrderLineItem> matchingLineItemsOnOrder = new List<WooOrderLineItem>();
                    if (orderInfo.LineItems != null)
                    {
                        foreach (WooOrderLineItem orderLineItem in orderInfo.LineItems)
                        {
                            // Line-item names are trimmed and compared ordinal-ignore-case against
                            // the trimmed lookup name. Line items with an empty name never match.
                            if (!string.IsNullOrEmpty(orderLineItem.Name)
                                && orderLineItem.Name.Trim().Equals(trimmedName, StringComparison.OrdinalIgnoreCase))
                            {
                                matchingLineItemsOnOrder.Add(orderLineItem);
                            }
                        }
                    }

                    if (matchingLineItemsOnOrder.Count == 0)
                    {
                        // No line item in the parent order has this product name — move on.
                        continue;
                    }
                    else if (matchingLineItemsOnOrder.Count == 1)
                    {
                        // Exactly one matching line item — pick it.
                        candidate.SelectedLineItemId = matchingLineItemsOnOrder[0].Id;
                        // The untrimmed name as supplied is stored, not trimmedName.
                        candidate.LookupProductName = candidateName;
                        // The flags are passed positionally, so their order must follow
                        // PopulateSubscriptionDataAsync's parameter list.
                        await PopulateSubscriptionDataAsync(candidate, false, true, true, true).ConfigureAwait(false);

                        return new SubscriptionLookupResult
                        {
                            Success = true,
                            Subscription = candidate,
                            MatchingLineItems = matchingLineItemsOnOrder
                        };
                    }
                    else
                    {
                        // More than one matching line item — do NOT pick automatically.
                        // The caller must select one of the line items.
                        candidate.LookupProductName = candidateName;
                        // SelectedLineItemId is deliberately left unset here. The caller chooses
                        // from MatchingLineItems, and Success is still true alongside
                        // RequiresLineItemSelection.
                        await PopulateSubscriptionDataAsync(candidate, false, true, true, true).ConfigureAwait(false);

                        return new SubscriptionLookupResult
                        {
                            Success = true,
                            RequiresLineItemSelection = true,
                            Subscription = candidate,
                            MatchingLineItems = matchingLineItemsOnOrder
                        };
                    }
                }

                // None of the candidate names matched any line item in the parent order.
                return new SubscriptionLookupResult
                {
                    Success = false,
                    FailureReason = SubscriptionLookupFailureReason.ProductNameMismatch,
                    ErrorMessage = "The subscription exists for this email, but no line item in the parent order matches the " +
                                   "given WooCommerce Product Name."
                };
            }

            // Subscriptions were found, but none of them belongs to this email.
            return new SubscriptionLookupResult
            {
                Success = false,
                FailureReason = SubscriptionLookupFailureReason.EmailMismatch,
                ErrorMessage = "No subscription is associated with the given email and WooCommerce Parent Order ID."
            };
        }

        /// <summary>
        /// Get subscription details by ID
        /// </summary>
        public async Task<SubscriptionDetails> GetSubscriptionDetailsAsync(int subscriptionId)
        {
            WooSubscription subscription = await this.GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
            // A null subscription gives a null result here, whereas the metadata lookups below
            // return an empty map or null value.
            if (subscription == null)
            {
                return null;
            }
            // The three dates go through ParseDate, and the customer name is built from Billing by
            // GetBillingFullName, which receives Billing even when it is null.
            SubscriptionDetails details = new SubscriptionDetails
            {
                SubscriptionId = subscription.Id,
                Status = subscription.Status,
                CustomerEmail = subscription.Billing != null ? subscription.Billing.Email : null,
                CustomerName = GetBillingFullName(subscription.Billing),
                StartDate = ParseDate(subscription.StartDate),
                NextPaymentDate = ParseDate(subscription.NextPaymentDate),
                EndDate = ParseDate(subscription.EndDate),
                BillingPeriod = subscription.BillingPeriod,
                BillingInterval = subscription.BillingInterval,
                Total = subscription.Total,
                Currency = subscription.Currency,
                PaymentMethod = subscription.PaymentMethodTitle
            };

            if (subscription.LineItems != null)
            {
                foreach (var item in subscription.LineItems)
                {
                    // Line items come from the subscription itself, not from its parent order.
                    details.LineItems.Add(new SubscriptionLineItem
                    {
                        ProductId = item.ProductId,
                        ProductName = item.Name,
                        Quantity = item.Quantity,
                        Subtotal = item.Subtotal,
                        Total = item.Total
                    });
                }
            }

            return details;
        }

        /// <summary>
        /// Get subscription custom meta data by subscription ID.
        /// </summary>
        /// <param name="subscriptionId">The WooCommerce subscription ID.</param>
        /// <returns>A map of metadata key to value. Empty map if subscription is not found.</returns>
        public async Task<Dictionary<string, object>> GetSubscriptionCustomMetaDataAsync(int subscriptionId)
        {
            if (subscriptionId <= 0)
            {
                throw new ArgumentException("Subscription ID must be a positive integer.", nameof(subscriptionId));
            }

            WooSubscription subscription = await this.GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
            if (subscription == null)
            {
                // An unknown subscription and one with no metadata both give an empty map, so
                // callers cannot tell them apart.
                return new Dictionary<string, object>();
            }

            Dictionary<string, object> metaData = new Dictionary<string, object>();
            if (subscription.MetaData != null)
            {
                foreach (WooSubscriptionMetaData meta in subscription.MetaData)
                {
                    // If a key appears more than once, the last occurrence overwrites earlier
                    // ones.
                    if (!string.IsNullOrEmpty(meta.Key))
                    {
                        metaData[meta.Key] = meta.Value;
                    }
                }
            }

            return metaData;
        }

        /// <summary>
        /// Get a specific subscription custom meta value by key.
        /// </summary>
        /// <param name="subscriptionId">The WooCommerce subscription ID.</param>
        /// <param name="metaKey">The metadata key to retrieve.</param>
        /// <returns>The metadata value, or null if not found.</returns>
        public async Task<string> GetSubscriptionCustomMetaValueAsync(int subscriptionId, string metaKey)
        {
            object value = await this.GetSubscriptionPostMetaValueAsync(subscriptionId, metaKey).ConfigureAwait(false);
            // Non-string values are converted with ToString(), so structured metadata comes back
            // as its object's string form rather than JSON.
            return value != null ? value.ToString() : null;
        }


        /// <summary>
        /// Get a specific subscription custom meta value by key.
        /// </summary>
        /// <param name="subscriptionId">The WooCommerce subscription ID.</param>
        /// <param name="metaKey">The metadata key to retrieve.</param>
        /// <returns>The metadata value, or null if not found.</returns>
        public async Task<object> GetSubscriptionPostMetaValueAsync(int subscriptionId, string metaKey)
        {
            if (subscriptionId <= 0)
            {
                throw new ArgumentException("Subscription ID must be a positive integer.", nameof(subscriptionId));
            }
            // The key is only checked for blankness. The match below is exact and case-sensitive,
            // with no trimming.
            if (string.IsNullOrWhiteSpace(metaKey))
            {
                throw new ArgumentNullException(nameof(metaKey));
            }

            WooSubscription subscription = await this.GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
            if (subscription == null || subscription.MetaData == null)
            {
                return null;
            }

            // On duplicate keys the first occurrence is returned, unlike the map-building methods
            // where the last one wins.
            foreach (WooSubscriptionMetaData meta in subscription.MetaData)
            {
                if (meta.Key == metaKey)
                {
                    return meta.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Get subscription custom meta data for selected keys by subscription ID.
        /// </summary>
        /// <param name="subscriptionId">The WooCommerce subscription ID.</param>
        /// <param name="metaKeys">Collection of subscription metadata keys to return.</param>
        /// <returns>A map of metadata key to value for requested keys.</returns>
        public async Task<Dictionary<string, object>> GetSubscriptionCustomMetaValuesAsync(int subscriptionId, IEnumerable<string> metaKeys)
        {
            if (subscriptionId <= 0)
            {
                throw new ArgumentException("Subscription ID must be a positive integer.", nameof(subscriptionId));
            }
            if (metaKeys == null)
            {
                throw new ArgumentNullException(nameof(metaKeys));
            }

            // Identify possible the metadata keys by using the HashSet.
            // O(1) at looking up.
            HashSet<string> requestedKeys = new HashSet<string>(metaKeys);
            WooSubscription subscription = await this.GetSubscriptionByIdAsync(subscriptionId).ConfigureAwait(false);
            Dictionary<string, object> values = new Dictionary<string, object>();

            // Requested keys that are absent are simply left out of the map, so its count can be
            // smaller than the number requested.
            if (subscription == null || subscription.MetaData == null)
            {
                return values;
            }

            foreach (WooSubscriptionMetaData meta in subscription.MetaData)
            {
                if (!string.IsNullOrEmpty(meta.Key) && requestedKeys.Contains(meta.Key))
                {
                    // As in the full-map method, the last duplicate key overwrites earlier ones.
                    values[meta.Key] = meta.Value;
                }
            }

            return values;
        }
    }
}

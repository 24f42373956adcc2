/*
 * Adds subscription and order operations to the subscription manager, all built on the shared
 * baseUrl, httpClient and MakeRequestAsync. Two methods PUT a JSON body to subscriptions/{id}, one
 * holding meta_data entries and one holding a status label. GetOrderForPerpetualLicense checks the
 * caller's input and fetches the order, then confirms the billing email and finds the first
 * eligible line item. It then checks that the item's purchase option is perpetual and copies the
 * order details into an OrderLicenseResult. Expected failures come back as failed results rather
 * than exceptions. TestConnection reports whether an authenticated WordPress user request
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalreLio
{
    /// <summary>
    /// Manages WooCommerce subscription operations for license key generation
    /// </summary>
    public partial class WooCommerceSubscriptionManager : IDisposable
    {
        /// <summary>
        /// Writes metadata entries onto a subscription
        /// </summary>
        public async Task<WooSubscription> UpdateSubscriptionMetadata(int subscriptionId, Dictionary<string, string> metadata)
        {
            // Non-positive IDs are rejected before any network call is made.
            if (subscriptionId <= 0)
            {
                throw new ArgumentException("Invalid subscription ID.", nameof(subscriptionId));
            }

            if (metadata == null || metadata.Count == 0)
            {
                throw new ArgumentException("Metadata must contain at least one entry.", nameof(metadata));
            }

            // Each dictionary entry becomes a key/value object, so {"a":"1"} is sent as meta_data:
            // [{key:"a", value:"1"}].
            var metaList = new List<object>();
            foreach (KeyValuePair<string, string> entry in metadata)
            {
                metaList.Add(new { key = entry.Key, value = entry.Value });
            }

            var updateData = new Dictionary<string, object>
            {
                { "meta_data", metaList }
            };

            var url = this.baseUrl + "subscriptions/" + subscriptionId.ToString();
            return await this.MakeRequestAsync<WooSubscription>(url, HttpMethod.Put, updateData).ConfigureAwait(false);
        }

        /// <summary>
        /// Simple status update
        /// </summary>
        public async Task<WooSubscription> UpdateSubscriptionStatus(int subscriptionId, SubscriptionStatus newStatus)
        {
            if (subscriptionId <= 0)
            {
                throw new ArgumentException("Invalid subscription ID.", nameof(subscriptionId));
            }

            // GetStatusLabel turns the enum into the status text the API receives.
            var updateData = new Dictionary<string, object>
            {
                { "status", GetStatusLabel(newStatus) }
            };

            var url = this.baseUrl + "subscriptions/" + subscriptionId.ToString();
            return await this.MakeRequestAsync<WooSubscription>(url, HttpMethod.Put, updateData).ConfigureAwait(false);
        }

        public async Task<OrderLicenseResult> GetOrderForPerpetualLicense(int orderId, string expectedBillingEmail, IEnumerable<string> approvedProductNames)
        {
            // The checks run in a fixed order: order ID, then email, then the configured names.
            // Each failure returns its own outcome code without contacting the store.
            if (orderId <= 0)
            {
                return OrderLicenseResult.Fail(PerpetualLookupOutcome.OrderNotFound, "Invalid order number.");
            }

            if (string.IsNullOrWhiteSpace(expectedBillingEmail))
            {
                return OrderLicenseResult.Fail(PerpetualLookupOutcome.EmailMismatch, "Please enter the billing email address for this order.");
            }

            // A null list is treated as empty. Blank names are dropped and the rest are trimmed
            // before matching.
            List<string> approved = (approvedProductNames ?? Enumerable.Empty<string>()).Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim()).ToList();
            if (approved.Count == 0)
            {
                return OrderLicenseResult.Fail(PerpetualLookupOutcome.ProductNotOnOrder, "No perpetual product names configured for matching.");
            }

            string billingTrimmed = expectedBillingEmail.Trim();
            WooOrder order;
            try
            {
                order = await MakeRequestAsync<WooOrder>(baseUrl + "orders/" + orderId.ToString()).ConfigureAwait(false);
            }
            catch (WooCommerceApiException ex)
            {
                // Only a 404 becomes an OrderNotFound result. Any other API error is rethrown with
                // its original stack.
                if (ex.StatusCode == HttpStatusCode.NotFound)
                {
                    return OrderLicenseResult.Fail(PerpetualLookupOutcome.OrderNotFound, $"Order {orderId} was not found.");
                }
                throw;
            }

            if (order == null)
            {
                return OrderLicenseResult.Fail(PerpetualLookupOutcome.OrderNotFound, $"Order {orderId} was not found.");
            }

            // A missing billing block or email becomes empty. An empty value can never equal the
            // non-blank trimmed input, so the check below reports a mismatch.
            string orderEmail;
            if (order.Billing == null)
            {
                orderEmail = string.Empty;
            }
            else
            {
                orderEmail = order.Billing.Email ?? string.Empty;
            }

            if (!orderEmail.Trim().Equals(billingTrimmed, StringComparison.OrdinalIgnoreCase))
            {
                return OrderLicenseResult.Fail(PerpetualLookupOutcome.EmailMismatch, "The billing email on this order does not match \u201c" + billingTrimmed + "\u201d.");
            }

            WooOrderLineItem matched = null;
            bool bundleMatch = false;
            string registrationProductName = null;
            // The first qualifying line item wins. A bundle with no approved member is skipped and
            // the scan continues. A matched bundle takes its registration name from the bundle
            // member, not from the line item.
            if (order.LineItems != null)
            {
                foreach (WooOrderLineItem li in order.LineItems)
                {
                    if (li?.Name != null)
                    {
                        string itemName = li.Name.Trim();
                        if (BundleCatalog.IsBundle(itemName))
                        {
                            BundleMember bundleMember = BundleCatalog.MemberFor(itemName, approved);
                            if (bundleMember == null)
                            {
                                continue;
                            }
                            matched = li;
                            registrationProductName = bundleMember.RegistrationProductName;
                            bundleMatch = true;
                            break;
                        }
                        // A non-bundle item must equal an approved name exactly, ignoring case,
                        // after trimming.
                        if (approved.Any(n => string.Equals(n, itemName, StringComparison.OrdinalIgnoreCase)))
                        {
                            matched = li;
                            registrationProductName = itemName;
                            break;
                        }
                    }
                }
            }

            if (matched == null)
            {
                return OrderLicenseResult.Fail(PerpetualLookupOutcome.ProductNotOnOrder, "This order does not include an eligible perpetual product.");
            }

            // Only the matched item is checked for a perpetual purchase option. A later perpetual
            // item on the same order is not considered.
            if (!WcVariationAttributes.IsPerpetual(matched.GetAttribute(WcVariationAttributes.PurchaseOption)))
            {
                return OrderLicenseResult.Fail(PerpetualLookupOutcome.NotPerpetual, "The eligible product on this order is not configured as perpetual.");
            }

            OrderLicenseResult ok = new OrderLicenseResult
            {
                Success = true,
                Outcome = PerpetualLookupOutcome.Success,
                OrderId = orderId,
                BillingEmail = orderEmail.Trim()
            };
            // The billing names are null when the order has no billing block.
            ok.BillingFirstName = (order.Billing != null) ? order.Billing.FirstName : null;
            ok.BillingLastName = (order.Billing != null) ? order.Billing.LastName : null;
            ok.RegistrationProductName = registrationProductName;
            // For a bundle this keeps the purchased bundle's name, while RegistrationProductName
            // holds the member's name.
            ok.PurchasedProductName = (matched.Name != null) ? matched.Name.Trim() : registrationProductName;
            // Zero or negative product and variation IDs are reported as null.
            ok.WcProductId = matched.ProductId <= 0 ? (int?)null : matched.ProductId;
            ok.WcVariationId = matched.VariationId <= 0 ? (int?)null : matched.VariationId;
            ok.TeamSize = matched.GetAttribute(WcVariationAttributes.TeamSize);
            ok.IsBundle = bundleMatch;
            return ok;
        }

        public async Task<bool> TestConnection()
        {
            try
            {
                // Replaces "/wc/v" with "/wp/v" in the base URL and appends users/me, so
                // ".../wc/vN/" becomes ".../wp/vN/users/me".
                var url = this.baseUrl.Replace("/wc/v", "/wp/v") + "users/me";
                HttpResponseMessage response = await this.httpClient.GetAsync(url).ConfigureAwait(false);
                // Any success status returns true. A non-success status, or any exception thrown
                // above, returns false.
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }
    }
}

/*
 * Looks up WooCommerce products, order meta, subscriptions and order-linked subscriptions through
 * the REST API, using the shared apiBaseUrl and MakeRequestAsync request helper. The meta field
 * getters call the whole-record meta methods and pick one key out of the result.
 * GetSubscriptionForUserOrderAsync loads an order and its subscriptions, possibly retrying with
 * the previous order ID. It then checks the billing email and the line-item product name, and
 * returns a SubscriptionLookupResult with either a failure reason or a populated subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DalreLio
{
    public partial class WooCommerceSubscriptionManager : IDisposable
    {
        public async Task<Dictionary<string, object>> GetProductPostMetaAsync(int productId)
        {
            // Zero and negative IDs are rejected before any request is sent.
            if (productId <= 0) throw new ArgumentException("Product ID must be greater than zero.", nameof(productId));
            try
            {
                string url = $"{apiBaseUrl}/products/{productId}";
                var product = await MakeRequestAsync<WooProduct>(url).ConfigureAwait(false);

                var metaData = new Dictionary<string, object>();
                if (product != null && product.MetaData != null)
                {
                    foreach (var meta in product.MetaData)
                    {
                        if (!string.IsNullOrEmpty(meta.Key))
                        {
                            // Entries with a null or empty key are dropped. For duplicate keys the
                            // later entry wins, so meta entries "a"=1 then "a"=2 leave "a" mapped
                            // to 2.
                            metaData[meta.Key] = meta.Value;
                        }
                    }
                }
                return metaData;
            }
            catch (WooCommerceApiException ex)
            {
                // A missing product yields an empty dictionary, the same as a product with no
                // meta, so callers cannot tell the two apart. Any other API status is rethrown.
                if (ex.StatusCode == HttpStatusCode.NotFound)
                {
                    return new Dictionary<string, object>();
                }
                throw;
            }
        }
        public async Task<object> GetOrderPostMetaFieldAsync(int orderId, string metaKey)
        {
            if (orderId <= 0) throw new ArgumentException("Order ID must be greater than zero.", nameof(orderId));
            // A whitespace-only key throws ArgumentNullException even though it is not null.
            if (string.IsNullOrWhiteSpace(metaKey)) throw new ArgumentNullException(nameof(metaKey));

            var meta = await GetOrderPostMetaAsync(orderId).ConfigureAwait(false);
            // Whether the key must match case depends on the comparer of the dictionary that
            // GetOrderPostMetaAsync returns.
            if (meta.TryGetValue(metaKey, out var value))
                return value;

            return null; // retorna null se não encontrar
        }
        public async Task<object> GetProductPostMetaFieldAsync(int productId, string metaKey)
        {
            if (productId <= 0) throw new ArgumentException("Product ID must be greater than zero.", nameof(productId));
            if (string.IsNullOrWhiteSpace(metaKey)) throw new ArgumentNullException(nameof(metaKey));

            var meta = await GetProductPostMetaAsync(productId).ConfigureAwait(false);
            // The dictionary uses the default string comparer, so the key must match exactly,
            // including case. Null comes back for a missing key, a missing product, or a stored
            // null value.
            if (meta.TryGetValue(metaKey, out var value))
                return value;

            return null;
        }
        public async Task<WooSubscription> GetSubscriptionAsync(int id)
        {
            if (id <= 0) throw new ArgumentException("Subscription ID must be greater than zero.", nameof(id));
            try
            {
                var endpoint = this.apiBaseUrl + "/subscriptions/" + id.ToString();
                // Extra subscription data is filled in only when the API returned an object.
                var sub = await MakeRequestAsync<WooSubscription>(endpoint).ConfigureAwait(false);
                if (sub != null)
                {
                    await PopulateSubscriptionDataAsync(sub).ConfigureAwait(false);
                }
                return sub;
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                // Not-found is detected here by the exception message containing "404", and
                // through the status code in the next handler.
                if (ex.Message.Contains("404"))
                {
                    return null;
                }
                throw;
            }
            catch (WooCommerceApiException ex)
            {
                if (ex.StatusCode == HttpStatusCode.NotFound)
                {
                    return null;
                }
                throw;
            }
        }
        public async Task<SubscriptionLookupResult> GetSubscriptionForUserOrderAsync(string email, string productName, int orderId)
        {
            if (orderId <= 0)
            {
                throw new ArgumentException("ID do pedido deve ser superior a zero.", nameof(orderId));
            }

            if (string.IsNullOrWhiteSpace(email))
            {
                throw new ArgumentNullException(nameof(email));
            }

            if (string.IsNullOrWhiteSpace(productName))
            {
                throw new ArgumentException("Nome do produto não pode ser nulo ou vazio.", nameof(productName));
            }

            // The email is trimmed and lowercased once for comparison and messages. The product
            // name is only trimmed, because the line-item match below ignores case.
            var normalizedEmail = email.Trim().ToLowerInvariant();
            var normalizedProduct = productName.Trim();
            // Holds the order ID shown in messages and switches to the fallback ID only if the
            // fallback order yields subscriptions.
            var effectiveOrderId = orderId.ToString();
            WooOrder order = null;

            // Only a NotFound API error becomes a result here; every other exception reaches the
            // caller.
            try
            {
                string orderUrl = $"{apiBaseUrl}/orders/{orderId.ToString()}";
                order = await MakeRequestAsync<WooOrder>(orderUrl).ConfigureAwait(false);
            }
            catch (WooCommerceApiException ex) when (ex.StatusCode == HttpStatusCode.NotFound)
            {
                return new SubscriptionLookupResult
                {
                    Success = false,
                    FailureReason = SubscriptionLookupFailureReason.OrderNotFound,
                    ErrorMessage = $"Nenhum pedido encontrado com o ID {effectiveOrderId} para o endereço {normalizedEmail}. Confirme o número na área de cliente (Minhas Compras) ou informe outro ID."
                };
            }

            if (order == null)
            {
                return new SubscriptionLookupResult
                {
                    Success = false,
                    FailureReason = SubscriptionLookupFailureReason.OrderNotFound,
                    ErrorMessage = $"O pedido {effectiveOrderId} não pôde ser carregado para o endereço {normalizedEmail}. Verifique o endereço informado."
                };
            }

            var subscriptions = await FindSubscriptionsByOrderAsync(order).ConfigureAwait(false);

            if (subscriptions.Count == 0)
            {
                // For example, if order 1205 has no subscriptions, order 1204 is tried. If 1204
                // has subscriptions, both order and effectiveOrderId switch to 1204, so later
                // matching and messages use it. For order 1 the fallback requests order 0.
                int fallbackId = orderId - 1;

                // A WooCommerceApiException from the fallback request or its subscription search
                // is swallowed, and the empty result stands.
                try
                {
                    string fallbackOrderUrl = $"{apiBaseUrl}/orders/{(orderId - 1).ToString()}";
                    WooOrder fallbackOrder = await MakeRequestAsync<WooOrder>(fallbackOrderUrl).ConfigureAwait(false);

                    if (fallbackOrder != null)
                    {
                        subscriptions = await FindSubscriptionsByOrderAsync(fallbackOrder).ConfigureAwait(false);
                        if (subscriptions.Count > 0)
                        {
                            effectiveOrderId = fallbackId.ToString();
                            order = fallbackOrder;
                        }
                    }
                }
                catch (WooCommerceApiException)
                {
                }
            }

            // effectiveOrderId is still the requested ID here, because the fallback only changes
            // it when subscriptions were found.
            if (subscriptions.Count == 0)
            {
                return new SubscriptionLookupResult
                {
                    Success = false,
                    FailureReason = SubscriptionLookupFailureReason.NoSubscriptionsForOrder,
                    ErrorMessage = $"Não há subscrições sincronizadas para o pedido {effectiveOrderId} para o endereço {normalizedEmail}. Para mais informações, contacte o programador do plugin WooCommerce Product Compare - Quabenor."
                };
            }

            foreach (var subscription in subscriptions)
            {
                // Subscriptions without a billing email are skipped, the same as those with a
                // different address.
                var billingEmail = subscription.Billing?.Email;
                if (string.IsNullOrEmpty(billingEmail) ||
                    !string.Equals(billingEmail.Trim().ToLowerInvariant(), normalizedEmail, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // This may be the fallback order rather than the requested one.
                subscription.ParentOrder = order;

                // Line items match on the trimmed name, ignoring case, so " Plano Pro " matches
                // "plano pro". Items with no name are ignored.
                var matchingLineItems = new List<WooOrderLineItem>();
                if (order.LineItems != null)
                {
                    foreach (var lineItem in order.LineItems)
                    {
                        if (string.IsNullOrEmpty(lineItem.Name))
                        {
                            continue;
                        }

                        var trimmedName = lineItem.Name.Trim();
                        if (trimmedName.Equals(normalizedProduct, StringComparison.OrdinalIgnoreCase))
                        {
                            matchingLineItems.Add(lineItem);
                        }
                    }
                }

                // The first subscription whose email matches decides the outcome, so a name
                // mismatch returns at once without checking later subscriptions. The message
                // quotes productName as given, untrimmed.
                if (matchingLineItems.Count == 0)
                {
                    return new SubscriptionLookupResult
                    {
                        Success = false,
                        FailureReason = SubscriptionLookupFailureReason.ProductNameMismatch,
                        ErrorMessage = string.Format("Nenhum item no pedido corresponde ao produto \"{0}\".", productName)
                    };
                }

                if (matchingLineItems.Count == 1)
                {
                    // A single match lets the line item be chosen here for the caller.
                    subscription.SelectedLineItemId = matchingLineItems[0].Id;
                    subscription.LookupProductName = productName;
                    // The parent order was attached above, so population skips it (first flag
                    // false) and fills the rest.
                    await PopulateSubscriptionDataAsync(subscription, false, true, true, true).ConfigureAwait(false);

                    return new SubscriptionLookupResult
                    {
                        Success = true,
                        Subscription = subscription,
                        MatchingLineItems = matchingLineItems
                    };
                }

                // With several matches no line item is selected. RequiresLineItemSelection tells
                // the caller to pick one from MatchingLineItems.
                subscription.LookupProductName = productName;
                await PopulateSubscriptionDataAsync(subscription, false, true, true, true).ConfigureAwait(false);

                return new SubscriptionLookupResult
                {
                    Success = true,
                    RequiresLineItemSelection = true,
                    Subscription = subscription,
                    MatchingLineItems = matchingLineItems
                };
            }

            // Reached only when no subscription had a billing email matching the normalized
            // address.
            return new SubscriptionLookupResult
            {
                Success = false,
                FailureReason = SubscriptionLookupFailureReason.EmailMismatch,
                ErrorMessage = $"Nenhuma subscrição foi encontrada para o endereço {normalizedEmail}. Verifique se o endereço na área do cliente é o mesmo da subscrição no WooCommerce."
            };
        }
    }
}

/*
 * Maps the store's REST JSON for orders, their line items and products, plus two post-meta shapes,
 * onto plain classes through JsonProperty names. Money amounts and GMT dates stay as the API's
 * strings, and meta values stay untyped objects. The one piece of logic, GetAttribute, searches a
 * line item's meta entries by key or display key.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalreLio
{
    /// <summary>An order as the store's REST API returns it.</summary>
    public class WooOrder
    {
        /// <summary>
        /// The JsonProperty attributes bind the snake_case JSON names. Renaming a C# property is
        /// harmless, but changing an attribute's name breaks the mapping.
        /// </summary>
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("subscription_id")] public int SubscriptionId { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("order_key")] public string OrderKey { get; set; }
        [JsonProperty("currency")] public string Currency { get; set; }
        [JsonProperty("version")] public string Version { get; set; }
        [JsonProperty("created_via")] public string CreatedVia { get; set; }
        [JsonProperty("cart_hash")] public string CartHash { get; set; }
        [JsonProperty("customer_id")] public int CustomerId { get; set; }
        [JsonProperty("customer_ip_address")] public string CustomerIpAddress { get; set; }
        [JsonProperty("customer_user_agent")] public string CustomerUserAgent { get; set; }
        [JsonProperty("payment_method")] public string PaymentMethod { get; set; }
        [JsonProperty("payment_method_title")] public string PaymentMethodTitle { get; set; }
        /// <summary>
        /// The _gmt fields are kept as raw strings. WooSubscription.ParseUtc is the parser in this
        /// code for turning such texts into UTC values.
        /// </summary>
        [JsonProperty("date_completed_gmt")] public string DateCompleted { get; set; }
        [JsonProperty("date_paid_gmt")] public string DatePaid { get; set; }
        /// <summary>
        /// Amounts are text as the API sends them, so they must be parsed before any arithmetic.
        /// </summary>
        [JsonProperty("total")] public string Total { get; set; }
        [JsonProperty("total_tax")] public string TotalTax { get; set; }
        [JsonProperty("discount_total")] public string DiscountTotal { get; set; }
        [JsonProperty("discount_tax")] public string DiscountTax { get; set; }
        [JsonProperty("shipping_total")] public string ShippingTotal { get; set; }
        [JsonProperty("shipping_tax")] public string ShippingTax { get; set; }
        [JsonProperty("prices_include_tax")] public bool PricesIncludeTax { get; set; }
        /// <summary>
        /// Billing and shipping share one address type.
        /// </summary>
        [JsonProperty("billing")] public WooSubscriptionBilling Billing { get; set; }
        [JsonProperty("shipping")] public WooSubscriptionBilling Shipping { get; set; }
        [JsonProperty("line_items")] public List<WooOrderLineItem> LineItems { get; set; }
        [JsonProperty("meta_data")] public List<WooSubscriptionMetaData> MetaData { get; set; }
    }

    /// <summary>One line item of an order or subscription.</summary>
    public class WooOrderLineItem
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("product_id")] public int ProductId { get; set; }
        [JsonProperty("variation_id")] public int VariationId { get; set; }
        [JsonProperty("quantity")] public int Quantity { get; set; }
        [JsonProperty("subtotal")] public string Subtotal { get; set; }
        [JsonProperty("total")] public string Total { get; set; }
        [JsonProperty("meta_data")] public List<WooSubscriptionMetaData> MetaData { get; set; }

        /// <summary>
        /// The value of the meta entry whose key or display key is the attribute name, ignoring
        /// case; null when there is none.
        /// </summary>
        public string GetAttribute(string name)
        {
            // A null meta list or an empty name returns null at once, without matching anything.
            if (MetaData == null || string.IsNullOrEmpty(name))
                return null;
            foreach (var meta in MetaData)
            {
                // The first entry whose Key or DisplayKey matches wins, so later duplicates are
                // never seen. With an entry keyed pa_edition, displayed as Edition and valued Pro,
                // both GetAttribute("pa_edition") and GetAttribute("EDITION") return "Pro".
                if (string.Equals(meta.Key, name, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(meta.DisplayKey, name, StringComparison.OrdinalIgnoreCase))
                    return meta.Value?.ToString();
            }
            return null;
        }
    }

    /// <summary>A product as the store's REST API returns it.</summary>
    public class WooProduct
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("meta_data")] public List<WooSubscriptionMetaData> MetaData { get; set; }
    }

    /// <summary>A WordPress post with all its post meta.</summary>
    public class WooPostMeta
    {
        /// <summary>
        /// There are no JsonProperty attributes here, so this class binds by its own property names
        /// or is filled by code.
        /// </summary>
        public int PostId { get; set; }
        public string PostType { get; set; }
        public string PostTitle { get; set; }
        public string PostStatus { get; set; }
        public string PostDateCreated { get; set; }
        public string PostDateModified { get; set; }
        /// <summary>
        /// Meta values stay as objects, one per meta key, so a key can hold only one value here.
        /// </summary>
        public Dictionary<string, object> Meta { get; set; }
    }

    /// <summary>All post meta of one post, keyed by meta key.</summary>
    public class GarbebexPostMetaResponse
    {
        [JsonProperty("post_id")] public int PostId { get; set; }
        /// <summary>
        /// Keyed by meta key. The values are whatever the JSON deserializer produced for each
        /// entry.
        /// </summary>
        [JsonProperty("meta_data")] public Dictionary<string, object> MetaData { get; set; }
    }

    /// <summary>One post meta value.</summary>
    public class GarbebexPostMetaSingleRequestResponse
    {
        [JsonProperty("key")] public string Key { get; set; }
        [JsonProperty("value")] public object Value { get; set; }
    }
}

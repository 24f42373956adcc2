/*
 * Defines a registration row as the registrations dialog lists it, with three read-only display
 * strings derived from its times and enabled flag. It also holds a static tracker that forwards
 * reads and enable changes to GarbebexSuiteApiClient unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalreLio
{
    /// <summary>One machine's registration of a product, as the registrations dialog lists it.</summary>
    public class ProductRegistration
    {
        public int ProductRegistrationId { get; set; }
        public Guid? ProductRegistrationGuid { get; set; }
        public string ProductName { get; set; }
        public int OrderNumber { get; set; }
        public string BillingEmail { get; set; }
        public string MachineName { get; set; }
        public string ApplicationName { get; set; }
        public bool IsEnabled { get; set; }
        public DateTimeOffset RegisteredAt { get; set; }
        public DateTimeOffset? LastAccessedAt { get; set; }
        public DateTimeOffset? DisabledAt { get; set; }
        public string DisabledReason { get; set; }
        public int? SubscriptionId { get; set; }
        public string SubscriptionStatus { get; set; }
        public string BillingFirstName { get; set; }
        public string BillingLastName { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset? UpdatedAt { get; set; }

        /// <summary>
        /// Converts to the machine's local zone before formatting, so a registration at 23:30 UTC
        /// shows the next day's date in a zone two hours ahead.
        /// </summary>
        public string RegisteredDisplay => RegisteredAt.ToLocalTime().ToString("yyyy-MM-dd");
        /// <summary>
        /// A registration that was never accessed shows "Never" instead of an empty cell.
        /// </summary>
        public string LastAccessDisplay => LastAccessedAt.HasValue ? LastAccessedAt.Value.ToLocalTime().ToString("yyyy-MM-dd HH:mm") : "Never";
        /// <summary>
        /// Only the enabled flag decides the text; DisabledAt and DisabledReason are not consulted.
        /// </summary>
        public string StatusDisplay => IsEnabled ? "Active" : "Released";
    }

    /// <summary>
    /// Product registrations, read and changed through <see cref="GarbebexSuiteApiClient"/>.
    /// </summary>
    public static class ProductRegistrationTracker
    {
        /// <summary>
        /// None of the tracker's methods validate or cache anything; each call goes straight to the
        /// client and returns its task unawaited.
        /// </summary>
        public static Task<List<ProductRegistration>> GetRegistrations(string productName, int orderNumber, string billingEmail)
        {
            return GarbebexSuiteApiClient.GetRegistrationsAsync(productName, orderNumber, billingEmail);
        }

        public static Task<int> GetMaxAllowed(string productName, int? wcProductId, int? wcVariationId)
        {
            return GarbebexSuiteApiClient.GetMaxAllowedAsync(productName, wcProductId, wcVariationId);
        }

        /// <summary>
        /// Sends the order number and billing e-mail along with the registration id and the reason
        /// text.
        /// </summary>
        public static Task<bool> SetEnabled(int productRegistrationId, bool isEnabled, int orderNumber, string billingEmail, string reason)
        {
            return GarbebexSuiteApiClient.SetRegistrationEnabledAsync(productRegistrationId, isEnabled, orderNumber, billingEmail, reason);
        }
    }
}

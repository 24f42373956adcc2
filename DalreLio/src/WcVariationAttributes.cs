using System;
using System.Collections.Generic;
using System.Linq;

namespace DalreLio
{
    /// <summary>
    /// Canonical WooCommerce variation-attribute names and the values read from order line items.
    /// </summary>
    public static class WcVariationAttributes
    {
        /// <summary>Canonical attribute name for the purchase-option facet, e.g. "Perpetual".</summary>
        public const string PurchaseOption = "Purchase Option";

        /// <summary>Canonical attribute name for the team-size facet, e.g. "Solo" / "Small Team" / "Team".</summary>
        public const string TeamSize = "Team Size";

        /// <summary>The purchase-option value that identifies a perpetual license.</summary>
        public const string PerpetualValue = "Perpetual";

        /// <summary>
        /// True when a purchase-option value is the perpetual option.
        /// </summary>
        public static bool IsPerpetual(string purchaseOptionValue)
        {
            // Null or blank never counts as perpetual; surrounding spaces and letter case are
            // ignored, so " perpetual " matches.
            return !string.IsNullOrWhiteSpace(purchaseOptionValue) &&
                   purchaseOptionValue.Trim().Equals(PerpetualValue, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Display-only seat-cap lookup. Maps a Team-Size label to the simultaneous-seat cap the purchase
    /// grants: Solo=1, Small Team=4, Team=10.
    /// </summary>
    public static class TeamSizeSeatCap
    {
        /// <summary>Team-Size label → granted simultaneous seats.</summary>
        private static readonly Dictionary<string, int> SeatsByTeamSize =
            new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
            {
                { "Solo",       1  },
                { "Small Team", 4  },
                { "Team",       10 },
            };

        /// <summary>
        /// Seat cap for a Team-Size label, or null when the label is empty or unknown.
        /// </summary>
        public static int? GetCap(string teamSize)
        {
            // Empty or blank labels give no cap rather than a default, so callers must handle
            // null.
            if (string.IsNullOrWhiteSpace(teamSize))
                return null;

            int cap;
            // The label is trimmed and compared case-insensitively, so " small team" yields 4; any
            // label outside the three known ones yields null.
            return SeatsByTeamSize.TryGetValue(teamSize.Trim(), out cap) ? cap : (int?)null;
        }
    }

    /// <summary>
    /// One member product of a bundle. <see cref="RegistrationProductName"/> is the human-facing label;
    /// <see cref="Aliases"/> are the accepted product names, the registration name included.
    /// </summary>
    public sealed class BundleMember
    {
        public string RegistrationProductName { get; }
        public IReadOnlyList<string> Aliases { get; }

        /// <summary>
        /// Aliases always includes the registration name first when it is non-blank; blank aliases
        /// are dropped, so Aliases may be empty and then nothing matches.
        /// </summary>
        public BundleMember(string registrationProductName, params string[] aliases)
        {
            RegistrationProductName = registrationProductName;
            var all = new List<string>();
            if (!string.IsNullOrWhiteSpace(registrationProductName)) all.Add(registrationProductName);
            if (aliases != null) all.AddRange(aliases.Where(a => !string.IsNullOrWhiteSpace(a)));
            Aliases = all;
        }

        public bool Matches(string candidate)
        {
            // Both sides are trimmed and compared case-insensitively; a blank candidate never
            // matches.
            return !string.IsNullOrWhiteSpace(candidate)
                   && Aliases.Any(a => a.Trim().Equals(candidate.Trim(), StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// Bundle catalog. Keys are bundle product names; values are the member products whose license
    /// registrations a bundle order covers.
    /// </summary>
    public static class BundleCatalog
    {
        /// <summary>
        /// Each bundle lists its members in the order they are shown and activated; a member's
        /// aliases must not overlap another member's, or MemberFor returns whichever comes first.
        /// </summary>
        private static readonly Dictionary<string, IReadOnlyList<BundleMember>> BundleMembers =
            new Dictionary<string, IReadOnlyList<BundleMember>>(StringComparer.OrdinalIgnoreCase)
            {
                {
                    "Master Class Bundle",
                    new List<BundleMember>
                    {
                        new BundleMember("GARBEBEX Tools", "GARBEBEX Tools Beta", "GARBEBEX Tools for QB (desktop)"),
                        new BundleMember("GARBEBEX App Progress", "GARBEBEX Document Generator",
                            "GARBEBEX App Progress QB", "GARBEBEX Document Generator QB"),
                    }
                },
            };

        /// <summary>True when the purchased product name is a configured bundle container.</summary>
        public static bool IsBundle(string productName)
        {
            return !string.IsNullOrWhiteSpace(productName)
                   && BundleMembers.ContainsKey(productName.Trim());
        }

        /// <summary>
        /// Member products for a bundle, in display/activation order. Empty when the name is not a
        /// bundle.
        /// </summary>
        public static IReadOnlyList<BundleMember> Members(string bundleName)
        {
            IReadOnlyList<BundleMember> members;
            // A blank or unknown name yields the shared empty array rather than null, so callers
            // can loop without checking.
            return !string.IsNullOrWhiteSpace(bundleName) && BundleMembers.TryGetValue(bundleName.Trim(), out members)
                ? members
                : Array.Empty<BundleMember>();
        }

        /// <summary>
        /// Resolves the bundle member that matches any of the given candidate app names. Returns null
        /// when no candidates are given or none matches a member of the bundle.
        /// </summary>
        public static BundleMember MemberFor(string bundleName, IEnumerable<string> candidateAppNames)
        {
            // A null sequence returns null at once; blank names are removed before matching.
            if (candidateAppNames == null) return null;
            // Materialised once so the candidates are not re-enumerated for every member.
            var candidates = candidateAppNames.Where(a => !string.IsNullOrWhiteSpace(a)).ToList();
            // Members are tried in catalog order and the first that matches any candidate wins;
            // for example candidates "GARBEBEX Document Generator QB" resolves to the "GARBEBEX
            // App Progress" member.
            foreach (var member in Members(bundleName))
            {
                if (candidates.Any(member.Matches)) return member;
            }
            return null;
        }
    }

    /// <summary>
    /// Result of acquiring a license for a WooCommerce product, carrying the outcome and the order
    /// context (order id, billing data and variation data).
    /// </summary>
    public sealed class OrderLicenseResult
    {
        /// <summary>True when a license was issued. False covers every non-issuance outcome.</summary>
        public bool Success { get; set; }

        /// <summary>Classification of the outcome.</summary>
        public PerpetualLookupOutcome Outcome { get; set; }

        /// <summary>Human-readable detail for the failure cases.</summary>
        public string ErrorMessage { get; set; }

        /// <summary>Order id of the resolved purchase. Zero when no order was found.</summary>
        public int OrderId { get; set; }

        /// <summary>Billing email of the purchasing customer.</summary>
        public string BillingEmail { get; set; }

        /// <summary>Purchasing customer's first name from the order's billing address.</summary>
        public string BillingFirstName { get; set; }

        /// <summary>Purchasing customer's last name from the order's billing address.</summary>
        public string BillingLastName { get; set; }

        /// <summary>The product name used for registration — a bundle name or a single product.</summary>
        public string RegistrationProductName { get; set; }

        /// <summary>The order line's canonical product name.</summary>
        public string PurchasedProductName { get; set; }

        /// <summary>WooCommerce product id of the purchased line. Null when unknown.</summary>
        public int? WcProductId { get; set; }

        /// <summary>WooCommerce variation id of the purchased line. Null when unknown.</summary>
        public int? WcVariationId { get; set; }

        /// <summary>
        /// WooCommerce Variation data: the purchased team size — Solo / Small Team / Team.
        /// Null when the order has no team-size attribute.
        /// </summary>
        public string TeamSize { get; set; }

        /// <summary>True when the purchase was a bundle.</summary>
        public bool IsBundle { get; set; }

        /// <summary>
        /// Display-only seat cap resolved from <see cref="TeamSize"/> via <see cref="TeamSizeSeatCap"/>.
        /// Null when no team size was supplied or it is unrecognised.
        /// </summary>
        public int? DisplaySeatCap => TeamSizeSeatCap.GetCap(TeamSize);

        /// <summary>A failed acquisition with the given outcome and message.</summary>
        public static OrderLicenseResult Fail(PerpetualLookupOutcome outcome, string message)
        {
            // Leaves OrderId at zero and every order field unset, so a failure carries no order
            // context.
            return new OrderLicenseResult { Success = false, Outcome = outcome, ErrorMessage = message };
        }
    }
}

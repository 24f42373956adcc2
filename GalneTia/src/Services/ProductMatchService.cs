using System;
using System.Collections.Generic;
using System.Linq;
using DalreLio;
using GalneTia.Models;

namespace GalneTia.Services
{
    /// <summary>
    /// Merges catalog products with local detection results.
    /// Matching is NAME-BASED only, never uses MSI Product Code.
    /// Also applies subscription status (from local store or licensing server) to subscription-type products.
    /// </summary>
    public class ProductMatchService
    {
        public List<ProductViewModel> MergeProducts(
            List<ProductCatalogResult> catalogProducts,
            List<InstalledProduct> installedProducts,
            LicensingService licensingService = null,
            SubscriptionDataStore subscriptionDataStore = null)
        {
            var viewModels = new List<ProductViewModel>();

            // A null or empty catalog yields an empty list rather than null, so callers can
            // enumerate the result without a null check.
            if (catalogProducts == null || catalogProducts.Count == 0)
            {
                return viewModels;
            }

            // One view model is produced per catalog entry, in catalog order. Installed products
            // that match no catalog entry produce no view model.
            foreach (var catalog in catalogProducts)
            {
                var viewModel = new ProductViewModel
                {
                    GarbebexSuiteProductId = catalog.GarbebexSuiteProductId,
                    ProductGuid = catalog.ProductGuid,
                    ProductName = catalog.ProductName,
                    ProductType = catalog.ProductType,
                    MsiProductName = catalog.MsiProductName,
                    LatestVersion = catalog.LatestVersionString,
                    ProductReleaseId = catalog.ProductReleaseId,
                    DownloadUrl = catalog.DownloadUrl,
                    FileName = catalog.FileName,
                    Sha256Hash = catalog.Sha256Hash,
                    FileSizeBytes = catalog.FileSizeBytes,
                    ReleaseNotes = catalog.ReleaseNotes,
                    PublishedAt = catalog.PublishedAt,
                    ExecutableName = catalog.ExecutableName,
                    ProductUrl = catalog.ProductUrl,
                    IconUrl = catalog.IconUrl
                };

                // Local detection (Add/Remove Programs + EXE fallback)
                InstalledProduct localMatch = null;
                if (installedProducts != null)
                {
                    foreach (var installed in installedProducts)
                    {
                        // The first installed product whose name matches wins, and the loop stops
                        // there. Later duplicates with the same display name are ignored.
                        if (MatchesByName(installed, catalog))
                        {
                            localMatch = installed;
                            break;
                        }
                    }
                }

                // Secondary: EXE fallback scan
                if (localMatch == null)
                {
                    // A new discovery service is created for each catalog entry that found no
                    // match in the list. It is queried with the same name choice that
                    // MatchesByName uses: MsiProductName when set, otherwise ProductName.
                    var discovery = new ProductDiscoveryService();
                    localMatch = discovery.FindProductByName(!string.IsNullOrEmpty(catalog.MsiProductName) ? catalog.MsiProductName : catalog.ProductName);
                }

                if (localMatch != null)
                {
                    viewModel.InstalledVersion = localMatch.Version;
                    viewModel.ProductCode = localMatch.ProductCode;
                    viewModel.InstallLocation = localMatch.InstallLocation;
                    viewModel.Publisher = localMatch.Publisher;
                    // This version-based status is provisional. ApplySubscriptionStatus may still
                    // replace it with Free or a subscription status.
                    viewModel.Status = DetermineStatus(localMatch.Version, catalog.LatestVersionString);
                }
                else
                {
                    // The NotInstalled status can later be turned into Free, NotLicensed or one of
                    // the subscription problem statuses.
                    viewModel.Status = ProductStatus.NotInstalled;
                }

                // Apply subscription status for subscription-type products
                ApplySubscriptionStatus(viewModel, catalog, licensingService, subscriptionDataStore);

                // Each view model is added only after the subscription step, so the returned
                // Status already reflects licensing.
                viewModels.Add(viewModel);
            }

            return viewModels;
        }

        /// <summary>
        /// Checks subscription status for subscription-type products.
        /// Priority: local SubscriptionDataStore (from token flow) > licensing server.
        /// </summary>
        private void ApplySubscriptionStatus(
            ProductViewModel viewModel,
            ProductCatalogResult catalog,
            LicensingService licensingService,
            SubscriptionDataStore subscriptionDataStore)
        {
            string productType = catalog.ProductType;

            // A "free" product becomes Free even when it was found installed or had an update
            // available. This replaces the version-based status.
            if (string.Equals(productType, "free", StringComparison.OrdinalIgnoreCase))
            {
                viewModel.Status = ProductStatus.Free;
                return;
            }

            // Types other than "free" and "subscription", including null, keep whatever install
            // status MergeProducts set.
            if (!string.Equals(productType, "subscription", StringComparison.OrdinalIgnoreCase))
                return;

            // Priority 1: Check local SubscriptionDataStore (populated from token flow)
            if (subscriptionDataStore != null)
            {
                // The store lookup is keyed by the catalog ProductName, not by MsiProductName.
                var storedSub = subscriptionDataStore.Get(catalog.ProductName);
                // A stored entry with no status text is treated as absent, and control falls
                // through to the licensing server.
                if (storedSub != null && !string.IsNullOrEmpty(storedSub.SubscriptionStatus))
                {
                    var subStatus = LicensingService.DetermineSubscriptionStatusFromStore(productType, storedSub);

                    viewModel.SubscriptionStatusText = storedSub.SubscriptionStatus;
                    // An empty or unparsable expiration date leaves SubscriptionNextPayment unset
                    // instead of failing. Parsing follows DateTime.TryParse with the current
                    // culture.
                    if (!string.IsNullOrEmpty(storedSub.ExpirationDate) &&
                        DateTime.TryParse(storedSub.ExpirationDate, out DateTime expDate))
                    {
                        viewModel.SubscriptionNextPayment = expDate;
                    }

                    ApplySubscriptionStatusToViewModel(viewModel, subStatus);
                    // This return keeps the licensing server from being queried once the store has
                    // answered.
                    return;
                }
            }

            // Priority 2: Fall back to licensing server
            ProductStatus status;
            SubscriptionDetails subscription = null;

            // With no licensing service, or one reporting unavailable, the product becomes
            // NotLicensed. The subscription id, text and payment fields are left untouched.
            if (licensingService != null && licensingService.IsAvailable)
            {
                subscription = licensingService.GetSubscriptionForProduct(catalog.ProductName);
                status = LicensingService.DetermineSubscriptionStatus(productType, subscription);

                // The null-conditional reads write null into all three fields when the server
                // returns no subscription for the product.
                viewModel.SubscriptionId = subscription?.SubscriptionId;
                viewModel.SubscriptionStatusText = subscription?.Status;
                viewModel.SubscriptionNextPayment = subscription?.NextPaymentDate;
            }
            else
            {
                status = ProductStatus.NotLicensed;
            }

            ApplySubscriptionStatusToViewModel(viewModel, status);
        }

        /// <summary>
        /// Applies a subscription status to the viewModel's Status field.
        /// Does not override if already Installed (update may still be available).
        /// </summary>
        private void ApplySubscriptionStatusToViewModel(ProductViewModel viewModel, ProductStatus subStatus)
        {
            // Installed (including UpdateAvailable) products should not be overridden by subscription status
            if (viewModel.Status == ProductStatus.Installed ||
                viewModel.Status == ProductStatus.UpdateAvailable)
                return;

            // Apply non-installed subscription statuses
            if (subStatus == ProductStatus.NotLicensed ||
                subStatus == ProductStatus.SubscriptionExpired ||
                subStatus == ProductStatus.SubscriptionOnHold ||
                subStatus == ProductStatus.SubscriptionCancelled)
            {
                // Any other status, such as an active subscription, leaves the existing Status in
                // place. A not-installed product with a valid subscription therefore stays
                // NotInstalled.
                viewModel.Status = subStatus;
            }
        }

        /// <summary>
        /// Name-based matching. Compares the installed ProductName (DisplayName)
        /// against the catalog MsiProductName, or ProductName when no MSI name is set.
        /// </summary>
        private bool MatchesByName(InstalledProduct installed, ProductCatalogResult catalog)
        {
            // A null product or catalog entry never matches, so null items in the installed list
            // are skipped safely.
            if (installed == null || catalog == null) return false;

            // An empty MsiProductName falls back to ProductName, the same choice the EXE scan
            // makes.
            string name = !string.IsNullOrEmpty(catalog.MsiProductName) ? catalog.MsiProductName : catalog.ProductName;

            // Match against installed DisplayName
            if (string.Equals(installed.ProductName, name, StringComparison.OrdinalIgnoreCase))
                return true;

            // Fuzzy: strip spaces and compare
            return !string.IsNullOrEmpty(installed.ProductName) &&
                !string.IsNullOrEmpty(name) &&
                string.Equals(
                    installed.ProductName.Replace(" ", ""),
                    name.Replace(" ", ""),
                    StringComparison.OrdinalIgnoreCase);
        }

        private ProductStatus DetermineStatus(string installedVersion, string latestVersion)
        {
            // A match without a version string counts as not installed, even though a product
            // record was found.
            if (string.IsNullOrEmpty(installedVersion))
                return ProductStatus.NotInstalled;

            // Without a catalog version there is nothing to compare, so any detected version
            // counts as up to date.
            if (string.IsNullOrEmpty(latestVersion))
                return ProductStatus.Installed;

            try
            {
                var installed = Version.Parse(installedVersion);
                var latest = Version.Parse(latestVersion);

                var installedNorm = new Version(
                    installed.Major, installed.Minor, Math.Max(installed.Build, 0));
                var latestNorm = new Version(
                    latest.Major, latest.Minor, Math.Max(latest.Build, 0));

                // An installed version newer than the catalog version also yields Installed.
                return installedNorm < latestNorm
                    ? ProductStatus.UpdateAvailable
                    : ProductStatus.Installed;
            }
            catch
            {
                // Any parse failure reports Installed, never UpdateAvailable. For example,
                // Version.Parse throws on a single-component string like "2" or on text like "v2".
                return ProductStatus.Installed;
            }
        }
    }
}

/*
 * Holds one merged row as plain settable properties with no logic of its own. The first group
 * describes the catalog product and its latest release, the second what was found installed, and
 * the last the store subscription. The nullable ids, sizes and dates stay null when there is no
 * release or subscription.
 */
using System;

namespace GalneTia.Models
{
    /// <summary>One row of the main window: a catalog product with what is installed and its status.</summary>
    public class ProductViewModel
    {
        public int GarbebexSuiteProductId { get; set; }
        public Guid ProductGuid { get; set; }
        public string ProductName { get; set; }
        public string ProductType { get; set; }
        public string MsiProductName { get; set; }
        public string LatestVersion { get; set; }
        public int? ProductReleaseId { get; set; }
        public string DownloadUrl { get; set; }
        public string FileName { get; set; }
        public string Sha256Hash { get; set; }
        public long? FileSizeBytes { get; set; }
        public string ReleaseNotes { get; set; }
        public DateTimeOffset? PublishedAt { get; set; }
        public string ExecutableName { get; set; }
        public string ProductUrl { get; set; }
        public string IconUrl { get; set; }

        public string InstalledVersion { get; set; }
        public string ProductCode { get; set; }
        public string InstallLocation { get; set; }
        public string Publisher { get; set; }
        /// <summary>
        /// MainForm turns this into display text through StatusText.
        /// </summary>
        public ProductStatus Status { get; set; }

        public int? SubscriptionId { get; set; }
        public string SubscriptionStatusText { get; set; }
        public DateTime? SubscriptionNextPayment { get; set; }
    }
}

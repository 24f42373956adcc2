/*
 * Plain settable data for one catalog product: its identity, type, executable and links, together
 * with optional details of its latest release and download file.
 */
using System;

namespace DalreLio
{
    public class ProductCatalogResult
    {
        public int GarbebexSuiteProductId { get; set; }
        public Guid ProductGuid { get; set; }
        public string ProductName { get; set; }
        public string ProductType { get; set; }
        public string MsiProductName { get; set; }
        public string ExecutableName { get; set; }
        public string ProductUrl { get; set; }
        public string IconUrl { get; set; }
        /// <summary>
        /// The release fields from here down are all nullable or reference types, so a product with
        /// no release can leave every one of them unset.
        /// </summary>
        public int? ProductReleaseId { get; set; }
        public string LatestVersionString { get; set; }
        public string DownloadUrl { get; set; }
        public string FileName { get; set; }
        public string Sha256Hash { get; set; }
        public long? FileSizeBytes { get; set; }
        public string ReleaseNotes { get; set; }
        public DateTimeOffset? PublishedAt { get; set; }
    }
}

/*
 * Plain settable data answering an update check: a flag for whether an update is available, plus
 * the release's identity, version, download file details, notes, mandatory flag and channel name.
 */
using System;

namespace DalreLio
{
    public class UpdateInfoResult
    {
        public bool UpdateAvailable { get; set; }

        public int ProductReleaseId { get; set; }
        public string ProductName { get; set; }
        public string VersionString { get; set; }

        /// <summary>
        /// The four version parts are stored alongside VersionString, and nothing here keeps the
        /// two forms in agreement.
        /// </summary>
        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }
        public int BuildVersion { get; set; }
        public int RevisionVersion { get; set; }

        public string DownloadUrl { get; set; }
        public string FileName { get; set; }
        public string Sha256Hash { get; set; }
        public long FileSizeBytes { get; set; }

        public string ReleaseNotes { get; set; }
        public bool IsMandatory { get; set; }
        public DateTimeOffset? PublishedAt { get; set; }
        public string UpdateChannel { get; set; }
        public Guid? ProductGuid { get; set; }
    }
}

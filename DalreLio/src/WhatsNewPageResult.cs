/*
 * Plain settable data for a what's-new page of one product version, with its sections and items
 * held as two flat lists rather than nested. Items point to a section through WhatsNewSectionId
 * and sections to the page through WhatsNewPageId, so placing an item under its section means
 * matching those ids.
 */
using System;
using System.Collections.Generic;

namespace DalreLio
{
    public class WhatsNewPageResult
    {
        public bool Found { get; set; }

        public int WhatsNewPageId { get; set; }
        public int GarbebexSuiteProductId { get; set; }
        public string ProductName { get; set; }
        public int ProductVersionId { get; set; }
        public string VersionString { get; set; }

        public string Headline { get; set; }
        public string IntroText { get; set; }
        public string ReleaseNotesUrl { get; set; }
        public string ReleaseNotesText { get; set; }
        public string SummaryTitle { get; set; }
        public DateTimeOffset? PublishedAt { get; set; }

        public List<WhatsNewSectionResult> Sections { get; set; }
        public List<WhatsNewItemResult> Items { get; set; }

        /// <summary>
        /// The constructor starts both lists empty so callers can add to them without a null check;
        /// the setters still allow replacing them, including with null.
        /// </summary>
        public WhatsNewPageResult()
        {
            Sections = new List<WhatsNewSectionResult>();
            Items = new List<WhatsNewItemResult>();
        }
    }

    public class WhatsNewSectionResult
    {
        public int WhatsNewSectionId { get; set; }
        public int WhatsNewPageId { get; set; }
        public string SectionTitle { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class WhatsNewItemResult
    {
        public int WhatsNewItemId { get; set; }
        public int WhatsNewSectionId { get; set; }
        public string ItemTitle { get; set; }
        public string ItemDescription { get; set; }
        public string ImageUrl { get; set; }
        public string ActionUrl { get; set; }
        public string ActionText { get; set; }
        public int DisplayOrder { get; set; }
    }
}

/*
 * Plain settable data for one notification: its text, an optional action link, two priority
 * values, and its scope and type as id-name pairs.
 */
using System;

namespace DalreLio
{
    public class NotificationResult
    {
        public int NotificationId { get; set; }
        public int NotificationScopeId { get; set; }
        public string ScopeName { get; set; }
        public int NotificationTypeId { get; set; }
        public string NotificationTypeName { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string ActionUrl { get; set; }
        public string ActionText { get; set; }
        public int Priority { get; set; }
        /// <summary>
        /// Start and end dates are nullable, so either bound may be absent; CreatedAt is not.
        /// </summary>
        public DateTimeOffset? StartDate { get; set; }
        public DateTimeOffset? EndDate { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public int ScopePriority { get; set; }
    }
}

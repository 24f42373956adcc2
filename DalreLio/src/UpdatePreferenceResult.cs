/*
 * Plain settable data for one product registration's update preference; Found defaults to false,
 * so a new instance reads as not found until it is set.
 */
using System;

namespace DalreLio
{
    public class UpdatePreferenceResult
    {
        public bool Found { get; set; }

        public int UpdatePreferenceId { get; set; }
        public Guid ProductRegistrationGuid { get; set; }
        public int UpdateChannelId { get; set; }
        public string ChannelName { get; set; }
        public bool AutoCheckEnabled { get; set; }
        public int CheckIntervalHours { get; set; }
        public DateTimeOffset? LastCheckAt { get; set; }
    }
}

/*
 * Plain settable data describing one update channel, with a sort position and a default flag.
 */
namespace DalreLio
{
    public class UpdateChannelResult
    {
        public int UpdateChannelId { get; set; }
        public string ChannelName { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsDefault { get; set; }
    }
}

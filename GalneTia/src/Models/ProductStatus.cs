namespace GalneTia.Models
{
    /// <summary>
    /// Represents the installation/subscription status of a product
    /// </summary>
    public enum ProductStatus
    {
        /// <summary>
        /// Product is not installed on this machine
        /// </summary>
        NotInstalled = 0,

        /// <summary>
        /// Product is installed and subscription is active
        /// </summary>
        Installed = 1,

        /// <summary>
        /// Product is installed but an update is available
        /// </summary>
        UpdateAvailable = 2,

        /// <summary>
        /// Subscription is active and valid
        /// </summary>
        SubscriptionActive = 3,

        /// <summary>
        /// Subscription is expiring soon (within warning period)
        /// </summary>
        SubscriptionExpiringSoon = 4,

        /// <summary>
        /// Subscription has expired
        /// </summary>
        SubscriptionExpired = 5,

        /// <summary>
        /// Subscription is on hold
        /// </summary>
        SubscriptionOnHold = 6,

        /// <summary>
        /// Subscription has been cancelled
        /// </summary>
        SubscriptionCancelled = 7,

        /// <summary>
        /// Product is not licensed (MA or no subscription found)
        /// </summary>
        NotLicensed = 8,

        /// <summary>
        /// Product is free (no subscription required, no expiration)
        /// </summary>
        Free = 9
    }
}

namespace DalreLio
{
    /// <summary>
    /// Subscription status.
    /// </summary>
    public enum SubscriptionStatus
    {
        /// <summary>
        /// Values carry no explicit numbers, so reordering changes their underlying integers.
        /// </summary>
        Active,
        OnHold,
        Cancelled,
        Expired,
        PendingCancel,
        Pending
    }

    /// <summary>
    /// Reason a subscription lookup failed.
    /// </summary>
    public enum SubscriptionLookupFailureReason
    {
        /// <summary>
        /// None is zero, so an unset or default value means no failure.
        /// </summary>
        None = 0,
        OrderNotFound,
        NoSubscriptionsForOrder,
        EmailMismatch,
        ProductNameMismatch,
        InvalidArguments
    }
}

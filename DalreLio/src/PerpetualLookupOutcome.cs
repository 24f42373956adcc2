namespace DalreLio
{
    /// <summary>
    /// Result for perpetual license lookup.
    /// </summary>
    public enum PerpetualLookupOutcome
    {
        /// <summary>
        /// Only Success means a perpetual licence was found; every other value names why the lookup
        /// was refused.
        /// </summary>
        Success,
        OrderNotFound,
        EmailMismatch,
        ProductNotOnOrder,
        NotPerpetual
    }
}

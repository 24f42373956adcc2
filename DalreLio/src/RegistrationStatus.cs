namespace DalreLio
{
    /// <summary>
    /// Registration and licensing status (OK; AlreadyRegistered; MaxReached; ProductNotFound; Error; RegisteredButDisabled).
    /// </summary>
    public enum RegistrationStatus
    {
        /// <summary>
        /// Only OK signals a fresh successful registration; other values report why registration
        /// did not complete.
        /// </summary>
        OK,
        AlreadyRegistered,
        MaxReached,
        ProductNotFound,
        Error,
        RegisteredButDisabled
    }
}

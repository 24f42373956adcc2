/*
 * Holds the licence server's verdict on a registration check, with slot counts and identifiers.
 */
using System;

namespace DalreLio
{
    /// <summary>The licence server's answer to a registration check.</summary>
    public class RegistrationCheckResult
    {
        public RegistrationStatus Status { get; set; }
        public string Message { get; set; }
        public int CurrentCount { get; set; }
        public int MaxAllowed { get; set; }
        public Guid? ProductRegistrationGuid { get; set; }
        public Guid? ProductGuid { get; set; }

        /// <summary>
        /// The counts stay 0 and both ids stay null, so only Status and Message carry meaning.
        /// </summary>
        public static RegistrationCheckResult CreateError(string message)
        {
            return new RegistrationCheckResult { Status = RegistrationStatus.Error, Message = message };
        }
    }
}

/*
 * Gathers the fixed strings and JSON settings of the licence-server client. These are a route
 * prefix and endpoint names that make up request paths, the API key header and content type, and
 * the user-facing error texts. None of the constants change at run time, and the serializer
 * settings are one shared static instance.
 */
using Newtonsoft.Json;

namespace DalreLio
{
    /// <summary>Routes, header, messages and JSON settings of the GARBEBEXSuite API client.</summary>
    internal static class DalreLioConfig
    {
        /// <summary>
        /// Ends in a slash while the endpoint names start without one, so joining them directly
        /// gives paths such as /wp-json/garbebex/v1/license-status.
        /// </summary>
        public const string ApiRoutePrefix = "/wp-json/garbebex/v1/";
        public const string ApiKeyHeaderName = "X-API-Key";
        public const string JsonContentType = "application/json";

        public const string CheckAndRegisterEndpoint = "check-and-register";
        public const string RegistrationStatusEndpoint = "registration-status";
        public const string RegisterLicenseEndpoint = "register-license";
        public const string LicenseStatusEndpoint = "license-status";
        public const string LicenseDetailsEndpoint = "license-details";
        public const string ProductCatalogEndpoint = "product-catalog";
        public const string NotificationsEndpoint = "notifications";
        public const string CheckForUpdatesEndpoint = "check-for-updates";
        public const string GetUpdatePreferenceEndpoint = "get-update-preference";
        public const string SetUpdatePreferenceEndpoint = "set-update-preference";
        public const string UpdateChannelsEndpoint = "update-channels";
        public const string UpdateHistoryEndpoint = "update-history";
        public const string UpdateLastCheckEndpoint = "update-last-check";
        public const string SubmitErrorReportEndpoint = "submit-error-report";
        public const string ValidProductNamesEndpoint = "valid-product-names";
        public const string RegistrationsEndpoint = "registrations";
        public const string MaxAllowedEndpoint = "max-allowed";
        public const string SetRegistrationEnabledEndpoint = "set-registration-enabled";
        public const string WhatsNewEndpoint = "whats-new";

        /// <summary>
        /// Complete sentences ready for display. LicenseStatusErrorPrefix ends in a space so a
        /// message can follow it directly.
        /// </summary>
        public const string UnauthorizedMessage = "The API key was not accepted (401 Unauthorized).";
        public const string ForbiddenMessage = "Access to the API was denied (403 Forbidden).";
        public const string InvalidResponseMessage = "The server returned an invalid response.";
        public const string InvalidOrderMessage = "The order is not a valid perpetual purchase.";
        public const string LicenseNotFoundMessage = "No licence was found for this key.";
        public const string UnknownLicenseStatus = "Unknown";
        public const string LicenseStatusErrorPrefix = "Error: ";

        /// <summary>
        /// Ignoring missing members means JSON properties with no matching C# property are skipped
        /// instead of throwing. Ignoring nulls leaves null properties out when serializing, and
        /// keeps them from overwriting defaults when deserializing. Being one static instance, any
        /// change to it affects every use.
        /// </summary>
        public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            MissingMemberHandling = MissingMemberHandling.Ignore,
            NullValueHandling = NullValueHandling.Ignore
        };
    }
}

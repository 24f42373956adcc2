using DalreLio;

/// <summary>Where the stand-in site listens, and the credentials it was started with (stubs/start.sh).</summary>
internal static class Stand
{
    public const string Url = "https://localhost:8443";
    public const string ApiKey = "stand-in-api-key";
    public const string ConsumerKey = "ck_stand_in";
    public const string ConsumerSecret = "cs_stand_in";

    public static void ConfigureApi() => GarbebexSuiteApiClient.Configure(Url, ApiKey);

    public static WooCommerceSubscriptionManager Store() =>
        new WooCommerceSubscriptionManager(Url, ConsumerKey, ConsumerSecret) { RequestDelayMs = 0, BaseRetryDelayMs = 100 };
}

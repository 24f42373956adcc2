/*
 * Exercises GarbebexSuiteApiClient, License and the registration trackers against a site that
 * answers catalog, notification, update, preference, error report and what's-new calls but refuses
 * every licensing call. Each licensing test checks how a refusal comes back: an Error status with
 * the Refusal text, false, -1, null, an empty list or an exception. Each of the other tests checks
 * how the returned data is filtered, ordered or compared. xUnit builds a new ApiTests for each
 * test, so Stand.ConfigureApi runs before every body. Tests that need the client configured
 * differently, or not at all, do that work in OtherDomain, whose static state is its own.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalreLio;
using Xunit;

/// <summary>
/// GarbebexSuiteApiClient and the trackers against the stand-in site.
/// Its licensing endpoints are a licence server that always refuses.
/// </summary>
public class ApiTests
{
    /// <summary>
    /// The text every refused licensing call reports. The unreachable-site case checks that its
    /// message differs from this, so a transport failure is not mistaken for a refusal.
    /// </summary>
    private const string Refusal = "The licence server refused the request.";
    /// <summary>
    /// A registration the server already holds a Stable update preference for, as
    /// UpdatePreferenceChannelsHistoryAndLastCheck checks, unlike a fresh Guid.NewGuid().
    /// </summary>
    private static readonly Guid KnownRegistration = new Guid("11111111-1111-1111-1111-111111111111");

    public ApiTests() => Stand.ConfigureApi();

    /// <summary>
    /// The return sits inside the using, so the store is disposed only after the lookup's await
    /// completes.
    /// </summary>
    private static async Task<WooSubscription> Subscription()
    {
        using (var store = Stand.Store())
            return await store.GetSubscriptionByIdAsync(3493891);
    }

    [Fact]
    public void WrongApiKeyAndUnreachableSiteGiveErrorResults()
    {
        // Runs in a second domain because Configure throws on a different key once this domain is
        // configured. The array holds catalog count, status and message, so a 401 yields a catalog
        // count of 0 and an Error status with its own message.
        var wrongKey = OtherDomain.Run(d => d.CatalogAndStatus(Stand.Url, "wrong-key"));
        Assert.Equal(new[] { "0", "Error", "The API key was not accepted (401 Unauthorized)." }, wrongKey);

        // Nothing listens on port 1: three attempts, then the transport error as an error result.
        var unreachable = OtherDomain.Run(d => d.CatalogAndStatus("https://localhost:1", Stand.ApiKey));
        Assert.Equal("0", unreachable[0]);
        Assert.Equal("Error", unreachable[1]);
        // The exact transport error text is not pinned; it only has to differ from a licence
        // refusal.
        Assert.NotEqual(Refusal, unreachable[2]);
    }

    [Fact]
    public async Task RegistrationIsRefused()
    {
        var subscription = await Subscription();
        // The refusal comes back as an Error status carrying the server's message, not as an
        // exception.
        var check = await GarbebexSuiteApiClient.CheckAndRegisterAsync(subscription, "Tests");
        Assert.Equal(RegistrationStatus.Error, check.Status);
        Assert.Equal(Refusal, check.Message);

        Assert.Equal(Refusal, (await GarbebexSuiteApiClient.GetRegistrationStatusAsync("GARBEBEX Tools", 1001, "ann.lee@example.com", "PC")).Message);
        // The same refusal, seen through RegisterLicenseAsync, is only false.
        Assert.False(await GarbebexSuiteApiClient.RegisterLicenseAsync(subscription, "Tests"));

        OrderLicenseResult perpetual;
        using (var store = Stand.Store())
            perpetual = await store.GetOrderForPerpetualLicense(1003, "bob.marsh@example.com", new[] { "GARBEBEX Document Generator" });
        Assert.Equal(Refusal, (await GarbebexSuiteApiClient.RegisterPerpetualAsync(perpetual, "Tests")).Message);
        // A failed lookup result gets its own message, not the server's refusal, so an invalid
        // order can be told apart from a refused one.
        Assert.Equal("The order is not a valid perpetual purchase.",
            (await GarbebexSuiteApiClient.RegisterPerpetualAsync(OrderLicenseResult.Fail(PerpetualLookupOutcome.NotPerpetual, "no"), "Tests")).Message);
    }

    [Fact]
    public async Task LicenceKeyStatusAndDetailsAreRefused()
    {
        // A refused key reads as "Unknown" from the status call, while the details call throws, so
        // callers of the two must handle refusal differently.
        Assert.Equal("Unknown", await License.returnLicenseStatusAsync("KEY-1"));
        var missing = await Assert.ThrowsAsync<InvalidOperationException>(() => License.returnLicenseDetailsAsync("KEY-1"));
        Assert.Equal("No licence was found for this key.", missing.Message);
    }

    [Fact]
    public async Task RegistrationsManagementIsRefused()
    {
        // Refusal shows up as an empty list, then -1 for an unknown maximum, then false for the
        // enable switch.
        Assert.Empty(await ProductRegistrationTracker.GetRegistrations("GARBEBEX Tools", 1001, "ann.lee@example.com"));
        Assert.Equal(-1, await ProductRegistrationTracker.GetMaxAllowed("GARBEBEX Tools", 501, 601));
        Assert.False(await ProductRegistrationTracker.SetEnabled(1, false, 1001, "ann.lee@example.com", "test"));
    }

    [Fact]
    public async Task ProductCatalog()
    {
        var catalog = await GarbebexSuiteApiClient.GetProductCatalogAsync();
        // Four products by default; includeAdmin adds one more, five in all.
        Assert.Equal(4, catalog.Count);
        // The latest Stable release, not the newer Beta one.
        Assert.Equal("2.3.0", catalog.Single(p => p.ProductName == "GARBEBEX Tools").LatestVersionString);
        // A product with no release yields a null ProductReleaseId rather than an error.
        Assert.Null(catalog.Single(p => p.ProductName == "GARBEBEX Document Generator").ProductReleaseId);
        Assert.Equal(5, (await GarbebexSuiteApiClient.GetProductCatalogAsync(includeAdmin: true)).Count);
    }

    [Fact]
    public async Task NotificationsInsideTheirWindow()
    {
        var forOldTools = await GarbebexSuiteApiClient.GetNotificationsAsync("GARBEBEX Tools", "2.2.0", KnownRegistration);
        // Newest id first; the first notice has no start date, so a missing start does not keep it
        // out of the window.
        Assert.Equal(new[] { 3, 2, 1 }, forOldTools.Select(n => n.NotificationId));
        Assert.Null(forOldTools[0].StartDate);
        // The expired and the future global notices are left out.
        Assert.Equal(new[] { 1 }, (await GarbebexSuiteApiClient.GetNotificationsAsync("GARBEBEX Viewer", "1.0.5", Guid.Empty)).Select(n => n.NotificationId));
    }

    [Fact]
    public async Task UpdateCheckComparesVersions()
    {
        // From 2.2.0 on Stable, the offered update is the Stable release 2.3.0 with release id
        // 102.
        var update = await GarbebexSuiteApiClient.CheckForUpdatesAsync("GARBEBEX Tools", "2.2.0", KnownRegistration, "Stable");
        Assert.True(update.UpdateAvailable);
        Assert.Equal("2.3.0", update.VersionString);
        Assert.Equal(102, update.ProductReleaseId);
        // From 2.3.0, Beta still offers 2.4.0 while Stable offers nothing, so the channel decides
        // which releases count.
        Assert.Equal("2.4.0", (await GarbebexSuiteApiClient.CheckForUpdatesAsync("GARBEBEX Tools", "2.3.0", KnownRegistration, "Beta")).VersionString);
        Assert.False((await GarbebexSuiteApiClient.CheckForUpdatesAsync("GARBEBEX Tools", "2.3.0", KnownRegistration, "Stable")).UpdateAvailable);
        // 2.10 is newer than 2.3 as a version, though not as text.
        Assert.False((await GarbebexSuiteApiClient.CheckForUpdatesAsync("GARBEBEX Tools", "2.10.0", KnownRegistration, "Stable")).UpdateAvailable);
    }

    [Fact]
    public async Task UpdatePreferenceChannelsHistoryAndLastCheck()
    {
        // Channels come back in this order.
        Assert.Equal(new[] { "Stable", "Beta" }, (await GarbebexSuiteApiClient.GetUpdateChannelsAsync()).Select(c => c.ChannelName));
        Assert.Equal("Stable", (await GarbebexSuiteApiClient.GetUpdatePreferenceAsync(KnownRegistration)).ChannelName);

        var registration = Guid.NewGuid();
        // A fresh registration has no preference. Recording a last check fails until one exists,
        // and an unknown channel name is refused.
        Assert.False((await GarbebexSuiteApiClient.GetUpdatePreferenceAsync(registration)).Found);
        Assert.False(await GarbebexSuiteApiClient.RecordUpdateLastCheckAsync(registration));
        Assert.False(await GarbebexSuiteApiClient.SetUpdatePreferenceAsync(registration, "Nightly", true, 12));
        Assert.True(await GarbebexSuiteApiClient.SetUpdatePreferenceAsync(registration, "Beta", false, 12));
        // Once the Beta preference is set, the last check can be recorded, and both show up in the
        // preference read below.
        Assert.True(await GarbebexSuiteApiClient.RecordUpdateLastCheckAsync(registration));
        var preference = await GarbebexSuiteApiClient.GetUpdatePreferenceAsync(registration);
        Assert.True(preference.Found);
        Assert.Equal(2, preference.UpdateChannelId);
        Assert.Equal(12, preference.CheckIntervalHours);
        Assert.NotNull(preference.LastCheckAt);

        // History is accepted with the last argument null.
        Assert.True(await GarbebexSuiteApiClient.RecordUpdateHistoryAsync(registration, 102, "2.2.0", "Installed", null));
    }

    [Fact]
    public async Task ErrorReportsAndValidProductNames()
    {
        // An error report is accepted with the last argument null.
        Assert.True(await GarbebexSuiteApiClient.SubmitErrorReportAsync(Guid.NewGuid(), "Crash", "Tests", "1.0", DateTime.UtcNow,
            "System.Exception: boom", "Linux", "4.8", "PC", "user", "log", "comment", "me@example.com", null));
        // An app's valid names include its own name and two related names, in this order; an
        // unknown app gets an empty list.
        Assert.Equal(new[] { "GARBEBEX Tools", "GARBEBEX Tools Beta", "Master Class Bundle" }, await GarbebexSuiteApiClient.GetValidProductNamesAsync("GARBEBEX Tools"));
        Assert.Empty(await GarbebexSuiteApiClient.GetValidProductNamesAsync("Unknown App"));
    }

    [Fact]
    public async Task WhatsNew()
    {
        var page = await GarbebexSuiteApiClient.GetWhatsNewAsync("GARBEBEX Tools", "2.3.0");
        Assert.True(page.Found);
        Assert.Equal("Faster reports", page.Headline);
        Assert.Equal(new[] { "New", "Fixed" }, page.Sections.Select(s => s.SectionTitle));
        Assert.Equal(2, page.Items.Count);
        // An unknown version gives Found false with an empty, non-null Sections list.
        var none = await GarbebexSuiteApiClient.GetWhatsNewAsync("GARBEBEX Tools", "9.9.9");
        Assert.False(none.Found);
        Assert.Empty(none.Sections);
    }

    [Fact]
    public async Task RegistrationTrackerRoutes()
    {
        // API configured: the refusal comes back as false, with no fall back to SQL.
        Assert.False(await LicenseRegistrationTracker.Register(await Subscription(), "Tests"));
        // API not configured and no connection string: the SQL path is skipped.
        Assert.False(OtherDomain.Run(d => d.RegisterWithoutApi()));
        // With the API configured, the static lookups return empty and null under the refusal.
        Assert.Empty(await LicenseRegistrationTracker.GetByEmail("ann.lee@example.com"));
        Assert.Null(await LicenseRegistrationTracker.GetLatest(3493891));

        // Nothing listens on port 1, and the two-second Connect Timeout keeps the failing calls
        // short.
        using (var tracker = new LicenseRegistrationTracker("Server=localhost,1;Database=GarbebexSuite;Connect Timeout=2"))
        {
            // A blank email returns empty rather than failing on the unreachable server.
            Assert.Empty(await tracker.GetRegistrationsByEmailAsync(" "));
            // A subscription without an Id is rejected with ArgumentException; one with an Id goes
            // on to the connection and fails there.
            await Assert.ThrowsAsync<ArgumentException>(() => tracker.RegisterAsync(new WooSubscription(), "Tests"));
            await Assert.ThrowsAnyAsync<Exception>(() => tracker.RegisterAsync(new WooSubscription { Id = 5 }, "Tests"));
        }
        // FromSubscription copies order, product, start date and total; for subscription 3493891
        // this gives parent order 1001 and total 19.00.
        var registration = LicenseRegistration.FromSubscription(await Subscription(), "Tests");
        Assert.Equal(1001, registration.ParentOrderId);
        Assert.Equal("GARBEBEX Tools", registration.ProductName);
        Assert.Equal(new DateTime(2026, 12, 10, 9, 0, 0), registration.StartDate);
        Assert.Equal(19.00m, registration.Total);
    }
}

/*
 * Checks the library's static rules. These cover purchase option, team size and bundle lookups
 * that trim their input, with bundles also ignoring case. They also cover reading a DateTimeOffset
 * from each kind of IDataReader column, and the set-once settings of GarbebexSuiteApiClient and
 * LicenseRegistrationTracker.
 */
using System;
using System.Data;
using DalreLio;
using Xunit;

// The library keeps process-wide state (GarbebexSuiteApiClient, LicenseRegistrationTracker), so
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LibraryRulesTests
{
    [Fact]
    public void PurchaseOptionTeamSizeAndBundleRules()
    {
        // Surrounding spaces are trimmed; a null option is not perpetual rather than an error.
        Assert.True(WcVariationAttributes.IsPerpetual(" perpetual "));
        Assert.False(WcVariationAttributes.IsPerpetual("Monthly"));
        Assert.False(WcVariationAttributes.IsPerpetual(null));

        // A small team caps at 4 seats, an unknown size has no cap, and an empty TeamSize shows no
        // cap.
        Assert.Equal(4, TeamSizeSeatCap.GetCap(" small team"));
        Assert.Null(TeamSizeSeatCap.GetCap("Enterprise"));
        Assert.Null(new OrderLicenseResult { TeamSize = "" }.DisplaySeatCap);

        Assert.True(BundleCatalog.IsBundle(" master class bundle "));
        // The empty entry is skipped, and the second name maps to a member registered under a
        // different RegistrationProductName.
        Assert.Equal("GARBEBEX App Progress",
            BundleCatalog.MemberFor("Master Class Bundle", new[] { "", "GARBEBEX Document Generator QB" }).RegistrationProductName);
        // No matching member gives null, and a name that is not a bundle has no members.
        Assert.Null(BundleCatalog.MemberFor("Master Class Bundle", new[] { "Other App" }));
        Assert.Empty(BundleCatalog.Members("Not A Bundle"));
    }

    [Fact]
    public void GetDateTimeOffsetOrNullReadsEachColumnKind()
    {
        var table = new DataTable();
        table.Columns.Add("offset", typeof(DateTimeOffset));
        table.Columns.Add("utc", typeof(DateTime));
        table.Columns.Add("text", typeof(string));
        table.Columns.Add("bad", typeof(string));
        table.Columns.Add("empty", typeof(DateTime));
        table.Columns.Add("number", typeof(int));
        var offset = new DateTimeOffset(2024, 5, 1, 10, 0, 0, TimeSpan.FromHours(2));
        // One row holding a value of each kind, from offset and UTC values to unreadable text,
        // DBNull and an int.
        table.Rows.Add(offset, new DateTime(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc), "2024-05-01T08:00:00+00:00", "not a date", DBNull.Value, 7);

        using (IDataReader reader = table.CreateDataReader())
        {
            Assert.True(reader.Read());
            Assert.Equal(offset, reader.GetDateTimeOffsetOrNull("offset"));
            // A UTC DateTime becomes an offset of zero.
            Assert.Equal(TimeSpan.Zero, reader.GetDateTimeOffsetOrNull("utc").Value.Offset);
            // 08:00+00:00 is the same instant as 10:00+02:00, and DateTimeOffset equality compares
            // instants, so the text value equals offset.
            Assert.Equal(offset, reader.GetDateTimeOffsetOrNull("text"));
            // Unparseable text, DBNull and a non-date column each give null rather than throwing.
            Assert.Null(reader.GetDateTimeOffsetOrNull("bad"));
            Assert.Null(reader.GetDateTimeOffsetOrNull("empty"));
            Assert.Null(reader.GetDateTimeOffsetOrNull("number"));
        }
    }

    [Fact]
    public void ConfigureTakesOneHttpsUrlOnce()
    {
        // A blank URL throws ArgumentNullException; plain http throws ArgumentException.
        Assert.Throws<ArgumentNullException>(() => GarbebexSuiteApiClient.Configure(" ", Stand.ApiKey));
        Assert.Throws<ArgumentException>(() => GarbebexSuiteApiClient.Configure("http://localhost:8443", Stand.ApiKey));

        Stand.ConfigureApi();
        // A trailing slash counts as the same URL, so configuring again with the same key is
        // allowed.
        GarbebexSuiteApiClient.Configure(Stand.Url + "/", Stand.ApiKey);
        Assert.True(GarbebexSuiteApiClient.IsConfigured);

        // Once configured, a different key or host throws.
        Assert.Throws<InvalidOperationException>(() => GarbebexSuiteApiClient.Configure(Stand.Url, "another-key"));
        Assert.Throws<InvalidOperationException>(() => GarbebexSuiteApiClient.Configure("https://elsewhere.example", Stand.ApiKey));
    }

    [Fact]
    public void TrackerSettingsAreSetOnce()
    {
        // An empty connection string keeps the SQL path off for every other test in this process.
        LicenseRegistrationTracker.ConnectionString = "";
        // Setting the same value again is allowed; only a change throws.
        LicenseRegistrationTracker.ConnectionString = "";
        Assert.Throws<InvalidOperationException>(() => LicenseRegistrationTracker.ConnectionString = "Server=db;Database=x");
        Assert.Equal("", LicenseRegistrationTracker.ConnectionString);

        LicenseRegistrationTracker.IsEnabled = true;
        // IsEnabled is set once in the same way.
        Assert.Throws<InvalidOperationException>(() => LicenseRegistrationTracker.IsEnabled = false);
        Assert.True(LicenseRegistrationTracker.IsEnabled);
        // With the connection string empty and tracking enabled, the parameterless constructor
        // throws.
        Assert.Throws<InvalidOperationException>(() => new LicenseRegistrationTracker());
    }
}

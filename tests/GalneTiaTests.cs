/*
 * Tests how GalneTia builds its product list. MainForm.LoadProducts combines the API catalog, the
 * products ProductDiscoveryService finds (installer entries, then an EXE scan under ProgramFiles)
 * and subscription state from LicensingService or the stored subscriptions file.
 * ProductMatchService.MergeProducts assigns each product's ProductStatus. WithFile swaps settings
 * files in and out of the diagnostic log's folder and restores them, and ProgramFiles is pointed
 * at a temporary folder, so each test controls what is stored and installed. Further tests check
 * that window bounds are saved and reloaded across two MainForm instances, and that a telemetry
 * failure reaches the diagnostic log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalreLio;
using GalneTia;
using GalneTia.Models;
using GalneTia.Services;
using GalneTia.Utilities;
using Xunit;

/// <summary>GalneTia's main window, discovery, window settings and telemetry.</summary>
public class GalneTiaTests
{
    /// <summary>
    /// The settings files sit beside the diagnostic log, so this is the folder WithFile changes.
    /// </summary>
    private static readonly string SettingsFolder = Path.GetDirectoryName(DiagnosticLogger.LogFilePath);

    public GalneTiaTests() => Stand.ConfigureApi();

    /// <summary>Runs the body with the named settings file replaced (or removed), then puts the original back.</summary>
    private static void WithFile(string name, string content, Action body)
    {
        string path = Path.Combine(SettingsFolder, name);
        Directory.CreateDirectory(SettingsFolder);
        // The original is read before any change so the finally block can restore it; a file that
        // did not exist is deleted again afterwards.
        string original = File.Exists(path) ? File.ReadAllText(path) : null;
        try
        {
            // Null content runs the body with the file absent.
            if (content == null) File.Delete(path); else File.WriteAllText(path, content);
            body();
        }
        finally
        {
            if (original == null) File.Delete(path); else File.WriteAllText(path, original);
        }
    }

    /// <summary>A Program Files folder whose "GARBEBEXAppProgress" folder holds an EXE of file version 1.0.0.0.</summary>
    private static string ProgramFilesWithAppProgress()
    {
        // A unique folder per call keeps repeated runs apart. The test assembly is copied in as
        // the EXE because its file version is 1.0.0.0.
        string root = Path.Combine(Path.GetTempPath(), "galnetia-programfiles-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "GARBEBEXAppProgress"));
        File.Copy(typeof(GalneTiaTests).Assembly.Location, Path.Combine(root, "GARBEBEXAppProgress", "AppProgress.exe"));
        return root;
    }

    [Fact]
    public void MainWindowListsTheCatalogWithStatuses()
    {
        // The variable stays set for the rest of the process, so later discovery also scans this
        // folder.
        Environment.SetEnvironmentVariable("ProgramFiles", ProgramFilesWithAppProgress());
        // With no stored subscriptions file, statuses come from the licensing service over the
        // store.
        WithFile("GalneTia.subscriptions.json", null, () =>
        {
            using (var store = Stand.Store())
            {
                var products = MainForm.LoadProducts(new LicensingService(store, "ann.lee@example.com"), new SubscriptionDataStore());
                Assert.Equal(new[] { "GARBEBEX Tools", "GARBEBEX App Progress", "GARBEBEX Document Generator", "GARBEBEX Viewer" }, products.Select(p => p.ProductName));

                var tools = products[0];
                // Installed 2.2.0 against catalog 2.3.0 gives UpdateAvailable.
                Assert.Equal("2.2.0", tools.InstalledVersion);
                Assert.Equal("2.3.0", tools.LatestVersion);
                Assert.Equal(ProductStatus.UpdateAvailable, tools.Status);
                Assert.Equal(3493891, tools.SubscriptionId);
                // Found by the EXE scan, not by the installer.
                Assert.Equal("1.0.0.0", products[1].InstalledVersion);
                // No ProductCode, because the EXE scan has no installer entry to take it from.
                Assert.Null(products[1].ProductCode);
                Assert.Equal(ProductStatus.NotInstalled, products[2].Status);
                // "GARBEBEXViewer" in the installer matches "GARBEBEX Viewer"; free stays free.
                Assert.Equal("1.0.5", products[3].InstalledVersion);
                Assert.Equal(ProductStatus.Free, products[3].Status);
                // StatusText gives the label the list shows for a status.
                Assert.Equal("Update Available", MainForm.StatusText(tools.Status));
            }
        });
    }

    [Fact]
    public void DiscoveryReadsTheInstallerAndFallsBackToTheExeScan()
    {
        var installed = new ProductDiscoveryService().GetInstalledProducts();
        // Three installer entries; the first carries the code, publisher and location checked
        // below.
        Assert.Equal(3, installed.Count);
        var tools = installed[0];
        Assert.Equal("{6F1C2A10-0001-4D7E-9A11-0000000000A1}", tools.ProductCode);
        Assert.Equal("GARBEBEX", tools.Publisher);
        // Longer than the first buffer: read again after ERROR_MORE_DATA.
        Assert.Equal(@"C:\Program Files\GARBEBEX\GARBEBEX Tools Suite For Desktop Teams\", tools.InstallLocation);

        Environment.SetEnvironmentVariable("ProgramFiles", ProgramFilesWithAppProgress());
        // A product missing from the installer is found by the EXE scan and reports the EXE's file
        // version.
        var found = new ProductDiscoveryService().FindProductByName("GARBEBEX App Progress");
        Assert.Equal("1.0.0.0", found.Version);
        // Null here, although the merge in MainForm matches this name against its space-less
        // installer entry.
        Assert.Null(new ProductDiscoveryService().FindProductByName("GARBEBEX Viewer"));
    }

    [Fact]
    public void MainWindowReopensAtItsLastBounds()
    {
        // The window file is removed first, so the store starts with nothing saved.
        WithFile("GalneTia.window.json", null, () => Dialogs.OnUiThread(() =>
        {
            Assert.False(new WindowSettingsStore().Exists);
            var bounds = new Rectangle(123, 45, 700, 300);
            using (var form = new MainForm(null))
            {
                var list = (ListView)form.Controls.Find("products", true)[0];
                // Waits for the four catalog items to load before moving the form.
                Dialogs.Run(() => form.Show(), shown => list.Items.Count == 4);
                form.Bounds = bounds;
                // Closing the form writes its bounds to the window settings file.
                form.Close();
            }
            var saved = new WindowSettingsStore();
            Assert.True(saved.Exists);
            Assert.Equal(700, saved.Settings.Width);
            // A new form reads the saved file and opens at the same bounds.
            using (var form = new MainForm(null))
                Assert.Equal(bounds, form.Bounds);
        }));
        // Unparseable JSON falls back to the defaults, with width 760.
        WithFile("GalneTia.window.json", "not json", () => Assert.Equal(760, new WindowSettingsStore().Settings.Width));
    }

    [Fact]
    public void TelemetryFailureReachesTheDiagnosticLog()
    {
        // A unique action name lets the log search match only this run's entry.
        string marker = "action=Telemetry-" + Guid.NewGuid().ToString("N");
        // The test expects this connection to fail, so the logged action turns into a failure
        // entry.
        TelemetryService.Initialize("Server=localhost;Database=GarbebexSuite;Integrated Security=true;Connect Timeout=2");
        // LogAction returns without waiting and the failure is written later, so the loop polls
        // the log for up to 60 seconds.
        TelemetryService.LogAction(101, marker.Substring("action=".Length), "test");
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (clock.Elapsed < TimeSpan.FromSeconds(60) &&
               !(File.Exists(DiagnosticLogger.LogFilePath) && File.ReadAllText(DiagnosticLogger.LogFilePath).Contains(marker)))
            System.Threading.Thread.Sleep(200);
        Assert.Contains("[TelemetryService.LogActionAsync] Failed to log telemetry: " + marker, File.ReadAllText(DiagnosticLogger.LogFilePath));
    }

    private static ProductCatalogResult Catalog(string name, string type, string latest = "2.0.0") =>
        new ProductCatalogResult { ProductName = name, ProductType = type, LatestVersionString = latest };

    [Fact]
    public void MergeRules()
    {
        // Clears the ProgramFiles value left by other tests.
        Environment.SetEnvironmentVariable("ProgramFiles", null);
        var catalog = new List<ProductCatalogResult>
        {
            Catalog("Beta App", "perpetual"), Catalog("Kept App", "subscription"),
            Catalog("Stored App", "subscription"), Catalog("Cancelled App", "subscription"), Catalog("Free App", "free")
        };
        var installed = new List<InstalledProduct>
        {
            new InstalledProduct { ProductName = "Beta App", Version = "2.0-beta" },
            new InstalledProduct { ProductName = "kept app", Version = "1.0" }
        };
        // Stored statuses for three catalog products; the expiration date is kept as text.
        var stored = "{ \"Stored App\": { \"SubscriptionStatus\": \"on-hold\", \"ExpirationDate\": \"2027-05-01\" }," +
                     "  \"Cancelled App\": { \"SubscriptionStatus\": \"cancelled\" }, \"Kept App\": { \"SubscriptionStatus\": \"expired\" } }";
        WithFile("GalneTia.subscriptions.json", stored, () =>
        {
            // Null licensing service: statuses come only from installs and the stored file.
            var merged = new ProductMatchService().MergeProducts(catalog, installed, null, new SubscriptionDataStore());
            // An unparseable version counts as current.
            Assert.Equal(ProductStatus.Installed, merged[0].Status);
            // Installed keeps its update status whatever the subscription says.
            Assert.Equal(ProductStatus.UpdateAvailable, merged[1].Status);
            // The lowercase installed name still matches, and 1.0 below 2.0.0 keeps
            // UpdateAvailable. The stored "expired" text is carried along without changing that
            // status.
            Assert.Equal("expired", merged[1].SubscriptionStatusText);
            // The stored status wins, with no licensing service asked.
            Assert.Equal(ProductStatus.SubscriptionOnHold, merged[2].Status);
            // The stored ExpirationDate becomes SubscriptionNextPayment.
            Assert.Equal(new DateTime(2027, 5, 1), merged[2].SubscriptionNextPayment);
            Assert.Equal(ProductStatus.SubscriptionCancelled, merged[3].Status);
            Assert.Equal(ProductStatus.Free, merged[4].Status);
        });
        // A null catalog gives an empty list, whatever is installed.
        Assert.Empty(new ProductMatchService().MergeProducts(null, installed));
        // Not installed, not stored and no licensing service: not licensed.
        Assert.Equal(ProductStatus.NotLicensed, new ProductMatchService().MergeProducts(new List<ProductCatalogResult> { Catalog("Lone App", "subscription") }, null)[0].Status);
    }

    [Fact]
    public void SubscriptionStatusMapping()
    {
        // Details whose next payment is the given number of days from now.
        SubscriptionDetails With(string status, int days) => new SubscriptionDetails { Status = status, NextPaymentDate = DateTime.UtcNow.AddDays(days) };
        Assert.Equal(ProductStatus.SubscriptionActive, LicensingService.DetermineSubscriptionStatus("subscription", With("active", 30)));
        // 30 days ahead is active, 3 is expiring soon and -3 is expired; these three points are
        // pinned, not the exact cut-off.
        Assert.Equal(ProductStatus.SubscriptionExpiringSoon, LicensingService.DetermineSubscriptionStatus("subscription", With("active", 3)));
        Assert.Equal(ProductStatus.SubscriptionExpired, LicensingService.DetermineSubscriptionStatus("subscription", With("active", -3)));
        Assert.Equal(ProductStatus.SubscriptionOnHold, LicensingService.DetermineSubscriptionStatus("subscription", With("on-hold", 30)));
        // A pending status and missing details both mean not licensed, while a free product type
        // is Free without details.
        Assert.Equal(ProductStatus.NotLicensed, LicensingService.DetermineSubscriptionStatus("subscription", With("pending", 30)));
        Assert.Equal(ProductStatus.NotLicensed, LicensingService.DetermineSubscriptionStatus("subscription", null));
        Assert.Equal(ProductStatus.Free, LicensingService.DetermineSubscriptionStatus("Free", null));
        // From the store, Pending-Cancel reads as expiring soon even though its date cannot be
        // parsed.
        Assert.Equal(ProductStatus.SubscriptionExpiringSoon, LicensingService.DetermineSubscriptionStatusFromStore("subscription",
            new StoredSubscription { SubscriptionStatus = "Pending-Cancel", ExpirationDate = "not a date" }));
    }
}

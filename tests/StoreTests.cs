/*
 * Runs WooCommerceSubscriptionManager end to end against the store at Stand.Url, with one xUnit
 * fact per area: queries, status changes, date and metadata writes, post-meta reads, licence
 * building, subscription state, subscription lookups, perpetual-order lookups and connection
 * checks. Each fact opens its own manager through Stand.Store(), with no delay between requests
 * and a 100 ms base retry delay, and disposes it when its using block ends. The expected ids,
 * emails, names and dates are the store's seeded records. Several facts write before they read, so
 * later assertions in a fact depend on its earlier calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DalreLio;
using Xunit;

/// <summary>
/// WooCommerceSubscriptionManager against the stand-in store (stubs/run.sh).
/// Each test changes only its own subscription, so the order they run in does not matter.
/// </summary>
public class StoreTests
{
    /// <summary>
    /// Billing emails of the two seeded customers: Ann's is on order 1001 and Bob's on order 1003,
    /// and the lookup facts use them to test email matching.
    /// </summary>
    private const string Ann = "ann.lee@example.com";
    private const string Bob = "bob.marsh@example.com";

    [Fact]
    public async Task SubscriptionQueries()
    {
        using (var store = Stand.Store())
        {
            Assert.Equal(2, (await store.GetAllSubscriptionsAsync(1, 2)).Count);
            Assert.Equal(1002, (await store.GetSubscriptionByIdAsync(2002)).ParentId);
            // Customer 11 holds three subscriptions when no status is given, while customer 12 has
            // none with the Pending status.
            Assert.Equal(3, (await store.GetSubscriptionsByCustomerAsync(11, null)).Count);
            Assert.Empty(await store.GetSubscriptionsByCustomerAsync(12, SubscriptionStatus.Pending));

            var byEmail = await store.GetSubscriptionsByEmailAsync(Ann);
            // Assert.Equal on two sequences also checks their order, so the related orders of
            // 3493891 must come back as 1001 and then 1010.
            Assert.Equal(new[] { 1001, 1010 }, byEmail.Single(s => s.Id == 3493891).RelatedOrders.Select(o => o.Id));

            // Activation comes first so that the Active status query can find 3493891. A next
            // payment 3 days away falls inside a 7-day renewal window but outside a 1-day one,
            // which the last two assertions check.
            await store.ActivateSubscriptionAsync(3493891);
            await store.UpdateNextPaymentDateAsync(3493891, DateTime.UtcNow.AddDays(3));
            Assert.Contains(3493891, (await store.GetSubscriptionsByStatusAsync(SubscriptionStatus.Active, 1, 100)).Select(s => s.Id));
            Assert.Contains(3493891, (await store.GetSubscriptionsDueForRenewalAsync(7)).Select(s => s.Id));
            Assert.DoesNotContain(3493891, (await store.GetSubscriptionsDueForRenewalAsync(1)).Select(s => s.Id));
        }
    }

    [Fact]
    public async Task StatusChanges()
    {
        using (var store = Stand.Store())
        {
            // Each status call returns the updated subscription, and its Status is the store's
            // string form (for example "pending-cancel").
            Assert.Equal("active", (await store.ActivateSubscriptionAsync(2003)).Status);
            Assert.Equal("on-hold", (await store.PutSubscriptionOnHoldAsync(2003)).Status);
            Assert.Equal("pending-cancel", (await store.SetPendingCancellationAsync(2003)).Status);
            Assert.Equal("cancelled", (await store.CancelSubscriptionAsync(2003)).Status);
            // A cancelled subscription can still be moved to on-hold through
            // UpdateSubscriptionStatus, and the re-read on the next line shows the change was
            // stored.
            Assert.Equal("on-hold", (await store.UpdateSubscriptionStatus(2003, SubscriptionStatus.OnHold)).Status);
            Assert.Equal("on-hold", (await store.GetSubscriptionByIdAsync(2003)).Status);
            // An id of 0 is rejected with ArgumentException.
            await Assert.ThrowsAsync<ArgumentException>(() => store.UpdateSubscriptionStatus(0, SubscriptionStatus.Active));
        }
    }

    [Fact]
    public async Task DateAndMetadataUpdates()
    {
        using (var store = Stand.Store())
        {
            var next = new DateTime(2027, 1, 31, 12, 0, 0);
            // The date comes back formatted as "yyyy-MM-dd HH:mm:ss", with no time-zone shift
            // applied to the 12:00 time.
            Assert.Equal("2027-01-31 12:00:00", (await store.UpdateNextPaymentDateAsync(2002, next)).NextPaymentDate);
            // Billing every 6 months: two periods from Jan 31 land on Jan 31, 2028.
            Assert.Equal("2028-01-31 12:00:00", (await store.ExtendSubscriptionAsync(2002, 2)).NextPaymentDate);
            // Extending by zero periods is rejected with ArgumentException.
            await Assert.ThrowsAsync<ArgumentException>(() => store.ExtendSubscriptionAsync(2002, 0));

            // A date with no time part is stored as midnight, "00:00:00".
            Assert.Equal("2029-01-01 00:00:00", (await store.UpdateEndDateAsync(2002, new DateTime(2029, 1, 1))).EndDate);
            // Two differently named metadata methods write here. "seats" is still present after
            // the second write adds "license_tier", so an update adds keys and keeps the existing
            // ones.
            await store.UpdateSubscriptionMetaDataAsync(2002, new Dictionary<string, string> { ["seats"] = "3" });
            var updated = await store.UpdateSubscriptionMetadata(2002, new Dictionary<string, string> { ["license_tier"] = "pro" });
            Assert.Equal("3", updated.MetaData.Single(m => m.Key == "seats").Value.ToString());
            Assert.Equal("pro", await store.GetSubscriptionCustomMetaValueAsync(2002, "license_tier"));
            // An empty dictionary is rejected with ArgumentException and does not count as a
            // no-op.
            await Assert.ThrowsAsync<ArgumentException>(() => store.UpdateSubscriptionMetadata(2002, new Dictionary<string, string>()));
        }
    }

    [Fact]
    public async Task PopulationOfRelatedData()
    {
        using (var store = Stand.Store())
        {
            // One call fills the parent order, related orders, products and post meta of
            // subscription 2002.
            var subscription = await store.GetSubscriptionWithDataAsync(2002);
            Assert.Equal(1002, subscription.ParentOrder.Id);
            Assert.Equal(1002, subscription.RelatedOrders.Single().Id);
            Assert.Equal("GARBEBEX App Progress", subscription.Products.Single().Name);
            Assert.Equal("shop_subscription", subscription.PostMeta.PostType);
            // "_schedule_billing" = "P6M"
            Assert.Equal("month", subscription.ScheduleBillingPeriod);
            Assert.Equal(6, subscription.ScheduleBillingInterval);

            // Without "_schedule_billing" the separate keys are read: "Months" and "1".
            var other = await store.PopulatePostMetaAsync(new WooSubscription { Id = 3493891 });
            Assert.Equal("month", other.ScheduleBillingPeriod);
            Assert.Equal(1, other.ScheduleBillingInterval);
            Assert.Equal(11, other.CustomerUser);
            Assert.Equal(new DateTime(2026, 12, 10, 9, 0, 0), other.ScheduleStart);
        }
    }

    [Fact]
    public async Task PostMetaReads()
    {
        using (var store = Stand.Store())
        {
            // Post meta is read by post id plus post type, and the fields come back in the Meta
            // dictionary keyed by meta key.
            var order = await store.GetWordPressPostMetaAsync(1003, "shop_order");
            Assert.Equal(Bob, order.Meta["_billing_email"]);
            Assert.Equal("19.00", (await store.GetAllPostMetaAsync(501)).MetaData["_price"]);
            Assert.Equal("wc_order_1001", (await store.GetOrderPostMetaAsync(1001))["_order_key"]);
            Assert.Equal(Ann, await store.GetOrderPostMetaFieldAsync(1001, "_billing_email"));
            Assert.Equal("19.00", (await store.GetProductPostMetaAsync(501))["_price"]);
            Assert.Equal("month", await store.GetProductPostMetaFieldAsync(501, "_subscription_period"));
            // An unknown product id gives an empty dictionary and no exception.
            Assert.Empty(await store.GetProductPostMetaAsync(999));
            Assert.Equal("standard", await store.GetSubscriptionPostMetaStringAsync(3493891, "license_tier"));
            Assert.Equal(new[] { "_trial_period" }, (await store.GetSubscriptionPostMetaValuesAsync(2002, new[] { "_trial_period", "missing" })).Keys);
            Assert.Equal("1", (await store.GetSubscriptionCustomMetaDataAsync(3493891))["seats"]);
            Assert.Equal(new[] { "seats" }, (await store.GetSubscriptionCustomMetaValuesAsync(3493891, new[] { "seats", "nope" })).Keys);
            Assert.True(await store.SubscriptionHasPostMetaAsync(3493891, "license_tier"));
        }
    }

    [Fact]
    public async Task LicenceRecordsFromStoreData()
    {
        using (var store = Stand.Store())
        {
            // Order 1003 supplies the licence's number, email, name and tax flag.
            var fromOrder = await store.CreateLicenseFromOrderAsync(1003);
            Assert.Equal(1003, fromOrder.OrderNumber);
            Assert.Equal(Bob, fromOrder.LicenseEmail);
            Assert.Equal("Bob Marsh", fromOrder.LicenseName);
            Assert.Equal("yes", fromOrder.PricesIncludeTax);
            // The address index is the name, both address lines, city, postcode, country and email
            // joined by single spaces.
            Assert.Equal("Bob Marsh 9 Quay Street Unit 4 Bristol BS1 4DJ GB bob.marsh@example.com", fromOrder.BillingAddressIndex);

            var fromSubscription = await store.CreateLicenseFromSubscriptionAsync(3493891);
            Assert.Equal("Ann Lee", fromSubscription.LicenseName);
            Assert.Equal(19.00m, fromSubscription.OrderTotal);

            // Post meta first, then the order only fills what is still empty.
            var license = store.PopulateLicenseFromPostMeta(new License(), await store.GetOrderPostMetaAsync(1001));
            // This is set after the post meta is applied so that the order step below has a
            // non-empty field it must leave alone.
            license.BillingCity = "Kept";
            store.PopulateLicenseFromOrder(license, await store.GetOrderByIdAsync(1001));
            // OrderKey is the "_order_key" post meta value of order 1001.
            Assert.Equal("wc_order_1001", license.OrderKey);
            Assert.Equal("Kept", license.BillingCity);

            Assert.Equal("Ann", (await store.GetLicenseFromWarehouseBySubscriptionIdAsync(2002)).BillingFirstName);
            // An id of 0 returns null and does not throw.
            Assert.Null(await store.GetLicenseFromWarehouseAsync(0));
        }
    }

    [Fact]
    public async Task SubscriptionState()
    {
        using (var store = Stand.Store())
        {
            // Seeded subscriptions are unpaid (pending) until activated through the manager.
            Assert.False(await store.IsSubscriptionActiveAsync(2002));
            Assert.False(await store.CustomerHasActiveSubscriptionAsync(12));
            // This writes to the store, so the same assertions before and after activation return
            // opposite results.
            await store.ActivateSubscriptionAsync(2002);
            Assert.True(await store.IsSubscriptionActiveAsync(2002));
            Assert.True(await store.CustomerHasActiveSubscriptionAsync(11));
            // An unknown id reports false and does not throw.
            Assert.False(await store.IsSubscriptionActiveAsync(999));

            var details = await store.GetSubscriptionDetailsAsync(2002);
            Assert.Equal("active", details.Status);
            Assert.Equal("Ann Lee", details.CustomerName);
            // Subscription 2002 carries two line items, which the details copy over.
            Assert.Equal(2, details.LineItems.Count);
        }
    }

    [Fact]
    public async Task SubscriptionLookupForCustomersOrder()
    {
        using (var store = Stand.Store())
        {
            // The email has a leading space and upper case and still matches, so the email compare
            // trims and ignores case. The matching line item's id, 11, is recorded in
            // SelectedLineItemId.
            var found = await store.GetSubscriptionByParentOrderAndEmailAsync(1001, " ANN.LEE@example.com", "GARBEBEX Tools");
            Assert.True(found.Success);
            Assert.Equal(3493891, found.Subscription.Id);
            Assert.Equal(11, found.Subscription.SelectedLineItemId);
            Assert.NotNull(found.Subscription.Products);

            // Blank and non-matching candidates are skipped. "garbebex tools" matches regardless
            // of case, and LookupProductName keeps the candidate exactly as given.
            var byList = await store.GetSubscriptionByParentOrderAndEmailAsync(1001, Ann, new List<string> { " ", "Other", "garbebex tools" });
            Assert.True(byList.Success);
            Assert.Equal("garbebex tools", byList.Subscription.LookupProductName);

            // Two line items carry the name (one with a trailing space): the caller must choose.
            var several = await store.GetSubscriptionForUserOrderAsync(Ann, "GARBEBEX App Progress", 1002);
            Assert.True(several.Success && several.RequiresLineItemSelection);
            Assert.Equal(2, several.MatchingLineItems.Count);
            // When the caller must choose a line item, none is preselected.
            Assert.Null(several.Subscription.SelectedLineItemId);

            // Order 1006 holds no subscription; the order before it does.
            var fallback = await store.GetSubscriptionForUserOrderAsync(Ann, "GARBEBEX Document Generator", 1006);
            Assert.Equal(2003, fallback.Subscription.Id);
            // The subscription found through the fallback reports order 1005 as its parent, not
            // the 1006 that was asked for.
            Assert.Equal(1005, fallback.Subscription.ParentOrder.Id);
        }
    }

    [Fact]
    public async Task SubscriptionLookupFailures()
    {
        using (var store = Stand.Store())
        {
            Assert.Equal(SubscriptionLookupFailureReason.OrderNotFound, (await store.GetSubscriptionForUserOrderAsync(Ann, "GARBEBEX Tools", 9999)).FailureReason);
            // Bob's email on Ann's order 1001 fails the email check.
            Assert.Equal(SubscriptionLookupFailureReason.EmailMismatch, (await store.GetSubscriptionForUserOrderAsync(Bob, "GARBEBEX Tools", 1001)).FailureReason);
            // "GARBEBEX Toolbox" begins with the matching name "GARBEBEX Tools" but is not
            // accepted as a match.
            Assert.Equal(SubscriptionLookupFailureReason.ProductNameMismatch, (await store.GetSubscriptionForUserOrderAsync(Ann, "GARBEBEX Toolbox", 1001)).FailureReason);
            // Order 1007 belongs to Bob but holds no subscription.
            Assert.Equal(SubscriptionLookupFailureReason.NoSubscriptionsForOrder, (await store.GetSubscriptionForUserOrderAsync(Bob, "GARBEBEX Tools", 1007)).FailureReason);
            Assert.Equal(SubscriptionLookupFailureReason.ProductNameMismatch,
                (await store.GetSubscriptionByParentOrderAndEmailAsync(1001, Ann, new List<string> { "A", "B" })).FailureReason);
            // An empty name list is reported as InvalidArguments in the result, while an order id
            // of 0 on the next line throws ArgumentException.
            Assert.Equal(SubscriptionLookupFailureReason.InvalidArguments,
                (await store.GetSubscriptionByParentOrderAndEmailAsync(1001, Ann, new List<string>())).FailureReason);
            await Assert.ThrowsAsync<ArgumentException>(() => store.GetSubscriptionForUserOrderAsync(Ann, "GARBEBEX Tools", 0));
        }
    }

    [Fact]
    public async Task PerpetualOrderLookup()
    {
        using (var store = Stand.Store())
        {
            // The email is trimmed and compared without case. Team size, seat cap 4 and variation
            // 604 come from the line item on order 1003.
            var ok = await store.ValidatePerpetualOrderAsync(1003, " Bob.Marsh@example.com ", new[] { "GARBEBEX Document Generator" });
            Assert.True(ok.Success);
            Assert.Equal("GARBEBEX Document Generator", ok.RegistrationProductName);
            Assert.Equal("Small Team", ok.TeamSize);
            Assert.Equal(4, ok.DisplaySeatCap);
            Assert.Equal(604, ok.WcVariationId);
            Assert.False(ok.IsBundle);

            // On a bundle order the name asked for, "GARBEBEX Tools Beta", resolves to the
            // registration name "GARBEBEX Tools". The purchased name is the bundle's, its seat cap
            // is 10, and it has no variation id.
            var bundle = await store.GetOrderForPerpetualLicense(1004, Bob, new[] { "GARBEBEX Tools Beta" });
            Assert.True(bundle.IsBundle);
            Assert.Equal("GARBEBEX Tools", bundle.RegistrationProductName);
            Assert.Equal("Master Class Bundle", bundle.PurchasedProductName);
            Assert.Equal(10, bundle.DisplaySeatCap);
            Assert.Null(bundle.WcVariationId);
        }
    }

    [Fact]
    public async Task PerpetualOrderRefusals()
    {
        using (var store = Stand.Store())
        {
            // Order 1007 exists but is not perpetual, so it is refused before any email or product
            // check.
            Assert.Equal(PerpetualLookupOutcome.NotPerpetual, (await store.GetOrderForPerpetualLicense(1007, Bob, new[] { "GARBEBEX Tools" })).Outcome);
            Assert.Equal(PerpetualLookupOutcome.OrderNotFound, (await store.GetOrderForPerpetualLicense(9999, Bob, new[] { "GARBEBEX Tools" })).Outcome);
            Assert.Equal(PerpetualLookupOutcome.EmailMismatch, (await store.GetOrderForPerpetualLicense(1003, Ann, new[] { "GARBEBEX Document Generator" })).Outcome);
            Assert.Equal(PerpetualLookupOutcome.ProductNotOnOrder, (await store.GetOrderForPerpetualLicense(1003, Bob, new[] { "GARBEBEX Tools" })).Outcome);
            // The bundle on order 1004 does not cover an unrelated name.
            Assert.Equal(PerpetualLookupOutcome.ProductNotOnOrder, (await store.GetOrderForPerpetualLicense(1004, Bob, new[] { "Unrelated" })).Outcome);
            // A blank product name is treated as not on the order and does not raise an argument
            // error.
            Assert.Equal(PerpetualLookupOutcome.ProductNotOnOrder, (await store.GetOrderForPerpetualLicense(1003, Bob, new[] { " " })).Outcome);
        }
    }

    [Fact]
    public async Task ConnectionChecks()
    {
        using (var store = Stand.Store())
        {
            // With valid credentials, all three connection checks succeed.
            Assert.True(await store.TestConnectionAsync());
            Assert.True(await store.VerifyApiAccessAsync());
            Assert.True(await store.TestConnection());
        }
        // This manager is built directly, so it keeps its default request and retry delays rather
        // than the ones Stand.Store() sets.
        using (var wrong = new WooCommerceSubscriptionManager(Stand.Url, Stand.ConsumerKey, "wrong-secret"))
        {
            // With a wrong secret the connection checks return false rather than throw. A data
            // request instead throws WooCommerceApiException carrying the 401 status and the REST
            // error code in the response body.
            Assert.False(await wrong.TestConnectionAsync());
            Assert.False(await wrong.TestConnection());
            var refused = await Assert.ThrowsAsync<WooCommerceApiException>(() => wrong.GetSubscriptionByIdAsync(2002));
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            Assert.Contains("woocommerce_rest_cannot_view", refused.ResponseBody);
        }
    }
}

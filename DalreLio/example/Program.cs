/*
 * Runs the library end to end from the command line. Seven arguments configure both clients. The
 * store lookup finds the subscription by parent order, e-mail and product name, and that
 * subscription then drives the registration check and both dialogs. Async calls are blocked on
 * with GetAwaiter().GetResult() because Main is synchronous. Exit code 2 means too few arguments,
 * 1 means a failed lookup, and 0 means success.
 */
using System;
using System.Windows.Forms;
using DalreLio;

/// <summary>
/// What a consumer of DalreLio does: configure the clients, look up the subscription for an order
/// and e-mail, ask to register this machine, and show the registrations and licence dialogs.
/// </summary>
internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        // Arguments past the seventh are ignored.
        if (args.Length < 7)
        {
            Console.Error.WriteLine("usage: Example.exe SITE_URL API_KEY CONSUMER_KEY CONSUMER_SECRET ORDER_ID EMAIL PRODUCT_NAME");
            return 2;
        }

        GarbebexSuiteApiClient.Configure(args[0], args[1]);
        using (var store = new WooCommerceSubscriptionManager(args[0], args[2], args[3]))
        {
            // int.Parse throws on a non-numeric order id instead of producing an exit code.
            var lookup = store.GetSubscriptionByParentOrderAndEmailAsync(int.Parse(args[4]), args[5], args[6]).GetAwaiter().GetResult();
            if (!lookup.Success)
            {
                Console.WriteLine("Lookup failed: " + lookup.ErrorMessage);
                return 1;
            }
            var subscription = lookup.Subscription;
            Console.WriteLine($"Subscription {subscription.Id} ({subscription.Status}) for {subscription.ProductName}");

            var registration = GarbebexSuiteApiClient.CheckAndRegisterAsync(subscription, "Example").GetAwaiter().GetResult();
            Console.WriteLine($"Registration: {registration.Status}: {registration.Message}");

            Application.EnableVisualStyles();
            using (var registrations = new ManageRegistrationsForm(subscription, "Example"))
                registrations.ShowDialog();
            // Billing may be null, and the licence e-mail is then null too.
            using (var license = new LicenseForm { OrderNumber = subscription.ParentOrderId, LicenseEmail = subscription.Billing?.Email })
                license.ShowDialog();
        }
        return 0;
    }
}

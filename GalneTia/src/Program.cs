using System;
using System.Configuration;
using System.Windows.Forms;
using DalreLio;
using GalneTia.Services;

namespace GalneTia
{
    internal static class Program
    {
        /// <summary>
        /// Reads the settings from GalneTia.exe.config, sets the API client, the licensing service
        /// and telemetry going, and runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            GarbebexSuiteApiClient.Configure(settings["SiteUrl"], settings["ApiKey"]);
            TelemetryService.Initialize(settings["TelemetryConnectionString"]);

            Application.EnableVisualStyles();
            using (var store = new WooCommerceSubscriptionManager(settings["SiteUrl"], settings["ConsumerKey"], settings["ConsumerSecret"]))
            {
                Application.Run(new MainForm(new LicensingService(store, settings["CustomerEmail"])));
            }
        }
    }
}

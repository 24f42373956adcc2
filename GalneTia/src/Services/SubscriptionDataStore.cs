using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using GalneTia.Utilities;

namespace GalneTia.Services
{
    /// <summary>A subscription kept on this machine for one product.</summary>
    public class StoredSubscription
    {
        public string SubscriptionStatus { get; set; }
        public string ExpirationDate { get; set; }
    }

    /// <summary>
    /// Reads the subscriptions kept on this machine, by product name, from a JSON file beside the
    /// window settings: %LocalAppData%\GARBEBEXSuite\GalneTia.subscriptions.json
    /// </summary>
    public class SubscriptionDataStore
    {
        private static readonly string _filePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "GARBEBEXSuite", "GalneTia.subscriptions.json");

        private readonly Dictionary<string, StoredSubscription> _entries =
            new Dictionary<string, StoredSubscription>(StringComparer.OrdinalIgnoreCase);

        public SubscriptionDataStore()
        {
            try
            {
                if (!File.Exists(_filePath))
                    return;
                var loaded = JsonConvert.DeserializeObject<Dictionary<string, StoredSubscription>>(File.ReadAllText(_filePath));
                if (loaded != null)
                    foreach (var entry in loaded)
                        _entries[entry.Key] = entry.Value;
            }
            catch (Exception ex)
            {
                DiagnosticLogger.LogError("SubscriptionDataStore", "Load", "Failed to load stored subscriptions", ex);
            }
        }

        /// <summary>The stored subscription for a product, or null.</summary>
        public StoredSubscription Get(string productName)
        {
            return productName != null && _entries.TryGetValue(productName, out var entry) ? entry : null;
        }
    }
}

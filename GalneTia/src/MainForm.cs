/*
 * Shows the catalog products in a four-column details list. The window opens at bounds read from
 * WindowSettingsStore when it is built. On Load, LoadProducts runs on a pool thread: it fetches
 * the catalog, enumerates installed products and merges them through ProductMatchService. The
 * awaited list then fills the rows back on the UI thread. On FormClosing, SaveBounds writes the
 * normal-state bounds and the maximized flag into the same settings object and saves it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DalreLio;
using GalneTia.Models;
using GalneTia.Services;

namespace GalneTia
{
    /// <summary>
    /// The main window: the catalog's products with installed version, latest version and status.
    /// Its bounds are kept between starts.
    /// </summary>
    public class MainForm : Form
    {
        private readonly LicensingService _licensing;
        private readonly WindowSettingsStore _windowSettings = new WindowSettingsStore();
        private readonly ListView _products = new ListView();

        public MainForm(LicensingService licensing)
        {
            _licensing = licensing;
            Text = "GalneTia";
            // Manual placement is needed so that the Bounds set next are used; otherwise Windows
            // picks its own start location.
            StartPosition = FormStartPosition.Manual;
            var bounds = _windowSettings.Settings;
            Bounds = new Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height);
            if (bounds.Maximized)
                WindowState = FormWindowState.Maximized;

            _products.Name = "products";
            _products.Dock = DockStyle.Fill;
            _products.View = View.Details;
            _products.FullRowSelect = true;
            _products.Columns.Add("Product", 260);
            _products.Columns.Add("Installed version", 120);
            _products.Columns.Add("Latest version", 120);
            _products.Columns.Add("Status", 180);
            Controls.Add(_products);

            // The catalog fetch and installer enumeration block, so they run inside Task.Run to
            // keep the window responsive. A fresh SubscriptionDataStore is made here, so the JSON
            // file is read at each load.
            Load += async (s, e) => ShowProducts(await Task.Run(() => LoadProducts(_licensing, new SubscriptionDataStore())));
            FormClosing += (s, e) => SaveBounds();
        }

        /// <summary>The catalog merged with what is installed and the subscriptions. Blocks: runs off the UI thread.</summary>
        public static List<ProductViewModel> LoadProducts(LicensingService licensing, SubscriptionDataStore subscriptions)
        {
            var catalog = GarbebexSuiteApiClient.GetProductCatalogAsync().GetAwaiter().GetResult();
            var installed = new ProductDiscoveryService().GetInstalledProducts();
            return new ProductMatchService().MergeProducts(catalog, installed, licensing, subscriptions);
        }

        /// <summary>"SubscriptionExpiringSoon" is shown as "Subscription Expiring Soon".</summary>
        public static string StatusText(ProductStatus status) => Regex.Replace(status.ToString(), "(\\B[A-Z])", " $1");

        private void ShowProducts(List<ProductViewModel> products)
        {
            // Redraw is suspended while the rows are rebuilt. Clear makes a repeated load replace
            // the rows rather than append to them. A null version shows as an empty cell.
            _products.BeginUpdate();
            _products.Items.Clear();
            foreach (var product in products)
                _products.Items.Add(new ListViewItem(new[] { product.ProductName, product.InstalledVersion ?? "", product.LatestVersion ?? "", StatusText(product.Status) }));
            _products.EndUpdate();
        }

        private void SaveBounds()
        {
            var settings = _windowSettings.Settings;
            settings.Maximized = WindowState == FormWindowState.Maximized;
            // While maximized or minimized, Bounds is that state's rectangle, so RestoreBounds is
            // saved instead. The next start then reopens at the normal size and applies Maximized
            // on top of it.
            var bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            settings.Left = bounds.Left;
            settings.Top = bounds.Top;
            settings.Width = bounds.Width;
            settings.Height = bounds.Height;
            _windowSettings.Save();
        }
    }
}

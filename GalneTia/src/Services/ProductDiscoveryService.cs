using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using GalneTia.Models;
using GalneTia.Utilities;

namespace GalneTia.Services
{
    /// <summary>
    /// Finds installed products: by Windows Installer (<see cref="MsiInterop"/>), and by scanning
    /// the Program Files folder for a product's EXE when the installer does not know it.
    /// </summary>
    public class ProductDiscoveryService
    {
        private const int ProductCodeLength = 39;
        private const int InitialValueLength = 32;

        /// <summary>Every product Windows Installer reports, with its name, version, publisher and location.</summary>
        public List<InstalledProduct> GetInstalledProducts()
        {
            var products = new List<InstalledProduct>();
            try
            {
                for (int index = 0; ; index++)
                {
                    var code = new StringBuilder(ProductCodeLength);
                    uint result = MsiInterop.MsiEnumProducts(index, code);
                    if (result != MsiInterop.ERROR_SUCCESS)
                        break;

                    string productCode = code.ToString();
                    products.Add(new InstalledProduct
                    {
                        ProductCode = productCode,
                        ProductName = GetProductInfo(productCode, MsiInterop.INSTALLPROPERTY_PRODUCTNAME),
                        Version = GetProductInfo(productCode, MsiInterop.INSTALLPROPERTY_VERSIONSTRING),
                        Publisher = GetProductInfo(productCode, MsiInterop.INSTALLPROPERTY_PUBLISHER),
                        InstallLocation = GetProductInfo(productCode, MsiInterop.INSTALLPROPERTY_INSTALLLOCATION)
                    });
                }
            }
            catch (Exception ex)
            {
                DiagnosticLogger.LogError("ProductDiscoveryService", "GetInstalledProducts",
                    "Windows Installer enumeration failed", ex);
            }
            return products;
        }

        /// <summary>One installer property; the buffer grows once when the value does not fit.</summary>
        private static string GetProductInfo(string productCode, string property)
        {
            int length = InitialValueLength;
            var value = new StringBuilder(length);
            uint result = MsiInterop.MsiGetProductInfo(productCode, property, value, ref length);
            if (result == MsiInterop.ERROR_MORE_DATA)
            {
                length++;
                value = new StringBuilder(length);
                result = MsiInterop.MsiGetProductInfo(productCode, property, value, ref length);
            }
            return result == MsiInterop.ERROR_SUCCESS ? value.ToString() : null;
        }

        /// <summary>
        /// The EXE fallback: a folder of Program Files named like the product (spaces ignored) that
        /// holds an EXE; its version is the EXE's file version. Null when there is none.
        /// </summary>
        public InstalledProduct FindProductByName(string productName)
        {
            string programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
            if (string.IsNullOrWhiteSpace(productName) || string.IsNullOrWhiteSpace(programFiles) || !Directory.Exists(programFiles))
                return null;
            try
            {
                string wanted = productName.Replace(" ", "");
                foreach (string folder in Directory.GetDirectories(programFiles))
                {
                    if (!string.Equals(Path.GetFileName(folder).Replace(" ", ""), wanted, StringComparison.OrdinalIgnoreCase))
                        continue;
                    string exe = Directory.GetFiles(folder, "*.exe").FirstOrDefault();
                    if (exe == null)
                        continue;
                    var info = FileVersionInfo.GetVersionInfo(exe);
                    return new InstalledProduct
                    {
                        ProductName = productName,
                        Version = info.FileVersion,
                        Publisher = info.CompanyName,
                        InstallLocation = folder
                    };
                }
            }
            catch (Exception ex)
            {
                DiagnosticLogger.LogError("ProductDiscoveryService", "FindProductByName",
                    $"EXE scan for {productName} failed", ex);
            }
            return null;
        }
    }
}

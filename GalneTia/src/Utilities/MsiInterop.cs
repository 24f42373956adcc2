using System.Runtime.InteropServices;
using System.Text;

namespace GalneTia.Utilities
{
    /// <summary>
    /// Provides P/Invoke interop to the msi.dll Windows Installer API
    /// for reliable product discovery of MSI-installed software.
    /// </summary>
    public static class MsiInterop
    {
        public const uint ERROR_SUCCESS = 0;
        /// <summary>
        /// Returned by MsiEnumProducts once the index passes the last product; callers stop
        /// enumerating here rather than treating it as a failure.
        /// </summary>
        public const uint ERROR_NO_MORE_ITEMS = 259;
        /// <summary>
        /// Returned by MsiGetProductInfo when the buffer is too small; pcchValueBuf then holds the
        /// needed length in characters, excluding the terminator, so the caller must enlarge the
        /// buffer and call again.
        /// </summary>
        public const uint ERROR_MORE_DATA = 234;

        public const string INSTALLPROPERTY_PRODUCTNAME = "ProductName";
        public const string INSTALLPROPERTY_VERSIONSTRING = "VersionString";
        public const string INSTALLPROPERTY_PUBLISHER = "Publisher";
        public const string INSTALLPROPERTY_INSTALLLOCATION = "InstallLocation";

        /// <summary>
        /// Enumerates installed products by index.
        /// Returns the GUID of the product at the given index.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern uint MsiEnumProducts(int iProductIndex, StringBuilder lpProductBuf);

        /// <summary>
        /// Gets information about an installed product property.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern uint MsiGetProductInfo(string szProduct, string szProperty, StringBuilder lpValueBuf, ref int pcchValueBuf);
    }
}

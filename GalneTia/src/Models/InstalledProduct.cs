namespace GalneTia.Models
{
    /// <summary>A product found on this machine, by Windows Installer or by the EXE scan.</summary>
    public class InstalledProduct
    {
        public string ProductName { get; set; }
        public string Version { get; set; }
        public string ProductCode { get; set; }
        public string InstallLocation { get; set; }
        public string Publisher { get; set; }
    }
}

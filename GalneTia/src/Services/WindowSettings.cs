namespace GalneTia.Services
{
    /// <summary>The main window's bounds and state, kept between starts by <see cref="WindowSettingsStore"/>.</summary>
    public class WindowSettings
    {
        public int Left { get; set; } = 100;
        public int Top { get; set; } = 100;
        public int Width { get; set; } = 760;
        public int Height { get; set; } = 420;
        public bool Maximized { get; set; }
    }
}

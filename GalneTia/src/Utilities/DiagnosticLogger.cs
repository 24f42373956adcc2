/*
 * Writes one line per error: a UTC round-trip timestamp, component.method, the message and the
 * exception's full text. The line goes to a fixed file under LocalApplicationData, and any failure
 * to write is swallowed.
 */
using System;
using System.IO;

namespace GalneTia.Utilities
{
    /// <summary>
    /// Appends errors to GalneTia.log beside the window settings
    /// (%LocalAppData%\GARBEBEXSuite). Never throws.
    /// </summary>
    public static class DiagnosticLogger
    {
        public static readonly string LogFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "GARBEBEXSuite", "GalneTia.log");

        private static readonly object _lock = new object();

        public static void LogError(string component, string method, string message, Exception exception)
        {
            try
            {
                string line = $"{DateTime.UtcNow:o} ERROR [{component}.{method}] {message}: {exception}{Environment.NewLine}";
                // The lock serialises appends from this process's threads so lines do not
                // interleave. CreateDirectory comes first because the folder may not exist yet,
                // and it does nothing when it does.
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, line);
                }
            }
            catch
            {
                // Logging must never take the program down.
            }
        }
    }
}

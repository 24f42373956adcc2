/*
 * Keeps one WindowSettings object in memory and stores it as indented JSON in a fixed per-user
 * file. The constructor sets defaults and then reads the file, so Settings is not null after
 * construction. Save and Load log errors instead of throwing them. When the file is missing or
 * cannot be read, the default settings stay in place and Exists is false.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using GalneTia.Utilities;

namespace GalneTia.Services
{
    /// <summary>
    /// Loads, saves and holds <see cref="WindowSettings"/> as a JSON file in the
    /// per-user local application data folder.
    ///
    /// FILE LOCATION:
    ///   %LocalAppData%\GARBEBEXSuite\GalneTia.window.json
    /// </summary>
    public class WindowSettingsStore
    {
        private static readonly string _filePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "GARBEBEXSuite", "GalneTia.window.json");

        public WindowSettings Settings { get; private set; }

        /// <summary>True once a settings file has been read or written this
        /// session.</summary>
        public bool Exists { get; private set; }

        public WindowSettingsStore()
        {
            // Defaults are set before Load, so they remain if the file is missing or deserializes
            // to null.
            Settings = new WindowSettings();
            Load();
        }

        public void Save()
        {
            try
            {
                // CreateDirectory does nothing when the folder already exists, so the first save
                // also creates it.
                Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
                string json = JsonConvert.SerializeObject(Settings, Formatting.Indented);
                File.WriteAllText(_filePath, json);
                // Exists changes only after a successful write, so a failed save leaves it
                // unchanged.
                Exists = true;
            }
            catch (Exception ex)
            {
                DiagnosticLogger.LogError("WindowSettingsStore", "Save",
                    "Failed to save window settings", ex);
            }
        }

        private void Load()
        {
            try
            {
                if (!File.Exists(_filePath))
                {
                    Exists = false;
                    return;      // first launch: defaults, and no file yet
                }
                WindowSettings loaded = JsonConvert.DeserializeObject<WindowSettings>(
                    File.ReadAllText(_filePath));
                // A file holding only JSON null deserializes to null, which keeps the
                // constructor's defaults and leaves Exists false.
                if (loaded != null)
                {
                    Settings = loaded;
                    Exists   = true;
                }
            }
            catch (Exception ex)
            {
                DiagnosticLogger.LogError("WindowSettingsStore", "Load",
                    "Failed to load window settings -- starting fresh", ex);
                // Any read or parse error, such as malformed JSON, falls back to fresh defaults.
                Settings = new WindowSettings();
                Exists   = false;
            }
        }
    }
}

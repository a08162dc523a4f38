// Stand-in for the Plugin.Settings package (Xamarin's app settings, CrossSettings.Current): the
// members the code calls, kept as key/value strings in one JSON file whose path can be set.
namespace Plugin.Settings
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;

    /// <summary>
    /// The app's settings store.
    /// </summary>
    public static class CrossSettings
    {
        private static Settings current;

        /// <summary>
        /// The file the settings are kept in: the variable PLUGIN_SETTINGS_FILE, else a file in the
        /// user's application data. Setting it starts a new store on that file.
        /// </summary>
        public static string FilePath
        {
            get { return Current.FilePath; }
            set { current = new Settings(value); }
        }

        public static Settings Current
        {
            get
            {
                if (current == null)
                {
                    string path = Environment.GetEnvironmentVariable("PLUGIN_SETTINGS_FILE");
                    if (string.IsNullOrEmpty(path))
                    {
                        path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Plugin.Settings.json");
                    }

                    current = new Settings(path);
                }

                return current;
            }
        }
    }

    /// <summary>
    /// Key/value strings kept in a file.
    /// </summary>
    public class Settings
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, string> values;

        public Settings(string filePath)
        {
            this.FilePath = filePath;
            this.values = File.Exists(filePath)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(filePath))
                : new Dictionary<string, string>();
        }

        public string FilePath { get; }

        public string GetValueOrDefault(string key, string defaultValue)
        {
            lock (this.sync)
            {
                return this.values.TryGetValue(key, out string value) ? value : defaultValue;
            }
        }

        public bool AddOrUpdateValue(string key, string value)
        {
            lock (this.sync)
            {
                this.values[key] = value;
                string folder = Path.GetDirectoryName(Path.GetFullPath(this.FilePath));
                Directory.CreateDirectory(folder);
                File.WriteAllText(this.FilePath, JsonSerializer.Serialize(this.values));
                return true;
            }
        }
    }
}

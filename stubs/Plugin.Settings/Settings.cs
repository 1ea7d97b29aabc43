// Stand-in for Xam.Plugins.Settings: a file-backed key-value store, one JSON file per settings file name
// (as Android keeps one SharedPreferences file per name) under SettingsImplementation.Folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    /// <summary>
    /// Only string, bool and int values here; the plugin's ISettings also takes other value types
    /// and has Remove and Contains.
    /// </summary>
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue, string fileName = null);
        bool GetValueOrDefault(string key, bool defaultValue, string fileName = null);
        int GetValueOrDefault(string key, int defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        bool AddOrUpdateValue(string key, bool value, string fileName = null);
        bool AddOrUpdateValue(string key, int value, string fileName = null);
        void Clear(string fileName = null);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new SettingsImplementation();
    }

    public class SettingsImplementation : ISettings
    {
        /// <summary>Where the settings files live; the host or a test may point it elsewhere.</summary>
        public static string Folder { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Plugin.Settings");

        static readonly object Gate = new object();

        static string FileOf(string fileName) => Path.Combine(Folder, (fileName ?? "default") + ".json");

        static Dictionary<string, string> Load(string fileName)
        {
            var file = FileOf(fileName);
            return File.Exists(file)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
                : new Dictionary<string, string>();
        }

        static void Save(string fileName, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(FileOf(fileName), JsonSerializer.Serialize(values));
        }

        static T Get<T>(string key, T defaultValue, string fileName)
        {
            lock (Gate)
                return Load(fileName).TryGetValue(key, out var text)
                    ? (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture)
                    : defaultValue;
        }

        static bool Set(string key, IConvertible value, string fileName)
        {
            lock (Gate)
            {
                var values = Load(fileName);
                // As on Android, storing null removes the key.
                if (value == null) values.Remove(key);
                else values[key] = value.ToString(CultureInfo.InvariantCulture);
                Save(fileName, values);
                return true;
            }
        }

        public string GetValueOrDefault(string key, string defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public int GetValueOrDefault(string key, int defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public bool AddOrUpdateValue(string key, string value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, bool value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, int value, string fileName = null) => Set(key, value, fileName);

        public void Clear(string fileName = null)
        {
            lock (Gate)
                File.Delete(FileOf(fileName));
        }
    }
}

// Stand-in for the Android part of Xamarin.Essentials: Preferences and SecureStorage are file-backed
// key-value stores (one JSON file per shared name) under Preferences.Folder; nothing is encrypted.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        /// <summary>Where the files live; the host or a test may point it elsewhere.</summary>
        public static string Folder { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Xamarin.Essentials");

        static readonly object Gate = new object();

        /// <summary>
        /// A null sharedName maps to preferences.json, the same file as the name "preferences";
        /// Xamarin.Essentials on Android reads a null name as the app's default shared preferences
        /// instead.
        /// </summary>
        static string FileOf(string sharedName) => Path.Combine(Folder, (sharedName ?? "preferences") + ".json");

        internal static Dictionary<string, string> Load(string sharedName)
        {
            lock (Gate)
            {
                var file = FileOf(sharedName);
                return File.Exists(file)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
                    : new Dictionary<string, string>();
            }
        }

        internal static void Change(string sharedName, Action<Dictionary<string, string>> change)
        {
            lock (Gate)
            {
                var values = Load(sharedName);
                change(values);
                Directory.CreateDirectory(Folder);
                File.WriteAllText(FileOf(sharedName), JsonSerializer.Serialize(values));
            }
        }

        static T Get<T>(string key, T defaultValue, string sharedName) =>
            Load(sharedName).TryGetValue(key, out var text) ? (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture) : defaultValue;

        static void Set(string key, IConvertible value, string sharedName) =>
            Change(sharedName, v => { if (value == null) v.Remove(key); else v[key] = value.ToString(CultureInfo.InvariantCulture); });

        public static bool ContainsKey(string key, string sharedName = null) => Load(sharedName).ContainsKey(key);
        public static void Remove(string key, string sharedName = null) => Change(sharedName, v => v.Remove(key));
        public static void Clear(string sharedName = null) => Change(sharedName, v => v.Clear());

        public static string Get(string key, string defaultValue, string sharedName = null) => Get<string>(key, defaultValue, sharedName);
        public static bool Get(string key, bool defaultValue, string sharedName = null) => Get<bool>(key, defaultValue, sharedName);
        public static int Get(string key, int defaultValue, string sharedName = null) => Get<int>(key, defaultValue, sharedName);
        public static double Get(string key, double defaultValue, string sharedName = null) => Get<double>(key, defaultValue, sharedName);
        public static void Set(string key, string value, string sharedName = null) => Set(key, (IConvertible)value, sharedName);
        public static void Set(string key, bool value, string sharedName = null) => Set(key, (IConvertible)value, sharedName);
        public static void Set(string key, int value, string sharedName = null) => Set(key, (IConvertible)value, sharedName);
        public static void Set(string key, double value, string sharedName = null) => Set(key, (IConvertible)value, sharedName);
    }

    public static class SecureStorage
    {
        const string SharedName = "securestorage";

        /// <summary>
        /// Here, as in SetAsync, a null key throws ArgumentNullException from the dictionary, and a
        /// blank key is stored and read like any other; Xamarin.Essentials throws
        /// ArgumentNullException up front for a null or blank key.
        /// </summary>
        public static Task<string> GetAsync(string key) =>
            Task.FromResult(Preferences.Load(SharedName).TryGetValue(key, out var value) ? value : null);

        public static Task SetAsync(string key, string value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            Preferences.Change(SharedName, v => v[key] = value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            var removed = false;
            Preferences.Change(SharedName, v => removed = v.Remove(key));
            return removed;
        }

        public static void RemoveAll() => Preferences.Change(SharedName, v => v.Clear());
    }
}

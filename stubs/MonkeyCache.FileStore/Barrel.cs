// Stand-in for MonkeyCache.FileStore: a file-backed cache with expiry, one JSON file per key under
// the local application data folder of Barrel.ApplicationId.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace MonkeyCache.FileStore
{
    public class Barrel : IBarrel
    {
        static readonly object Gate = new object();
        static Barrel instance;

        public static string ApplicationId { get; set; }

        public static IBarrel Current
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ApplicationId))
                    throw new ArgumentException("You must set a ApplicationId for MonkeyCache by using Barrel.ApplicationId.");
                lock (Gate)
                    return instance ??= new Barrel(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ApplicationId, "MonkeyCacheFS"));
            }
        }

        public static IBarrel Create(string cacheDirectory) => new Barrel(cacheDirectory);

        readonly string _directory;

        Barrel(string directory)
        {
            _directory = directory;
            Directory.CreateDirectory(directory);
        }

        class Entry
        {
            public string Key;
            public string Contents;
            public DateTime ExpirationDate;
            public string ETag;
        }

        string FileOf(string key) =>
            Path.Combine(_directory, Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(key))) + ".json");

        Entry Read(string key)
        {
            var file = FileOf(key);
            lock (Gate)
                return File.Exists(file) ? JsonConvert.DeserializeObject<Entry>(File.ReadAllText(file)) : null;
        }

        public void Add<T>(string key, T data, TimeSpan expireIn, string eTag = null, JsonSerializerSettings jsonSerializationSettings = null)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentException("Key can not be null or empty.", nameof(key));
            if (data == null)
                throw new ArgumentNullException(nameof(data), "Data can not be null.");
            var entry = new Entry
            {
                Key = key,
                Contents = JsonConvert.SerializeObject(data, jsonSerializationSettings),
                // A span past the calendar's end (TimeSpan.MaxValue) never expires, as in MonkeyCache.
                ExpirationDate = expireIn > DateTime.MaxValue - DateTime.UtcNow ? DateTime.MaxValue : DateTime.UtcNow.Add(expireIn),
                ETag = eTag
            };
            lock (Gate)
                File.WriteAllText(FileOf(key), JsonConvert.SerializeObject(entry));
        }

        public T Get<T>(string key, JsonSerializerSettings jsonSettings = null)
        {
            var entry = Read(key);
            return entry == null ? default : JsonConvert.DeserializeObject<T>(entry.Contents, jsonSettings);
        }

        public bool Exists(string key) => File.Exists(FileOf(key));

        public bool IsExpired(string key)
        {
            var entry = Read(key);
            return entry == null || entry.ExpirationDate < DateTime.UtcNow;
        }

        public void Empty(params string[] key)
        {
            lock (Gate)
                foreach (var k in key)
                    File.Delete(FileOf(k));
        }

        public void EmptyAll()
        {
            lock (Gate)
                foreach (var file in Directory.GetFiles(_directory, "*.json"))
                    File.Delete(file);
        }
    }
}

// Stand-in for the Xamarin.FFImageLoading core: the configuration's disk cache, whose files are named
// by the MD5 of the image's source (in the temp folder's FFImageLoading cache), and PreloadAsync, which
// loads an image into it.
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using FFImageLoading.Cache;
using FFImageLoading.Config;
using FFImageLoading.Helpers;
using FFImageLoading.Work;

[assembly: InternalsVisibleTo("FFImageLoading.Platform")]
[assembly: InternalsVisibleTo("FFImageLoading.Forms")]

namespace FFImageLoading
{
    public partial class ImageService
    {
        public Configuration Config { get; } = new Configuration();
    }

    public static class TaskParameterExtensions
    {
        /// <summary>Loads the image into the disk cache (once).</summary>
        public static async Task PreloadAsync(this TaskParameter parameters)
        {
            var config = ImageService.Instance.Config;
            var key = config.MD5Helper.MD5(parameters.Path);
            if (await config.DiskCache.GetFilePathAsync(key) == null)
                await config.DiskCache.AddToSavingQueueIfNotExistsAsync(key, await parameters.Load(), TimeSpan.FromDays(30));
        }
    }
}

namespace FFImageLoading.Work
{
    public partial class TaskParameter
    {
        public string Path { get; internal set; }
    }
}

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public IDiskCache DiskCache { get; set; } = new SimpleDiskCache(Path.Combine(Path.GetTempPath(), "FFImageLoading"));
        public IMD5Helper MD5Helper { get; set; } = new MD5Helper();
    }
}

namespace FFImageLoading.Cache
{
    public interface IDiskCache
    {
        Task AddToSavingQueueIfNotExistsAsync(string key, byte[] bytes, TimeSpan duration);
        Task<string> GetFilePathAsync(string key);
    }

    public class SimpleDiskCache : IDiskCache
    {
        private readonly string _folder;

        public SimpleDiskCache(string folder) => _folder = folder;

        /// <summary>
        /// duration is ignored, so a file cached here never expires, and the bytes are written
        /// before the returned task ends; the library's disk cache records how long each entry may
        /// live and saves it from a background queue.
        /// </summary>
        public async Task AddToSavingQueueIfNotExistsAsync(string key, byte[] bytes, TimeSpan duration)
        {
            Directory.CreateDirectory(_folder);
            var path = Path.Combine(_folder, key);
            if (!File.Exists(path))
                await File.WriteAllBytesAsync(path, bytes);
        }

        /// <summary>The cached file's path, or null when it is not cached.</summary>
        public Task<string> GetFilePathAsync(string key)
        {
            var path = Path.Combine(_folder, key);
            return Task.FromResult(File.Exists(path) ? path : null);
        }
    }
}

namespace FFImageLoading.Helpers
{
    public interface IMD5Helper
    {
        string MD5(string input);
    }

    public class MD5Helper : IMD5Helper
    {
        public string MD5(string input)
        {
            using var md5 = System.Security.Cryptography.MD5.Create();
            return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }
    }
}

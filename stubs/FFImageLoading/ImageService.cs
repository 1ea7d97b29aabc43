// Stand-in for the Xamarin.FFImageLoading core: ImageService loads a URL or a file and hands its bytes
// back as a stream (no decoding, no re-encoding); the package's stream helpers; CacheType and
// ITransformation for the Forms view.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using FFImageLoading.Work;

namespace FFImageLoading
{
    public partial class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// cacheDuration is ignored here; the library keeps the download in its disk cache for that
        /// long.
        /// </summary>
        public TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null) =>
            new TaskParameter(() => Http.GetByteArrayAsync(url)) { Path = url };

        public TaskParameter LoadFile(string filepath) =>
            new TaskParameter(() => File.ReadAllBytesAsync(filepath));
    }

    public static class StreamExtensions
    {
        public static async Task<Stream> AsSeekableStreamAsync(this Stream stream, bool forceCopy = false)
        {
            if (stream.CanSeek && !forceCopy)
                return stream;
            var copy = new MemoryStream();
            await stream.CopyToAsync(copy);
            copy.Position = 0;
            return copy;
        }

        public static byte[] ToByteArray(this Stream stream)
        {
            if (stream is MemoryStream memory)
                return memory.ToArray();
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }

    public static class TaskParameterPlatformExtensions
    {
        /// <summary>
        /// quality is ignored and the loaded bytes come back unchanged; the library re-encodes the
        /// image as JPEG at that quality.
        /// </summary>
        public static async Task<Stream> AsJPGStreamAsync(this TaskParameter parameters, int quality = 90) =>
            new MemoryStream(await parameters.Load());

        public static async Task<Stream> AsPNGStreamAsync(this TaskParameter parameters) =>
            new MemoryStream(await parameters.Load());
    }
}

namespace FFImageLoading.Work
{
    public partial class TaskParameter
    {
        internal TaskParameter(Func<Task<byte[]>> load) { Load = load; }
        internal Func<Task<byte[]>> Load { get; }
    }

    public interface ITransformation
    {
        string Key { get; }
    }
}

namespace FFImageLoading.Cache
{
    public enum CacheType { Memory, Disk, All, None }
}

namespace FFImageLoading.Work
{
    public class ImageInformation
    {
        public int OriginalWidth { get; set; }
        public int OriginalHeight { get; set; }
        public string FilePath { get; set; }
    }
}

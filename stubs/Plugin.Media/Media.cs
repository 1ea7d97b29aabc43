// Stand-in for Xam.Plugin.Media: this machine has no camera, so taking a photo gives no file. Its gallery pick gives
// the file the user chose, here the file named by the environment variable MEDIA_PICK_FILE; with none set the pick
// gives no file (null, as when the user cancels).
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
        public bool SaveToAlbum { get; set; }
    }

    public class MediaFile : IDisposable
    {
        readonly Func<Stream> _streamGetter;
        public MediaFile(string path, Func<Stream> streamGetter) { Path = path; _streamGetter = streamGetter; }
        public string Path { get; }
        public Stream GetStream() => _streamGetter();
        public void Dispose() { }
    }

    public interface IMedia
    {
        Task<bool> Initialize();
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> PickPhotoAsync(CancellationToken token = default);
        Task<MediaFile> PickVideoAsync(CancellationToken token = default);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options, CancellationToken token = default);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation : IMedia
    {
        public Task<bool> Initialize() => Task.FromResult(true);
        public bool IsCameraAvailable => false;
        public bool IsTakePhotoSupported => true;
        public bool IsPickPhotoSupported => true;
        public Task<MediaFile> PickPhotoAsync(CancellationToken token = default) => Task.FromResult(Picked());
        public Task<MediaFile> PickVideoAsync(CancellationToken token = default) => Task.FromResult(Picked());
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options, CancellationToken token = default) => Task.FromResult<MediaFile>(null);

        static MediaFile Picked()
        {
            var path = Environment.GetEnvironmentVariable("MEDIA_PICK_FILE");
            return string.IsNullOrEmpty(path) ? null : new MediaFile(Path.GetFullPath(path), () => File.OpenRead(path));
        }
    }
}

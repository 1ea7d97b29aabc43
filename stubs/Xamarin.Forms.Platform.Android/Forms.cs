// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init, which gives the real Xamarin.Forms its
// Android platform services (main thread = Application.SynchronizationContext, timers, named font
// sizes, HTTP streams) and system styles, and registers the [ExportRenderer]/[ExportEffect] types
// of the loaded assemblies (ExportRendererAttribute is this assembly's, as in the real one).
// Nothing is drawn: native sizes are zero.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle) => Init(activity, bundle, null);

        /// <summary>Keeps the activity as Forms.Context; the platform is set up once.</summary>
        public static void Init(Context activity, Bundle bundle, Assembly resourceAssembly)
        {
#pragma warning disable CS0618
            Context = activity;
#pragma warning restore CS0618
            if (IsInitialized)
                return;
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
            // The idiom is always Phone here; Xamarin.Forms on Android picks Tablet when the
            // screen's smallest width is at least 600 dp.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.ResourcesProvider>();
            // This call registers only [ExportRenderer] types; Xamarin.Forms on Android also
            // passes its cell, image source handler and font export attributes.
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }
    }

    /// <summary>Names the Android renderer of a Forms element type (read by Forms.Init).</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }

        public ExportRendererAttribute(Type handler, Type target, Type[] supportedVisuals) : base(handler, target, supportedVisuals) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    internal class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();
        static readonly HashSet<Timer> Timers = new HashSet<Timer>();

        public bool IsInvokeRequired => !global::Android.App.AndroidHostBridge.IsMainThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light here; Xamarin.Forms on Android reads the system's night mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action)
            => global::Android.App.Application.SynchronizationContext.Post(_ => action(), null);

        public Ticker CreateTicker() => new AndroidTicker(this);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using var md5 = MD5.Create();
            return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        /// <summary>Android's sizes in sp (the old, smaller ones when asked).</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return useOldSizes ? 9 : 10;
                case NamedSize.Small: return useOldSizes ? 12 : 14;
                case NamedSize.Medium: return useOldSizes ? 14 : 17;
                case NamedSize.Large: return useOldSizes ? 18 : 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        /// <summary>
        /// Every name gives Color.Default here; Xamarin.Forms on Android returns the system colors
        /// for its known platform color names and Color.Default for the rest.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Http.GetStreamAsync(uri, cancellationToken);

        /// <summary>The app's own files folder (Forms keeps its image cache there).</summary>
        public IIsolatedStorageFile GetUserStoreForApplication()
            => new AppFolderStorage(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "IsolatedStorage"));

        /// <summary>
        /// Xamarin.Forms on Android starts a view intent for the address; here it is only printed.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("[Forms] open uri: " + uri);

        /// <summary>Runs the callback on the main thread every interval until it returns false.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => BeginInvokeOnMainThread(() =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    lock (Timers) Timers.Remove(timer);
            }), null, Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
            lock (Timers) Timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

#pragma warning disable CS0618
        public void QuitApplication() => (Forms.Context as global::Android.App.Activity)?.Finish();
#pragma warning restore CS0618

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
    }

    /// <summary>A folder as the isolated storage of Forms.</summary>
    internal class AppFolderStorage : IIsolatedStorageFile
    {
        readonly string _root;

        public AppFolderStorage(string root) => Directory.CreateDirectory(_root = root);

        string Full(string path) => Path.Combine(_root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }

    /// <summary>Animation frames every 16 ms on the main thread.</summary>
    internal class AndroidTicker : Ticker
    {
        readonly AndroidPlatformServices _services;
        Timer _timer;

        public AndroidTicker(AndroidPlatformServices services) => _services = services;

        protected override void EnableTimer()
            => _timer = _timer ?? new Timer(_ => _services.BeginInvokeOnMainThread(() => SendSignals()), null, 16, 16);

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }

    /// <summary>The Device.Styles a Forms app can use, sized as the named sizes.</summary>
    internal class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var services = new AndroidPlatformServices();
            Style LabelStyle(NamedSize size) => new Style(typeof(Label))
            {
                Setters = { new Setter { Property = Label.FontSizeProperty, Value = services.GetNamedSize(size, typeof(Label), false) } }
            };
            return new ResourceDictionary
            {
                { Device.Styles.TitleStyleKey, LabelStyle(NamedSize.Title) },
                { Device.Styles.SubtitleStyleKey, LabelStyle(NamedSize.Subtitle) },
                { Device.Styles.BodyStyleKey, LabelStyle(NamedSize.Body) },
                { Device.Styles.CaptionStyleKey, LabelStyle(NamedSize.Caption) },
                { Device.Styles.ListItemTextStyleKey, LabelStyle(NamedSize.Medium) },
                { Device.Styles.ListItemDetailTextStyleKey, LabelStyle(NamedSize.Small) },
            };
        }
    }
}

// Stand-in for Xamarin.FFImageLoading.Forms: CachedImage is a plain Xamarin.Forms view holding the
// bindable properties the app sets (no platform renderer draws it). A file or URL given as its Source
// is loaded through ImageService (a URL into its disk cache); once it decodes (SkiaSharp reads its size),
// Success is raised with the image's size and its file's path.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using SkiaSharp;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : View
    {
        static BindableProperty Create<T>(string name, T defaultValue = default) =>
            BindableProperty.Create(name, typeof(T), typeof(CachedImage), defaultValue);

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CachedImage),
            propertyChanged: (image, _, source) => ((CachedImage)image).Load(source as ImageSource));
        /// <summary>
        /// Aspect, cache, downsample, placeholder, fade, finish-command and transformation values
        /// are only stored here and nothing reads them, while the library applies them when it
        /// loads and shows the image.
        /// </summary>
        public static readonly BindableProperty AspectProperty = Create(nameof(Aspect), Aspect.AspectFit);
        public static readonly BindableProperty CacheTypeProperty = Create<CacheType?>(nameof(CacheType));
        public static readonly BindableProperty DownsampleToViewSizeProperty = Create<bool>(nameof(DownsampleToViewSize));
        public static readonly BindableProperty DownsampleHeightProperty = Create<double>(nameof(DownsampleHeight));
        public static readonly BindableProperty DownsampleWidthProperty = Create<double>(nameof(DownsampleWidth));
        public static readonly BindableProperty DownsampleUseDipUnitsProperty = Create<bool>(nameof(DownsampleUseDipUnits));
        public static readonly BindableProperty ErrorPlaceholderProperty = Create<ImageSource>(nameof(ErrorPlaceholder));
        public static readonly BindableProperty LoadingPlaceholderProperty = Create<ImageSource>(nameof(LoadingPlaceholder));
        public static readonly BindableProperty TransformPlaceholdersProperty = Create(nameof(TransformPlaceholders), true);
        public static readonly BindableProperty FadeAnimationEnabledProperty = Create(nameof(FadeAnimationEnabled), true);
        public static readonly BindableProperty FadeAnimationDurationProperty = Create<int>(nameof(FadeAnimationDuration));
        public static readonly BindableProperty FadeAnimationForCachedImagesProperty = Create(nameof(FadeAnimationForCachedImages), true);
        public static readonly BindableProperty FinishCommandProperty = Create<ICommand>(nameof(FinishCommand));
        public static readonly BindableProperty TransformationsProperty = BindableProperty.Create(nameof(Transformations),
            typeof(List<ITransformation>), typeof(CachedImage), defaultValueCreator: _ => new List<ITransformation>());

        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
        public CacheType? CacheType { get => (CacheType?)GetValue(CacheTypeProperty); set => SetValue(CacheTypeProperty, value); }
        public bool DownsampleToViewSize { get => (bool)GetValue(DownsampleToViewSizeProperty); set => SetValue(DownsampleToViewSizeProperty, value); }
        public double DownsampleHeight { get => (double)GetValue(DownsampleHeightProperty); set => SetValue(DownsampleHeightProperty, value); }
        public double DownsampleWidth { get => (double)GetValue(DownsampleWidthProperty); set => SetValue(DownsampleWidthProperty, value); }
        public bool DownsampleUseDipUnits { get => (bool)GetValue(DownsampleUseDipUnitsProperty); set => SetValue(DownsampleUseDipUnitsProperty, value); }
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource ErrorPlaceholder { get => (ImageSource)GetValue(ErrorPlaceholderProperty); set => SetValue(ErrorPlaceholderProperty, value); }
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource LoadingPlaceholder { get => (ImageSource)GetValue(LoadingPlaceholderProperty); set => SetValue(LoadingPlaceholderProperty, value); }
        public bool TransformPlaceholders { get => (bool)GetValue(TransformPlaceholdersProperty); set => SetValue(TransformPlaceholdersProperty, value); }
        public bool FadeAnimationEnabled { get => (bool)GetValue(FadeAnimationEnabledProperty); set => SetValue(FadeAnimationEnabledProperty, value); }
        public int FadeAnimationDuration { get => (int)GetValue(FadeAnimationDurationProperty); set => SetValue(FadeAnimationDurationProperty, value); }
        public bool FadeAnimationForCachedImages { get => (bool)GetValue(FadeAnimationForCachedImagesProperty); set => SetValue(FadeAnimationForCachedImagesProperty, value); }
        public ICommand FinishCommand { get => (ICommand)GetValue(FinishCommandProperty); set => SetValue(FinishCommandProperty, value); }
        public List<ITransformation> Transformations { get => (List<ITransformation>)GetValue(TransformationsProperty); set => SetValue(TransformationsProperty, value); }

        /// <summary>
        /// Only Success is declared here, while the library also raises Error and Finish events,
        /// which this stub never does.
        /// </summary>
        public event EventHandler<CachedImageEvents.SuccessEventArgs> Success;

        async void Load(ImageSource source)
        {
            // Only file and URI sources load, and any other source, such as a stream, is ignored,
            // while the library loads those kinds too.
            var file = (source as FileImageSource)?.File;
            var url = (source as UriImageSource)?.Uri.AbsoluteUri;
            if (file == null && url == null)
                return;
            try
            {
                if (url != null)
                {
                    // As the library does, a URL's bytes are kept in the disk cache, whose file Success reports.
                    var config = ImageService.Instance.Config;
                    await ImageService.Instance.LoadUrl(url).PreloadAsync();
                    file = await config.DiskCache.GetFilePathAsync(config.MD5Helper.MD5(url));
                }
                var size = SKBitmap.DecodeBounds(await ImageService.Instance.LoadFile(file).Load());
                if (size.Width > 0)
                    Success?.Invoke(this, new CachedImageEvents.SuccessEventArgs(new ImageInformation { OriginalWidth = size.Width, OriginalHeight = size.Height, FilePath = file }));
            }
            catch (Exception)
            {
                // A source that doesn't load: FFImageLoading raises Error, which the app doesn't handle.
            }
        }
    }

    public static class CachedImageEvents
    {
        public class SuccessEventArgs : EventArgs
        {
            /// <summary>
            /// The library's arguments also carry the LoadingResult, but these hold only the image
            /// information, and Load fills just its original size and file path.
            /// </summary>
            public SuccessEventArgs(ImageInformation imageInformation) { ImageInformation = imageInformation; }
            public ImageInformation ImageInformation { get; }
        }
    }

    /// <summary>A string becomes a URI image source when it is an absolute http(s) address, else a file or resource name.</summary>
    public class ImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            return Uri.TryCreate(value, UriKind.Absolute, out var uri) && uri.Scheme.StartsWith("http")
                ? ImageSource.FromUri(uri)
                : ImageSource.FromFile(value);
        }
    }
}

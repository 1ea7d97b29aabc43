/*
 * Static Android helpers shared across the app: pixel sizes derived from screen density, layout
 * heights computed once when the class is first used, a bottom sheet that downloads an image after
 * asking for storage permission, JPEG saving, pulling img sources out of HTML, App Center error
 * reporting, a connectivity check, status bar flags and loading bitmaps through the FFImageLoading
 * disk cache. The static fields are filled in declaration order on first access, so each one can
 * use only the fields declared above it. The image flows meet in two places: DialogSaveImage calls
 * DownloadImage, and ImgUrlToBitmap makes sure the URL is in the disk cache before it decodes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using Google.Android.Material.BottomSheet;
using Java.Util.Regex;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Droid.Helpers;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace MvxStandardTemplate.Droid
{
    public class CommonHelper
    {
        public static int TabLayoutPosition { get; set; } = 0;
        public static Typeface FontAwsome { get; } = Typeface.CreateFromAsset(Application.Context.Assets, "fontawesome.otf");
        public static Typeface FontAwsomeRegular { get; } = Typeface.CreateFromAsset(Application.Context.Assets, "fontawesome_regular.otf");
        public static readonly int CardMargin = ShowLeftCardWidth == 0 ? DpToPixels(5) : ShowLeftCardWidth;
        public static readonly int ShowLeftCardWidth = ShowLeftCardWidth == 0 ? DpToPixels(50) : ShowLeftCardWidth;

        /// <summary>
        /// Reads the system dimension resource "status_bar_height". A resource id of 0 means it was
        /// not found, and then 20 dp converted to pixels is returned instead.
        /// </summary>
        public static int GetStatusBarHeight
        {
            get
            {

                int resId = Application.Context.Resources.GetIdentifier("status_bar_height", "dimen", "android");
                if (resId > 0)
                {
                    return Application.Context.Resources.GetDimensionPixelSize(resId);
                }

                return DpToPixels(20);
            }
        }

        /// <summary>
        /// The cast truncates the result rather than rounding it, so 5 dp at a density of 2.75
        /// gives 13.75 and returns 13.
        /// </summary>
        public static int DpToPixels(double dp)
        {
            return (int)(dp * Application.Context.Resources.DisplayMetrics.Density);
        }

        public static int PixelsToDp(double pixels)
        {
            return (int)(pixels / Application.Context.Resources.DisplayMetrics.Density);
        }

        public static readonly Android.Graphics.Color? PlayerControlBgColor = PlayerControlBgColor ?? Color.ParseColor("#64000000");
        public static readonly Android.Graphics.Color? StatusBarBlue = StatusBarBlue ?? Color.ParseColor("#2f59c5");
        public static readonly Android.Graphics.Color? StatusBarWhite = StatusBarWhite ?? Color.ParseColor("#E6E6E6");
        public static readonly Android.Graphics.Color? TabDocStatusBarBlue = TabDocStatusBarBlue ?? Color.ParseColor("#0078d7");


        public static readonly int CategoryHeight = CategoryHeight == 0 ? CommonHelper.DpToPixels(100) : CategoryHeight;
        /// <summary>
        /// Example at density 2 and a screen width of 1080 px: ShowLeftCardWidth is 100 and
        /// CardMargin is 10. (1080 - 220) / 3 = 286, and adding 64 dp (128 px) gives 414.
        /// </summary>
        public static readonly int SubjectHeight = SubjectHeight == 0 ? CommonHelper.DpToPixels(64) + ((Application.Context.Resources.DisplayMetrics.WidthPixels - ((ShowLeftCardWidth + CardMargin) * 2)) / 3) : SubjectHeight;
        public static readonly int HeaderHeight = HeaderHeight == 0 ? CommonHelper.CategoryHeight + CommonHelper.SubjectHeight : HeaderHeight;

        /// <summary>
        /// The sheet is attached to whichever activity CrossCurrentActivity reports at call time,
        /// and SetDimAmount(0) leaves the screen behind it undimmed.
        /// </summary>
        public static void DialogSaveImage(string url)
        {
            var sheetDialog = new BottomSheetDialog(CrossCurrentActivity.Current.Activity);

            sheetDialog.Window.SetDimAmount(0);

            View view = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.activity_bottom_share, null);

            sheetDialog.SetContentView(view);

            view.FindViewById(Resource.Id.tv_saveImg).Click += (e, m) =>
            {
                // DownloadImage is async void, so the sheet is dismissed straight away, without
                // waiting for the permission prompt or the download.
                DownloadImage(url);
                sheetDialog.Dismiss();
            };

            view.FindViewById(Resource.Id.tv_cancel).Click += (e, m) =>
            {
                sheetDialog.Dismiss();
            };


            sheetDialog.Show();
        }

        /// <summary>
        /// Being async void, this cannot be awaited, and an exception it throws never reaches the
        /// caller. When permission is missing, the toast appears before the system prompt. If the
        /// request result has no Storage entry, the status stays not granted and nothing is
        /// downloaded.
        /// </summary>
        public static async void DownloadImage(string url)
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            if (status != PermissionStatus.Granted)
            {
                Toast.MakeText(Application.Context, "此功能需要存储权限", ToastLength.Short).Show();
                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
                if (results.ContainsKey(Permission.Storage))
                {
                    status = results[Permission.Storage];
                }

            }

            if (status == PermissionStatus.Granted)
            {
                // The extension is taken from the last dot of the file name, before any query or
                // fragment, so "x/a.jpg?s=1" saves as a new GUID plus ".jpg"; a file name with no dot
                // saves as the GUID alone. A URL with no dot after its first character is ignored.
                var urlPath = url.Split('?', '#')[0];
                var index = urlPath.LastIndexOf(".");

                if (index > 0)
                {
                    // The dot must come after the last slash to count as an extension, so
                    // "host.com/file" gets an empty extension even though it contains a dot.
                    var extension = index > urlPath.LastIndexOf("/") ? urlPath.Substring(index, urlPath.Length - index) : "";
                    DownloadAppHelper.Instance().DownloadMode = DownloadMode.Exist;
                    DownloadAppHelper.Instance().Start(url, $"{Guid.NewGuid():N}{extension}");
                }
            }
        }

        /// <summary>
        /// A new bitmap is decoded from the bytes only when none is passed in. It is then
        /// compressed to JPEG at quality 80 in memory and copied into a file at path, and
        /// File.Create replaces any existing file there. Any exception returns false. A caller that
        /// passes its own bitmap and still needs it afterwards must set recycleBitmap to false.
        /// </summary>
        public static async Task<bool> SaveImageLocally(byte[] _stream, string path, Bitmap bitmap = null, bool recycleBitmap = true)
        {
            try
            {
                if(bitmap == null)
                    bitmap = await BitmapFactory.DecodeByteArrayAsync(_stream, 0, _stream.Length);

                MemoryStream streamTmp = new System.IO.MemoryStream();
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 80, streamTmp);
                streamTmp.Position = 0;

                using FileStream filestream = File.Create(path);
                streamTmp.Seek(0, SeekOrigin.Begin);
                streamTmp.CopyTo(filestream);
                filestream.Close();
                streamTmp.Dispose();
                filestream.Dispose();
                GC.Collect();
                if (recycleBitmap)
                {
                    bitmap.Recycle();
                }

                return true;
            }
            catch (Exception e )
            {
            }
            return false;
        }

        /// <summary>
        /// Group 1 of the pattern is the opening quote and group 2 is the source. An unquoted
        /// source keeps only the text before the first space or tab. For example, &lt;img src=a.png
        /// alt=x&gt; captures "a.png alt=x" and returns "a.png", while a quoted "a b.png" is kept
        /// whole. When nothing matches, the method returns null rather than an empty list.
        /// </summary>
        public static List<string> ReturnImageUrlsFromHtml(string html)
        {
            char[] str = { ' ', '\t' };
            var imgUrls = new List<string>();
            Pattern p = Pattern.Compile("<img\\b[^>]*\\bsrc\\b\\s*=\\s*('|\")?([^'\"\n\r\f>]+(\\.jpg|\\.bmp|\\.eps|\\.gif|\\.mif|\\.miff|\\.png|\\.tif|\\.tiff|\\.svg|\\.wmf|\\.jpe|\\.jpeg|\\.dib|\\.ico|\\.tga|\\.cut|\\.pic|\\b)\\b)[^>]*>", RegexOptions.CaseInsensitive);
            Matcher m = p.Matcher(html);
            while (m.Find())
            {
                string quote = m.Group(1);
                string src = (quote == null || quote.Trim().Length == 0) ? (m.Group(2).Split(str, StringSplitOptions.RemoveEmptyEntries)[0]) : m.Group(2);
                imgUrls.Add(src);
            }

            if (imgUrls == null || imgUrls.Count == 0)
            {
                return null;
            }

            return imgUrls;
        }

        /// <summary>
        /// Sends the exception to App Center Crashes with the title attached as the "ErrorTitle"
        /// property.
        /// </summary>
        public static void TrackError(string title, System.Exception error)
        {
            var prop = new System.Collections.Generic.Dictionary<string, string>
            {
                {"ErrorTitle", title}
            };
            Crashes.TrackError(error, prop);
        }

        /// <summary>
        /// Below API 23 it needs the active NetworkInfo to be connected and to be of Wi-Fi or
        /// mobile type. From API 23 on, it needs the active network to have a cellular or Wi-Fi
        /// transport. Any other transport, such as Ethernet, therefore returns false.
        /// </summary>
        public static bool HasNetwork()
        {
            var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
            if (connectivityManager == null)
            {
                return false;
            }

            if ((int)Build.VERSION.SdkInt < 23)
            {
                var ni = connectivityManager.ActiveNetworkInfo;
                if (ni == null)
                {
                    return false;
                }
                return ni.IsConnected && (ni.Type == ConnectivityType.Wifi || ni.Type == ConnectivityType.Mobile);
            }
            else
            {
                var network = connectivityManager.ActiveNetwork;
                if (network == null)
                {
                    return false;
                }
                var actNw = connectivityManager.GetNetworkCapabilities(network);

                bool result = actNw.HasTransport(TransportType.Cellular) || actNw.HasTransport(TransportType.Wifi);
                return result;
            }
        }

        /// <summary>
        /// The flags replace the whole SystemUiVisibility value instead of being combined with it.
        /// Below API 23 the call does nothing.
        /// </summary>
        public static void ChangeStatusbarIconAndTextColor(Window window, SystemUiFlags systemUiFlags)
        {
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                window.DecorView.SystemUiVisibility = (StatusBarVisibility)systemUiFlags;
            }
        }

        /// <summary>
        /// The cache key is the MD5 hash of the URL. If no cached file exists, the image is
        /// preloaded, which downloads it into the disk cache, and the path is looked up again.
        /// Decoding with Rgb565 uses 2 bytes per pixel instead of 4. An empty URL, a failed
        /// download or any exception all return null.
        /// </summary>
        public static async Task<Bitmap> ImgUrlToBitmap(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                    return null;

                string f = await ImageService.Instance.Config.DiskCache.GetFilePathAsync(ImageService.Instance.Config.MD5Helper.MD5(url));
                var filePath = f;

                if (string.IsNullOrEmpty(filePath))
                    await ImageService.Instance.LoadUrl(url).PreloadAsync();

                string f1 = await ImageService.Instance.Config.DiskCache.GetFilePathAsync(ImageService.Instance.Config.MD5Helper.MD5(url));
                filePath = f1;

                if (string.IsNullOrEmpty(filePath))
                    return null;


                var options = new BitmapFactory.Options
                {
                    InPreferredConfig = Bitmap.Config.Rgb565,
                    InPurgeable = true,
                    InInputShareable = true,
                    InJustDecodeBounds = false
                };

                return BitmapFactory.DecodeFile(filePath, options);
            }
            catch
            {

            }
            return null;
        }
    }
}

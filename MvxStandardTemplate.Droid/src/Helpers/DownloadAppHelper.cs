using Android.App;
using Android.Content;

namespace MvxStandardTemplate.Droid.Helpers
{
    /// <summary>
    /// What Start does when the file is already in Downloads: Exist keeps it and downloads nothing,
    /// Override downloads it again.
    /// </summary>
    public enum DownloadMode
    {
        Exist,
        Override
    }

    /// <summary>
    /// Downloads a file (an app update, a saved image) into the public Downloads folder through the
    /// system download manager, which shows the progress in a notification.
    /// </summary>
    public class DownloadAppHelper
    {
        static DownloadAppHelper _instance;

        public static DownloadAppHelper Instance() => _instance ?? (_instance = new DownloadAppHelper());

        public DownloadMode DownloadMode { get; set; }

        public void Start(string url, string fileName)
        {
            var folder = Android.OS.Environment.DirectoryDownloads;
            var file = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(folder), fileName);
            if (file.Exists())
            {
                if (DownloadMode == DownloadMode.Exist)
                    return;
                file.Delete();
            }
            var request = new DownloadManager.Request(Android.Net.Uri.Parse(url));
            request.SetDestinationInExternalPublicDir(folder, fileName);
            request.SetNotificationVisibility(DownloadVisibility.VisibleNotifyCompleted);
            var manager = (DownloadManager)Application.Context.GetSystemService(Context.DownloadService);
            manager.Enqueue(request);
        }
    }
}

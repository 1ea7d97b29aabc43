/*
 * Saves an image file into the device's public Pictures storage. The lazily built singleton runs
 * only on versions before Android 10 (Q), where it ensures an app-code subfolder exists under
 * Pictures and stores its path for CopyFile. From Q on, CopyFile hands off to SaveImage, which
 * inserts a MediaStore entry and writes through the content resolver. Both paths copy the source
 * file, or the share helper's image when no path is given, in 1 KB chunks and then show a toast. A
 * failure in either path shows a failure toast and is tracked.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Widget;
using Xamarin.Essentials;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;

namespace MvxStandardTemplate.Droid
{
    public class FileHelper
    {
        /// <summary>
        /// This is set only by the Instance getter before Q and stays null on later versions, where
        /// SaveImage does not use it.
        /// </summary>
        private static string saveImagePath;

        private static FileHelper _instance;
        public static FileHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Before Q the app writes straight to a file path under public storage. From Q
                    // on that path is not used, so no folder is created.
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Q)
                    {
                        var picturesDirectory = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryPictures);
                        //首先判断系统picture下是否已经存在了自己app的文件目录
                        var folder = new Java.IO.File(picturesDirectory, AppConstants.AppTemplate.AppCode.ToString());
                        //不存在则创建
                        if (!folder.Exists())
                        {
                            folder.Mkdirs();
                        }
                        saveImagePath = folder.Path;
                    }
                    _instance = new FileHelper();
                }
                return _instance;
            }
        }


        public void CopyFile(string path = null, string fileName = null)
        {
            try
            {
                if (Build.VERSION.SdkInt < BuildVersionCodes.Q)
                {
                    Java.IO.InputStream inStream = new Java.IO.FileInputStream(string.IsNullOrEmpty(path) ? new Java.IO.File(ShareHelper.Instance.ShareImagePath) : new Java.IO.File(path));
                    // A missing fileName becomes the new Guid's 32 hex digits plus ".jpg", because
                    // ?? binds looser than the + that builds the name.
                    Java.IO.OutputStream outStream = new Java.IO.FileOutputStream($"{saveImagePath}/{fileName ?? Guid.NewGuid().ToString("N") + ".jpg"}");

                    byte[] buffer = new byte[1024];
                    int length;
                    // Read returns -1 at end of stream, so the loop stops on any non-positive
                    // count and each pass writes only the bytes actually read.
                    while ((length = inStream.Read(buffer)) > 0)
                    {
                        outStream.Write(buffer, 0, length);
                    }

                    // The toast reports the image was saved under /Pictures/ and the app code
                    // folder.
                    Toast.MakeText(Application.Context, $"图片已保存到/Pictures/{AppConstants.AppTemplate.AppCode}", ToastLength.Short).Show();

                    inStream.Close();
                    outStream.Close();
                }
                else
                {
                    SaveImage(path, fileName);
                }
            }
            catch (Exception e)
            {
                // Errors thrown inside SaveImage also land here, because it is called within this
                // try.
                Toast.MakeText(Application.Context, "保存失败", ToastLength.Short).Show();
                CommonHelper.TrackError("CopyFile", e);
            }
        }

        /// <summary>
        /// Derives the MIME type from the path's extension and writes the image through MediaStore.
        /// </summary>
        void SaveImage(string path, string fileName)
        {
            var outputType = "image/jpg";
            if (!string.IsNullOrWhiteSpace(path))
            {
                var index = path.LastIndexOf(".");
                // For "/sdcard/photo.PNG" the text after the last dot is "PNG", which gives
                // "image/png". With no dot, or a dot only at index 0, the type stays "image/jpg".
                if (index > 0)
                {
                    var asset_name = path.Substring((path.LastIndexOf(".") + 1), (path.Length - (path.LastIndexOf(".") + 1)));
                    outputType = "image/" + asset_name;
                    outputType = outputType.ToLower();
                }
            }

            var resolver = Application.Context.ContentResolver;
            var values = new ContentValues();
            // Without a fileName, the display name is the new Guid in N format followed by ".jpg".
            values.Put(MediaStore.IMediaColumns.DisplayName, fileName ?? string.Format("{0:N}.jpg", Guid.NewGuid()));
            values.Put(MediaStore.IMediaColumns.MimeType, outputType);
            values.Put(MediaStore.IMediaColumns.RelativePath, Environment.DirectoryPictures);
            // Insert creates the media row and returns its uri, which OpenOutputStream then opens
            // for the bytes.
            var uri = resolver.Insert(MediaStore.Images.Media.ExternalContentUri, values);
            var outStream = resolver.OpenOutputStream(uri);

            // The source is chosen the same way as in CopyFile.
            Java.IO.InputStream inStream = new Java.IO.FileInputStream(string.IsNullOrEmpty(path) ? new Java.IO.File(ShareHelper.Instance.ShareImagePath) : new Java.IO.File(path));
            byte[] buffer = new byte[1024];
            int length;
            while ((length = inStream.Read(buffer)) > 0)
            {
                outStream.Write(buffer, 0, length);
            }

            Toast.MakeText(Application.Context, $"图片已保存到/Pictures/{AppConstants.AppTemplate.AppCode}", ToastLength.Short).Show();

            inStream.Close();
            outStream.Close();
        }
    }
}

// Stand-in for the Android Image Cropper binding (Com.Theartofdev.Edmodo.Cropper): the crop
// activity builder the app's head (013 DeviceService.ShowFromFile) uses, its calls recorded in
// Java.Interop.JniRuntimeLog, and the library's crop screen, which Start starts for a result
// (CropImageActivityRequestCode). The screen acts as a user who taps 完成 on the 1:1 crop it offers:
// it writes the centre square of the builder's picture to the app's cache folder (a JPEG, the
// library's default output; SkiaSharp decodes, crops and encodes) and finishes Ok with it
// (GetActivityResult(data).Uri); a picture it can't read finishes with CropImageActivityResultErrorCode
// and the Error.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using SkiaSharp;
using J = Java.Interop.JniStandIn;

namespace Com.Theartofdev.Edmodo.Cropper
{
    [Register("com/theartofdev/edmodo/cropper/CropImage", DoNotGenerateAcw = true)]
    public sealed partial class CropImage : Java.Lang.Object
    {
        internal CropImage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const int CropImageActivityRequestCode = 203;

        public const int CropImageActivityResultErrorCode = 204;

        /// <summary>The result intent's extra with the error of a crop that failed.</summary>
        internal const string ErrorExtra = "CROP_IMAGE_EXTRA_RESULT";

        public static ActivityBuilder Builder(Android.Net.Uri? uri)
        {
            var builder = J.Obj<ActivityBuilder>(typeof(CropImage), "activity", uri);
            builder.uri = uri;
            return builder;
        }

        public static ActivityResult? GetActivityResult(Intent? data)
        {
            if (data == null)
                return null;
            var result = J.Obj<ActivityResult>(typeof(CropImage), "getActivityResult", data);
            result.Uri = data.Data;
            // The Uri comes from the intent's data and the error only from a message string in the
            // extra; the library instead reads a whole parcelled ActivityResult from that extra.
            result.Error = data.GetStringExtra(ErrorExtra) is string error ? new Java.Lang.Exception(error) : null;
            return result;
        }

        [Register("com/theartofdev/edmodo/cropper/CropImage$ActivityResult", DoNotGenerateAcw = true)]
        public partial class ActivityResult : Java.Lang.Object
        {
            protected ActivityResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Android.Net.Uri? Uri { get; internal set; }

            public Java.Lang.Exception? Error { get; internal set; }
        }

        [Register("com/theartofdev/edmodo/cropper/CropImage$ActivityBuilder", DoNotGenerateAcw = true)]
        public sealed partial class ActivityBuilder : Java.Lang.Object
        {
            internal ActivityBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            internal Android.Net.Uri? uri;

            /// <summary>
            /// Each setter only records its call, and the stub's crop screen never reads these
            /// options: it always takes the centre square whatever shape, guidelines, button title
            /// or aspect ratio was set, unlike the library, whose crop view applies them.
            /// </summary>
            public ActivityBuilder SetCropShape(CropImageView.CropShape? cropShape) { J.Void(this, "setCropShape", cropShape); return this; }

            public ActivityBuilder SetGuidelines(CropImageView.Guidelines? guidelines) { J.Void(this, "setGuidelines", guidelines); return this; }

            public ActivityBuilder SetCropMenuCropButtonTitle(string? title) { J.Void(this, "setCropMenuCropButtonTitle", title); return this; }

            public ActivityBuilder SetFixAspectRatio(bool fixAspectRatio) { J.Void(this, "setFixAspectRatio", fixAspectRatio); return this; }

            public ActivityBuilder SetAspectRatio(int aspectRatioX, int aspectRatioY) { J.Void(this, "setAspectRatio", aspectRatioX, aspectRatioY); return this; }

            public void Start(Activity activity)
            {
                J.Void(this, "start", activity);
                activity.StartActivityForResult(new Intent(activity, typeof(CropImageActivity)).SetData(uri), CropImageActivityRequestCode);
            }
        }
    }

    [Register("com/theartofdev/edmodo/cropper/CropImageActivity", DoNotGenerateAcw = true)]
    public partial class CropImageActivity : Activity
    {
        /// <summary>Shown, the user taps 完成: the centre square of the picture goes to the cache folder.</summary>
        protected override void OnResume()
        {
            base.OnResume();
            var data = new Intent();
            try
            {
                // Unlike the library's screen, nothing is shown and no input is awaited: on each
                // resume the data URI's Path is opened directly as a file, not through a content
                // resolver as the library does, and any failure becomes the error result.
                using var picture = SKImage.FromEncodedData(Intent!.Data!.Path) ?? throw new System.IO.IOException("Failed to load sampled bitmap: " + Intent.Data);
                var side = Math.Min(picture.Width, picture.Height);
                using var square = picture.Subset(SKRectI.Create((picture.Width - side) / 2, (picture.Height - side) / 2, side, side));
                var file = new Java.IO.File(CacheDir, "cropped" + Guid.NewGuid().ToString("N") + ".jpg");
                using (var output = System.IO.File.Create(file.Path))
                    square.Encode(SKEncodedImageFormat.Jpeg, 90).SaveTo(output);
                SetResult(Result.Ok, data.SetData(Android.Net.Uri.FromFile(file)));
            }
            catch (Exception e)
            {
                SetResult((Result)CropImage.CropImageActivityResultErrorCode, data.PutExtra(CropImage.ErrorExtra, e.Message));
            }
            Finish();
        }
    }

    [Register("com/theartofdev/edmodo/cropper/CropImageView", DoNotGenerateAcw = true)]
    public partial class CropImageView : Android.Widget.FrameLayout
    {
        protected CropImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/theartofdev/edmodo/cropper/CropImageView$CropShape", DoNotGenerateAcw = true)]
        public sealed partial class CropShape : Java.Lang.Enum
        {
            internal CropShape(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static CropShape Rectangle => J.Obj<CropShape>(typeof(CropShape), "RECTANGLE");

            public static CropShape Oval => J.Obj<CropShape>(typeof(CropShape), "OVAL");
        }

        [Register("com/theartofdev/edmodo/cropper/CropImageView$Guidelines", DoNotGenerateAcw = true)]
        public sealed partial class Guidelines : Java.Lang.Enum
        {
            internal Guidelines(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static Guidelines On => J.Obj<Guidelines>(typeof(Guidelines), "ON");

            public static Guidelines Off => J.Obj<Guidelines>(typeof(Guidelines), "OFF");
        }
    }
}

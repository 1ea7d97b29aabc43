// Stand-in for the Android Image Cropper binding (Com.Theartofdev.Edmodo.Cropper): the crop
// activity builder the app's head (013 DeviceService.ShowFromFile) uses. Plain: no crop screen
// opens; calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Com.Theartofdev.Edmodo.Cropper
{
    [Register("com/theartofdev/edmodo/cropper/CropImage", DoNotGenerateAcw = true)]
    public sealed partial class CropImage : Java.Lang.Object
    {
        internal CropImage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ActivityBuilder Builder(Android.Net.Uri? uri) => J.Obj<ActivityBuilder>(typeof(CropImage), "activity", uri);

        [Register("com/theartofdev/edmodo/cropper/CropImage$ActivityBuilder", DoNotGenerateAcw = true)]
        public sealed partial class ActivityBuilder : Java.Lang.Object
        {
            internal ActivityBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public ActivityBuilder SetCropShape(CropImageView.CropShape? cropShape) { J.Void(this, "setCropShape", cropShape); return this; }

            public ActivityBuilder SetGuidelines(CropImageView.Guidelines? guidelines) { J.Void(this, "setGuidelines", guidelines); return this; }

            public ActivityBuilder SetCropMenuCropButtonTitle(string? title) { J.Void(this, "setCropMenuCropButtonTitle", title); return this; }

            public ActivityBuilder SetFixAspectRatio(bool fixAspectRatio) { J.Void(this, "setFixAspectRatio", fixAspectRatio); return this; }

            public ActivityBuilder SetAspectRatio(int aspectRatioX, int aspectRatioY) { J.Void(this, "setAspectRatio", aspectRatioX, aspectRatioY); return this; }

            public void Start(Activity activity) => J.Void(this, "start", activity);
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

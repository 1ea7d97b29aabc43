// Stand-in for ZXing.Net.Mobile's Android part (ZXing.Mobile): the scanner and the bitmap barcode
// writer the app's head (013 DeviceService) uses. Plain: the scanner opens no camera and reads
// nothing (Scan answers null, as when the user cancels); BarcodeWriter encodes with ZXing.Net and
// renders into an Android Bitmap peer (nothing is drawn here).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using ZXing.Common;
using ZXing.Rendering;
using J = Java.Interop.JniStandIn;

namespace ZXing.Mobile
{
    public class CameraResolution
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class MobileBarcodeScanningOptions
    {
        public delegate CameraResolution CameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions);

        public bool? TryHarder { get; set; }

        public bool AutoRotate { get; set; }

        public bool? UseFrontCameraIfAvailable { get; set; }

        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();

        public CameraResolutionSelectorDelegate? CameraResolutionSelector { get; set; }
    }

    public class MobileBarcodeScanner
    {
        public bool UseCustomOverlay { get; set; }

        public View? CustomOverlay { get; set; }

        public string? TopText { get; set; }

        public string? BottomText { get; set; }

        public Task<Result?> Scan(Context context, MobileBarcodeScanningOptions options)
        {
            J.Void("zxing/mobile/MobileBarcodeScanner", "scan", context);
            return Task.FromResult<Result?>(null);
        }

        public void Cancel() => J.Void("zxing/mobile/MobileBarcodeScanner", "cancel");
    }

    public class BitmapRenderer : IBarcodeRenderer<Bitmap>
    {
        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content) => Render(matrix, format, content, null!);

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
            => Bitmap.CreateBitmap(matrix.Width, matrix.Height, Bitmap.Config.Argb8888);
    }

    public class BarcodeWriter : BarcodeWriter<Bitmap>
    {
        public BarcodeWriter()
        {
            Renderer = new BitmapRenderer();
        }
    }
}

// Stand-in for the Android part of Xamarin.Essentials: the display (a phone's, which the host may set),
// the device model (this machine's name), the main thread (the action runs at once), the clipboard
// (kept in memory), the browser (prints the address a phone would open) and the share sheet (prints
// what it would share).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum DisplayOrientation { Unknown, Portrait, Landscape }

    public enum DisplayRotation { Unknown, Rotation0, Rotation90, Rotation180, Rotation270 }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation, DisplayRotation rotation)
        {
            Width = width; Height = height; Density = density; Orientation = orientation; Rotation = rotation;
        }

        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
        public DisplayOrientation Orientation { get; }
        public DisplayRotation Rotation { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>In pixels; a 1080x1920 xxhdpi portrait phone unless the host sets another.</summary>
        public static DisplayInfo MainDisplayInfo { get; set; } =
            new DisplayInfo(1080, 1920, 3, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
    }

    public static class DeviceInfo
    {
        public static string Model => Environment.MachineName;
    }

    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action) => action();
    }

    public static class Clipboard
    {
        static string text;

        public static bool HasText => !string.IsNullOrEmpty(text);

        public static Task SetTextAsync(string value)
        {
            text = value;
            return Task.CompletedTask;
        }
    }

    public enum BrowserLaunchMode { SystemPreferred, External }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine("[Browser] open: " + uri);
            return Task.CompletedTask;
        }
    }

    public class ShareTextRequest
    {
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
        public string Uri { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            Console.WriteLine($"[Share] title: {request.Title}, subject: {request.Subject}, text: {request.Text}, uri: {request.Uri}");
            return Task.CompletedTask;
        }
    }
}

// Stand-in for the Android part of Xamarin.Essentials: AppInfo reads the app's AndroidManifest.xml as a
// phone would: the label of <application> (an @string/ reference is looked up in Resources/values beside
// it), the package and the version attributes.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";

        /// <summary>The manifest read; the host sets it, else ANDROID_MANIFEST, else AndroidManifest.xml beside the app.</summary>
        public static string ManifestPath { get; set; } =
            Environment.GetEnvironmentVariable("ANDROID_MANIFEST") ?? Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");

        static XElement Manifest => XDocument.Load(ManifestPath).Root;

        public static string PackageName => (string)Manifest.Attribute("package");
        public static string VersionString => (string)Manifest.Attribute(Android + "versionName");
        public static string BuildString => (string)Manifest.Attribute(Android + "versionCode");

        public static string Name
        {
            get
            {
                var label = (string)Manifest.Element("application")?.Attribute(Android + "label");
                return label != null && label.StartsWith("@string/") ? LookUpString(label.Substring(8)) : label;
            }
        }

        static string LookUpString(string name)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(ManifestPath));
            var folders = new[] { Path.Combine(dir, "Resources", "values"), Path.Combine(dir, "..", "Resources", "values"), Path.Combine(dir, "res", "values") };
            return folders.Where(Directory.Exists)
                .SelectMany(f => Directory.GetFiles(f, "*.xml"))
                .SelectMany(f => XDocument.Load(f).Root.Elements("string"))
                .Where(e => (string)e.Attribute("name") == name)
                .Select(e => e.Value)
                .FirstOrDefault() ?? throw new InvalidOperationException($"No string resource '{name}' beside {ManifestPath}");
        }
    }
}

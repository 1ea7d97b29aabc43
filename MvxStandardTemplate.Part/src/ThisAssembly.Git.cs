/// <summary>
/// Exposes source-control facts about the build as compile-time constants nested under Git, all
/// strings except IsDirty; since C# inlines const values, code that reads them keeps the old values
/// until it is recompiled.
/// </summary>
internal class ThisAssembly {
    /// <summary>
    /// Provides access to Git SCM metadata for the current project, if available.
    /// </summary>
    public class Git
    {
        public const bool IsDirty = false;
/// <summary>
/// Text form of IsDirty, for places that need a string rather than a bool.
/// </summary>
public const string IsDirtyString = "false";
        public const string Branch = "release-4.7.0-rc1";
public const string Commit = "9062aad78";
public const string Sha = "9062aad780ea535d8ed6f5ea097b14c611cc8eeb";
public const string Commits = "385";
public const string Tag = "release-4.7.0-rc1";
public const string BaseTag = "release-4.7.0-rc1";
public class BaseVersion {
            public const string Major = "4";
            public const string Minor = "7";
            public const string Patch = "0";
        }
        public class SemVer {
            public const string Major = "4";
            public const string Minor = "7";
            /// <summary>
            /// Equals the Commits count here, whereas BaseVersion.Patch is 0.
            /// </summary>
            public const string Patch = "385";
            public const string Label = "";
            public const string DashLabel = "";
            public const string Source = "File";
        }
    }
}

// Stand-in for Mono.Android (Java.Util, Java.Util.Regex, Java.Net, Java.Security, Java.Interop's
// ExportAttribute): the members and types the app's head (013/005) uses beyond Types.cs. Locale is
// this machine's culture; Formatter formats %d conversions as java.util.Formatter does; Pattern and
// Matcher match with .NET regular expressions; the network types list no interfaces, plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed partial class Locale : Java.Lang.Object
    {
        internal Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Locale(string language, string country) { Language = language; Country = country; }

        public static Locale Default
        {
            get
            {
                var culture = CultureInfo.CurrentCulture;
                // The country is everything after the culture name's first hyphen: "en-US" gives
                // "US", but "zh-Hans-CN" gives "Hans-CN", where Java's getCountry would give "CN".
                // Java's Locale.getDefault reads the JVM's default rather than
                // CultureInfo.CurrentCulture.
                var region = culture.Name.Contains('-') ? culture.Name.Substring(culture.Name.IndexOf('-') + 1) : "";
                return new Locale(culture.TwoLetterISOLanguageName, region);
            }
        }

        public string Language { get; } = "";

        public string Country { get; } = "";
    }

    [Register("java/util/Enumeration", "", "Java.Util.IEnumerationInvoker")]
    public partial interface IEnumeration : IJavaObject, IJavaPeerable
    {
        bool HasMoreElements { get; }

        Java.Lang.Object? NextElement();
    }

    [Register("java/util/Enumeration", DoNotGenerateAcw = true)]
    internal partial class IEnumerationInvoker : Java.Lang.Object, IEnumeration
    {
        public IEnumerationInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool HasMoreElements => J.Bool(this, "hasMoreElements");

        public Java.Lang.Object? NextElement() => J.Obj<Java.Lang.Object>(this, "nextElement");
    }

    [Register("java/util/Collections", DoNotGenerateAcw = true)]
    public partial class Collections : Java.Lang.Object
    {
        protected Collections(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static IList List(IEnumeration? e)
        {
            var list = new List<Java.Lang.Object?>();
            while (e != null && e.HasMoreElements)
                list.Add(e.NextElement());
            return list;
        }
    }

    [Register("java/util/Formatter", DoNotGenerateAcw = true)]
    public sealed partial class Formatter : Java.Lang.Object
    {
        internal Formatter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        readonly Java.Lang.StringBuilder output;

        /// <summary>
        /// The locale argument is dropped, and values are always written with invariant-culture
        /// digits.
        /// </summary>
        public Formatter(Java.Lang.StringBuilder a, Locale l) { output = a; }

        /// <summary>Appends the formatted text to the builder; %[0][width]d takes a whole number.</summary>
        public Formatter Format(string format, params Java.Lang.Object[] args)
        {
            int next = 0;
            // Only %d with an optional 0 flag and width is replaced; %s, %% and other conversions
            // stay in the text as written, whereas java.util.Formatter would format them. For
            // example, "%02d" with 5 gives "05" and "%3d" with 7 gives "  7".
            output.Buffer.Append(System.Text.RegularExpressions.Regex.Replace(format, @"%(0?)(\d*)d", m =>
            {
                var value = ((long) args[next++]).ToString(CultureInfo.InvariantCulture);
                var width = m.Groups[2].Value.Length > 0 ? int.Parse(m.Groups[2].Value) : 0;
                return m.Groups[1].Value == "0" ? value.PadLeft(width, '0') : value.PadLeft(width);
            }));
            return this;
        }

        public override string ToString() => output.ToString();
    }
}

namespace Java.Util.Regex
{
    [Flags]
    public enum RegexOptions
    {
        None = 0,
        CaseInsensitive = 2,
        Multiline = 8,
    }

    [Register("java/util/regex/Pattern", DoNotGenerateAcw = true)]
    public sealed partial class Pattern : Java.Lang.Object
    {
        internal Pattern(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        System.Text.RegularExpressions.Regex regex = null!;

        public static Pattern Compile(string regex, [GeneratedEnum] RegexOptions flags)
        {
            // Only CaseInsensitive reaches the .NET options; Multiline is ignored here, although
            // in Java it makes ^ and $ match at line ends. The pattern is also parsed with .NET
            // regular expression syntax, not Java's.
            var options = (flags & RegexOptions.CaseInsensitive) != 0 ? System.Text.RegularExpressions.RegexOptions.IgnoreCase : System.Text.RegularExpressions.RegexOptions.None;
            var p = J.Obj<Pattern>(typeof(Pattern), "compile", regex, flags);
            p.regex = new System.Text.RegularExpressions.Regex(regex, options);
            return p;
        }

        public static Pattern Compile(string regex) => Compile(regex, RegexOptions.None);

        public Matcher Matcher(string input) => new Matcher(regex.Match(input));
    }

    [Register("java/util/regex/Matcher", DoNotGenerateAcw = true)]
    public sealed partial class Matcher : Java.Lang.Object
    {
        internal Matcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        System.Text.RegularExpressions.Match? match;
        System.Text.RegularExpressions.Match next;

        internal Matcher(System.Text.RegularExpressions.Match first) { next = first; }

        public bool Find()
        {
            match = next;
            next = next.NextMatch();
            return match.Success;
        }

        /// <summary>
        /// Before a successful Find, after a failed one, or for a group number the pattern lacks,
        /// this stub returns null. Java's Matcher.group throws IllegalStateException or
        /// IndexOutOfBoundsException in those cases.
        /// </summary>
        public string? Group(int group) => match != null && match.Groups[group].Success ? match.Groups[group].Value : null;
    }
}

namespace Java.Net
{

    [Register("java/net/CookiePolicy", "", "Java.Net.ICookiePolicyInvoker")]
    public partial interface ICookiePolicy : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/net/CookiePolicy", DoNotGenerateAcw = true)]
    internal partial class ICookiePolicyInvoker : Java.Lang.Object, ICookiePolicy
    {
        public ICookiePolicyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public static partial class CookiePolicy
    {
        static ICookiePolicy? acceptOriginalServer;

        public static ICookiePolicy AcceptOriginalServer => acceptOriginalServer ??= J.Obj<ICookiePolicy>(typeof(ICookiePolicy), "ACCEPT_ORIGINAL_SERVER");
    }

    [Register("java/net/CookieHandler", DoNotGenerateAcw = true)]
    public abstract partial class CookieHandler : Java.Lang.Object
    {
        protected CookieHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected CookieHandler() { }

        /// <summary>The process-wide handler; java's CookieHandler.setDefault keeps it likewise.</summary>
        public static CookieHandler? Default { get; set; }
    }

    [Register("java/net/CookieManager", DoNotGenerateAcw = true)]
    public partial class CookieManager : CookieHandler
    {
        protected CookieManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public CookieManager() { }

        public virtual void SetCookiePolicy(ICookiePolicy? cookiePolicy) => J.Void(this, "setCookiePolicy", cookiePolicy);
    }

    [Register("java/net/NetworkInterface", DoNotGenerateAcw = true)]
    public sealed partial class NetworkInterface : Java.Lang.Object
    {
        internal NetworkInterface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Java.Util.IEnumeration? NetworkInterfaces => J.Obj<Java.Util.IEnumeration>(typeof(NetworkInterface), "getNetworkInterfaces");

        public Java.Util.IEnumeration? InetAddresses => J.Obj<Java.Util.IEnumeration>(this, "getInetAddresses");
    }

    [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
    public partial class InetAddress : Java.Lang.Object
    {
        protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool IsLoopbackAddress => J.Bool(this, "isLoopbackAddress");

        public virtual string? HostAddress => J.Str(this, "getHostAddress");
    }

    [Register("java/net/Inet4Address", DoNotGenerateAcw = true)]
    public sealed partial class Inet4Address : InetAddress
    {
        internal Inet4Address(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Security
{
    [Register("java/security/MessageDigest", DoNotGenerateAcw = true)]
    public abstract partial class MessageDigest : Java.Lang.Object
    {
        protected MessageDigest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static MessageDigest GetInstance(string algorithm) => J.Obj<MessageDigest>(typeof(MessageDigest), "getInstance", algorithm);

        public virtual void Update(byte[]? input) => J.Void(this, "update", input);
    }

    [Register("java/security/MessageDigest", DoNotGenerateAcw = true)]
    internal partial class MessageDigestInvoker : MessageDigest
    {
        public MessageDigestInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed partial class ExportAttribute : Attribute
    {
        public ExportAttribute() { }

        public ExportAttribute(string name) { Name = name; }

        public string? Name { get; set; }
    }
}

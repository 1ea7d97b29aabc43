/*
 * Exposes the Java string constants of BDAuthConstants to C# as const strings. They fall into
 * three groups: names of query parameters for an auth request (client key, from, scope, optional
 * scope, redirect URI, response type, signature, state), names read back from a redirect (code,
 * errCode, scopes, state), and fixed values ("https", "opensdk", "code"). Each Register attribute
 * ties a const to its Java field name. C# inlines const values into calling code at build time, so
 * changing one here has no effect until the callers are rebuilt. A second abstract type derives
 * from the first and is marked obsolete as an error, so any use of it fails to compile.
 */
using Android.Runtime;
using Android.OS;
using System;

namespace Com.Fenvadex.Sdk.Account.Common.Constants
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']"
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDAuthConstants", DoNotGenerateAcw=true)]
    public abstract class BDAuthConstants : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_CLIENT_KEY']"
        [global::Android.Runtime.Register ("QUERY_CLIENT_KEY")]
        public const string QueryClientKey = (string) "client_key";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_FROM']"
        [global::Android.Runtime.Register ("QUERY_FROM")]
        public const string QueryFrom = (string) "from";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_OPTIONAL_SCOPE']"
        [global::Android.Runtime.Register ("QUERY_OPTIONAL_SCOPE")]
        public const string QueryOptionalScope = (string) "optionalScope";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_REDIRECT_URI']"
        [global::Android.Runtime.Register ("QUERY_REDIRECT_URI")]
        public const string QueryRedirectUri = (string) "redirect_uri";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_RESPONSE_TYPE']"
        [global::Android.Runtime.Register ("QUERY_RESPONSE_TYPE")]
        public const string QueryResponseType = (string) "response_type";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_SCOPE']"
        [global::Android.Runtime.Register ("QUERY_SCOPE")]
        public const string QueryScope = (string) "scope";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_SIGNATURE']"
        [global::Android.Runtime.Register ("QUERY_SIGNATURE")]
        public const string QuerySignature = (string) "signature";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='QUERY_STATE']"
        [global::Android.Runtime.Register ("QUERY_STATE")]
        public const string QueryState = (string) "state";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='REDIRECT_QUERY_CODE']"
        [global::Android.Runtime.Register ("REDIRECT_QUERY_CODE")]
        public const string RedirectQueryCode = (string) "code";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='REDIRECT_QUERY_ERROR_CODE']"
        [global::Android.Runtime.Register ("REDIRECT_QUERY_ERROR_CODE")]
        public const string RedirectQueryErrorCode = (string) "errCode";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='REDIRECT_QUERY_SCOPE']"
        [global::Android.Runtime.Register ("REDIRECT_QUERY_SCOPE")]
        public const string RedirectQueryScope = (string) "scopes";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='REDIRECT_QUERY_STATE']"
        [global::Android.Runtime.Register ("REDIRECT_QUERY_STATE")]
        public const string RedirectQueryState = (string) "state";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='SCHEMA_HTTPS']"
        [global::Android.Runtime.Register ("SCHEMA_HTTPS")]
        public const string SchemaHttps = (string) "https";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='VALUE_FROM_OPENSDK']"
        [global::Android.Runtime.Register ("VALUE_FROM_OPENSDK")]
        public const string ValueFromOpensdk = (string) "opensdk";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDAuthConstants']/field[@name='VALUE_RESPONSE_TYPE_CODE']"
        [global::Android.Runtime.Register ("VALUE_RESPONSE_TYPE_CODE")]
        public const string ValueResponseTypeCode = (string) "code";

        /// <summary>
        /// The class is abstract and this constructor is internal, so it is never instantiated and
        /// only types in this assembly can derive from it. There is also no handle constructor, so
        /// no Java object is ever wrapped by it. Note that QueryState and RedirectQueryState are
        /// separate members that share the value "state", and RedirectQueryCode and
        /// ValueResponseTypeCode share "code". Editing one member leaves the other unchanged.
        /// </summary>
        internal BDAuthConstants ()
        {
        }
    }

    /// <summary>
    /// Registers the same Java class name as BDAuthConstants. Because the second Obsolete argument
    /// is true, naming this type, even to reach the inherited constants through it, is a compile
    /// error rather than a warning.
    /// </summary>
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDAuthConstants", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'BDAuthConstants' type. This type will be removed in a future release.", true)]
    public abstract class BDAuthConstantsConsts : Com.Fenvadex.Sdk.Account.Common.Constants.BDAuthConstants
    {
        /// <summary>
        /// With only a private constructor on an abstract class, nothing can instantiate this type
        /// or derive from it. It exists solely as a name.
        /// </summary>
        private BDAuthConstantsConsts ()
        {
        }
    }
}

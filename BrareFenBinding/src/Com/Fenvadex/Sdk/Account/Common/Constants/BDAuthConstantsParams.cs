/*
 * Exposes the string key names of the Java nested class BDOpenConstants$Params as C# consts. The
 * keys cover the auth code, caller package and caller version, client key, error code and message,
 * an extra value, the entry point, granted permission, two optional scope slots, redirect URI,
 * scope, state, type and an orientation setting. Most values share the prefix "_fenvadex_params_",
 * but two do not: CallerBaseOpenVersion uses "__fenvadex_base_" with a leading double underscore,
 * and WapRequesetedOrientation has no prefix at all. Code that both writes and reads a key must
 * use the same const. C# inlines each value, so callers keep the old string until they are
 * rebuilt.
 */
using Android.Runtime;
using Android.OS;
using System;

namespace Com.Fenvadex.Sdk.Account.Common.Constants
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']"
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDOpenConstants$Params", DoNotGenerateAcw=true)]
    public abstract class BDOpenConstantsParams : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='AUTH_CODE']"
        [global::Android.Runtime.Register ("AUTH_CODE")]
        public const string AuthCode = (string) "_fenvadex_params_authcode";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='CALLER_BASE_OPEN_VERSION']"
        [global::Android.Runtime.Register ("CALLER_BASE_OPEN_VERSION")]
        public const string CallerBaseOpenVersion = (string) "__fenvadex_base_caller_version";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='CALLER_PKG']"
        [global::Android.Runtime.Register ("CALLER_PKG")]
        public const string CallerPkg = (string) "_fenvadex_params_type_caller_package";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='CLIENT_KEY']"
        [global::Android.Runtime.Register ("CLIENT_KEY")]
        public const string ClientKey = (string) "_fenvadex_params_client_key";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='ERROR_CODE']"
        [global::Android.Runtime.Register ("ERROR_CODE")]
        public const string ErrorCode = (string) "_fenvadex_params_error_code";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='ERROR_MSG']"
        [global::Android.Runtime.Register ("ERROR_MSG")]
        public const string ErrorMsg = (string) "_fenvadex_params_error_msg";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='EXTRA']"
        [global::Android.Runtime.Register ("EXTRA")]
        public const string Extra = (string) "_fenvadex_params_extra";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='FROM_ENTRY']"
        [global::Android.Runtime.Register ("FROM_ENTRY")]
        public const string FromEntry = (string) "_fenvadex_params_from_entry";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='GRANTED_PERMISSION']"
        [global::Android.Runtime.Register ("GRANTED_PERMISSION")]
        public const string GrantedPermission = (string) "_fenvadex_params_granted_permission";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='OPTIONAL_SCOPE0']"
        [global::Android.Runtime.Register ("OPTIONAL_SCOPE0")]
        public const string OptionalScope0 = (string) "_fenvadex_params_optional_scope0";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='OPTIONAL_SCOPE1']"
        [global::Android.Runtime.Register ("OPTIONAL_SCOPE1")]
        public const string OptionalScope1 = (string) "_fenvadex_params_optional_scope1";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='REDIRECT_URI']"
        [global::Android.Runtime.Register ("REDIRECT_URI")]
        public const string RedirectUri = (string) "_fenvadex_params_redirect_uri";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='SCOPE']"
        [global::Android.Runtime.Register ("SCOPE")]
        public const string Scope = (string) "_fenvadex_params_scope";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='STATE']"
        [global::Android.Runtime.Register ("STATE")]
        public const string State = (string) "_fenvadex_params_state";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='TYPE']"
        [global::Android.Runtime.Register ("TYPE")]
        public const string Type = (string) "_fenvadex_params_type";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.Params']/field[@name='WAP_REQUESETED_ORIENTATION']"
        [global::Android.Runtime.Register ("WAP_REQUESETED_ORIENTATION")]
        public const string WapRequesetedOrientation = (string) "wap_requested_orientation";

        /// <summary>
        /// The internal constructor on an abstract class leaves no instance and limits subclassing
        /// to this assembly. OptionalScope0 and OptionalScope1 are two distinct keys, differing
        /// only in the final digit, so code handling optional scopes works with two separate slots
        /// rather than a single list. Any key matched by checking for the shared
        /// "_fenvadex_params_" prefix does not cover the two keys that lack it. Renaming a C#
        /// member does not change its string, and only the string value has to agree with the Java
        /// side.
        /// </summary>
        internal BDOpenConstantsParams ()
        {
        }
    }

    /// <summary>
    /// Registers the same Java nested class as BDOpenConstantsParams. Because Obsolete is raised to
    /// an error, referring to this type anywhere, including reading the inherited keys through it,
    /// stops compilation.
    /// </summary>
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDOpenConstants$Params", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'BDOpenConstantsParams' type. This type will be removed in a future release.", true)]
    public abstract class BDOpenConstantsParamsConsts : Com.Fenvadex.Sdk.Account.Common.Constants.BDOpenConstantsParams
    {
        /// <summary>
        /// The private constructor keeps this abstract type from ever being instantiated or
        /// subclassed.
        /// </summary>
        private BDOpenConstantsParamsConsts ()
        {
        }
    }
}

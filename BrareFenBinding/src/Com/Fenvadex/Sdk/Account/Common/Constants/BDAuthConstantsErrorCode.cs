/*
 * Exposes the int result codes of the Java nested class BDOpenConstants$ErrorCode ($ marks a
 * nested class in JNI names) as C# consts. Success is 0, two small negative values cover unknown
 * (-1) and cancel (-2), and the specific failures run from 10001 to 10009 with no gaps. Code that
 * receives a numeric result compares it against these names. For example, a result of 10004 equals
 * ErrorScope, and a result of 10008 equals ErrorToken. An obsolete subclass with an error-level
 * Obsolete attribute keeps the older type name from compiling.
 */
using Android.Runtime;
using Android.OS;
using System;

namespace Com.Fenvadex.Sdk.Account.Common.Constants
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']"
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDOpenConstants$ErrorCode", DoNotGenerateAcw=true)]
    public abstract class BDOpenConstantsErrorCode : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_CODE_CANCEL']"
        [global::Android.Runtime.Register ("ERROR_CODE_CANCEL")]
        public const int ErrorCodeCancel = (int) -2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_CODE_EXPIRED']"
        [global::Android.Runtime.Register ("ERROR_CODE_EXPIRED")]
        public const int ErrorCodeExpired = (int) 10007;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_CODE_OK']"
        [global::Android.Runtime.Register ("ERROR_CODE_OK")]
        public const int ErrorCodeOk = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_CODE_UNKNOW']"
        [global::Android.Runtime.Register ("ERROR_CODE_UNKNOW")]
        public const int ErrorCodeUnknow = (int) -1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_CONFIG']"
        [global::Android.Runtime.Register ("ERROR_CONFIG")]
        public const int ErrorConfig = (int) 10003;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_N_PARAMS']"
        [global::Android.Runtime.Register ("ERROR_N_PARAMS")]
        public const int ErrorNParams = (int) 10005;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_PARAM']"
        [global::Android.Runtime.Register ("ERROR_PARAM")]
        public const int ErrorParam = (int) 10002;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_REDIRECT_URL']"
        [global::Android.Runtime.Register ("ERROR_REDIRECT_URL")]
        public const int ErrorRedirectUrl = (int) 10006;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_SCOPE']"
        [global::Android.Runtime.Register ("ERROR_SCOPE")]
        public const int ErrorScope = (int) 10004;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_SYSTEM']"
        [global::Android.Runtime.Register ("ERROR_SYSTEM")]
        public const int ErrorSystem = (int) 10001;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_TICKET']"
        [global::Android.Runtime.Register ("ERROR_TICKET")]
        public const int ErrorTicket = (int) 10009;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ErrorCode']/field[@name='ERROR_TOKEN']"
        [global::Android.Runtime.Register ("ERROR_TOKEN")]
        public const int ErrorToken = (int) 10008;

        /// <summary>
        /// The internal constructor on an abstract class means no instance exists and only this
        /// assembly can subclass it. The class holds nothing but consts, which C# copies into
        /// callers when they are built. The values are not unique across groups: ErrorCodeOk is 0
        /// while ErrorCodeUnknow and ErrorCodeCancel are negative. A test such as "result !=
        /// ErrorCodeOk" therefore catches every failure, but "result &gt; ErrorCodeOk" would miss
        /// cancel and unknown. Each value must equal what the Java side returns, because the
        /// comparison is purely numeric.
        /// </summary>
        internal BDOpenConstantsErrorCode ()
        {
        }
    }

    /// <summary>
    /// Registers the same Java nested class as BDOpenConstantsErrorCode. The error-level Obsolete
    /// attribute turns any reference to this name, including access to inherited constants through
    /// it, into a compile failure.
    /// </summary>
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDOpenConstants$ErrorCode", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'BDOpenConstantsErrorCode' type. This type will be removed in a future release.", true)]
    public abstract class BDOpenConstantsErrorCodeConsts : Com.Fenvadex.Sdk.Account.Common.Constants.BDOpenConstantsErrorCode
    {
        /// <summary>
        /// The private constructor plus abstract means this type can neither be instantiated nor
        /// subclassed.
        /// </summary>
        private BDOpenConstantsErrorCodeConsts ()
        {
        }
    }
}

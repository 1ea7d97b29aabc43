/*
 * Exposes two int mode values from the Java nested class BDOpenConstants$ModeType: 1 for sending
 * an auth request and 2 for sending an auth response. They are consts, so callers carry the
 * numbers themselves. An error-level obsolete subclass keeps the older type name from compiling.
 */
using Android.Runtime;
using Android.OS;
using System;

namespace Com.Fenvadex.Sdk.Account.Common.Constants
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ModeType']"
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDOpenConstants$ModeType", DoNotGenerateAcw=true)]
    public abstract class BDOpenConstantsModeType : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ModeType']/field[@name='SEND_AUTH_REQUEST']"
        [global::Android.Runtime.Register ("SEND_AUTH_REQUEST")]
        public const int SendAuthRequest = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.constants']/class[@name='BDOpenConstants.ModeType']/field[@name='SEND_AUTH_RESPONSE']"
        [global::Android.Runtime.Register ("SEND_AUTH_RESPONSE")]
        public const int SendAuthResponse = (int) 2;

        /// <summary>
        /// Abstract with an internal constructor, so the class is never instantiated and serves
        /// only as a holder for the two consts.
        /// </summary>
        internal BDOpenConstantsModeType ()
        {
        }
    }

    /// <summary>
    /// Same Java registration as BDOpenConstantsModeType. The error-level Obsolete attribute makes
    /// every use of this name fail to compile.
    /// </summary>
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/constants/BDOpenConstants$ModeType", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'BDOpenConstantsModeType' type. This type will be removed in a future release.", true)]
    public abstract class BDOpenConstantsModeTypeConsts : Com.Fenvadex.Sdk.Account.Common.Constants.BDOpenConstantsModeType
    {
        /// <summary>
        /// The private constructor leaves this abstract type with no way to be instantiated or
        /// subclassed.
        /// </summary>
        private BDOpenConstantsModeTypeConsts ()
        {
        }
    }
}

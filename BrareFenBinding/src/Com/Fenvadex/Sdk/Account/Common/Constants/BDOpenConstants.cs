/*
 * Mirrors the Java BDOpenConstants class as C# constants, each tied to its Java static field by
 * its Register name: a metadata key, its error value, and the OAuth authorize and callback paths.
 * BDOpenConstantsConsts is marked obsolete as an error, so any use of it stops compilation.
 */
using System;
using Android.Runtime;

namespace Com.Fenvadex.Sdk.Account.Common.Constants{
	[Register ("com/fenvadex/sdk/account/common/constants/BDOpenConstants", DoNotGenerateAcw=true)]
	public abstract class BDOpenConstants : Java.Lang.Object
	{
		[Register ("META_PLATFORM_SDK_VERSION")]
		public const string MetaPlatformSdkVersion = "BD_PLATFORM_SDK_VERSION";

		[Register ("META_PLATFORM_SDK_VERSION_ERROR")]
		public const int MetaPlatformSdkVersionError = -1;

		[Register ("OAUTH_PATH")]
		public const string OauthPath = "/oauth/authorize/";

		[Register ("REDIRECT_URL_PATH")]
		public const string RedirectUrlPath = "/oauth/authorize/callback/";

		/// <summary>
		/// The internal constructor keeps code outside this assembly from subclassing the abstract
		/// class.
		/// </summary>
		internal BDOpenConstants ()
		{
		}
	}

	[Obsolete ("Use the 'BDOpenConstants' type. This type will be removed in a future release.", true), Register ("com/fenvadex/sdk/account/common/constants/BDOpenConstants", DoNotGenerateAcw=true)]
	public abstract class BDOpenConstantsConsts : BDOpenConstants
	{
		private BDOpenConstantsConsts ()
		{
		}
	}
}

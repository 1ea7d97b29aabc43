/*
 * Holds constants from the Java push API: integer result codes in `HmsPushConstErrorCode` and a
 * line-break string in `HmsPushConst`. Both classes are abstract, and their constructors are
 * internal, so they only serve as constant holders. The obsolete `…Consts` subclasses are
 * registered to the same Java classes and keep the older names compiling.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='HmsPushConst$ErrorCode']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/push/HmsPushConst$ErrorCode", DoNotGenerateAcw=true)]
	public abstract class HmsPushConstErrorCode : global::Java.Lang.Object {
		/// <summary>
		/// The codes run from 907122001 (`ReportTagSuccess`) to 907122018
		/// (`PushClientSystemError`), and not every number in that range is used. Each Register
		/// attribute names the matching Java field.
		/// </summary>
		[global::Android.Runtime.Register ("AGREE_PUSH_TERMS")] public const int AgreePushTerms = (int) 907122007;


		[global::Android.Runtime.Register ("DISAGREE_PUSH_TERMS")] public const int DisagreePushTerms = (int) 907122008;


		[global::Android.Runtime.Register ("HAS_NOT_AGREE_PUSH_TERMS")] public const int HasNotAgreePushTerms = (int) 907122006;


		[global::Android.Runtime.Register ("NETWORK_INVALID")] public const int NetworkInvalid = (int) 907122005;


		[global::Android.Runtime.Register ("PLUGIN_TOKEN_INVALID")] public const int PluginTokenInvalid = (int) 907122004;


		/// <summary>
		/// As a C# `const`, the value is copied into calling code at build time, and reading it
		/// never touches JNI.
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_CLIENT_SYSTEM_ERROR")] public const int PushClientSystemError = (int) 907122018;


		[global::Android.Runtime.Register ("PUSH_DEVICE_ID_TYPE_INVALID")] public const int PushDeviceIdTypeInvalid = (int) 907122014;


		[global::Android.Runtime.Register ("PUSH_IDENTIFY_EMPTY")] public const int PushIdentifyEmpty = (int) 907122012;


		[global::Android.Runtime.Register ("PUSH_IDENTIFY_INVALID")] public const int PushIdentifyInvalid = (int) 907122013;


		[global::Android.Runtime.Register ("PUSH_NETWORK_ERROR")] public const int PushNetworkError = (int) 907122016;


		[global::Android.Runtime.Register ("PUSH_NO_RIGHT")] public const int PushNoRight = (int) 907122011;


		[global::Android.Runtime.Register ("PUSH_SERVER_ERROR")] public const int PushServerError = (int) 907122017;


		[global::Android.Runtime.Register ("REPORT_PARAM_INVALID")] public const int ReportParamInvalid = (int) 907122003;


		[global::Android.Runtime.Register ("REPORT_SYSTEM_ERROR")] public const int ReportSystemError = (int) 907122002;


		[global::Android.Runtime.Register ("REPORT_TAG_SUCCESS")] public const int ReportTagSuccess = (int) 907122001;

		/// <summary>
		/// Internal and abstract, so callers outside this assembly can neither create nor derive
		/// from this type; they only read its constants.
		/// </summary>
		internal HmsPushConstErrorCode () : base ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/push/HmsPushConst$ErrorCode", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'HmsPushConstErrorCode' type. This type will be removed in a future release.")]
	public abstract class HmsPushConstErrorCodeConsts : HmsPushConstErrorCode {

		/// <summary>
		/// Private, so nothing can derive from or create this type; it only keeps the old name
		/// pointing at the same constants.
		/// </summary>
		private HmsPushConstErrorCodeConsts () : base ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='HmsPushConst']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/push/HmsPushConst", DoNotGenerateAcw=true)]
	public abstract class HmsPushConst : global::Java.Lang.Object {

		/// <summary>
		/// A newline followed by a tab, not the platform line ending.
		/// </summary>
		[Register ("NEW_LINE")] public const string NewLine = "\n\t";

		internal HmsPushConst () : base ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/push/HmsPushConst", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'HmsPushConst' type. This type will be removed in a future release.")]
	public abstract class HmsPushConstConsts : HmsPushConst {

		/// <summary>
		/// Private for the same reason as in `HmsPushConstErrorCodeConsts`: the type only keeps an
		/// older name usable.
		/// </summary>
		private HmsPushConstConsts () : base ()
		{
		}
	}
}

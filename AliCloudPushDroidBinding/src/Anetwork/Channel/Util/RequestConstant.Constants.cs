using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Util
{
	[Register ("anetwork/channel/util/RequestConstant", DoNotGenerateAcw=true)]
	public partial class RequestConstant : Java.Lang.Object
	{

		[Register ("APPKEY")]
		public const string Appkey = @"APPKEY";

		/// <summary>
		/// The key passed on is the string value, which here is spelled differently from the
		/// registered field name.
		/// </summary>
		[Register ("AUTH_CODE")]
		public const string AuthCode = @"AuthCode";

		/// <summary>
		/// <para> to check Content-Length which provide by server and content data </para>
		/// </summary>
		[Register ("CHECK_CONTENT_LENGTH")]
		public const string CheckContentLength = @"CheckContentLength";

		[Register ("ENABLE_COOKIE")]
		public const string EnableCookie = @"EnableCookie";

		[Register ("ENABLE_HTTP_DNS")]
		public const string EnableHttpDns = @"EnableHttpDns";

		[Register ("ENABLE_SCHEME_REPLACE")]
		public const string EnableSchemeReplace = @"EnableSchemeReplace";

		/// <summary>
		/// <para> Environment for Online, Test or Pre (Pre-release) </para>
		/// </summary>
		[Register ("ENVIRONMENT")]
		public const string Environment = @"ENVIRONMENT";

		/// <summary>
		/// <para> Actual production environment </para>
		/// </summary>
		[Register ("ENV_ONLINE")]
		public const string EnvOnline = @"online";

		/// <summary>
		/// <para> Before actual production environment release </para>
		/// </summary>
		[Register ("ENV_PRE")]
		public const string EnvPre = @"pre";

		/// <summary>
		/// <para> Test environment </para>
		/// </summary>
		[Register ("ENV_TEST")]
		public const string EnvTest = @"test";

		/// <summary>
		/// <para> False value parameter </para>
		/// </summary>
		[Register ("FALSE")]
		public const string False = @"false";

		[Register ("KEEP_CUSTOM_COOKIE")]
		public const string KeepCustomCookie = @"KeepCustomCookie";

		/// <summary>
		/// <para> True value parameter </para>
		/// </summary>
		[Register ("TRUE")]
		public const string True = @"true";

		/// <summary>
		/// The JNI class path must match the Register attribute on this class so members resolve
		/// against the same Java type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/util/RequestConstant", typeof (RequestConstant));

		/// <summary>
		/// Raw handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over
		/// releasing the given reference.
		/// </summary>
		protected RequestConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

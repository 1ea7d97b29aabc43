/*
 * Exposes the string constants of the Java class com/selvabex/push/PushClientConstants as managed
 * const fields. Each is tagged with its Java field name, and managed code reads them without any
 * JNI call. The class is still a Java peer: the public constructor creates a new Java instance
 * through JNI, and the internal one wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Selvabex.Push;

namespace Com.Selvabex.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']"
	[global::Android.Runtime.Register ("com/selvabex/push/PushClientConstants", DoNotGenerateAcw=true)]
	public sealed class PushClientConstants : global::Java.Lang.Object
	{
		/// <summary>
		/// Per-class table that ties this type to its Java class; the public constructor creates
		/// instances through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/PushClientConstants", typeof (PushClientConstants));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/constructor[@name='PushClientConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PushClientConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the wrapper is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into two steps around SetHandle. Start returns a local
				// reference for the ()V constructor, and SetHandle gives it to this wrapper.
				// Finish then completes construction with the wrapper already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Used when a Java reference already exists; transfer decides whether this wrapper owns
		/// it.
		/// </summary>
		internal PushClientConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/field[@name='PUSH_APP_ALIAS' and @type='java.lang.String']"
		[Register ("PUSH_APP_ALIAS")]
		public const string PushAppAlias = (string) "com.selvabex.pushservice.app.alias";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/field[@name='PUSH_APP_TAGS' and @type='java.lang.String']"
		[Register ("PUSH_APP_TAGS")]
		public const string PushAppTags = (string) "com.selvabex.pushservice.app.tags";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/field[@name='TAG_CLASS_NAME' and @type='java.lang.String']"
		[Register ("TAG_CLASS_NAME")]
		public const string TagClassName = (string) "className";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/field[@name='TAG_PARAM_KEYS' and @type='java.lang.String']"
		[Register ("TAG_PARAM_KEYS")]
		public const string TagParamKeys = (string) "paramKeys";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/field[@name='TAG_PARAM_TYPES' and @type='java.lang.String']"
		[Register ("TAG_PARAM_TYPES")]
		public const string TagParamTypes = (string) "paramTypes";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/field[@name='TAG_PARAM_VALS' and @type='java.lang.String']"
		[Register ("TAG_PARAM_VALS")]
		public const string TagParamVals = (string) "paramVals";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/field[@name='TAG_PKG_NAME' and @type='java.lang.String']"
		[Register ("TAG_PKG_NAME")]
		public const string TagPkgName = (string) "pkgName";
	}
}

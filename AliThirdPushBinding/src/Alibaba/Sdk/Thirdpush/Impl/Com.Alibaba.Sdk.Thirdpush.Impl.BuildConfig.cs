/*
 * Exposes the Java BuildConfig class of the com.alibaba.sdk.thirdpush.impl package to .NET. Its
 * build values are C# constants, so reading them makes no Java call. A single static peer-member
 * table supplies the Java class handle and the invocation helpers that the constructors and
 * threshold properties share. Creating an instance from C# makes a new Java object and binds this
 * wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Sdk.Thirdpush.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/alibaba/sdk/thirdpush/impl/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.alibaba.sdk.thirdpush.impl";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "3.0.6";
		/// <summary>
		/// Keyed by the JNI class name. Every property below reads the Java class reference and
		/// managed type from this one static table, so the class name string must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/thirdpush/impl/BuildConfig", typeof (BuildConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.sdk.thirdpush.impl']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present after the base constructor means the Java object exists, so
			// no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split so the handle can be bound with SetHandle, taking over the local
			// reference, before FinishCreateInstance completes construction. The order must stay
			// Start, SetHandle, Finish.
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

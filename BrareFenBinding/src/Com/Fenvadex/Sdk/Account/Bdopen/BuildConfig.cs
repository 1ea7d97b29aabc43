/*
 * Exposes the Java BuildConfig class of the bdopen package to managed code. Its build values
 * appear as compile-time C# constants, and each Register name ties a constant to the matching Java
 * static field. The class also wraps a Java peer. All instance members share one static _members
 * table, which resolves the Java class handle and creates the Java object in the public
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Fenvadex.Sdk.Account.Bdopen {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/bdopen/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/bdopen/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get {
				// The class handle comes from the same cached peer type in _members that
				// ThresholdClass also reads.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes
		/// ownership of the reference it is handed.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.fenvadex.sdk.account.bdopen";


		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register ("DEBUG")]
		public const bool Debug = false;


		[Register ("FLAVOR")]
		public const string Flavor = "";

		[Register ("VERSION_CODE")]
		public const int VersionCode = 25;

		[Register ("VERSION_NAME")]
		public const string VersionName = "";

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// If a Java peer is already bound to this object, no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type of this, rather than BuildConfig, lets a managed
				// subclass get a Java object of its own type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance runs, and this wrapper takes
				// over the local reference that StartCreateInstance returned.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}

/*
 * Exposes the Java library's build values as C# constants. It also lets managed code wrap an
 * existing Java BuildConfig object or create a new one. Every handle and member lookup in the
 * class goes through the single static member table in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.galvorio.appmarket.component.buoycircle";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// These are C# const values, so each caller copies them in at compile time. A changed
		/// value reaches a consumer only after that consumer is recompiled.
		/// </summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		/// <summary>
		/// VersionCode is -1, so a check that expects a positive version code will not hold for
		/// this library.
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = -1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "9.0.0.218";

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// maps. The runtime uses them to tell an exact BuildConfig apart from a managed subclass.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and the runtime is only
			// attaching this managed peer, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so any
			// callback made during construction finds this peer. TransferLocalRef hands the new
			// local reference over to the wrapper.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/BuildConfig", typeof (BuildConfig));
	}
}

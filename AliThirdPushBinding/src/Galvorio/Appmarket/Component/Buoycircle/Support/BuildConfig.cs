/*
 * Carries the support library's build values as C# constants. It uses the same JNI plumbing as any
 * bound Java class, so an instance can be wrapped or created through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Support {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/support/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// This ApplicationId differs from the other BuildConfig only by the .support suffix, while
		/// VersionName is the same 9.0.0.218. Code therefore has to choose between the two classes
		/// by namespace.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.galvorio.appmarket.component.buoycircle.support";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		/// <summary>
		/// VersionCode is a compile-time -1 that gets copied into callers, so comparing against it
		/// never sees a positive build number.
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
		/// These overrides point the runtime at this class's own Java class and managed type, not
		/// at those of Java.Lang.Object.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. Being
		/// internal, it cannot be called from outside this assembly.
		/// </summary>
		internal BuildConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.support']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the Java object exists and only the managed peer is
			// being attached, so nothing new is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Assigning the handle before FinishCreateInstance lets Java callbacks made during
			// construction resolve to this instance.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// _members is this class's only static state. Every handle the class returns comes from
		/// its cached JniPeerType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/support/BuildConfig", typeof (BuildConfig));
	}
}

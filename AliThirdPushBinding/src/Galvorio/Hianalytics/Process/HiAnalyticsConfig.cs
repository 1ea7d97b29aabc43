/*
 * Makes a Java configuration class and its nested builder usable from .NET for Android code
 * through JNI. Each managed call packs its arguments into a stack-allocated JniArgumentValue array
 * and looks up the Java method by name and JNI signature through the static _members table. Any
 * returned Java reference comes back as a managed peer. Values go into a Builder through chained
 * setters, and Build asks Java for the finished HiAnalyticsConfig. SetUUIDEnabled is the only
 * member here that Java can also call back into, so managed subclasses can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Process {
	/// <summary>
	/// The registered name ties this managed type to the existing Java class, and DoNotGenerateAcw
	/// means no separate Java counterpart is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/hianalytics/process/HiAnalyticsConfig", DoNotGenerateAcw=true)]
	public class HiAnalyticsConfig : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members; new hides the base member
		/// so this class's own handle is returned.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that _members
		/// describes, so the runtime can tell this exact class apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one, taking or sharing its
		/// reference according to transfer; the runtime uses it when Java hands back a
		/// HiAnalyticsConfig.
		/// </summary>
		protected HiAnalyticsConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the constructor that takes another HiAnalyticsConfig;
		/// a null p0 reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)V", "")]
		public unsafe HiAnalyticsConfig (global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and is only activating its
			// managed peer, so returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() lets a managed subclass receive an instance of its own Java class
			// rather than this base class.
			var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)V", GetType (), __args);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction, such as to setUUIDEnabled, can find this peer;
			// TransferLocalRef makes this object own the returned local reference.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)V", this, __args);
			// Keeps p0 reachable until the Java constructor has returned, so its handle stays
			// valid for the whole call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached callback delegate, built on first request and then reused for every later
		/// registration lookup.
		/// </summary>
		static Delegate cb_setUUIDEnabled_Z;
		static Delegate GetSetUUIDEnabled_ZHandler ()
		{
			// The connector name in SetUUIDEnabled's Register attribute points to this getter; the
			// delegate wraps n_SetUUIDEnabled_Z so Java can invoke it as a native method.
			if (cb_setUUIDEnabled_Z == null)
				cb_setUUIDEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUUIDEnabled_Z);
			return cb_setUUIDEnabled_Z;
		}

		/// <summary>
		/// Runs when Java calls setUUIDEnabled on an object with a managed peer: it looks up that
		/// peer without taking ownership of native__this, then calls the virtual SetUUIDEnabled so
		/// a managed override runs.
		/// </summary>
		static void n_SetUUIDEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUUIDEnabled (p0);
		}

		/// <summary>
		/// The handler name in this attribute is what makes the method overridable from managed
		/// code; every other member here leaves it empty.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setUUIDEnabled", "(Z)V", "GetSetUUIDEnabled_ZHandler")]
		public virtual unsafe void SetUUIDEnabled (bool p0)
		{
			const string __id = "setUUIDEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls Java's setUUIDEnabled(boolean) on this object, with p0 sent as a JNI boolean.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Resolves the class and method IDs for every call above, each keyed by name plus
		/// signature, such as "setUUIDEnabled.(Z)V".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/process/HiAnalyticsConfig", typeof (HiAnalyticsConfig));

		/// <summary>
		/// Typical use is to construct a Builder, chain setters and then call Build; no member
		/// names a handler, so Java never calls back into managed code through it.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/hianalytics/process/HiAnalyticsConfig$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Internal, so outside code obtains a Builder only through the public constructor or
			/// from a setter's return value.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same two-step creation as the outer class, with no arguments because the Java
				// constructor is "()V"; GetType() is always Builder, since the class is sealed.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.RegisterAttribute ("build", "()Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig Build ()
			{
				const string __id = "build.()Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;";
				// InvokeAbstractObjectMethod dispatches virtually through Java, so a Java
				// subclass's build() runs if this object is one.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, and
				// GetObject reuses a peer already registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Every string setter follows one pattern: copy p0 into a new Java string, pass it as
			/// the only argument, and delete that local reference in finally even if the call
			/// throws. A null p0 gives a zero handle, which Java receives as null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setAndroidId", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetAndroidId (string? p0)
			{
				const string __id = "setAndroidId.(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The returned builder reference is separate from native_p0, so deleting
					// native_p0 afterwards leaves the result intact.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// p0 goes over unchanged as a Java int, and nothing on the managed side checks its
			/// range.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setAutoReportThreshold", "(I)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetAutoReportThreshold (int p0)
			{
				const string __id = "setAutoReportThreshold.(I)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Same int pattern as SetAutoReportThreshold; p0 is read in whatever unit the Java
			/// setter uses.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setCacheExpireTime", "(I)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetCacheExpireTime (int p0)
			{
				const string __id = "setCacheExpireTime.(I)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.RegisterAttribute ("setChannel", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetChannel (string? p0)
			{
				const string __id = "setChannel.(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("setCollectURL", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetCollectURL (string? p0)
			{
				const string __id = "setCollectURL.(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// This setter and each boolean setter after it, up to SetEnableUUID, sends p0 as a JNI
			/// boolean and returns the builder Java hands back, so calls chain in any order before
			/// Build.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setEnableAndroidID", "(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetEnableAndroidID (bool p0)
			{
				const string __id = "setEnableAndroidID.(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.RegisterAttribute ("setEnableImei", "(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetEnableImei (bool p0)
			{
				const string __id = "setEnableImei.(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.RegisterAttribute ("setEnableMccMnc", "(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetEnableMccMnc (bool p0)
			{
				const string __id = "setEnableMccMnc.(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.RegisterAttribute ("setEnableSN", "(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetEnableSN (bool p0)
			{
				const string __id = "setEnableSN.(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.RegisterAttribute ("setEnableSession", "(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetEnableSession (bool p0)
			{
				const string __id = "setEnableSession.(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.RegisterAttribute ("setEnableUDID", "(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetEnableUDID (bool p0)
			{
				const string __id = "setEnableUDID.(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.RegisterAttribute ("setEnableUUID", "(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetEnableUUID (bool p0)
			{
				const string __id = "setEnableUUID.(Z)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// SetImei, SetSN and SetUdid use the same string pattern as SetAndroidId.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("setImei", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetImei (string? p0)
			{
				const string __id = "setImei.(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("setSN", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetSN (string? p0)
			{
				const string __id = "setSN.(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("setUdid", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;", "")]
			public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder SetUdid (string? p0)
			{
				const string __id = "setUdid.(Ljava/lang/String;)Lcom/galvorio/hianalytics/process/HiAnalyticsConfig$Builder;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// The nested Java class has its own member table, keyed by the $Builder class name, so
			/// the builder's method keys are resolved only against that class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/process/HiAnalyticsConfig$Builder", typeof (Builder));
		}
	}
}

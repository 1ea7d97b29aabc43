/*
 * Exposes the static switches of the Java class anet/channel/AwcnConfig to C#. Each boolean or
 * long property passes its get and set to a matching static Java method, and
 * RegisterPresetSessions passes one string the same way. All of these calls go through the shared
 * _members table, which resolves the Java class and finds each method by its name plus JNI
 * signature. No value is kept on the managed side, so every read asks Java again. The public
 * constructor creates a new Java instance, and the protected one wraps a Java object that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel
{
	[global::Android.Runtime.Register ("anet/channel/AwcnConfig", DoNotGenerateAcw=true)]
	public partial class AwcnConfig : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to the Java class name once, when the type is initialized. Every
		/// method lookup below goes through this table, so the string must match the Java class
		/// exactly or the lookups fail.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/AwcnConfig", typeof (AwcnConfig));

		/// <summary>
		/// Gives the raw JNI class reference from the peer type that _members resolved.
		/// ThresholdClass returns it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AwcnConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel']/class[@name='AwcnConfig']/constructor[@name='AwcnConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AwcnConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have attached a Java object before this body
			// runs. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation happens in steps. StartCreateInstance yields the new Java reference for
				// the "()V" signature. SetHandle then binds it to this wrapper and takes over the
				// local reference. FinishCreateInstance completes construction for the now-bound
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// AccsSessionCreateForbiddenInBg
		public static unsafe bool AccsSessionCreateForbiddenInBg {
			// Each read calls the static Java getter. "()Z" means no arguments and a boolean
			// result, and the member key is the method name, a dot, then that signature.
			[global::Android.Runtime.Register ("isAccsSessionCreateForbiddenInBg", "()Z", "GetIsAccsSessionCreateForbiddenInBgHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isAccsSessionCreateForbiddenInBg.()Z", null);
			}
			[global::Android.Runtime.Register ("setAccsSessionCreateForbiddenInBg", "(Z)V", "GetSetAccsSessionCreateForbiddenInBg_ZHandler")]
			set {
				// The single argument sits in one stack-allocated slot that is valid only during
				// this call. A setter therefore puts nothing on the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setAccsSessionCreateForbiddenInBg.(Z)V", __args);
			}
		}


		// AppLifeCycleListenerEnable
		public static unsafe bool AppLifeCycleListenerEnable {
			[global::Android.Runtime.Register ("isAppLifeCycleListenerEnable", "()Z", "GetIsAppLifeCycleListenerEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isAppLifeCycleListenerEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setAppLifeCycleListenerEnable", "(Z)V", "GetSetAppLifeCycleListenerEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setAppLifeCycleListenerEnable.(Z)V", __args);
			}
		}


		// AsyncLoadStrategyEnable
		public static unsafe bool AsyncLoadStrategyEnable {
			[global::Android.Runtime.Register ("isAsyncLoadStrategyEnable", "()Z", "GetIsAsyncLoadStrategyEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isAsyncLoadStrategyEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setAsyncLoadStrategyEnable", "(Z)V", "GetSetAsyncLoadStrategyEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setAsyncLoadStrategyEnable.(Z)V", __args);
			}
		}


		// HorseRaceEnable
		public static unsafe bool HorseRaceEnable {
			[global::Android.Runtime.Register ("isHorseRaceEnable", "()Z", "GetIsHorseRaceEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isHorseRaceEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setHorseRaceEnable", "(Z)V", "GetSetHorseRaceEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setHorseRaceEnable.(Z)V", __args);
			}
		}


		// HttpsSniEnable
		public static unsafe bool HttpsSniEnable {
			[global::Android.Runtime.Register ("isHttpsSniEnable", "()Z", "GetIsHttpsSniEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isHttpsSniEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setHttpsSniEnable", "(Z)V", "GetSetHttpsSniEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setHttpsSniEnable.(Z)V", __args);
			}
		}


		// IdleSessionCloseEnable
		public static unsafe bool IdleSessionCloseEnable {
			[global::Android.Runtime.Register ("isIdleSessionCloseEnable", "()Z", "GetIsIdleSessionCloseEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isIdleSessionCloseEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setIdleSessionCloseEnable", "(Z)V", "GetSetIdleSessionCloseEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setIdleSessionCloseEnable.(Z)V", __args);
			}
		}


		// Ipv6BlackListEnable
		public static unsafe bool Ipv6BlackListEnable {
			[global::Android.Runtime.Register ("isIpv6BlackListEnable", "()Z", "GetIsIpv6BlackListEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isIpv6BlackListEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setIpv6BlackListEnable", "(Z)V", "GetSetIpv6BlackListEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setIpv6BlackListEnable.(Z)V", __args);
			}
		}


		// Ipv6BlackListTtl
		public static unsafe long Ipv6BlackListTtl {
			// This is the only switch that is not a boolean. "J" marks a 64-bit Java long, which
			// maps to C# long with no narrowing, so a value such as 86400000 passes through
			// unchanged.
			[global::Android.Runtime.Register ("getIpv6BlackListTtl", "()J", "GetGetIpv6BlackListTtlHandler")]
			get {
				return _members.StaticMethods.InvokeInt64Method ("getIpv6BlackListTtl.()J", null);
			}
			[global::Android.Runtime.Register ("setIpv6BlackListTtl", "(J)V", "GetSetIpv6BlackListTtl_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same single-slot pattern as the boolean setters, but the slot carries a
				// long. The key "setIpv6BlackListTtl.(J)V" names a long argument with a void
				// result.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setIpv6BlackListTtl.(J)V", __args);
			}
		}


		// Ipv6Enable
		public static unsafe bool Ipv6Enable {
			[global::Android.Runtime.Register ("isIpv6Enable", "()Z", "GetIsIpv6EnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isIpv6Enable.()Z", null);
			}
			[global::Android.Runtime.Register ("setIpv6Enable", "(Z)V", "GetSetIpv6Enable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setIpv6Enable.(Z)V", __args);
			}
		}


		// RegisterPresetSessions
		[global::Android.Runtime.Register ("registerPresetSessions", "(Ljava/lang/String;)V", "")]
		public static unsafe void RegisterPresetSessions (string? p0)
		{
			// The Java string is a local reference that must be freed by hand. The finally block
			// deletes it even when the Java call throws, so repeated calls do not pile up local
			// references.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("registerPresetSessions.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// QuicEnable
		public static unsafe bool QuicEnable {
			[global::Android.Runtime.Register ("isQuicEnable", "()Z", "GetIsQuicEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isQuicEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setQuicEnable", "(Z)V", "GetSetQuicEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setQuicEnable.(Z)V", __args);
			}
		}


		// TnetHeaderCacheEnable
		public static unsafe bool TnetHeaderCacheEnable {
			[global::Android.Runtime.Register ("isTnetHeaderCacheEnable", "()Z", "GetIsTnetHeaderCacheEnableHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isTnetHeaderCacheEnable.()Z", null);
			}
			[global::Android.Runtime.Register ("setTnetHeaderCacheEnable", "(Z)V", "GetSetTnetHeaderCacheEnable_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setTnetHeaderCacheEnable.(Z)V", __args);
			}
		}
	}
}

/*
 * Exposes a Java analytics configuration class and its nested builder to C# through JNI. Each
 * managed wrapper holds a handle to a Java peer object, and each type's static _members table,
 * keyed by the Java class name, finds constructors and methods by name plus JNI signature. Calls
 * from C# go through the public virtual methods, which pack arguments into JNI values, invoke the
 * Java method and wrap the builder it returns. Calls from Java go the other way: each Register
 * attribute names a Get*Handler connector whose cached delegate sends the call through an n_*
 * method into a managed override. The builder setters return a builder so calls can be chained,
 * while Create and Refresh return nothing.
 */
using Android.Runtime;
using System;
using Com.Galvorio.Hianalytics.Process;
using System.Runtime.CompilerServices;
namespace Com.Galvorio.Hianalytics.V2
{
	/// <summary>
	/// Ties this wrapper to the Java class of that name; DoNotGenerateAcw stops the build from
	/// emitting a Java callable wrapper, because the Java class already exists and is only mirrored
	/// here.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hianalytics/v2/HiAnalyticsConf", DoNotGenerateAcw = true)]
	public class HiAnalyticsConf : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class object, read from _members; `new` hides the inherited member of
		/// the same name so code in this type resolves against this class rather than
		/// java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the base Java.Lang.Object machinery look up fields
		/// and methods on this Java class instead of its parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type tell the base class which Java class and which managed type
		/// this binding layer corresponds to, so both must come from the same _members entry.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected HiAnalyticsConf (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Binds to the Java no-argument constructor, whose JNI signature "()V" means no parameters
		/// and a void result.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HiAnalyticsConf () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a peer was attached while this object was being built,
			// for example when Java itself created the object, so a second Java instance must not
			// be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than this class lets a managed subclass create an
			// instance of its own registered Java class; the constructor is not run yet.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference from
			// StartCreateInstance, so it is not left for the caller to delete.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, so any callback the
			// constructor makes into a managed override already finds a usable wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built when the type is initialised; every property and call in this class goes through
		/// it, and the class name string must match the Java class exactly or member lookup fails
		/// at runtime.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/galvorio/hianalytics/v2/HiAnalyticsConf", typeof (global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf));
		/// <summary>
		/// Nested Java classes are named with a `$` separator, so this string must keep
		/// `HiAnalyticsConf$Builder` exactly as Java names it.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/hianalytics/v2/HiAnalyticsConf$Builder", DoNotGenerateAcw = true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Same pattern as the outer class, but bound to Builder's own _members, so lookups
			/// here hit the nested Java class and not HiAnalyticsConf.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keeps base-class lookups for a Builder on the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Must stay paired with ThresholdType below; both come from the Builder table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, for example one handed back by a setter, without
			/// running any Java constructor.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Binds to the Java constructor taking one android.content.Context and returning void.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context? p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a peer is already attached, as in the no-argument
				// constructor.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// One JNI argument slot on the stack; it only lives until this constructor
				// returns, which is long enough because Java reads it during the calls below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Context is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Signature and argument array must agree: one object argument of type Context.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same signature string is used again so the Java constructor that runs
				// matches the one the instance was started with.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				// Keeps the Context wrapper reachable until the Java constructor has returned, so
				// its handle cannot be released by the garbage collector while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
			/// <summary>
			/// Cached delegate for Java-to-managed calls of create; it stays null until the runtime
			/// first asks for it.
			/// </summary>
			static Delegate? cb_create;
			/// <summary>
			/// Named by the Register attribute on Create; the runtime calls it when a managed
			/// subclass overrides Create, and the null check makes every later call reuse the first
			/// delegate.
			/// </summary>
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Entry point Java calls: it finds the managed wrapper for the Java object without
			/// taking over that reference, then runs the virtual Create, so an override is what
			/// executes.
			/// </summary>
			static void n_Create (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Create ();
			}
			/// <summary>
			/// Cached connector delegate for refresh(boolean), created on first request like
			/// cb_create.
			/// </summary>
			static Delegate? cb_refresh_Z;
			static Delegate GetRefresh_ZHandler ()
			{
				if (cb_refresh_Z == null)
					cb_refresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Refresh_Z);
				return cb_refresh_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already converted to bool, so it is passed straight to the
			/// virtual Refresh.
			/// </summary>
			static void n_Refresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Refresh (p0);
			}
			/// <summary>
			/// Cached delegate for setAndroidId; this and every handler below use a Func because
			/// the Java method returns a builder reference.
			/// </summary>
			static Delegate? cb_setAndroidId_Ljava_lang_String_;
			static Delegate GetSetAndroidId_Ljava_lang_String_Handler ()
			{
				if (cb_setAndroidId_Ljava_lang_String_ == null)
					cb_setAndroidId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAndroidId_Ljava_lang_String_);
				return cb_setAndroidId_Ljava_lang_String_;
			}
			/// <summary>
			/// Java string in, builder out: both ends need conversion, unlike the bool and int
			/// handlers.
			/// </summary>
			static IntPtr n_SetAndroidId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves ownership of native__this with the Java caller, which still
				// holds it for the rest of the call.
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without deleting the caller's
				// reference.
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the managed method is turned into a fresh local JNI
				// reference, which is what the Java caller receives as its return value.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetAndroidId (p0));
			}

			/// <summary>
			/// Connector delegate for setAppID, same shape as setAndroidId.
			/// </summary>
			static Delegate? cb_setAppID_Ljava_lang_String_;
			static Delegate GetSetAppID_Ljava_lang_String_Handler ()
			{
				if (cb_setAppID_Ljava_lang_String_ == null)
					cb_setAppID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAppID_Ljava_lang_String_);
				return cb_setAppID_Ljava_lang_String_;
			}
			/// <summary>
			/// Converts the Java string argument, calls the virtual SetAppID and hands the
			/// resulting builder back to Java.
			/// </summary>
			static IntPtr n_SetAppID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetAppID (p0));
			}

			/// <summary>
			/// Connector delegate for setAutoReportThreshold(int).
			/// </summary>
			static Delegate? cb_setAutoReportThreshold_I;
			static Delegate GetSetAutoReportThreshold_IHandler ()
			{
				if (cb_setAutoReportThreshold_I == null)
					cb_setAutoReportThreshold_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetAutoReportThreshold_I);
				return cb_setAutoReportThreshold_I;
			}

			/// <summary>
			/// The int argument needs no conversion; only the returned builder is turned into a JNI
			/// handle.
			/// </summary>
			static IntPtr n_SetAutoReportThreshold_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetAutoReportThreshold (p0));
			}

			/// <summary>
			/// Connector delegate for setCacheExpireTime(int).
			/// </summary>
			static Delegate? cb_setCacheExpireTime_I;
			static Delegate GetSetCacheExpireTime_IHandler ()
			{
				if (cb_setCacheExpireTime_I == null)
					cb_setCacheExpireTime_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCacheExpireTime_I);
				return cb_setCacheExpireTime_I;
			}

			/// <summary>
			/// Same path as the threshold handler: int passed through, builder converted on the way
			/// out.
			/// </summary>
			static IntPtr n_SetCacheExpireTime_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetCacheExpireTime (p0));
			}

			/// <summary>
			/// Connector delegate for setChannel(String).
			/// </summary>
			static Delegate? cb_setChannel_Ljava_lang_String_;
			static Delegate GetSetChannel_Ljava_lang_String_Handler ()
			{
				if (cb_setChannel_Ljava_lang_String_ == null)
					cb_setChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChannel_Ljava_lang_String_);
				return cb_setChannel_Ljava_lang_String_;
			}
			/// <summary>
			/// Converts the incoming Java string before calling the virtual SetChannel.
			/// </summary>
			static IntPtr n_SetChannel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetChannel (p0));
			}

			/// <summary>
			/// Connector delegate for setCollectURL; its Func has two inputs after the environment
			/// and object handles, an int then a string handle.
			/// </summary>
			static Delegate? cb_setCollectURL_ILjava_lang_String_;
			static Delegate GetSetCollectURL_ILjava_lang_String_Handler ()
			{
				if (cb_setCollectURL_ILjava_lang_String_ == null)
					cb_setCollectURL_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetCollectURL_ILjava_lang_String_);
				return cb_setCollectURL_ILjava_lang_String_;
			}

			/// <summary>
			/// The argument order here, int first and string second, follows the JNI signature
			/// "(ILjava/lang/String;)"; swapping them would mismatch the Java method.
			/// </summary>
			static IntPtr n_SetCollectURL_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Only the string argument needs converting; p0 is already an int.
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetCollectURL (p0, p1));
			}

			/// <summary>
			/// Connector delegate for setEnableAndroidID(boolean).
			/// </summary>
			static Delegate? cb_setEnableAndroidID_Z;
			static Delegate GetSetEnableAndroidID_ZHandler ()
			{
				if (cb_setEnableAndroidID_Z == null)
					cb_setEnableAndroidID_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnableAndroidID_Z);
				return cb_setEnableAndroidID_Z;
			}

			/// <summary>
			/// Passes the bool on and returns the builder as a local JNI handle.
			/// </summary>
			static IntPtr n_SetEnableAndroidID_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableAndroidID (p0));
			}

			/// <summary>
			/// Connector delegate for setEnableCollectLog, whose argument is a Java object rather
			/// than a string or primitive.
			/// </summary>
			static Delegate? cb_setEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_;
			static Delegate GetSetEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Handler ()
			{
				if (cb_setEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ == null)
					cb_setEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_);
				return cb_setEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_;
			}
			/// <summary>
			/// Object arguments go through GetObject instead of GetString so Java sees the same log
			/// configuration object it passed in.
			/// </summary>
			static IntPtr n_SetEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming log configuration without taking over the Java caller's
				// reference.
				global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableCollectLog (p0));
			}

			/// <summary>
			/// Connector delegate for setEnableImei(boolean).
			/// </summary>
			static Delegate? cb_setEnableImei_Z;
			static Delegate GetSetEnableImei_ZHandler ()
			{
				if (cb_setEnableImei_Z == null)
					cb_setEnableImei_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnableImei_Z);
				return cb_setEnableImei_Z;
			}

			/// <summary>
			/// Same bool-in, builder-out path as the other enable handlers.
			/// </summary>
			static IntPtr n_SetEnableImei_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableImei (p0));
			}

			/// <summary>
			/// Connector delegate for setEnableMccMnc(boolean).
			/// </summary>
			static Delegate? cb_setEnableMccMnc_Z;
			static Delegate GetSetEnableMccMnc_ZHandler ()
			{
				if (cb_setEnableMccMnc_Z == null)
					cb_setEnableMccMnc_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnableMccMnc_Z);
				return cb_setEnableMccMnc_Z;
			}

			/// <summary>
			/// Passes the bool on and converts the returned builder for Java.
			/// </summary>
			static IntPtr n_SetEnableMccMnc_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableMccMnc (p0));
			}

			/// <summary>
			/// Connector delegate for setEnableSN(boolean).
			/// </summary>
			static Delegate? cb_setEnableSN_Z;
			static Delegate GetSetEnableSN_ZHandler ()
			{
				if (cb_setEnableSN_Z == null)
					cb_setEnableSN_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnableSN_Z);
				return cb_setEnableSN_Z;
			}

			/// <summary>
			/// Routes Java's call into the virtual SetEnableSN.
			/// </summary>
			static IntPtr n_SetEnableSN_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableSN (p0));
			}

			/// <summary>
			/// Connector delegate for setEnableSession(boolean).
			/// </summary>
			static Delegate? cb_setEnableSession_Z;
			static Delegate GetSetEnableSession_ZHandler ()
			{
				if (cb_setEnableSession_Z == null)
					cb_setEnableSession_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnableSession_Z);
				return cb_setEnableSession_Z;
			}

			/// <summary>
			/// Routes Java's call into the virtual SetEnableSession.
			/// </summary>
			static IntPtr n_SetEnableSession_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableSession (p0));
			}

			/// <summary>
			/// Connector delegate for setEnableUDID(boolean).
			/// </summary>
			static Delegate? cb_setEnableUDID_Z;
			static Delegate GetSetEnableUDID_ZHandler ()
			{
				if (cb_setEnableUDID_Z == null)
					cb_setEnableUDID_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnableUDID_Z);
				return cb_setEnableUDID_Z;
			}

			/// <summary>
			/// Routes Java's call into the virtual SetEnableUDID.
			/// </summary>
			static IntPtr n_SetEnableUDID_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableUDID (p0));
			}

			/// <summary>
			/// Connector delegate for setEnableUUID(boolean).
			/// </summary>
			static Delegate? cb_setEnableUUID_Z;
			static Delegate GetSetEnableUUID_ZHandler ()
			{
				if (cb_setEnableUUID_Z == null)
					cb_setEnableUUID_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnableUUID_Z);
				return cb_setEnableUUID_Z;
			}

			/// <summary>
			/// Routes Java's call into the virtual SetEnableUUID.
			/// </summary>
			static IntPtr n_SetEnableUUID_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEnableUUID (p0));
			}
			/// <summary>
			/// Connector delegate for setIMEI(String).
			/// </summary>
			static Delegate? cb_setIMEI_Ljava_lang_String_;
			static Delegate GetSetIMEI_Ljava_lang_String_Handler ()
			{
				if (cb_setIMEI_Ljava_lang_String_ == null)
					cb_setIMEI_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIMEI_Ljava_lang_String_);
				return cb_setIMEI_Ljava_lang_String_;
			}

			/// <summary>
			/// String-argument handler: converts the Java string, calls SetIMEI and returns the
			/// builder handle.
			/// </summary>
			static IntPtr n_SetIMEI_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetIMEI (p0));
			}

			/// <summary>
			/// Connector delegate for setSN(String).
			/// </summary>
			static Delegate? cb_setSN_Ljava_lang_String_;
			static Delegate GetSetSN_Ljava_lang_String_Handler ()
			{
				if (cb_setSN_Ljava_lang_String_ == null)
					cb_setSN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSN_Ljava_lang_String_);
				return cb_setSN_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string and calls the virtual SetSN.
			/// </summary>
			static IntPtr n_SetSN_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetSN (p0));
			}

			/// <summary>
			/// Connector delegate for setUDID(String).
			/// </summary>
			static Delegate? cb_setUDID_Ljava_lang_String_;
			static Delegate GetSetUDID_Ljava_lang_String_Handler ()
			{
				if (cb_setUDID_Ljava_lang_String_ == null)
					cb_setUDID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUDID_Ljava_lang_String_);
				return cb_setUDID_Ljava_lang_String_;
			}
			/// <summary>
			/// Converts the Java string and calls the virtual SetUDID.
			/// </summary>
			static IntPtr n_SetUDID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetUDID (p0));
			}

			/// <summary>
			/// Declared after the handlers but initialised with the type, before any Builder member
			/// runs; the class name must match the nested Java class exactly.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/galvorio/hianalytics/v2/HiAnalyticsConf$Builder", typeof (Builder));

			/// <summary>
			/// The third Register argument names the connector above, which is how the runtime
			/// links an override of Create to Java's create().
			/// </summary>
			[global::Android.Runtime.Register ("create", "()V", "GetCreateHandler")]
			public virtual unsafe void Create ()
			{
					// The lookup key is the method name, a dot, then its JNI signature; the call
					// dispatches virtually on the Java side and passes no arguments.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("create.()V", this, null);
			}

			/// <summary>
			/// Takes one boolean and returns nothing, so no result needs wrapping.
			/// </summary>
			[global::Android.Runtime.Register ("refresh", "(Z)V", "GetRefresh_ZHandler")]
			public virtual unsafe void Refresh (bool p0)
			{
				// One stack slot holds the bool for the duration of the Java call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refresh.(Z)V", this, __args);
			}

			/// <summary>
			/// Each string setter follows the same path: make a Java string, call the Java method,
			/// wrap the returned builder, then delete the temporary string.
			/// </summary>
			[global::Android.Runtime.Register ("setAndroidId", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetAndroidId_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetAndroidId (string? p0)
			{
				// Creates a local Java string reference owned by this method; it must be deleted
				// once the call is done.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// The try/finally makes sure the temporary Java string is deleted even if the Java
				// call throws.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// The signature string ends in the builder type, so the call is looked up as
					// returning an object.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAndroidId.(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, so it is
					// not leaked; the result is nullable because Java may return null.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string from NewString; skipping this would leave a
					// local reference behind on every call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Same pattern as SetAndroidId, for setAppID.
			/// </summary>
			[global::Android.Runtime.Register ("setAppID", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetAppID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetAppID (string? p0)
			{
				// Temporary Java string, deleted in the finally block below.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAppID.(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
					// Wraps and takes ownership of the builder Java returns.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Primitive-argument setter: an int needs no Java object, so there is nothing to
			/// delete afterwards and no try/finally.
			/// </summary>
			[global::Android.Runtime.Register ("setAutoReportThreshold", "(I)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetAutoReportThreshold_IHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetAutoReportThreshold (int p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is stored straight into the argument slot; the signature "(I)" tells
				// Java to read it as a 32-bit int.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAutoReportThreshold.(I)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same int-argument pattern as SetAutoReportThreshold, for setCacheExpireTime.
			/// </summary>
			[global::Android.Runtime.Register ("setCacheExpireTime", "(I)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetCacheExpireTime_IHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetCacheExpireTime (int p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCacheExpireTime.(I)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// String setter for setChannel; follows the NewString, call, DeleteLocalRef sequence.
			/// </summary>
			[global::Android.Runtime.Register ("setChannel", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetChannel_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetChannel (string? p0)
			{
				// Temporary Java string released in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setChannel.(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Two-argument setter: for SetCollectURL(1, text), slot 0 holds the int 1 and slot 1
			/// holds the handle of a new Java string made from text.
			/// </summary>
			[global::Android.Runtime.Register ("setCollectURL", "(ILjava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetCollectURL_ILjava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetCollectURL (int p0, string? p1)
			{
				// Only the string needs a Java object, so it is the only reference deleted
				// afterwards.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two slots, filled in the order the JNI signature lists the parameters.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCollectURL.(ILjava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary string whether or not the Java call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Bool setter; the "(Z)" in the signature marks a Java boolean parameter.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableAndroidID", "(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableAndroidID_ZHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableAndroidID (bool p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableAndroidID.(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Object-argument setter: the log configuration is passed by its existing handle, so
			/// no temporary reference is made or deleted.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableCollectLog", "(Lcom/galvorio/hianalytics/process/HiAnalyticsLogConfig;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableCollectLog_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Handler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableCollectLog (global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig? p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null configuration is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableCollectLog.(Lcom/galvorio/hianalytics/process/HiAnalyticsLogConfig;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// The result is held in a local so the keep-alive below can run before returning.
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the configuration wrapper reachable until the Java call has finished, so
				// its handle stays valid throughout.
				global::System.GC.KeepAlive (p0);
				return __rsval;
			}

			/// <summary>
			/// Bool setter for setEnableImei; same shape as SetEnableAndroidID.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableImei", "(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableImei_ZHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableImei (bool p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableImei.(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Bool setter for setEnableMccMnc.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableMccMnc", "(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableMccMnc_ZHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableMccMnc (bool p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableMccMnc.(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Bool setter for setEnableSN.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableSN", "(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableSN_ZHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableSN (bool p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableSN.(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Bool setter for setEnableSession.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableSession", "(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableSession_ZHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableSession (bool p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableSession.(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Bool setter for setEnableUDID.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableUDID", "(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableUDID_ZHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableUDID (bool p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableUDID.(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Bool setter for setEnableUUID.
			/// </summary>
			[global::Android.Runtime.Register ("setEnableUUID", "(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetEnableUUID_ZHandler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetEnableUUID (bool p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEnableUUID.(Z)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
				// Wraps the returned builder and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// String setter for setIMEI; same NewString, call, DeleteLocalRef sequence as
			/// SetAndroidId.
			/// </summary>
			[global::Android.Runtime.Register ("setIMEI", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetIMEI_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetIMEI (string? p0)
			{
				// Temporary Java string released in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIMEI.(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary string even when the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// String setter for setSN, same pattern.
			/// </summary>
			[global::Android.Runtime.Register ("setSN", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetSN_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetSN (string? p0)
			{
				// Temporary Java string released in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSN.(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary string even when the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// String setter for setUDID, same pattern.
			/// </summary>
			[global::Android.Runtime.Register ("setUDID", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", "GetSetUDID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder? SetUDID (string? p0)
			{
				// Temporary Java string released in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUDID.(Ljava/lang/String;)Lcom/galvorio/hianalytics/v2/HiAnalyticsConf$Builder;", this, __args);
					// Wraps the returned builder, taking ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.V2.HiAnalyticsConf.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary string even when the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}

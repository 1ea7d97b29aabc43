/*
 * Lets C# use the Java class TraeAudioSession, a BroadcastReceiver from a bound Android library,
 * and its nested callback interface. Calls from C# pack their arguments into JNI values and go
 * through the static _members table, which finds and caches Java method IDs by "name.signature"
 * keys. Calls from Java into a C# subclass or a C# callback implementation enter through static n_
 * functions. The Register attributes reach those functions through lazily built handler delegates.
 * ITraeAudioCallbackInvoker wraps Java callback objects that have no C# peer, and it keeps its own
 * class reference and method-ID cache for each instance.
 */
using System;
using System.Text;

using Android;
using Android.Runtime;
using Java;
using Java.Interop;
using Android.OS;
using Android.Media;
using Android.Net;
using Android.Util;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;

namespace Com.Tencent.Rtmp.Sharp.Jni {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']"
	[global::Android.Runtime.Register ("com/tencent/rtmp/sharp/jni/TraeAudioSession", DoNotGenerateAcw=true)]
	public class TraeAudioSession : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Handle of the Java class object for TraeAudioSession, read from the static _members
		/// table. The new modifier hides any inherited member of the same name, so code that reads
		/// class_ref through this type gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table ties every instance, C# subclasses included, to the
		/// TraeAudioSession Java class when method IDs are looked up by their "name.signature"
		/// keys.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the class hierarchy.
		/// The Java.Lang.Object machinery compares an instance's real type against them to choose
		/// between virtual and non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always TraeAudioSession itself, not the runtime type. A C# subclass therefore differs
		/// from it, and that difference switches base calls to non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance when the runtime needs a C# peer for a reference that
		/// came from Java. The transfer value says whether this peer takes over the reference or
		/// leaves it with the caller.
		/// </summary>
		protected TraeAudioSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/constructor[@name='TraeAudioSession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.tencent.rtmp.sharp.jni.TraeAudioSession.ITraeAudioCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/tencent/rtmp/sharp/jni/TraeAudioSession$ITraeAudioCallback;)V", "")]
		public unsafe TraeAudioSession (global::Android.Content.Context p0, global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature: two object parameters, a Context and the nested callback interface
			// (the $ marks a nested Java type), with V meaning a void return, as every constructor
			// has.
			const string __id = "(Landroid/content/Context;Lcom/tencent/rtmp/sharp/jni/TraeAudioSession$ITraeAudioCallback;)V";

			// A non-zero handle means the Java object already exists, as when Java code
			// constructed it and the runtime built this C# peer around it. Creating a second Java
			// object here would leave the peer attached to the wrong one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack and is valid only during this constructor. A
			// null Context or callback is passed as IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Passing the runtime type, not TraeAudioSession, lets a C# subclass be created as an
			// instance of its own Java class, so Java calls to its overridden methods can come
			// back into C#.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// TransferLocalRef makes this peer take over the returned reference and keep a lasting
			// one in its place. SetHandle must run between StartCreateInstance and
			// FinishCreateInstance, so the peer is attached before construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both arguments reachable until the Java constructor has returned. Otherwise
			// the collector could finalize them while their raw handles are still in use in
			// __args.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached delegate for Java's getConnectedDevice. It stays in a static field so it stays
		/// reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_getConnectedDevice;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ConnectedDevice. The runtime calls this when a C#
		/// subclass overrides that member and needs the function Java should invoke natively.
		/// JNINativeWrapper.CreateDelegate wraps n_GetConnectedDevice so managed exceptions are
		/// caught at the JNI boundary and not unwound through Java frames.
		/// </summary>
		static Delegate GetGetConnectedDeviceHandler ()
		{
			if (cb_getConnectedDevice == null)
				cb_getConnectedDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectedDevice);
			return cb_getConnectedDevice;
		}

		/// <summary>
		/// Entry point from Java. It maps the Java receiver to its C# peer and reads the virtual
		/// ConnectedDevice property, so a C# override runs. DoNotTransfer leaves the receiver
		/// reference with the JNI call frame that owns it.
		/// </summary>
		static int n_GetConnectedDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectedDevice;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy, build-once pattern for getConnectingDevice. The Func type mirrors the
		/// signature ()I: JNI environment, receiver, and an int result.
		/// </summary>
		static Delegate cb_getConnectingDevice;
#pragma warning disable 0169
		static Delegate GetGetConnectingDeviceHandler ()
		{
			if (cb_getConnectingDevice == null)
				cb_getConnectingDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectingDevice);
			return cb_getConnectingDevice;
		}

		/// <summary>
		/// Java's getConnectingDevice arrives here and is forwarded to the ConnectingDevice
		/// property on the resolved peer. The int result goes back to Java unchanged.
		/// </summary>
		static int n_GetConnectingDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectingDevice;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for getDeviceList. Despite its name, that Java method returns an int, as
		/// the Func&lt;IntPtr, IntPtr, int&gt; type shows.
		/// </summary>
		static Delegate cb_getDeviceList;
#pragma warning disable 0169
		static Delegate GetGetDeviceListHandler ()
		{
			if (cb_getDeviceList == null)
				cb_getDeviceList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceList);
			return cb_getDeviceList;
		}

		/// <summary>
		/// Forwards Java's getDeviceList to the DeviceList property. Only the int that Java returns
		/// crosses the boundary, no array.
		/// </summary>
		static int n_GetDeviceList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceList;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for getStreamType, built on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_getStreamType;
#pragma warning disable 0169
		static Delegate GetGetStreamTypeHandler ()
		{
			if (cb_getStreamType == null)
				cb_getStreamType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStreamType);
			return cb_getStreamType;
		}

		/// <summary>
		/// Forwards Java's getStreamType to the StreamType property of the resolved C# peer.
		/// </summary>
		static int n_GetStreamType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreamType;
		}
#pragma warning restore 0169

		static Delegate cb_EarAction_I;
#pragma warning disable 0169
		static Delegate GetEarAction_IHandler ()
		{
			if (cb_EarAction_I == null)
				cb_EarAction_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_EarAction_I);
			return cb_EarAction_I;
		}

		/// <summary>
		/// The int argument is passed straight through. Java int and C# int are both 32-bit signed,
		/// so no conversion is needed.
		/// </summary>
		static int n_EarAction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EarAction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for connectDevice(String). The string arrives as an IntPtr reference and
		/// becomes a C# string only inside n_ConnectDevice_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_connectDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnectDevice_Ljava_lang_String_Handler ()
		{
			if (cb_connectDevice_Ljava_lang_String_ == null)
				cb_connectDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ConnectDevice_Ljava_lang_String_);
			return cb_connectDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's connectDevice enters here. The string argument is read into a C# string before
		/// the virtual ConnectDevice runs.
		/// </summary>
		static int n_ConnectDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString builds a managed string from the Java string. DoNotTransfer leaves
			// the argument's local reference to the JNI frame, which frees it when the call
			// returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for connectHighestPriorityDevice, which takes no arguments and returns an
		/// int.
		/// </summary>
		static Delegate cb_connectHighestPriorityDevice;
#pragma warning disable 0169
		static Delegate GetConnectHighestPriorityDeviceHandler ()
		{
			if (cb_connectHighestPriorityDevice == null)
				cb_connectHighestPriorityDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ConnectHighestPriorityDevice);
			return cb_connectHighestPriorityDevice;
		}

		/// <summary>
		/// Forwards Java's connectHighestPriorityDevice to the virtual C# method on the peer.
		/// </summary>
		static int n_ConnectHighestPriorityDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectHighestPriorityDevice ();
		}
#pragma warning restore 0169

		static Delegate cb_disableDeviceSwitch;
#pragma warning disable 0169
		static Delegate GetDisableDeviceSwitchHandler ()
		{
			if (cb_disableDeviceSwitch == null)
				cb_disableDeviceSwitch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DisableDeviceSwitch);
			return cb_disableDeviceSwitch;
		}

		/// <summary>
		/// Forwards Java's disableDeviceSwitch to the C# method. A subclass override replaces the
		/// Java behaviour for calls that come from Java.
		/// </summary>
		static int n_DisableDeviceSwitch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisableDeviceSwitch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for isDeviceChangabled. That name returns an int, not a Java boolean.
		/// </summary>
		static Delegate cb_isDeviceChangabled;
#pragma warning disable 0169
		static Delegate GetIsDeviceChangabledHandler ()
		{
			if (cb_isDeviceChangabled == null)
				cb_isDeviceChangabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_IsDeviceChangabled);
			return cb_isDeviceChangabled;
		}

		/// <summary>
		/// Forwards Java's isDeviceChangabled to IsDeviceChangabled on the resolved peer.
		/// </summary>
		static int n_IsDeviceChangabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeviceChangabled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for onReceive(Context, Intent). Action is used because the Java method
		/// returns void, and its four IntPtr slots are environment, receiver, Context and Intent.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point when the Android system, or other Java code, calls onReceive on a C#
		/// subclass. Both object arguments are mapped to managed wrappers before the override runs.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed peer for the Context when there is one, and
			// otherwise builds a wrapper. DoNotTransfer keeps ownership of the reference with the
			// JNI frame.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for onReceiveCallback(Intent), a void method with one object argument.
		/// </summary>
		static Delegate cb_onReceiveCallback_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceiveCallback_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceiveCallback_Landroid_content_Intent_ == null)
				cb_onReceiveCallback_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveCallback_Landroid_content_Intent_);
			return cb_onReceiveCallback_Landroid_content_Intent_;
		}

		/// <summary>
		/// Forwards Java's onReceiveCallback to the virtual C# method after the Intent reference is
		/// mapped to a managed wrapper.
		/// </summary>
		static void n_OnReceiveCallback_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for recoverAudioFocus, signature ()I.
		/// </summary>
		static Delegate cb_recoverAudioFocus;
#pragma warning disable 0169
		static Delegate GetRecoverAudioFocusHandler ()
		{
			if (cb_recoverAudioFocus == null)
				cb_recoverAudioFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_RecoverAudioFocus);
			return cb_recoverAudioFocus;
		}

		/// <summary>
		/// Forwards Java's recoverAudioFocus to the C# method and returns its int result to Java.
		/// </summary>
		static int n_RecoverAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecoverAudioFocus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for release. That method is void with no arguments, so the delegate is an
		/// Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards Java's release to the virtual Release on the resolved peer.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for requestReleaseAudioFocus, signature ()I.
		/// </summary>
		static Delegate cb_requestReleaseAudioFocus;
#pragma warning disable 0169
		static Delegate GetRequestReleaseAudioFocusHandler ()
		{
			if (cb_requestReleaseAudioFocus == null)
				cb_requestReleaseAudioFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_RequestReleaseAudioFocus);
			return cb_requestReleaseAudioFocus;
		}

		/// <summary>
		/// Forwards Java's requestReleaseAudioFocus to the C# method.
		/// </summary>
		static int n_RequestReleaseAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestReleaseAudioFocus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for setCallback, whose only argument is an object implementing the nested
		/// callback interface.
		/// </summary>
		static Delegate cb_setCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_Handler ()
		{
			if (cb_setCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_ == null)
				cb_setCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_);
			return cb_setCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_;
		}

		/// <summary>
		/// Forwards Java's setCallback to a C# override, passing the callback as a managed
		/// interface reference.
		/// </summary>
		static void n_SetCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the Java object is the peer of a C# implementation, that object comes back.
			// Otherwise the interface's Register attribute leads the runtime to wrap it in an
			// ITraeAudioCallbackInvoker.
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for the five-argument startRing. Its delegate lists int, int, IntPtr for
		/// the Uri, IntPtr for the String and bool, after the environment and receiver, and ends
		/// with an int result.
		/// </summary>
		static Delegate cb_startRing_IILandroid_net_Uri_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetStartRing_IILandroid_net_Uri_Ljava_lang_String_ZHandler ()
		{
			if (cb_startRing_IILandroid_net_Uri_Ljava_lang_String_Z == null)
				cb_startRing_IILandroid_net_Uri_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, bool, int>) n_StartRing_IILandroid_net_Uri_Ljava_lang_String_Z);
			return cb_startRing_IILandroid_net_Uri_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java's five-argument startRing enters here. The Uri becomes a managed wrapper and the
		/// String a C# string, while the ints and the boolean pass straight through.
		/// </summary>
		static int n_StartRing_IILandroid_net_Uri_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return __this.StartRing (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for the seven-argument startRing. It adds an int and a second String to
		/// the five-argument form, so the delegate carries two string IntPtr slots.
		/// </summary>
		static Delegate cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Handler ()
		{
			if (cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_ == null)
				cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, bool, int, IntPtr, int>) n_StartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_);
			return cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_;
		}

		/// <summary>
		/// Both Java strings, native_p3 and native_p6, are read into C# strings before the
		/// seven-argument StartRing overload runs.
		/// </summary>
		static int n_StartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3, bool p4, int p5, IntPtr native_p6)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			return __this.StartRing (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for the eight-argument startRing. It is the seven-argument form with a
		/// trailing boolean, which is why bool appears twice in the delegate type.
		/// </summary>
		static Delegate cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetStartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_ZHandler ()
		{
			if (cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Z == null)
				cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, bool, int, IntPtr, bool, int>) n_StartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Z);
			return cb_startRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Z;
		}

		/// <summary>
		/// Java's eight-argument startRing enters here. The parameter order matches the JNI
		/// signature exactly, so p7 is the trailing boolean.
		/// </summary>
		static int n_StartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3, bool p4, int p5, IntPtr native_p6, bool p7)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			return __this.StartRing (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for startService(String).
		/// </summary>
		static Delegate cb_startService_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartService_Ljava_lang_String_Handler ()
		{
			if (cb_startService_Ljava_lang_String_ == null)
				cb_startService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StartService_Ljava_lang_String_);
			return cb_startService_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's startService to the C# method after its String argument is read into a
		/// managed string.
		/// </summary>
		static int n_StartService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartService (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for stopRing, signature ()I.
		/// </summary>
		static Delegate cb_stopRing;
#pragma warning disable 0169
		static Delegate GetStopRingHandler ()
		{
			if (cb_stopRing == null)
				cb_stopRing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StopRing);
			return cb_stopRing;
		}

		/// <summary>
		/// Forwards Java's stopRing to the virtual C# method.
		/// </summary>
		static int n_StopRing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopRing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for stopService, signature ()I.
		/// </summary>
		static Delegate cb_stopService;
#pragma warning disable 0169
		static Delegate GetStopServiceHandler ()
		{
			if (cb_stopService == null)
				cb_stopService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StopService);
			return cb_stopService;
		}

		/// <summary>
		/// Forwards Java's stopService to the virtual C# method.
		/// </summary>
		static int n_StopService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopService ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for voiceCallAudioParamChanged. In Func&lt;IntPtr, IntPtr, int, int,
		/// int&gt;, the first two ints are the arguments and the last is the result.
		/// </summary>
		static Delegate cb_voiceCallAudioParamChanged_II;
#pragma warning disable 0169
		static Delegate GetVoiceCallAudioParamChanged_IIHandler ()
		{
			if (cb_voiceCallAudioParamChanged_II == null)
				cb_voiceCallAudioParamChanged_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_VoiceCallAudioParamChanged_II);
			return cb_voiceCallAudioParamChanged_II;
		}

		/// <summary>
		/// Forwards both int arguments of voiceCallAudioParamChanged unchanged to the C# method.
		/// </summary>
		static int n_VoiceCallAudioParamChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VoiceCallAudioParamChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for voiceCallPostprocess, signature ()I.
		/// </summary>
		static Delegate cb_voiceCallPostprocess;
#pragma warning disable 0169
		static Delegate GetVoiceCallPostprocessHandler ()
		{
			if (cb_voiceCallPostprocess == null)
				cb_voiceCallPostprocess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_VoiceCallPostprocess);
			return cb_voiceCallPostprocess;
		}

		/// <summary>
		/// Forwards Java's voiceCallPostprocess to the virtual C# method.
		/// </summary>
		static int n_VoiceCallPostprocess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VoiceCallPostprocess ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for voiceCallPreprocess, signature (II)I.
		/// </summary>
		static Delegate cb_voiceCallPreprocess_II;
#pragma warning disable 0169
		static Delegate GetVoiceCallPreprocess_IIHandler ()
		{
			if (cb_voiceCallPreprocess_II == null)
				cb_voiceCallPreprocess_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_VoiceCallPreprocess_II);
			return cb_voiceCallPreprocess_II;
		}

		/// <summary>
		/// Forwards both int arguments of voiceCallPreprocess to the C# method and returns its int
		/// to Java.
		/// </summary>
		static int n_VoiceCallPreprocess_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VoiceCallPreprocess (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/property[last()]"
		public virtual unsafe int ConnectedDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='getConnectedDevice' and count(parameter)=0]"
			[Register ("getConnectedDevice", "()I", "GetGetConnectedDeviceHandler")]
			get {
				// If this object is exactly TraeAudioSession, the call dispatches virtually. For a
				// C# subclass, ThresholdType differs from the runtime type, so the Java
				// implementation is called non-virtually and an override reading
				// base.ConnectedDevice does not re-enter itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getConnectedDevice.()I", this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/property[last()]"
		public virtual unsafe int ConnectingDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='getConnectingDevice' and count(parameter)=0]"
			[Register ("getConnectingDevice", "()I", "GetGetConnectingDeviceHandler")]
			get {
				// A null argument pointer matches the empty parameter list of ()I. The method ID
				// is looked up on first use and cached under the key "getConnectingDevice.()I".
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getConnectingDevice.()I", this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/property[last()]"
		public virtual unsafe int DeviceList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='getDeviceList' and count(parameter)=0]"
			[Register ("getDeviceList", "()I", "GetGetDeviceListHandler")]
			get {
				// Returns only the int that Java's getDeviceList produces. Any device names reach
				// C# through the callback interface's list methods, not through this property.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDeviceList.()I", this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/property[last()]"
		public virtual unsafe int StreamType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='getStreamType' and count(parameter)=0]"
			[Register ("getStreamType", "()I", "GetGetStreamTypeHandler")]
			get {
				// Reads getStreamType through the same cached, dispatch-aware path as the other
				// getters.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getStreamType.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='EarAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("EarAction", "(I)I", "GetEarAction_IHandler")]
		public virtual unsafe int EarAction (int p0)
		{
			// JNI signature (I)I: one int in, one int out. The text before the dot is the Java
			// method name used for lookup.
			const string __id = "EarAction.(I)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A single int fills the one-slot argument block. It needs no reference handling,
				// because primitives are copied by value into JNI.
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='ExConnectDevice' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("ExConnectDevice", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void ExConnectDevice (global::Android.Content.Context p0, string p1)
		{
			// Static Java method, so it goes through StaticMethods with no receiver. Its Register
			// handler is empty because a static member cannot be overridden from C#.
			const string __id = "ExConnectDevice.(Landroid/content/Context;Ljava/lang/String;)V";
			// Creates a Java string local reference before the try, so the finally block can
			// always delete it. Local references would otherwise pile up on threads that stay in
			// native code.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the temporary Java string. GC.KeepAlive keeps the Context reachable
				// until Java has finished with its handle.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='connectDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connectDevice", "(Ljava/lang/String;)I", "GetConnectDevice_Ljava_lang_String_Handler")]
		public virtual unsafe int ConnectDevice (string p0)
		{
			// JNI signature: a String in, an int out. The C# string is turned into a fresh Java
			// string for this call only.
			const string __id = "connectDevice.(Ljava/lang/String;)I";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The return happens after the finally block runs, so the string reference is
				// freed even though the value comes straight from Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='connectHighestPriorityDevice' and count(parameter)=0]"
		[Register ("connectHighestPriorityDevice", "()I", "GetConnectHighestPriorityDeviceHandler")]
		public virtual unsafe int ConnectHighestPriorityDevice ()
		{
			// No arguments, so null is passed for the argument block. The result comes straight
			// from Java's connectHighestPriorityDevice.
			const string __id = "connectHighestPriorityDevice.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='disableDeviceSwitch' and count(parameter)=0]"
		[Register ("disableDeviceSwitch", "()I", "GetDisableDeviceSwitchHandler")]
		public virtual unsafe int DisableDeviceSwitch ()
		{
			// Calls Java's disableDeviceSwitch through the dispatch-aware instance path.
			const string __id = "disableDeviceSwitch.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='isDeviceChangabled' and count(parameter)=0]"
		[Register ("isDeviceChangabled", "()I", "GetIsDeviceChangabledHandler")]
		public virtual unsafe int IsDeviceChangabled ()
		{
			// Calls Java's isDeviceChangabled. The result is an int, because the signature ends in
			// I, not Z.
			const string __id = "isDeviceChangabled.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			// Overrides BroadcastReceiver.OnReceive so a C# call reaches the Java onReceive of
			// this class. Broadcasts delivered by Android reach any C# override through the
			// handler registered above.
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context or Intent becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='onReceiveCallback' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onReceiveCallback", "(Landroid/content/Intent;)V", "GetOnReceiveCallback_Landroid_content_Intent_Handler")]
		public virtual unsafe void OnReceiveCallback (global::Android.Content.Intent p0)
		{
			// JNI signature: one Intent argument, void result.
			const string __id = "onReceiveCallback.(Landroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Intent wrapper reachable until Java has used its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='recoverAudioFocus' and count(parameter)=0]"
		[Register ("recoverAudioFocus", "()I", "GetRecoverAudioFocusHandler")]
		public virtual unsafe int RecoverAudioFocus ()
		{
			// Calls Java's recoverAudioFocus and returns its int result unchanged.
			const string __id = "recoverAudioFocus.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Void call with no arguments, so InvokeVirtualVoidMethod is used and nothing is
			// returned.
			const string __id = "release.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='requestReleaseAudioFocus' and count(parameter)=0]"
		[Register ("requestReleaseAudioFocus", "()I", "GetRequestReleaseAudioFocusHandler")]
		public virtual unsafe int RequestReleaseAudioFocus ()
		{
			// Calls Java's requestReleaseAudioFocus and returns its int result.
			const string __id = "requestReleaseAudioFocus.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='requestSessionId' and count(parameter)=0]"
		[Register ("requestSessionId", "()J", "")]
		public static unsafe long RequestSessionId ()
		{
			// J in ()J marks a 64-bit Java long, so InvokeInt64Method is used. The method is
			// static and needs no TraeAudioSession instance.
			const string __id = "requestSessionId.()J";

			try {
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.tencent.rtmp.sharp.jni.TraeAudioSession.ITraeAudioCallback']]"
		[Register ("setCallback", "(Lcom/tencent/rtmp/sharp/jni/TraeAudioSession$ITraeAudioCallback;)V", "GetSetCallback_Lcom_tencent_rtmp_sharp_jni_TraeAudioSession_ITraeAudioCallback_Handler")]
		public virtual unsafe void SetCallback (global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback p0)
		{
			// If the callback is a C# implementation, its Handle is the Java object that stands
			// for it. Java's later calls on that object come back into the C# methods through the
			// invoker's handlers.
			const string __id = "setCallback.(Lcom/tencent/rtmp/sharp/jni/TraeAudioSession$ITraeAudioCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper reachable until Java has stored or used its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='startRing' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.net.Uri'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("startRing", "(IILandroid/net/Uri;Ljava/lang/String;Z)I", "GetStartRing_IILandroid_net_Uri_Ljava_lang_String_ZHandler")]
		public virtual unsafe int StartRing (int p0, int p1, global::Android.Net.Uri p2, string p3, bool p4)
		{
			const string __id = "startRing.(IILandroid/net/Uri;Ljava/lang/String;Z)I";
			// Only the String needs a new Java reference. The ints and the boolean travel by
			// value, and the Uri already has a handle of its own.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				// The String's local reference is deleted, and the Uri is kept alive until the
				// call returns, because only its raw handle went to Java.
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='startRing' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.net.Uri'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[Register ("startRing", "(IILandroid/net/Uri;Ljava/lang/String;ZILjava/lang/String;)I", "GetStartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_Handler")]
		public virtual unsafe int StartRing (int p0, int p1, global::Android.Net.Uri p2, string p3, bool p4, int p5, string p6)
		{
			// Seven-argument overload: the five-argument parameter list followed by an int and a
			// second String.
			const string __id = "startRing.(IILandroid/net/Uri;Ljava/lang/String;ZILjava/lang/String;)I";
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Two temporary Java strings are created here, and both are deleted in the finally
			// block.
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p6);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='startRing' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.net.Uri'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='boolean']]"
		[Register ("startRing", "(IILandroid/net/Uri;Ljava/lang/String;ZILjava/lang/String;Z)I", "GetStartRing_IILandroid_net_Uri_Ljava_lang_String_ZILjava_lang_String_ZHandler")]
		public virtual unsafe int StartRing (int p0, int p1, global::Android.Net.Uri p2, string p3, bool p4, int p5, string p6, bool p7)
		{
			const string __id = "startRing.(IILandroid/net/Uri;Ljava/lang/String;ZILjava/lang/String;Z)I";
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Eight slots, filled in the same order as the JNI signature. A reordering would
				// send values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (p7);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p6);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='startService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startService", "(Ljava/lang/String;)I", "GetStartService_Ljava_lang_String_Handler")]
		public virtual unsafe int StartService (string p0)
		{
			// JNI signature: a String in, an int out.
			const string __id = "startService.(Ljava/lang/String;)I";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The finally block deletes the temporary Java string after the call has returned
				// its value.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='stopRing' and count(parameter)=0]"
		[Register ("stopRing", "()I", "GetStopRingHandler")]
		public virtual unsafe int StopRing ()
		{
			// Calls Java's stopRing and returns its int result.
			const string __id = "stopRing.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='stopService' and count(parameter)=0]"
		[Register ("stopService", "()I", "GetStopServiceHandler")]
		public virtual unsafe int StopService ()
		{
			// Calls Java's stopService and returns its int result.
			const string __id = "stopService.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='voiceCallAudioParamChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("voiceCallAudioParamChanged", "(II)I", "GetVoiceCallAudioParamChanged_IIHandler")]
		public virtual unsafe int VoiceCallAudioParamChanged (int p0, int p1)
		{
			// JNI signature (II)I: two ints in, one int out.
			const string __id = "voiceCallAudioParamChanged.(II)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='voiceCallPostprocess' and count(parameter)=0]"
		[Register ("voiceCallPostprocess", "()I", "GetVoiceCallPostprocessHandler")]
		public virtual unsafe int VoiceCallPostprocess ()
		{
			// Calls Java's voiceCallPostprocess with no arguments.
			const string __id = "voiceCallPostprocess.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/method[@name='voiceCallPreprocess' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("voiceCallPreprocess", "(II)I", "GetVoiceCallPreprocess_IIHandler")]
		public virtual unsafe int VoiceCallPreprocess (int p0, int p1)
		{
			// JNI signature (II)I, like voiceCallAudioParamChanged. Both int arguments are passed
			// by value.
			const string __id = "voiceCallPreprocess.(II)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One lookup table shared by all instances. It ties the JNI class name to this C# type and
		/// caches method IDs under the "name.signature" keys used above. Every property and method
		/// of the class reads it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/sharp/jni/TraeAudioSession", typeof (TraeAudioSession));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']"
		[Register ("com/tencent/rtmp/sharp/jni/TraeAudioSession$ITraeAudioCallback", "", "Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker")]
		public interface ITraeAudioCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onAudioRouteSwitchEnd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
			[Register ("onAudioRouteSwitchEnd", "(Ljava/lang/String;J)V", "GetOnAudioRouteSwitchEnd_Ljava_lang_String_JHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnAudioRouteSwitchEnd (string p0, long p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onAudioRouteSwitchStart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("onAudioRouteSwitchStart", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnAudioRouteSwitchStart (string p0, string p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onConnectDeviceRes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
			[Register ("onConnectDeviceRes", "(ILjava/lang/String;Z)V", "GetOnConnectDeviceRes_ILjava_lang_String_ZHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnConnectDeviceRes (int p0, string p1, bool p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onDeviceChangabledUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onDeviceChangabledUpdate", "(Z)V", "GetOnDeviceChangabledUpdate_ZHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnDeviceChangabledUpdate (bool p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onDeviceListUpdate' and count(parameter)=4 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
			[Register ("onDeviceListUpdate", "([Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnDeviceListUpdate (string[] p0, string p1, string p2, string p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onGetConnectedDeviceRes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("onGetConnectedDeviceRes", "(ILjava/lang/String;)V", "GetOnGetConnectedDeviceRes_ILjava_lang_String_Handler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnGetConnectedDeviceRes (int p0, string p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onGetConnectingDeviceRes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("onGetConnectingDeviceRes", "(ILjava/lang/String;)V", "GetOnGetConnectingDeviceRes_ILjava_lang_String_Handler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnGetConnectingDeviceRes (int p0, string p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onGetDeviceListRes' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			[Register ("onGetDeviceListRes", "(I[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnGetDeviceListRes (int p0, string[] p1, string p2, string p3, string p4);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onGetStreamTypeRes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onGetStreamTypeRes", "(II)V", "GetOnGetStreamTypeRes_IIHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnGetStreamTypeRes (int p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onIsDeviceChangabledRes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[Register ("onIsDeviceChangabledRes", "(IZ)V", "GetOnIsDeviceChangabledRes_IZHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnIsDeviceChangabledRes (int p0, bool p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onRingCompletion' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("onRingCompletion", "(ILjava/lang/String;)V", "GetOnRingCompletion_ILjava_lang_String_Handler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnRingCompletion (int p0, string p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onServiceStateUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onServiceStateUpdate", "(Z)V", "GetOnServiceStateUpdate_ZHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnServiceStateUpdate (bool p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onStreamTypeUpdate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onStreamTypeUpdate", "(I)V", "GetOnStreamTypeUpdate_IHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnStreamTypeUpdate (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.sharp.jni']/class[@name='TraeAudioSession']/interface[@name='TraeAudioSession.ITraeAudioCallback']/method[@name='onVoicecallPreprocessRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onVoicecallPreprocessRes", "(I)V", "GetOnVoicecallPreprocessRes_IHandler:Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession/ITraeAudioCallbackInvoker, TXLiteAVSDKBinding")]
			void OnVoicecallPreprocessRes (int p0);
		}

		/// <summary>
		/// Maps the invoker to the callback interface's Java name. DoNotGenerateAcw marks that it
		/// gets no Java class of its own, because it only wraps Java objects that already implement
		/// the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/rtmp/sharp/jni/TraeAudioSession$ITraeAudioCallback", DoNotGenerateAcw=true)]
		internal class ITraeAudioCallbackInvoker : global::Java.Lang.Object, ITraeAudioCallback {

			/// <summary>
			/// Table for the interface's Java class. It is used for type checks and the dispatch
			/// threshold, not for the invoker's own method calls.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/sharp/jni/TraeAudioSession$ITraeAudioCallback", typeof (ITraeAudioCallbackInvoker));

			/// <summary>
			/// Reference to the concrete Java class of the wrapped object, not the interface.
			/// Method IDs are looked up from it, it belongs to this instance, and Dispose releases
			/// it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, used by Validate to check that a handle really implements
			/// ITraeAudioCallback.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class held by this instance, so each invoker's threshold is the
			/// real class of the object it wraps.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a handle to an ITraeAudioCallback. It returns an existing C# peer when there is
			/// one, otherwise a wrapper, and transfer decides who owns the handle.
			/// </summary>
			public static ITraeAudioCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TraeAudioSession.ITraeAudioCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, before the handle is stored. A handle
			/// to an object that does not implement the interface is rejected before any peer
			/// exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception names the Java class actually found, so a mismatched object passed
				// from Java is easy to identify.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.rtmp.sharp.jni.TraeAudioSession.ITraeAudioCallback"));
				return handle;
			}

			/// <summary>
			/// Releases this instance's class reference whether disposing is true or false. Zeroing
			/// the field makes a second call skip the delete, and the base then releases the object
			/// handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
					if (class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (class_ref);
					class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first through the base call. The class lookup below can therefore
			/// assume Handle refers to a valid implementation of the interface.
			/// </summary>
			public ITraeAudioCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it outlives the current JNI frame. The local one is then deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Handler cache used when a C# class implements the interface. The interface's
			/// Register connector string names these handlers and this invoker type, so the runtime
			/// finds them here.
			/// </summary>
			static Delegate cb_onAudioRouteSwitchEnd_Ljava_lang_String_J;
#pragma warning disable 0169
			static Delegate GetOnAudioRouteSwitchEnd_Ljava_lang_String_JHandler ()
			{
				if (cb_onAudioRouteSwitchEnd_Ljava_lang_String_J == null)
					cb_onAudioRouteSwitchEnd_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnAudioRouteSwitchEnd_Ljava_lang_String_J);
				return cb_onAudioRouteSwitchEnd_Ljava_lang_String_J;
			}

			/// <summary>
			/// Entry point when Java calls onAudioRouteSwitchEnd on the Java object that stands for
			/// a C# implementation. The J (long) argument arrives as a 64-bit C# long without
			/// conversion.
			/// </summary>
			static void n_OnAudioRouteSwitchEnd_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioRouteSwitchEnd (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache, zero until the first call. It is kept per instance because each
			/// invoker may wrap a different concrete Java class.
			/// </summary>
			IntPtr id_onAudioRouteSwitchEnd_Ljava_lang_String_J;
			/// <summary>
			/// Calls onAudioRouteSwitchEnd on the wrapped Java object with ordinary virtual
			/// dispatch, so the object's own implementation runs.
			/// </summary>
			public unsafe void OnAudioRouteSwitchEnd (string p0, long p1)
			{
				if (id_onAudioRouteSwitchEnd_Ljava_lang_String_J == IntPtr.Zero)
					id_onAudioRouteSwitchEnd_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "onAudioRouteSwitchEnd", "(Ljava/lang/String;J)V");
				// The C# string becomes a temporary Java string, and its local reference is
				// deleted once CallVoidMethod returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onAudioRouteSwitchEnd_Ljava_lang_String_J, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Handler cache for onAudioRouteSwitchStart, which takes two Strings and returns void.
			/// </summary>
			static Delegate cb_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_);
				return cb_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads both Java strings into C# strings before calling the C# implementation's
			/// OnAudioRouteSwitchStart.
			/// </summary>
			static void n_OnAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioRouteSwitchStart (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_;
			public unsafe void OnAudioRouteSwitchStart (string p0, string p1)
			{
				// Looks up the method ID once on this instance's concrete class, using the exact
				// signature "(Ljava/lang/String;Ljava/lang/String;)V".
				if (id_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAudioRouteSwitchStart", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Both temporary Java strings are passed as JValue slots and deleted after the
				// call returns.
				JNIEnv.CallVoidMethod  (Handle, id_onAudioRouteSwitchStart_Ljava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Handler cache for onConnectDeviceRes, whose arguments are an int, a String and a
			/// boolean.
			/// </summary>
			static Delegate cb_onConnectDeviceRes_ILjava_lang_String_Z;
#pragma warning disable 0169
			static Delegate GetOnConnectDeviceRes_ILjava_lang_String_ZHandler ()
			{
				if (cb_onConnectDeviceRes_ILjava_lang_String_Z == null)
					cb_onConnectDeviceRes_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, bool>) n_OnConnectDeviceRes_ILjava_lang_String_Z);
				return cb_onConnectDeviceRes_ILjava_lang_String_Z;
			}

			/// <summary>
			/// Forwards Java's onConnectDeviceRes to the C# implementation. Only the String
			/// argument needs conversion.
			/// </summary>
			static void n_OnConnectDeviceRes_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectDeviceRes (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_onConnectDeviceRes_ILjava_lang_String_Z;
			/// <summary>
			/// Calls onConnectDeviceRes on the wrapped Java object. The int and boolean go by
			/// value, and only the String is created and then freed.
			/// </summary>
			public unsafe void OnConnectDeviceRes (int p0, string p1, bool p2)
			{
				if (id_onConnectDeviceRes_ILjava_lang_String_Z == IntPtr.Zero)
					id_onConnectDeviceRes_ILjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onConnectDeviceRes", "(ILjava/lang/String;Z)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onConnectDeviceRes_ILjava_lang_String_Z, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Handler cache for onDeviceChangabledUpdate, a single-boolean void method.
			/// </summary>
			static Delegate cb_onDeviceChangabledUpdate_Z;
#pragma warning disable 0169
			static Delegate GetOnDeviceChangabledUpdate_ZHandler ()
			{
				if (cb_onDeviceChangabledUpdate_Z == null)
					cb_onDeviceChangabledUpdate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDeviceChangabledUpdate_Z);
				return cb_onDeviceChangabledUpdate_Z;
			}

			/// <summary>
			/// Forwards Java's onDeviceChangabledUpdate to the C# implementation with the boolean
			/// unchanged.
			/// </summary>
			static void n_OnDeviceChangabledUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceChangabledUpdate (p0);
			}
#pragma warning restore 0169

			IntPtr id_onDeviceChangabledUpdate_Z;
			/// <summary>
			/// Looks up the method ID on first use, then calls the wrapped Java object. No
			/// references are created, so there is nothing to free.
			/// </summary>
			public unsafe void OnDeviceChangabledUpdate (bool p0)
			{
				if (id_onDeviceChangabledUpdate_Z == IntPtr.Zero)
					id_onDeviceChangabledUpdate_Z = JNIEnv.GetMethodID (class_ref, "onDeviceChangabledUpdate", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onDeviceChangabledUpdate_Z, __args);
			}

			/// <summary>
			/// Handler cache for onDeviceListUpdate. Its first argument is a String[], passed as
			/// one IntPtr array reference.
			/// </summary>
			static Delegate cb_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java's onDeviceListUpdate. The String[] is copied into a C# string[]
			/// and the three Strings into C# strings before the C# implementation runs.
			/// </summary>
			static void n_OnDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray builds a managed copy, so changes the C# code makes to the elements do
				// not reach Java by themselves.
				string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceListUpdate (p0, p1, p2, p3);
				// Writes the possibly changed elements back into the Java array, so the Java
				// caller sees them. This is skipped when Java passed a null array.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			IntPtr id_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			public unsafe void OnDeviceListUpdate (string[] p0, string p1, string p2, string p3)
			{
				if (id_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDeviceListUpdate", "([Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// Builds a temporary Java String[] from the managed array, element by element, so
				// it can be passed as an object argument.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod  (Handle, id_onDeviceListUpdate_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				// After the call, copies any element changes Java made back into the caller's
				// managed array and frees the temporary. With a null p0 there is nothing to copy
				// or free.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}

			/// <summary>
			/// Handler cache for onGetConnectedDeviceRes, whose arguments are an int and a String.
			/// </summary>
			static Delegate cb_onGetConnectedDeviceRes_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnGetConnectedDeviceRes_ILjava_lang_String_Handler ()
			{
				if (cb_onGetConnectedDeviceRes_ILjava_lang_String_ == null)
					cb_onGetConnectedDeviceRes_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetConnectedDeviceRes_ILjava_lang_String_);
				return cb_onGetConnectedDeviceRes_ILjava_lang_String_;
			}

			/// <summary>
			/// Forwards Java's onGetConnectedDeviceRes to the C# implementation after reading the
			/// String into a C# string.
			/// </summary>
			static void n_OnGetConnectedDeviceRes_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnGetConnectedDeviceRes (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onGetConnectedDeviceRes_ILjava_lang_String_;
			/// <summary>
			/// Calls onGetConnectedDeviceRes on the wrapped Java object, using a temporary Java
			/// string for the second argument.
			/// </summary>
			public unsafe void OnGetConnectedDeviceRes (int p0, string p1)
			{
				if (id_onGetConnectedDeviceRes_ILjava_lang_String_ == IntPtr.Zero)
					id_onGetConnectedDeviceRes_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetConnectedDeviceRes", "(ILjava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onGetConnectedDeviceRes_ILjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Handler cache for onGetConnectingDeviceRes, which has the same
			/// (ILjava/lang/String;)V shape as onGetConnectedDeviceRes.
			/// </summary>
			static Delegate cb_onGetConnectingDeviceRes_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnGetConnectingDeviceRes_ILjava_lang_String_Handler ()
			{
				if (cb_onGetConnectingDeviceRes_ILjava_lang_String_ == null)
					cb_onGetConnectingDeviceRes_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetConnectingDeviceRes_ILjava_lang_String_);
				return cb_onGetConnectingDeviceRes_ILjava_lang_String_;
			}

			/// <summary>
			/// Forwards Java's onGetConnectingDeviceRes to the C# implementation.
			/// </summary>
			static void n_OnGetConnectingDeviceRes_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnGetConnectingDeviceRes (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onGetConnectingDeviceRes_ILjava_lang_String_;
			/// <summary>
			/// Calls onGetConnectingDeviceRes on the wrapped Java object and frees the temporary
			/// string afterwards.
			/// </summary>
			public unsafe void OnGetConnectingDeviceRes (int p0, string p1)
			{
				if (id_onGetConnectingDeviceRes_ILjava_lang_String_ == IntPtr.Zero)
					id_onGetConnectingDeviceRes_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetConnectingDeviceRes", "(ILjava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onGetConnectingDeviceRes_ILjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Handler cache for onGetDeviceListRes: an int, a String[] and three Strings,
			/// returning void.
			/// </summary>
			static Delegate cb_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java's onGetDeviceListRes. Here the array is the second argument,
			/// p1, so the copy-back below uses p1 and native_p1.
			/// </summary>
			static void n_OnGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnGetDeviceListRes (p0, p1, p2, p3, p4);
				// Copies element changes made by the C# implementation back into the Java array.
				// This is skipped for a null array.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			IntPtr id_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Passes the managed array as a temporary Java String[]. Element changes made on the
			/// Java side are copied back after the call.
			/// </summary>
			public unsafe void OnGetDeviceListRes (int p0, string[] p1, string p2, string p3, string p4)
			{
				if (id_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetDeviceListRes", "(I[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				JNIEnv.CallVoidMethod  (Handle, id_onGetDeviceListRes_IarrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				// The array reference is freed only when one was created. The three string
				// references are freed whether or not they are null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}

			/// <summary>
			/// Handler cache for onGetStreamTypeRes, signature (II)V.
			/// </summary>
			static Delegate cb_onGetStreamTypeRes_II;
#pragma warning disable 0169
			static Delegate GetOnGetStreamTypeRes_IIHandler ()
			{
				if (cb_onGetStreamTypeRes_II == null)
					cb_onGetStreamTypeRes_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnGetStreamTypeRes_II);
				return cb_onGetStreamTypeRes_II;
			}

			/// <summary>
			/// Forwards both int arguments of onGetStreamTypeRes unchanged to the C#
			/// implementation.
			/// </summary>
			static void n_OnGetStreamTypeRes_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnGetStreamTypeRes (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onGetStreamTypeRes_II;
			/// <summary>
			/// Calls onGetStreamTypeRes on the wrapped Java object. Both arguments are primitives,
			/// so no references are created or freed.
			/// </summary>
			public unsafe void OnGetStreamTypeRes (int p0, int p1)
			{
				if (id_onGetStreamTypeRes_II == IntPtr.Zero)
					id_onGetStreamTypeRes_II = JNIEnv.GetMethodID (class_ref, "onGetStreamTypeRes", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onGetStreamTypeRes_II, __args);
			}

			/// <summary>
			/// Handler cache for onIsDeviceChangabledRes, whose arguments are an int and a boolean.
			/// </summary>
			static Delegate cb_onIsDeviceChangabledRes_IZ;
#pragma warning disable 0169
			static Delegate GetOnIsDeviceChangabledRes_IZHandler ()
			{
				if (cb_onIsDeviceChangabledRes_IZ == null)
					cb_onIsDeviceChangabledRes_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_OnIsDeviceChangabledRes_IZ);
				return cb_onIsDeviceChangabledRes_IZ;
			}

			/// <summary>
			/// Forwards Java's onIsDeviceChangabledRes to the C# implementation with both values
			/// unchanged.
			/// </summary>
			static void n_OnIsDeviceChangabledRes_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnIsDeviceChangabledRes (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onIsDeviceChangabledRes_IZ;
			/// <summary>
			/// Calls onIsDeviceChangabledRes on the wrapped Java object, passing the bool as a JNI
			/// boolean JValue.
			/// </summary>
			public unsafe void OnIsDeviceChangabledRes (int p0, bool p1)
			{
				if (id_onIsDeviceChangabledRes_IZ == IntPtr.Zero)
					id_onIsDeviceChangabledRes_IZ = JNIEnv.GetMethodID (class_ref, "onIsDeviceChangabledRes", "(IZ)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onIsDeviceChangabledRes_IZ, __args);
			}

			/// <summary>
			/// Handler cache for onRingCompletion, whose arguments are an int and a String.
			/// </summary>
			static Delegate cb_onRingCompletion_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnRingCompletion_ILjava_lang_String_Handler ()
			{
				if (cb_onRingCompletion_ILjava_lang_String_ == null)
					cb_onRingCompletion_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnRingCompletion_ILjava_lang_String_);
				return cb_onRingCompletion_ILjava_lang_String_;
			}

			/// <summary>
			/// Forwards Java's onRingCompletion to the C# implementation after reading its String
			/// argument.
			/// </summary>
			static void n_OnRingCompletion_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnRingCompletion (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onRingCompletion_ILjava_lang_String_;
			/// <summary>
			/// Calls onRingCompletion on the wrapped Java object and frees the temporary string
			/// after the call.
			/// </summary>
			public unsafe void OnRingCompletion (int p0, string p1)
			{
				if (id_onRingCompletion_ILjava_lang_String_ == IntPtr.Zero)
					id_onRingCompletion_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRingCompletion", "(ILjava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onRingCompletion_ILjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Handler cache for onServiceStateUpdate, a single-boolean void method.
			/// </summary>
			static Delegate cb_onServiceStateUpdate_Z;
#pragma warning disable 0169
			static Delegate GetOnServiceStateUpdate_ZHandler ()
			{
				if (cb_onServiceStateUpdate_Z == null)
					cb_onServiceStateUpdate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnServiceStateUpdate_Z);
				return cb_onServiceStateUpdate_Z;
			}

			/// <summary>
			/// Forwards Java's onServiceStateUpdate to the C# implementation.
			/// </summary>
			static void n_OnServiceStateUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceStateUpdate (p0);
			}
#pragma warning restore 0169

			IntPtr id_onServiceStateUpdate_Z;
			/// <summary>
			/// Calls onServiceStateUpdate on the wrapped Java object, caching the method ID on the
			/// first call.
			/// </summary>
			public unsafe void OnServiceStateUpdate (bool p0)
			{
				if (id_onServiceStateUpdate_Z == IntPtr.Zero)
					id_onServiceStateUpdate_Z = JNIEnv.GetMethodID (class_ref, "onServiceStateUpdate", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onServiceStateUpdate_Z, __args);
			}

			/// <summary>
			/// Handler cache for onStreamTypeUpdate, signature (I)V.
			/// </summary>
			static Delegate cb_onStreamTypeUpdate_I;
#pragma warning disable 0169
			static Delegate GetOnStreamTypeUpdate_IHandler ()
			{
				if (cb_onStreamTypeUpdate_I == null)
					cb_onStreamTypeUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnStreamTypeUpdate_I);
				return cb_onStreamTypeUpdate_I;
			}

			/// <summary>
			/// Forwards Java's onStreamTypeUpdate to the C# implementation with the int unchanged.
			/// </summary>
			static void n_OnStreamTypeUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStreamTypeUpdate (p0);
			}
#pragma warning restore 0169

			IntPtr id_onStreamTypeUpdate_I;
			/// <summary>
			/// Calls onStreamTypeUpdate on the wrapped Java object, with a single int JValue as the
			/// only argument.
			/// </summary>
			public unsafe void OnStreamTypeUpdate (int p0)
			{
				if (id_onStreamTypeUpdate_I == IntPtr.Zero)
					id_onStreamTypeUpdate_I = JNIEnv.GetMethodID (class_ref, "onStreamTypeUpdate", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onStreamTypeUpdate_I, __args);
			}

			/// <summary>
			/// Handler cache for onVoicecallPreprocessRes. The lowercase c in its name must match
			/// the Java method exactly, or the lookup fails.
			/// </summary>
			static Delegate cb_onVoicecallPreprocessRes_I;
#pragma warning disable 0169
			static Delegate GetOnVoicecallPreprocessRes_IHandler ()
			{
				if (cb_onVoicecallPreprocessRes_I == null)
					cb_onVoicecallPreprocessRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnVoicecallPreprocessRes_I);
				return cb_onVoicecallPreprocessRes_I;
			}

			/// <summary>
			/// Forwards Java's onVoicecallPreprocessRes to the C# implementation.
			/// </summary>
			static void n_OnVoicecallPreprocessRes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.Sharp.Jni.TraeAudioSession.ITraeAudioCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVoicecallPreprocessRes (p0);
			}
#pragma warning restore 0169

			IntPtr id_onVoicecallPreprocessRes_I;
			/// <summary>
			/// Calls onVoicecallPreprocessRes on the wrapped Java object. The method ID is found on
			/// this instance's class by the exact name "onVoicecallPreprocessRes".
			/// </summary>
			public unsafe void OnVoicecallPreprocessRes (int p0)
			{
				if (id_onVoicecallPreprocessRes_I == IntPtr.Zero)
					id_onVoicecallPreprocessRes_I = JNIEnv.GetMethodID (class_ref, "onVoicecallPreprocessRes", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onVoicecallPreprocessRes_I, __args);
			}

		}
	}
}

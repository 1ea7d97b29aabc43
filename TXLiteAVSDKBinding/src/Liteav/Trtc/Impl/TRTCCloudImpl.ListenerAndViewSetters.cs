/*
 * Connects a group of TRTCCloudImpl setter and listener methods in both directions between .NET
 * and their Java counterparts over JNI. Most methods come in three parts. A static Get…Handler
 * builds a delegate once and caches it in a static field. A static n_… callback is what Java
 * reaches through that delegate; it turns raw JNI handles back into managed objects and calls the
 * virtual managed member. A public override packs its arguments into a stack array and calls the
 * Java method virtually by name and JNI signature. Java object arguments go across as their
 * Handle, or as IntPtr.Zero for null, and GC.KeepAlive holds them until the call returns. String
 * arguments become JNI local references, which are freed in a finally block.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.OS;
using Android.Content;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']"
    public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback
		{
		/// <summary>
		/// Java-to-managed entry for setGreenScreenFile. The bool from the managed member is handed
		/// straight back to the Java caller as the JNI boolean result.
		/// </summary>
		static bool n_SetGreenScreenFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming handle with the JNI caller, so this
			// wrapper neither deletes nor adopts it. GetObject yields the managed peer that stands
			// for this Java instance.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. The Java handle stays owned by the
			// caller, so nothing is released here.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so an override in a managed subclass receives the call.
			return __this.SetGreenScreenFile (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setGreenScreenFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setGreenScreenFile", "(Ljava/lang/String;)Z", "GetSetGreenScreenFile_Ljava_lang_String_Handler")]
		public override unsafe bool SetGreenScreenFile (string p0)
		{
			// NewString creates a JNI local reference to a Java copy of p0. It has to be released
			// after the call, which the finally block does even when the Java method throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The try begins after NewString, so the finally only deletes a reference that was
			// actually created.
			try {
				// stackalloc keeps the argument block on this frame with no heap allocation. The
				// pointer is valid only until the method returns, which is enough because the
				// invoke is synchronous. One slot matches the single parameter in
				// "(Ljava/lang/String;)Z".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id is the Java method name, a dot, then its JNI signature.
				// "(Ljava/lang/String;)Z" reads as one String parameter returning boolean. The id
				// must name an existing Java method for the virtual lookup to find it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setGreenScreenFile.(Ljava/lang/String;)Z", this, __args);
			} finally {
				// Local references are a limited per-thread JNI resource, so releasing this one
				// keeps repeated calls from piling them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}


#pragma warning disable 1591

		/// <summary>
		/// Connector named in the Register attribute on SetListener. It hands the runtime a
		/// delegate to n_SetListener…, built on first request and then reused by every instance,
		/// because the cache field is static.
		/// </summary>
		static Delegate GetSetListener_Lcom_tencent_trtc_TRTCCloudListener_Handler ()
		{
			// Only the first request builds the delegate. The Action shape is (JNIEnv pointer,
			// Java this handle, listener handle), matching the Java signature
			// "(Lcom/tencent/trtc/TRTCCloudListener;)V" plus the two JNI leading arguments.
			if (cb_setListener_Lcom_tencent_trtc_TRTCCloudListener_ == null)
				cb_setListener_Lcom_tencent_trtc_TRTCCloudListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_tencent_trtc_TRTCCloudListener_);
			return cb_setListener_Lcom_tencent_trtc_TRTCCloudListener_;
		}

		/// <summary>
		/// Reached from Java when setListener runs on a Java object that is backed by this managed
		/// peer.
		/// </summary>
		static void n_SetListener_Lcom_tencent_trtc_TRTCCloudListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as a TRTCCloudListener without taking ownership, the
			// same as the this handle above.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.tencent.trtc.TRTCCloudListener']]"
		[Register ("setListener", "(Lcom/tencent/trtc/TRTCCloudListener;)V", "GetSetListener_Lcom_tencent_trtc_TRTCCloudListener_Handler")]
		public override unsafe void SetListener (global::Com.Tencent.Trtc.TRTCCloudListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent to Java as IntPtr.Zero, which Java sees as null. Otherwise
			// the peer's Handle is the JNI reference to its Java object.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setListener.(Lcom/tencent/trtc/TRTCCloudListener;)V", this, __args);
			// KeepAlive keeps p0 reachable until after the Java call, so the managed peer behind
			// the handle just passed cannot be collected while Java is using it.
			global::System.GC.KeepAlive (p0);
		}


		/// <summary>
		/// Connector for setListenerHandler, cached the same way. The delegate takes (env, this,
		/// Handler handle) and returns nothing.
		/// </summary>
		static Delegate GetSetListenerHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_setListenerHandler_Landroid_os_Handler_ == null)
				cb_setListenerHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListenerHandler_Landroid_os_Handler_);
			return cb_setListenerHandler_Landroid_os_Handler_;
		}

		static void n_SetListenerHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed TRTCCloudImpl for the calling Java object. The Handler argument
			// is resolved on the next line.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListenerHandler (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setListenerHandler' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
		[Register ("setListenerHandler", "(Landroid/os/Handler;)V", "GetSetListenerHandler_Landroid_os_Handler_Handler")]
		public override unsafe void SetListenerHandler (global::Android.OS.Handler p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Handler becomes IntPtr.Zero, that is, Java null. Any other value passes the
			// Handler's own JNI reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setListenerHandler.(Landroid/os/Handler;)V", this, __args);
			// Holds the Handler peer alive until setListenerHandler has returned in Java.
			global::System.GC.KeepAlive (p0);
		}


		/// <summary>
		/// The last type argument of this Func is the return type. The shape is (env, this, int,
		/// int, listener handle) → int, which matches "(IILcom/…TRTCVideoRenderListener;)I".
		/// </summary>
		static Delegate GetSetLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler ()
		{
			if (cb_setLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_ == null)
				cb_setLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int>) n_SetLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_);
			return cb_setLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_;
		}

		/// <summary>
		/// Callback that returns an int. The managed result becomes the int that Java receives.
		/// </summary>
		static int n_SetLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives typed as the ITRTCVideoRenderListener interface, so GetObject
			// looks up the managed object wrapping that Java reference.
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.SetLocalVideoRenderListener (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setLocalVideoRenderListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.trtc.TRTCCloudListener.TRTCVideoRenderListener']]"
		[Register ("setLocalVideoRenderListener", "(IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I", "GetSetLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler")]
		public override unsafe int SetLocalVideoRenderListener (int p0, int p1, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener p2)
		{
			// In JNI form, $ separates the nested TRTCVideoRenderListener from its outer
			// TRTCCloudListener, while the metadata path above writes a dot.
			const string __id = "setLocalVideoRenderListener.(IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I";
			// Three slots, in Java parameter order: p0 at index 0, p1 at index 1, the listener at
			// index 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Casting through object lets an interface value reach Java.Lang.Object.Handle. An
			// implementation that does not derive from Java.Lang.Object makes this cast throw
			// InvalidCastException before Java is called.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p2).Handle);
			// The result is stored in __rm so that KeepAlive can run after the call and before the
			// method returns.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// Only the listener needs to stay alive here. p0 and p1 are ints copied by value into
			// the argument block.
			global::System.GC.KeepAlive (p2);
			return __rm;
		}


		/// <summary>
		/// Connector for setLocalViewFillMode. The method takes only an int, so the delegate is
		/// Action&lt;env, this, int&gt;.
		/// </summary>
		static Delegate GetSetLocalViewFillMode_IHandler ()
		{
			if (cb_setLocalViewFillMode_I == null)
				cb_setLocalViewFillMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLocalViewFillMode_I);
			return cb_setLocalViewFillMode_I;
		}

		/// <summary>
		/// The int arrives as a plain value. Only the this handle needs converting to a managed
		/// object.
		/// </summary>
		static void n_SetLocalViewFillMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocalViewFillMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setLocalViewFillMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLocalViewFillMode", "(I)V", "GetSetLocalViewFillMode_IHandler")]
		public override unsafe void SetLocalViewFillMode (int p0)
		{
			// One int slot. No cleanup or KeepAlive is needed, because no reference goes to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// "(I)V" means one int and a void result. p0 is forwarded unchanged with no range
			// check here, so any int, negatives included, reaches Java as is.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocalViewFillMode.(I)V", this, __args);
		}


		/// <summary>
		/// Connector for setLocalViewMirror. It has the same int-only shape and caching as the
		/// fill-mode connector.
		/// </summary>
		static Delegate GetSetLocalViewMirror_IHandler ()
		{
			if (cb_setLocalViewMirror_I == null)
				cb_setLocalViewMirror_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLocalViewMirror_I);
			return cb_setLocalViewMirror_I;
		}

		static void n_SetLocalViewMirror_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Finds the managed instance and hands p0 on untouched.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocalViewMirror (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setLocalViewMirror' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLocalViewMirror", "(I)V", "GetSetLocalViewMirror_IHandler")]
		public override unsafe void SetLocalViewMirror (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Forwards p0 to Java unchanged. For example, p0 = 2 arrives in setLocalViewMirror as
			// 2.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocalViewMirror.(I)V", this, __args);
		}


		/// <summary>
		/// Connector for setLocalViewRotation, with delegate shape Action&lt;env, this, int&gt;.
		/// </summary>
		static Delegate GetSetLocalViewRotation_IHandler ()
		{
			if (cb_setLocalViewRotation_I == null)
				cb_setLocalViewRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLocalViewRotation_I);
			return cb_setLocalViewRotation_I;
		}

		static void n_SetLocalViewRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The this handle is resolved without taking ownership, as in every callback here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocalViewRotation (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setLocalViewRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLocalViewRotation", "(I)V", "GetSetLocalViewRotation_IHandler")]
		public override unsafe void SetLocalViewRotation (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// No argument conversion beyond packing the int.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocalViewRotation.(I)V", this, __args);
		}


		/// <summary>
		/// Connector for setMicVolumeOnMixing, built once and then served from the static cache.
		/// </summary>
		static Delegate GetSetMicVolumeOnMixing_IHandler ()
		{
			if (cb_setMicVolumeOnMixing_I == null)
				cb_setMicVolumeOnMixing_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMicVolumeOnMixing_I);
			return cb_setMicVolumeOnMixing_I;
		}

		static void n_SetMicVolumeOnMixing_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the peer, then calls the virtual member with the raw int.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMicVolumeOnMixing (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setMicVolumeOnMixing' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMicVolumeOnMixing", "(I)V", "GetSetMicVolumeOnMixing_IHandler")]
		public override unsafe void SetMicVolumeOnMixing (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// p0 goes to Java as given. Clamping or validation, if there is any, is left to the
			// Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMicVolumeOnMixing.(I)V", this, __args);
		}


		/// <summary>
		/// Connector for setMixTranscodingConfig. The config arrives as a single object handle.
		/// </summary>
		static Delegate GetSetMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_Handler ()
		{
			if (cb_setMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_ == null)
				cb_setMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_);
			return cb_setMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_;
		}

		static void n_SetMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the nested TRTCCloudDef.TRTCTranscodingConfig handle without taking ownership
			// of it.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudDef.TRTCTranscodingConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMixTranscodingConfig (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setMixTranscodingConfig' and count(parameter)=1 and parameter[1][@type='com.tencent.trtc.TRTCCloudDef.TRTCTranscodingConfig']]"
		[Register ("setMixTranscodingConfig", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig;)V", "GetSetMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_Handler")]
		public override unsafe void SetMixTranscodingConfig (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCTranscodingConfig p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null config is passed to Java as null through IntPtr.Zero.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMixTranscodingConfig.(Lcom/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig;)V", this, __args);
			// Keeps the config peer alive until Java has finished with the handle.
			global::System.GC.KeepAlive (p0);
		}


		/// <summary>
		/// Connector for setMotionMute. The Z in its signature is a JNI boolean, so the delegate
		/// takes a bool.
		/// </summary>
		static Delegate GetSetMotionMute_ZHandler ()
		{
			if (cb_setMotionMute_Z == null)
				cb_setMotionMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMotionMute_Z);
			return cb_setMotionMute_Z;
		}

		static void n_SetMotionMute_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The bool comes from JNI already converted, so only the this handle needs to be
			// resolved.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMotionMute (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setMotionMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMotionMute", "(Z)V", "GetSetMotionMute_ZHandler")]
		public override unsafe void SetMotionMute (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// "(Z)V" means one boolean and a void result. The bool is packed into a single JNI
			// argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMotionMute.(Z)V", this, __args);
		}


		/// <summary>
		/// Connector for setNetworkQosParam. It carries one TRTCNetworkQosParam handle.
		/// </summary>
		static Delegate GetSetNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_Handler ()
		{
			if (cb_setNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_ == null)
				cb_setNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_);
			return cb_setNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_;
		}

		static void n_SetNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The nested TRTCCloudDef type is resolved from its handle with ownership left to the
			// caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudDef.TRTCNetworkQosParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNetworkQosParam (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setNetworkQosParam' and count(parameter)=1 and parameter[1][@type='com.tencent.trtc.TRTCCloudDef.TRTCNetworkQosParam']]"
		[Register ("setNetworkQosParam", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam;)V", "GetSetNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_Handler")]
		public override unsafe void SetNetworkQosParam (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCNetworkQosParam p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null maps to IntPtr.Zero. Otherwise the param object's Handle is sent.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkQosParam.(Lcom/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam;)V", this, __args);
			// Keeps the param object reachable until the Java call has returned.
			global::System.GC.KeepAlive (p0);
		}


		/// <summary>
		/// Connector for setNoseSlimLevel, with the usual int-only delegate shape.
		/// </summary>
		static Delegate GetSetNoseSlimLevel_IHandler ()
		{
			if (cb_setNoseSlimLevel_I == null)
				cb_setNoseSlimLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNoseSlimLevel_I);
			return cb_setNoseSlimLevel_I;
		}

		static void n_SetNoseSlimLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the peer and forwards the int level unchanged.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNoseSlimLevel (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setNoseSlimLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNoseSlimLevel", "(I)V", "GetSetNoseSlimLevel_IHandler")]
		public override unsafe void SetNoseSlimLevel (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The level is passed straight to Java with no bounds applied here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNoseSlimLevel.(I)V", this, __args);
		}


		/// <summary>
		/// Connector for setPriorRemoteVideoStreamType. Func&lt;env, this, int, int&gt; takes one
		/// int and returns one int.
		/// </summary>
		static Delegate GetSetPriorRemoteVideoStreamType_IHandler ()
		{
			if (cb_setPriorRemoteVideoStreamType_I == null)
				cb_setPriorRemoteVideoStreamType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetPriorRemoteVideoStreamType_I);
			return cb_setPriorRemoteVideoStreamType_I;
		}

		static int n_SetPriorRemoteVideoStreamType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed member's int result is returned to Java as the JNI int.
			return __this.SetPriorRemoteVideoStreamType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setPriorRemoteVideoStreamType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPriorRemoteVideoStreamType", "(I)I", "GetSetPriorRemoteVideoStreamType_IHandler")]
		public override unsafe int SetPriorRemoteVideoStreamType (int p0)
		{
			// "(I)I" means one int in and one int out.
			const string __id = "setPriorRemoteVideoStreamType.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java return value is passed back unchanged, with no interpretation on this side.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Connector for setRemoteAudioVolume. Its shape is (env, this, string handle, int),
		/// matching "(Ljava/lang/String;I)V".
		/// </summary>
		static Delegate GetSetRemoteAudioVolume_Ljava_lang_String_IHandler ()
		{
			if (cb_setRemoteAudioVolume_Ljava_lang_String_I == null)
				cb_setRemoteAudioVolume_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetRemoteAudioVolume_Ljava_lang_String_I);
			return cb_setRemoteAudioVolume_Ljava_lang_String_I;
		}

		static void n_SetRemoteAudioVolume_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string, leaving the handle with the caller. p1 is already a plain int.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRemoteAudioVolume (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setRemoteAudioVolume' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setRemoteAudioVolume", "(Ljava/lang/String;I)V", "GetSetRemoteAudioVolume_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteAudioVolume (string p0, int p1)
		{
			// Creates the local reference for p0, which the finally block below frees.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Two slots: index 0 holds the string reference and index 1 holds p1. For example,
				// p1 = 50 arrives in Java as 50.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRemoteAudioVolume.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the string reference is never left behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Connector for setRemoteSubStreamViewFillMode. It has the same string-plus-int shape as
		/// setRemoteAudioVolume.
		/// </summary>
		static Delegate GetSetRemoteSubStreamViewFillMode_Ljava_lang_String_IHandler ()
		{
			if (cb_setRemoteSubStreamViewFillMode_Ljava_lang_String_I == null)
				cb_setRemoteSubStreamViewFillMode_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetRemoteSubStreamViewFillMode_Ljava_lang_String_I);
			return cb_setRemoteSubStreamViewFillMode_Ljava_lang_String_I;
		}

		static void n_SetRemoteSubStreamViewFillMode_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Resolves the managed instance; the string and the int follow.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRemoteSubStreamViewFillMode (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setRemoteSubStreamViewFillMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setRemoteSubStreamViewFillMode", "(Ljava/lang/String;I)V", "GetSetRemoteSubStreamViewFillMode_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteSubStreamViewFillMode (string p0, int p1)
		{
			// The string is marshaled as a JNI local reference, to be freed in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The argument order, string then int, must match "(Ljava/lang/String;I)V".
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRemoteSubStreamViewFillMode.(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Connector for setRemoteSubStreamViewRotation, with delegate shape (env, this, string
		/// handle, int).
		/// </summary>
		static Delegate GetSetRemoteSubStreamViewRotation_Ljava_lang_String_IHandler ()
		{
			if (cb_setRemoteSubStreamViewRotation_Ljava_lang_String_I == null)
				cb_setRemoteSubStreamViewRotation_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetRemoteSubStreamViewRotation_Ljava_lang_String_I);
			return cb_setRemoteSubStreamViewRotation_Ljava_lang_String_I;
		}

		static void n_SetRemoteSubStreamViewRotation_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string without taking ownership of the handle.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRemoteSubStreamViewRotation (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setRemoteSubStreamViewRotation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setRemoteSubStreamViewRotation", "(Ljava/lang/String;I)V", "GetSetRemoteSubStreamViewRotation_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteSubStreamViewRotation (string p0, int p1)
		{
			// The local reference made here is released in the finally block after the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Sends the string reference and p1 to Java in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRemoteSubStreamViewRotation.(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Connector for setRemoteVideoRenderListener. Its Func is (env, this, string handle, int,
		/// int, listener handle) → int.
		/// </summary>
		static Delegate GetSetRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler ()
		{
			if (cb_setRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_ == null)
				cb_setRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_SetRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_);
			return cb_setRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_;
		}

		/// <summary>
		/// Reached from Java with four arguments. Two are handles that need converting, and two
		/// ints are passed as they are.
		/// </summary>
		static int n_SetRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string handle first, in the same order as the Java parameters.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved through its interface type, as in the local render-listener
			// callback.
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			return __this.SetRemoteVideoRenderListener (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setRemoteVideoRenderListener' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.trtc.TRTCCloudListener.TRTCVideoRenderListener']]"
		[Register ("setRemoteVideoRenderListener", "(Ljava/lang/String;IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I", "GetSetRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler")]
		public override unsafe int SetRemoteVideoRenderListener (string p0, int p1, int p2, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener p3)
		{
			// In the signature "(Ljava/lang/String;IILcom/…;)I", the parameters are a String, two
			// ints and the listener, and the return is an int. That gives four argument slots.
			const string __id = "setRemoteVideoRenderListener.(Ljava/lang/String;IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I";
			// The string reference is created before the try, so the finally only ever deletes a
			// live reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Casting through object to reach Handle requires the listener to derive from
				// Java.Lang.Object, or the cast throws. Null maps to Java null.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// KeepAlive runs inside the try, after the call and before the return, so the
				// listener stays reachable while Java holds its handle.
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				// Frees the string's local reference on both the normal path and the exception
				// path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Connector for setRemoteVideoStreamType. Func&lt;env, this, string handle, int, int&gt;
		/// returns an int to Java.
		/// </summary>
		static Delegate GetSetRemoteVideoStreamType_Ljava_lang_String_IHandler ()
		{
			if (cb_setRemoteVideoStreamType_Ljava_lang_String_I == null)
				cb_setRemoteVideoStreamType_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_SetRemoteVideoStreamType_Ljava_lang_String_I);
			return cb_setRemoteVideoStreamType_Ljava_lang_String_I;
		}

		static int n_SetRemoteVideoStreamType_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Resolves the managed instance for the calling Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the string, then returns the managed member's int result to Java unchanged.
			return __this.SetRemoteVideoStreamType (p0, p1);
		}

#pragma warning restore 1591
	}
}

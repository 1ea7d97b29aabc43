/*
 * Routes a group of video, audio and publishing setters and start calls from managed code to a
 * Java object, and back again when Java calls methods that a managed subclass overrides. Each
 * public override packs its arguments into a stack buffer of JniArgumentValue, turning strings
 * into temporary Java strings and objects into their handles. It then calls the same-named Java
 * method virtually through _members, keyed by name and JNI signature. In the other direction, each
 * static Get…Handler lazily builds and caches a delegate to an n_ method, which unwraps the raw
 * handles and calls the managed override. Temporary strings are freed in finally blocks, and
 * object arguments are kept alive until the Java call returns; SharedInstance is the only public
 * static call and has no callback path.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Tencent.Liteav.Trtc.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']"
	public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setRemoteVideoStreamType' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setRemoteVideoStreamType", "(Ljava/lang/String;I)I", "GetSetRemoteVideoStreamType_Ljava_lang_String_IHandler")]
		public override unsafe int SetRemoteVideoStreamType (string? p0, int p1)
		{
			// Creates a JNI local string reference for p0. The try/finally below frees it even if
			// the Java call throws, since local references otherwise stay held until the thread
			// returns to Java.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Two slots match the signature "(Ljava/lang/String;I)I": slot 0 holds the string
				// handle and slot 1 the int. The buffer lives on the stack only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The key "name.(signature)" picks the Java method by name and JNI signature.
				// Because the call is virtual, a Java subclass override of
				// setRemoteVideoStreamType runs instead of the base one, and its int result is
				// returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteVideoStreamType.(Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				// Runs on both normal return and exception, so each call frees exactly the one
				// string reference it created.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on SetRemoteViewFillMode, found by that name
		/// rather than called directly here. It supplies the delegate Java uses to reach
		/// n_SetRemoteViewFillMode_Ljava_lang_String_I when a managed subclass overrides the
		/// method.
		/// </summary>
		static Delegate GetSetRemoteViewFillMode_Ljava_lang_String_IHandler ()
		{
			// Builds the delegate only on first use and caches it in the static field, so later
			// lookups return the same instance. Action<IntPtr, IntPtr, IntPtr, int> mirrors the
			// native parameters: JNIEnv pointer, Java this, string handle, int.
			if (cb_setRemoteViewFillMode_Ljava_lang_String_I is null)
				cb_setRemoteViewFillMode_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetRemoteViewFillMode_Ljava_lang_String_I);
			return cb_setRemoteViewFillMode_Ljava_lang_String_I;
		}

		/// <summary>
		/// Native entry point: converts the raw handles to managed values, then calls the virtual
		/// SetRemoteViewFillMode so that a managed override receives the call.
		/// </summary>
		static void n_SetRemoteViewFillMode_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller. The ! only
			// quiets nullable analysis and performs no null check.
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking ownership of native_p0;
			// a null Java string arrives as null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRemoteViewFillMode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setRemoteViewFillMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setRemoteViewFillMode", "(Ljava/lang/String;I)V", "GetSetRemoteViewFillMode_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteViewFillMode (string? p0, int p1)
		{
			// Same string marshalling as SetRemoteVideoStreamType, but the signature
			// "(Ljava/lang/String;I)V" ends in V, so nothing is returned.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The void invoke matches the trailing V in the signature; a mismatched invoke
				// kind would not match the Java method's return type.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRemoteViewFillMode.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Frees the temporary string whether or not setRemoteViewFillMode threw.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetRemoteViewRotation, caching its delegate the same lazy way as the
		/// fill-mode handler.
		/// </summary>
		static Delegate GetSetRemoteViewRotation_Ljava_lang_String_IHandler ()
		{
			if (cb_setRemoteViewRotation_Ljava_lang_String_I is null)
				cb_setRemoteViewRotation_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetRemoteViewRotation_Ljava_lang_String_I);
			return cb_setRemoteViewRotation_Ljava_lang_String_I;
		}

		/// <summary>
		/// Receives the Java this, a string handle and an int, and dispatches them to the managed
		/// SetRemoteViewRotation.
		/// </summary>
		static void n_SetRemoteViewRotation_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A fresh managed string is created for each callback, so the handler holds no Java
			// reference after it returns.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRemoteViewRotation (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setRemoteViewRotation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setRemoteViewRotation", "(Ljava/lang/String;I)V", "GetSetRemoteViewRotation_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteViewRotation (string? p0, int p1)
		{
			// Local reference for the string argument; it is released in the finally block.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Dispatches to setRemoteViewRotation with "(Ljava/lang/String;I)V": slot 0 is the
				// string and slot 1 the int, in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRemoteViewRotation.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Releases the string reference on every exit path.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetReverbType. Its Action&lt;IntPtr, IntPtr, int&gt; carries only JNIEnv,
		/// this and an int, so no handle conversion is needed in the callback.
		/// </summary>
		static Delegate GetSetReverbType_IHandler ()
		{
			if (cb_setReverbType_I is null)
				cb_setReverbType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReverbType_I);
			return cb_setReverbType_I;
		}

		/// <summary>
		/// Primitive callback: the int arrives by value, so only the Java this needs unwrapping.
		/// </summary>
		static void n_SetReverbType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetReverbType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setReverbType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setReverbType", "(I)V", "GetSetReverbType_IHandler")]
		public override unsafe void SetReverbType (int p0)
		{
			// The single int argument of "(I)V" creates no local reference, so this method needs
			// no try/finally, unlike the string setters.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setReverbType.(I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetSystemVolumeType, with the same delegate shape and caching as the
		/// reverb handler.
		/// </summary>
		static Delegate GetSetSystemVolumeType_IHandler ()
		{
			if (cb_setSystemVolumeType_I is null)
				cb_setSystemVolumeType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSystemVolumeType_I);
			return cb_setSystemVolumeType_I;
		}

		/// <summary>
		/// Looks up the managed peer for native__this and forwards the int unchanged.
		/// </summary>
		static void n_SetSystemVolumeType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSystemVolumeType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setSystemVolumeType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setSystemVolumeType", "(I)V", "GetSetSystemVolumeType_IHandler")]
		public override unsafe void SetSystemVolumeType (int p0)
		{
			// One slot for the int parameter of "setSystemVolumeType.(I)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSystemVolumeType.(I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Z in the connector name is the JNI code for boolean, so the delegate takes a managed
		/// bool directly.
		/// </summary>
		static Delegate GetSetVideoEncoderMirror_ZHandler ()
		{
			if (cb_setVideoEncoderMirror_Z is null)
				cb_setVideoEncoderMirror_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVideoEncoderMirror_Z);
			return cb_setVideoEncoderMirror_Z;
		}

		/// <summary>
		/// The boolean arrives as a managed bool and is forwarded unchanged to the override.
		/// </summary>
		static void n_SetVideoEncoderMirror_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVideoEncoderMirror (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setVideoEncoderMirror' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVideoEncoderMirror", "(Z)V", "GetSetVideoEncoderMirror_ZHandler")]
		public override unsafe void SetVideoEncoderMirror (bool p0)
		{
			// The bool is wrapped as a JNI boolean for the "(Z)V" signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoEncoderMirror.(Z)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetVideoEncoderParam. The parameter arrives as an IntPtr because it is a
		/// Java object.
		/// </summary>
		static Delegate GetSetVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler ()
		{
			if (cb_setVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_ is null)
				cb_setVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_);
			return cb_setVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_;
		}

		/// <summary>
		/// Wraps the Java this and the encoder-parameter object in managed peers before calling the
		/// override.
		/// </summary>
		static void n_SetVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns a managed wrapper for the Java TRTCVideoEncParam; "$" in its JNI
			// name marks a nested class.
			var p0 = global::Java.Lang.Object.GetObject<Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVideoEncoderParam (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setVideoEncoderParam' and count(parameter)=1 and parameter[1][@type='com.tencent.trtc.TRTCCloudDef.TRTCVideoEncParam']]"
		[global::Android.Runtime.Register ("setVideoEncoderParam", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)V", "GetSetVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler")]
		public override unsafe void SetVideoEncoderParam (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null parameter becomes IntPtr.Zero, which Java receives as null; otherwise the
			// existing Java handle is passed without a new reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoEncoderParam.(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)V", this, __args);
			// Keeps the wrapper reachable until after the Java call. Without this, the garbage
			// collector could finalize it once Handle was read, releasing the handle mid-call.
			if (p0 is not null) GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetVideoEncoderRotation, with a single int parameter.
		/// </summary>
		static Delegate GetSetVideoEncoderRotation_IHandler ()
		{
			if (cb_setVideoEncoderRotation_I is null)
				cb_setVideoEncoderRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoEncoderRotation_I);
			return cb_setVideoEncoderRotation_I;
		}

		/// <summary>
		/// Forwards the rotation int to the managed override.
		/// </summary>
		static void n_SetVideoEncoderRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVideoEncoderRotation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setVideoEncoderRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setVideoEncoderRotation", "(I)V", "GetSetVideoEncoderRotation_IHandler")]
		public override unsafe void SetVideoEncoderRotation (int p0)
		{
			// One int slot for "(I)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoEncoderRotation.(I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is a Func returning bool because the Java signature "(I)Z" returns a
		/// boolean, which must travel back to the Java caller.
		/// </summary>
		static Delegate GetSetVoiceChangerType_IHandler ()
		{
			if (cb_setVoiceChangerType_I is null)
				cb_setVoiceChangerType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetVoiceChangerType_I);
			return cb_setVoiceChangerType_I;
		}

		/// <summary>
		/// Returns the managed override's bool result to Java as the callback's result.
		/// </summary>
		static bool n_SetVoiceChangerType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVoiceChangerType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setVoiceChangerType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setVoiceChangerType", "(I)Z", "GetSetVoiceChangerType_IHandler")]
		public override unsafe bool SetVoiceChangerType (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The boolean invoke reads the Java result; the value is returned without further
			// checks.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setVoiceChangerType.(I)Z", this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type matches "(Landroid/graphics/Bitmap;IFFF)V": bitmap handle, one int,
		/// then three floats in that order.
		/// </summary>
		static Delegate GetSetWatermark_Landroid_graphics_Bitmap_IFFFHandler ()
		{
			if (cb_setWatermark_Landroid_graphics_Bitmap_IFFF is null)
				cb_setWatermark_Landroid_graphics_Bitmap_IFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, float, float, float>) n_SetWatermark_Landroid_graphics_Bitmap_IFFF);
			return cb_setWatermark_Landroid_graphics_Bitmap_IFFF;
		}

		/// <summary>
		/// Only the bitmap needs unwrapping; the int and the three floats are forwarded by value in
		/// their original order.
		/// </summary>
		static void n_SetWatermark_Landroid_graphics_Bitmap_IFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2, float p3, float p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Bitmap handle without taking ownership of it.
			var p0 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWatermark (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setWatermark' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[global::Android.Runtime.Register ("setWatermark", "(Landroid/graphics/Bitmap;IFFF)V", "GetSetWatermark_Landroid_graphics_Bitmap_IFFFHandler")]
		public override unsafe void SetWatermark (global::Android.Graphics.Bitmap? p0, int p1, float p2, float p3, float p4)
		{
			// Five slots, one per Java parameter; slots 2 to 4 hold the three floats in signature
			// order.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			// Null maps to IntPtr.Zero; otherwise the bitmap's handle is read through
			// Java.Lang.Object.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setWatermark.(Landroid/graphics/Bitmap;IFFF)V", this, __args);
			// Keeps the bitmap wrapper alive until setWatermark has returned, so its handle stays
			// valid during the call.
			if (p0 is not null) GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetZoom, with a single int parameter.
		/// </summary>
		static Delegate GetSetZoom_IHandler ()
		{
			if (cb_setZoom_I is null)
				cb_setZoom_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetZoom_I);
			return cb_setZoom_I;
		}

		/// <summary>
		/// Forwards the zoom int to the managed override.
		/// </summary>
		static void n_SetZoom_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetZoom (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setZoom' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setZoom", "(I)V", "GetSetZoom_IHandler")]
		public override unsafe void SetZoom (int p0)
		{
			// No references are created for a single int, so nothing needs cleanup afterwards.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setZoom.(I)V", this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='sharedInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("sharedInstance", "(Landroid/content/Context;)Lcom/tencent/trtc/TRTCCloud;", "")]
		public static unsafe global::Com.Tencent.Trtc.TRTCCloud? SharedInstance (global::Android.Content.Context? p0)
		{
			// The empty connector in the Register attribute means there is no handler, so Java
			// cannot route this static call to a managed override.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A static invoke has no this; the method is resolved on the class through
			// StaticMethods.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("sharedInstance.(Landroid/content/Context;)Lcom/tencent/trtc/TRTCCloud;", __args);
			// TransferLocalRef hands the returned local reference to GetObject, which takes
			// ownership of it. A null Java result yields a null return value.
			var __result = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloud> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the Context wrapper alive until the static call has finished with its handle.
			if (p0 is not null) GC.KeepAlive (p0);
			return __result;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ShowDebugView, with a single int parameter.
		/// </summary>
		static Delegate GetShowDebugView_IHandler ()
		{
			if (cb_showDebugView_I is null)
				cb_showDebugView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowDebugView_I);
			return cb_showDebugView_I;
		}

		/// <summary>
		/// Unwraps the Java this and forwards the int to the override.
		/// </summary>
		static void n_ShowDebugView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDebugView (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='showDebugView' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("showDebugView", "(I)V", "GetShowDebugView_IHandler")]
		public override unsafe void ShowDebugView (int p0)
		{
			// One int slot for "showDebugView.(I)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showDebugView.(I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes the string handle, an int and the listener handle, in the order of
		/// the Java signature.
		/// </summary>
		static Delegate GetSnapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_Handler ()
		{
			if (cb_snapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_ is null)
				cb_snapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SnapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_);
			return cb_snapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_;
		}

		/// <summary>
		/// Callback taking three arguments: a string, an int and a snapshot listener.
		/// </summary>
		static void n_SnapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener handle as the ITRTCSnapshotListener interface without taking
			// ownership.
			var p2 = global::Java.Lang.Object.GetObject<Com.Tencent.Trtc.TRTCCloudListener.ITRTCSnapshotListener> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SnapshotVideo (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='snapshotVideo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.trtc.TRTCCloudListener.TRTCSnapshotListener']]"
		[global::Android.Runtime.Register ("snapshotVideo", "(Ljava/lang/String;ILcom/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener;)V", "GetSnapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_Handler")]
		public override unsafe void SnapshotVideo (string? p0, int p1, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCSnapshotListener? p2)
		{
			// Temporary string for the first argument; it is freed in the finally block.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The explicit cast to Java.Lang.Object throws InvalidCastException if the
				// listener implementation does not derive from it; null maps to IntPtr.Zero.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("snapshotVideo.(Ljava/lang/String;ILcom/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener;)V", this, __args);
			} finally {
				// Frees the string reference on both normal and exceptional exit.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Placed in finally so the listener is kept reachable until the call ends on
				// either path.
				if (p2 is not null) GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is a Func returning int because "startAudioRecording" returns I, which
		/// flows back to Java.
		/// </summary>
		static Delegate GetStartAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_Handler ()
		{
			if (cb_startAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_ is null)
				cb_startAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StartAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_);
			return cb_startAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_;
		}

		/// <summary>
		/// Returns the managed override's int result to the Java caller.
		/// </summary>
		static int n_StartAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the recording-parameter object without taking ownership of its reference.
			var p0 = global::Java.Lang.Object.GetObject<Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioRecordingParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartAudioRecording (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='startAudioRecording' and count(parameter)=1 and parameter[1][@type='com.tencent.trtc.TRTCCloudDef.TRTCAudioRecordingParams']]"
		[global::Android.Runtime.Register ("startAudioRecording", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams;)I", "GetStartAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_Handler")]
		public override unsafe int StartAudioRecording (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioRecordingParams? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null parameters become IntPtr.Zero so that Java sees null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
			// The int result is captured before KeepAlive and returned afterwards, so the
			// parameter stays reachable for the whole call.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("startAudioRecording.(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams;)I", this, __args);
			if (p0 is not null) GC.KeepAlive (p0);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for StartLocalAudio. The delegate takes only JNIEnv and this, since the method
		/// has no parameters.
		/// </summary>
		static Delegate GetStartLocalAudioHandler ()
		{
			if (cb_startLocalAudio is null)
				cb_startLocalAudio = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartLocalAudio);
			return cb_startLocalAudio;
		}

		/// <summary>
		/// Has no arguments to convert; only the Java this is unwrapped.
		/// </summary>
		static void n_StartLocalAudio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartLocalAudio ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='startLocalAudio' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startLocalAudio", "()V", "GetStartLocalAudioHandler")]
		public override unsafe void StartLocalAudio ()
		{
			// "()V" has no parameters, so null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startLocalAudio.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes a bool and a view handle, in the order of
		/// "(ZLcom/tencent/rtmp/ui/TXCloudVideoView;)V".
		/// </summary>
		static Delegate GetStartLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_Handler ()
		{
			if (cb_startLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_ is null)
				cb_startLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_StartLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_);
			return cb_startLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_;
		}

		/// <summary>
		/// The bool arrives by value; only the view handle needs wrapping.
		/// </summary>
		static void n_StartLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the TXCloudVideoView handle as its managed peer without taking ownership.
			var p1 = global::Java.Lang.Object.GetObject<Com.Tencent.Rtmp.UI.TXCloudVideoView> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.StartLocalPreview (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='startLocalPreview' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.tencent.rtmp.ui.TXCloudVideoView']]"
		[global::Android.Runtime.Register ("startLocalPreview", "(ZLcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public override unsafe void StartLocalPreview (bool p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView? p1)
		{
			// Slot 0 is the boolean and slot 1 the view, matching the Z-then-L order of the
			// signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startLocalPreview.(ZLcom/tencent/rtmp/ui/TXCloudVideoView;)V", this, __args);
			// Keeps the view wrapper alive until startLocalPreview returns.
			if (p1 is not null) GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for StartPublishCDNStream, with one object parameter.
		/// </summary>
		static Delegate GetStartPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_Handler ()
		{
			if (cb_startPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_ is null)
				cb_startPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_);
			return cb_startPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_;
		}

		/// <summary>
		/// Unwraps the Java this and the CDN-parameter object before calling the override.
		/// </summary>
		static void n_StartPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Tencent.Trtc.TRTCCloudDef.TRTCPublishCDNParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StartPublishCDNStream (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='startPublishCDNStream' and count(parameter)=1 and parameter[1][@type='com.tencent.trtc.TRTCCloudDef.TRTCPublishCDNParam']]"
		[global::Android.Runtime.Register ("startPublishCDNStream", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam;)V", "GetStartPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_Handler")]
		public override unsafe void StartPublishCDNStream (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCPublishCDNParam? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null becomes IntPtr.Zero; a non-null parameter passes its existing handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startPublishCDNStream.(Lcom/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam;)V", this, __args);
			// Keeps the parameter wrapper alive through the Java call.
			if (p0 is not null) GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for StartPublishing, with the same string-plus-int delegate shape as the
		/// remote-view setters.
		/// </summary>
		static Delegate GetStartPublishing_Ljava_lang_String_IHandler ()
		{
			if (cb_startPublishing_Ljava_lang_String_I is null)
				cb_startPublishing_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartPublishing_Ljava_lang_String_I);
			return cb_startPublishing_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the string handle and forwards it with the int to the managed StartPublishing.
		/// </summary>
		static void n_StartPublishing_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartPublishing (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='startPublishing' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startPublishing", "(Ljava/lang/String;I)V", "GetStartPublishing_Ljava_lang_String_IHandler")]
		public override unsafe void StartPublishing (string? p0, int p1)
		{
			// Local string reference for the first argument; the finally block below frees it.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Void invoke for "(Ljava/lang/String;I)V": slot 0 is the string and slot 1 the
				// int.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startPublishing.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Frees the temporary string on every exit path, so repeated calls do not
				// accumulate local references.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

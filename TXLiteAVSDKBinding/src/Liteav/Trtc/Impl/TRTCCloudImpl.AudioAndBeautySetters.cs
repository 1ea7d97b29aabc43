/*
 * Passes a set of audio, background-music, beauty, filter, focus, debug-view and message calls
 * between managed code and the Java object this class wraps, in both directions. For a call made
 * from C#, each public override packs its arguments into a stack-allocated JniArgumentValue array
 * and invokes the Java method named by its __id string through _members. For a call arriving from
 * Java, the Register attribute names a static Get…Handler method that builds, caches and returns a
 * delegate to the matching n_ method. That n_ method resolves the managed peer, converts each JNI
 * argument to a managed value and calls the override. The static cb_ delegate fields are the only
 * state kept between calls, and each is filled on first request and reused afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl;

public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback
{

#pragma warning disable 0169
	/// <summary>
	/// Supplies the delegate that the runtime binds to Java's sendSEIMsg when Java calls into
	/// managed code. The Func type mirrors n_SendSEIMsg_arrayBI: the JNI environment, the Java
	/// this, the array handle and the int come in, and a bool goes out.
	/// </summary>
	static Delegate GetSendSEIMsg_arrayBIHandler ()
	{
		// The null check makes creation lazy, so the wrapped delegate is built on the first
		// request only and the same instance is returned afterwards.
		if (cb_sendSEIMsg_arrayBI is null)
			cb_sendSEIMsg_arrayBI = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_SendSEIMsg_arrayBI);
		return cb_sendSEIMsg_arrayBI;
	}

	/// <summary>
	/// Runs when Java calls sendSEIMsg. It maps the JNI handles to managed objects, runs the
	/// managed SendSEIMsg, which may be a subclass override, and returns that method's bool to
	/// Java.
	/// </summary>
	static bool n_SendSEIMsg_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		// DoNotTransfer leaves ownership of the incoming JNI reference with the caller, so nothing
		// here deletes it. GetObject finds or creates the managed object for that Java instance.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetArray copies the Java byte[] into a new managed array. The nullable cast lets a null
		// Java array arrive as null.
		var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		bool __ret = __this.SendSEIMsg (p0, p1);
		// Because p0 is a copy, the managed method's writes would not reach Java on their own.
		// This copy-back makes them visible in the original Java array, and it is skipped for a
		// null array.
		if (p0 is not null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("sendSEIMsg", "([BI)Z", "GetSendSEIMsg_arrayBIHandler")]
	public override unsafe bool SendSEIMsg (byte[]? p0, int p1)
	{
		// The Java method name and its descriptor are joined by a dot, and _members uses this key
		// to find the Java method.
		const string __id = "sendSEIMsg.([BI)Z";
		// Creates a Java byte array holding a copy of p0. This method owns that local reference
		// and must release it.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		bool __ret;
		try {
			// Two slots, filled in descriptor order: the array handle first, then the int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// The finally block copies whatever the Java side wrote back into the caller's array
			// and then deletes the local reference, even if the call throws. Both steps are
			// guarded by p0 != null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Keeps p0 reachable until the Java call and the copy-back are complete.
		GC.KeepAlive (p0);
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Uses the same lazy pattern for setAllAudioEffectsVolume. Action replaces Func because the
	/// descriptor ends in V, a void result.
	/// </summary>
	static Delegate GetSetAllAudioEffectsVolume_IHandler ()
	{
		if (cb_setAllAudioEffectsVolume_I is null)
			cb_setAllAudioEffectsVolume_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAllAudioEffectsVolume_I);
		return cb_setAllAudioEffectsVolume_I;
	}

	/// <summary>
	/// Entry from Java for setAllAudioEffectsVolume. The int arrives as a JNI primitive and is
	/// passed on unconverted.
	/// </summary>
	static void n_SetAllAudioEffectsVolume_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetAllAudioEffectsVolume (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V means one int parameter and no result.
	/// </summary>
	[Register ("setAllAudioEffectsVolume", "(I)V", "GetSetAllAudioEffectsVolume_IHandler")]
	public override unsafe void SetAllAudioEffectsVolume (int p0)
	{
		const string __id = "setAllAudioEffectsVolume.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setAudioEffectVolume. Its two trailing int type parameters match the
	/// II in the descriptor.
	/// </summary>
	static Delegate GetSetAudioEffectVolume_IIHandler ()
	{
		if (cb_setAudioEffectVolume_II is null)
			cb_setAudioEffectVolume_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetAudioEffectVolume_II);
		return cb_setAudioEffectVolume_II;
	}

	/// <summary>
	/// Forwards both ints to the managed override in the order Java supplied them.
	/// </summary>
	static void n_SetAudioEffectVolume_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetAudioEffectVolume (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// (II)V takes two ints and returns nothing.
	/// </summary>
	[Register ("setAudioEffectVolume", "(II)V", "GetSetAudioEffectVolume_IIHandler")]
	public override unsafe void SetAudioEffectVolume (int p0, int p1)
	{
		const string __id = "setAudioEffectVolume.(II)V";
		// Slot 0 takes p0 and slot 1 takes p1. Swapping them would hand Java the arguments in the
		// wrong order, since only their position identifies them.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setAudioFrameListener, which takes one object handle and returns
	/// nothing.
	/// </summary>
	static Delegate GetSetAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_Handler ()
	{
		if (cb_setAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_ is null)
			cb_setAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_);
		return cb_setAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_;
	}

	/// <summary>
	/// Entry from Java when a listener is set. The listener handle must be converted to a managed
	/// object before the override can receive it.
	/// </summary>
	static void n_SetAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Finds or creates a managed object implementing the listener interface for the Java
		// listener, without taking ownership of its reference.
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SetAudioFrameListener (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// In the descriptor, L…; names an object type and $ separates the outer class from the nested
	/// listener interface.
	/// </summary>
	[Register ("setAudioFrameListener", "(Lcom/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener;)V", "GetSetAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_Handler")]
	public override unsafe void SetAudioFrameListener (global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener? p0)
	{
		const string __id = "setAudioFrameListener.(Lcom/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null listener is sent as IntPtr.Zero, which is Java null. Otherwise the cast to
		// Java.Lang.Object obtains the JNI handle, so an implementation not derived from
		// Java.Lang.Object throws InvalidCastException here.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		// Keeps the listener wrapper reachable until the Java call returns, so its handle cannot
		// be released mid-call.
		GC.KeepAlive (p0);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setAudioRoute, which receives a single int from Java.
	/// </summary>
	static Delegate GetSetAudioRoute_IHandler ()
	{
		if (cb_setAudioRoute_I is null)
			cb_setAudioRoute_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioRoute_I);
		return cb_setAudioRoute_I;
	}

	/// <summary>
	/// Passes Java's int straight to the managed override.
	/// </summary>
	static void n_SetAudioRoute_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetAudioRoute (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setAudioRoute", "(I)V", "GetSetAudioRoute_IHandler")]
	public override unsafe void SetAudioRoute (int p0)
	{
		const string __id = "setAudioRoute.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The route value is passed through unchanged. Whatever values it may take are decided on
		// the Java side.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setBGMPlayoutVolume.
	/// </summary>
	static Delegate GetSetBGMPlayoutVolume_IHandler ()
	{
		if (cb_setBGMPlayoutVolume_I is null)
			cb_setBGMPlayoutVolume_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBGMPlayoutVolume_I);
		return cb_setBGMPlayoutVolume_I;
	}

	/// <summary>
	/// Entry from Java for setBGMPlayoutVolume.
	/// </summary>
	static void n_SetBGMPlayoutVolume_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBGMPlayoutVolume (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setBGMPlayoutVolume", "(I)V", "GetSetBGMPlayoutVolume_IHandler")]
	public override unsafe void SetBGMPlayoutVolume (int p0)
	{
		const string __id = "setBGMPlayoutVolume.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The volume is forwarded without clamping.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	static Delegate GetSetBGMPosition_IHandler ()
	{
		if (cb_setBGMPosition_I is null)
			cb_setBGMPosition_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetBGMPosition_I);
		return cb_setBGMPosition_I;
	}

	/// <summary>
	/// Unlike most handlers in this class, this one returns the override's int result to Java.
	/// </summary>
	static int n_SetBGMPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SetBGMPosition (p0);
	}
#pragma warning restore 0169

	[Register ("setBGMPosition", "(I)I", "GetSetBGMPosition_IHandler")]
	public override unsafe int SetBGMPosition (int p0)
	{
		const string __id = "setBGMPosition.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setBGMPublishVolume.
	/// </summary>
	static Delegate GetSetBGMPublishVolume_IHandler ()
	{
		if (cb_setBGMPublishVolume_I is null)
			cb_setBGMPublishVolume_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBGMPublishVolume_I);
		return cb_setBGMPublishVolume_I;
	}

	/// <summary>
	/// Entry from Java for setBGMPublishVolume.
	/// </summary>
	static void n_SetBGMPublishVolume_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBGMPublishVolume (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setBGMPublishVolume", "(I)V", "GetSetBGMPublishVolume_IHandler")]
	public override unsafe void SetBGMPublishVolume (int p0)
	{
		const string __id = "setBGMPublishVolume.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The value goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setBGMVolume.
	/// </summary>
	static Delegate GetSetBGMVolume_IHandler ()
	{
		if (cb_setBGMVolume_I is null)
			cb_setBGMVolume_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBGMVolume_I);
		return cb_setBGMVolume_I;
	}

	/// <summary>
	/// Entry from Java for setBGMVolume.
	/// </summary>
	static void n_SetBGMVolume_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBGMVolume (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setBGMVolume", "(I)V", "GetSetBGMVolume_IHandler")]
	public override unsafe void SetBGMVolume (int p0)
	{
		const string __id = "setBGMVolume.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The value goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// The Action has six type parameters: the JNI environment, the Java this, and the four ints of
	/// (IIII)V.
	/// </summary>
	static Delegate GetSetBeautyStyle_IIIIHandler ()
	{
		if (cb_setBeautyStyle_IIII is null)
			cb_setBeautyStyle_IIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetBeautyStyle_IIII);
		return cb_setBeautyStyle_IIII;
	}

	/// <summary>
	/// Forwards all four ints in order.
	/// </summary>
	static void n_SetBeautyStyle_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBeautyStyle (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// (IIII)V takes four ints and returns nothing.
	/// </summary>
	[Register ("setBeautyStyle", "(IIII)V", "GetSetBeautyStyle_IIIIHandler")]
	public override unsafe void SetBeautyStyle (int p0, int p1, int p2, int p3)
	{
		const string __id = "setBeautyStyle.(IIII)V";
		// Four slots are filled p0 through p3 in descriptor order. The Java method tells them
		// apart only by position.
		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (p2);
		__args [3] = new JniArgumentValue (p3);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setChinLevel.
	/// </summary>
	static Delegate GetSetChinLevel_IHandler ()
	{
		if (cb_setChinLevel_I is null)
			cb_setChinLevel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChinLevel_I);
		return cb_setChinLevel_I;
	}

	/// <summary>
	/// Entry from Java for setChinLevel.
	/// </summary>
	static void n_SetChinLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetChinLevel (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setChinLevel", "(I)V", "GetSetChinLevel_IHandler")]
	public override unsafe void SetChinLevel (int p0)
	{
		const string __id = "setChinLevel.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The level goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setDebugViewMargin, which receives two object handles: a string and
	/// a margin object.
	/// </summary>
	static Delegate GetSetDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_Handler ()
	{
		if (cb_setDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_ is null)
			cb_setDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_);
		return cb_setDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_;
	}

	/// <summary>
	/// Entry from Java. Both handles must be converted before the override can be called.
	/// </summary>
	static void n_SetDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the Java string to a managed string without taking ownership of its reference.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Finds or creates the managed wrapper for the Java margin object.
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloud.TRTCViewMargin> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		__this.SetDebugViewMargin (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor's parameters are a java.lang.String followed by the nested margin type.
	/// </summary>
	[Register ("setDebugViewMargin", "(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$TRTCViewMargin;)V", "GetSetDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_Handler")]
	public override unsafe void SetDebugViewMargin (string? p0, global::Com.Tencent.Trtc.TRTCCloud.TRTCViewMargin? p1)
	{
		const string __id = "setDebugViewMargin.(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$TRTCViewMargin;)V";
		// NewString creates a Java string local reference, which this method owns.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			// A null margin is sent as Java null. Otherwise its Handle is read directly, with no
			// cast needed.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Runs in finally so the string's local reference is deleted even if the Java call
			// throws. The GC.KeepAlive call keeps p1 reachable until this point.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p1);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// The Action's two bool type parameters match the ZZ in the descriptor.
	/// </summary>
	static Delegate GetSetDefaultStreamRecvMode_ZZHandler ()
	{
		if (cb_setDefaultStreamRecvMode_ZZ is null)
			cb_setDefaultStreamRecvMode_ZZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetDefaultStreamRecvMode_ZZ);
		return cb_setDefaultStreamRecvMode_ZZ;
	}

	/// <summary>
	/// Forwards both booleans in Java's order.
	/// </summary>
	static void n_SetDefaultStreamRecvMode_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetDefaultStreamRecvMode (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// (ZZ)V takes two booleans and returns nothing.
	/// </summary>
	[Register ("setDefaultStreamRecvMode", "(ZZ)V", "GetSetDefaultStreamRecvMode_ZZHandler")]
	public override unsafe void SetDefaultStreamRecvMode (bool p0, bool p1)
	{
		const string __id = "setDefaultStreamRecvMode.(ZZ)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// The slots follow descriptor order, so p0 cannot be swapped with p1 without changing the
		// meaning on the Java side.
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setEyeScaleLevel.
	/// </summary>
	static Delegate GetSetEyeScaleLevel_IHandler ()
	{
		if (cb_setEyeScaleLevel_I is null)
			cb_setEyeScaleLevel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEyeScaleLevel_I);
		return cb_setEyeScaleLevel_I;
	}

	/// <summary>
	/// Entry from Java for setEyeScaleLevel.
	/// </summary>
	static void n_SetEyeScaleLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetEyeScaleLevel (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setEyeScaleLevel", "(I)V", "GetSetEyeScaleLevel_IHandler")]
	public override unsafe void SetEyeScaleLevel (int p0)
	{
		const string __id = "setEyeScaleLevel.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The level goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setFaceShortLevel.
	/// </summary>
	static Delegate GetSetFaceShortLevel_IHandler ()
	{
		if (cb_setFaceShortLevel_I is null)
			cb_setFaceShortLevel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFaceShortLevel_I);
		return cb_setFaceShortLevel_I;
	}

	/// <summary>
	/// Entry from Java for setFaceShortLevel.
	/// </summary>
	static void n_SetFaceShortLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetFaceShortLevel (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setFaceShortLevel", "(I)V", "GetSetFaceShortLevel_IHandler")]
	public override unsafe void SetFaceShortLevel (int p0)
	{
		const string __id = "setFaceShortLevel.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The level goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setFaceSlimLevel.
	/// </summary>
	static Delegate GetSetFaceSlimLevel_IHandler ()
	{
		if (cb_setFaceSlimLevel_I is null)
			cb_setFaceSlimLevel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFaceSlimLevel_I);
		return cb_setFaceSlimLevel_I;
	}

	/// <summary>
	/// Entry from Java for setFaceSlimLevel.
	/// </summary>
	static void n_SetFaceSlimLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetFaceSlimLevel (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setFaceSlimLevel", "(I)V", "GetSetFaceSlimLevel_IHandler")]
	public override unsafe void SetFaceSlimLevel (int p0)
	{
		const string __id = "setFaceSlimLevel.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The level goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setFaceVLevel.
	/// </summary>
	static Delegate GetSetFaceVLevel_IHandler ()
	{
		if (cb_setFaceVLevel_I is null)
			cb_setFaceVLevel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFaceVLevel_I);
		return cb_setFaceVLevel_I;
	}

	/// <summary>
	/// Entry from Java for setFaceVLevel.
	/// </summary>
	static void n_SetFaceVLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetFaceVLevel (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setFaceVLevel", "(I)V", "GetSetFaceVLevel_IHandler")]
	public override unsafe void SetFaceVLevel (int p0)
	{
		const string __id = "setFaceVLevel.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The level goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setFilter, which receives one Bitmap handle.
	/// </summary>
	static Delegate GetSetFilter_Landroid_graphics_Bitmap_Handler ()
	{
		if (cb_setFilter_Landroid_graphics_Bitmap_ is null)
			cb_setFilter_Landroid_graphics_Bitmap_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilter_Landroid_graphics_Bitmap_);
		return cb_setFilter_Landroid_graphics_Bitmap_;
	}

	/// <summary>
	/// Entry from Java. The Bitmap handle is turned into its managed wrapper first.
	/// </summary>
	static void n_SetFilter_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Finds or creates the managed Bitmap for the Java object without taking ownership of its
		// reference.
		var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SetFilter (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Landroid/graphics/Bitmap; names the platform Bitmap class.
	/// </summary>
	[Register ("setFilter", "(Landroid/graphics/Bitmap;)V", "GetSetFilter_Landroid_graphics_Bitmap_Handler")]
	public override unsafe void SetFilter (global::Android.Graphics.Bitmap? p0)
	{
		const string __id = "setFilter.(Landroid/graphics/Bitmap;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null bitmap is sent as Java null. Otherwise the handle comes from the Java.Lang.Object
		// base that Bitmap derives from.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		// Keeps the Bitmap wrapper reachable until Java has returned, so its handle is not
		// released during the call.
		GC.KeepAlive (p0);
	}

#pragma warning disable 0169
	/// <summary>
	/// The float type parameter matches the F in the descriptor.
	/// </summary>
	static Delegate GetSetFilterConcentration_FHandler ()
	{
		if (cb_setFilterConcentration_F is null)
			cb_setFilterConcentration_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFilterConcentration_F);
		return cb_setFilterConcentration_F;
	}

	/// <summary>
	/// Passes Java's float to the managed override unconverted.
	/// </summary>
	static void n_SetFilterConcentration_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetFilterConcentration (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (F)V takes one float and returns no result.
	/// </summary>
	[Register ("setFilterConcentration", "(F)V", "GetSetFilterConcentration_FHandler")]
	public override unsafe void SetFilterConcentration (float p0)
	{
		const string __id = "setFilterConcentration.(F)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The JniArgumentValue float constructor keeps the value as a JNI float, so the F slot
		// receives it exactly as given.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setFocusPosition, which takes two ints.
	/// </summary>
	static Delegate GetSetFocusPosition_IIHandler ()
	{
		if (cb_setFocusPosition_II is null)
			cb_setFocusPosition_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetFocusPosition_II);
		return cb_setFocusPosition_II;
	}

	/// <summary>
	/// Forwards both coordinates in Java's order.
	/// </summary>
	static void n_SetFocusPosition_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetFocusPosition (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// (II)V takes two ints and returns nothing.
	/// </summary>
	[Register ("setFocusPosition", "(II)V", "GetSetFocusPosition_IIHandler")]
	public override unsafe void SetFocusPosition (int p0, int p1)
	{
		const string __id = "setFocusPosition.(II)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// p0 fills the first slot and p1 the second, matching the descriptor order.
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for setGSensorMode.
	/// </summary>
	static Delegate GetSetGSensorMode_IHandler ()
	{
		if (cb_setGSensorMode_I is null)
			cb_setGSensorMode_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGSensorMode_I);
		return cb_setGSensorMode_I;
	}

	/// <summary>
	/// Entry from Java for setGSensorMode.
	/// </summary>
	static void n_SetGSensorMode_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetGSensorMode (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// (I)V takes one int and returns no result.
	/// </summary>
	[Register ("setGSensorMode", "(I)V", "GetSetGSensorMode_IHandler")]
	public override unsafe void SetGSensorMode (int p0)
	{
		const string __id = "setGSensorMode.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The mode value goes to Java unchanged.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// The Func takes one string handle and returns bool, so this binds a Java method shaped
	/// (Ljava/lang/String;)Z. The delegate is created once and then reused.
	/// </summary>
	static Delegate GetSetGreenScreenFile_Ljava_lang_String_Handler ()
	{
		if (cb_setGreenScreenFile_Ljava_lang_String_ is null)
			cb_setGreenScreenFile_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetGreenScreenFile_Ljava_lang_String_);
		return cb_setGreenScreenFile_Ljava_lang_String_;
	}
#pragma warning restore 0169

	/// <summary>
	/// (Lcom/…$TRTCVideoFrame;)V takes one frame object, whose type is nested in the definitions
	/// class, and returns nothing.
	/// </summary>
	[Register ("sendCustomVideoData", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoFrame;)V", "GetSendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_Handler")]
	public override unsafe void SendCustomVideoData (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoFrame? p0)
	{
		const string __id = "sendCustomVideoData.(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoFrame;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null frame is sent as Java null. Otherwise the frame's JNI handle is read through
		// Java.Lang.Object.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		// Keeps the frame wrapper reachable until the Java call has returned.
		GC.KeepAlive (p0);
	}
}

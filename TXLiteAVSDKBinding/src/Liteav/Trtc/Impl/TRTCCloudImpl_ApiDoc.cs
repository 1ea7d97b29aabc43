/*
 * Binds members of a Java class to C#, so that managed code can call the Java methods and managed
 * subclasses can override them. Each bound method comes as a set: a managed method that packs its
 * arguments into JniArgumentValue slots and invokes the Java method through _members by a
 * name-and-signature id; a static n_ method that Java calls back into, which rebuilds the managed
 * peer and arguments and calls that managed method; and a Get…Handler method that creates the
 * callback delegate once and caches it in a static cb_ field. String arguments are turned into JNI
 * local references that are released in a finally block. Object arguments are passed by Handle and
 * kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl
{
	public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback
	{
		/// <summary>
		/// Callback that Java enters when apiLog runs on an instance whose managed type overrides
		/// ApiLog. It looks up the managed peer for the JNI handle, converts the Java string to a
		/// .NET string, and forwards both to the virtual method, so the override runs.
		/// </summary>
		static void n_ApiLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the incoming JNI reference owned by the caller, so nothing here
			// deletes it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApiLog (p0);
		}

		/// <summary>
		/// Links this method to Java: the first argument is the Java name, the second its JNI
		/// signature (one String argument, void return), and the third the handler that supplies
		/// the n_ callback.
		/// </summary>
		[Register ("apiLog", "(Ljava/lang/String;)V", "GetApiLog_Ljava_lang_String_Handler")]
		protected virtual unsafe void ApiLog (string p0)
		{
			// _members looks up the Java method by this name-plus-signature key, so the key must
			// stay identical to the Register signature or the lookup fails.
			const string __id = "apiLog.(Ljava/lang/String;)V";
			// NewString makes a JNI local reference. The finally below deletes it even if the Java
			// call throws, because local references are limited per native frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The one-slot argument array is stack memory that is only valid inside this
				// method, which is enough because the Java call completes before the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the delegate that the Register attribute below names as its connector. It is
		/// built on the first request, cached in the static field, and returned unchanged on later
		/// calls.
		/// </summary>
		static Delegate GetCallExperimentalAPI_Ljava_lang_String_Handler ()
		{
			if (cb_callExperimentalAPI_Ljava_lang_String_ == null)
				cb_callExperimentalAPI_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CallExperimentalAPI_Ljava_lang_String_);
			return cb_callExperimentalAPI_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as n_ApiLog: resolve the peer, convert the string, then dispatch to the
		/// virtual managed method.
		/// </summary>
		static void n_CallExperimentalAPI_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CallExperimentalAPI (p0);
		}

		/// <summary>
		/// Overrides the base class method with the same string marshalling as ApiLog, including
		/// the finally that frees the local reference.
		/// </summary>
		[Register ("callExperimentalAPI", "(Ljava/lang/String;)V", "GetCallExperimentalAPI_Ljava_lang_String_Handler")]
		public override unsafe void CallExperimentalAPI (string p0)
		{
			const string __id = "callExperimentalAPI.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// For a method with no Java arguments, the delegate takes only the JNI environment and the
		/// object handle.
		/// </summary>
		static Delegate GetCheckDashBoardHandler ()
		{
			if (cb_checkDashBoard == null)
				cb_checkDashBoard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckDashBoard);
			return cb_checkDashBoard;
		}

		static void n_CheckDashBoard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckDashBoard ();
		}

		/// <summary>
		/// "()V" is the JNI signature for no parameters and a void return.
		/// </summary>
		[Register ("checkDashBoard", "()V", "GetCheckDashBoardHandler")]
		protected virtual unsafe void CheckDashBoard ()
		{
			const string __id = "checkDashBoard.()V";
			// A method with no arguments passes null in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Calls the Java destroy method on this object's peer. It only forwards the call; nothing
		/// on the managed side is released here.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The connector string is empty because a static method cannot be overridden, so there is
		/// no n_ callback or handler for it.
		/// </summary>
		[Register ("destroySharedInstance", "()V", "")]
		public static unsafe void DestroySharedInstance ()
		{
			const string __id = "destroySharedInstance.()V";
			// Goes through StaticMethods with no instance, so the call needs no object, only the
			// class.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		static Delegate GetEnableAudioEarMonitoring_ZHandler ()
		{
			if (cb_enableAudioEarMonitoring_Z == null)
				cb_enableAudioEarMonitoring_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableAudioEarMonitoring_Z);
			return cb_enableAudioEarMonitoring_Z;
		}

		/// <summary>
		/// A JNI boolean arrives already converted to bool, so no conversion step is needed before
		/// forwarding.
		/// </summary>
		static void n_EnableAudioEarMonitoring_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAudioEarMonitoring (p0);
		}

		/// <summary>
		/// "(Z)V": Z is the JNI code for boolean. The value goes straight into the argument slot
		/// without any reference to clean up.
		/// </summary>
		[Register ("enableAudioEarMonitoring", "(Z)V", "GetEnableAudioEarMonitoring_ZHandler")]
		public override unsafe void EnableAudioEarMonitoring (bool p0)
		{
			const string __id = "enableAudioEarMonitoring.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetEnableAudioVolumeEvaluation_IHandler ()
		{
			if (cb_enableAudioVolumeEvaluation_I == null)
				cb_enableAudioVolumeEvaluation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EnableAudioVolumeEvaluation_I);
			return cb_enableAudioVolumeEvaluation_I;
		}

		static void n_EnableAudioVolumeEvaluation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAudioVolumeEvaluation (p0);
		}

		[Register ("enableAudioVolumeEvaluation", "(I)V", "GetEnableAudioVolumeEvaluation_IHandler")]
		public override unsafe void EnableAudioVolumeEvaluation (int p0)
		{
			const string __id = "enableAudioVolumeEvaluation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetEnableCustomAudioCapture_ZHandler ()
		{
			if (cb_enableCustomAudioCapture_Z == null)
				cb_enableCustomAudioCapture_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableCustomAudioCapture_Z);
			return cb_enableCustomAudioCapture_Z;
		}

		static void n_EnableCustomAudioCapture_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableCustomAudioCapture (p0);
		}

		[Register ("enableCustomAudioCapture", "(Z)V", "GetEnableCustomAudioCapture_ZHandler")]
		public override unsafe void EnableCustomAudioCapture (bool p0)
		{
			// Primitive-only methods need no try/finally because they create no local references.
			const string __id = "enableCustomAudioCapture.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetEnableCustomVideoCapture_ZHandler ()
		{
			if (cb_enableCustomVideoCapture_Z == null)
				cb_enableCustomVideoCapture_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableCustomVideoCapture_Z);
			return cb_enableCustomVideoCapture_Z;
		}

		static void n_EnableCustomVideoCapture_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableCustomVideoCapture (p0);
		}

		[Register ("enableCustomVideoCapture", "(Z)V", "GetEnableCustomVideoCapture_ZHandler")]
		public override unsafe void EnableCustomVideoCapture (bool p0)
		{
			const string __id = "enableCustomVideoCapture.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetEnableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler ()
		{
			if (cb_enableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_ == null)
				cb_enableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, int>) n_EnableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_);
			return cb_enableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_;
		}

		static int n_EnableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java parameter object to its managed wrapper. This overload takes no
			// environment pointer and also leaves reference ownership with the caller.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.EnableEncSmallVideoStream (p0, p1);
		}

		[Register ("enableEncSmallVideoStream", "(ZLcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)I", "GetEnableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler")]
		public override unsafe int EnableEncSmallVideoStream (bool p0, global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam p1)
		{
			const string __id = "enableEncSmallVideoStream.(ZLcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null managed argument is sent as a zero handle, which Java receives as null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// The result is stored first so that the KeepAlive below still runs after the call and
			// before the return.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// Keeps p1 reachable until the Java call has finished, so the garbage collector cannot
			// release its wrapper while Java still uses the handle.
			GC.KeepAlive (p1);
			return __rm;
		}

		static Delegate GetEnableTorch_ZHandler ()
		{
			if (cb_enableTorch_Z == null)
				cb_enableTorch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_EnableTorch_Z);
			return cb_enableTorch_Z;
		}

		/// <summary>
		/// Returns the managed override's bool result to Java, matching the Z return in "(Z)Z".
		/// </summary>
		static bool n_EnableTorch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableTorch (p0);
		}

		[Register ("enableTorch", "(Z)Z", "GetEnableTorch_ZHandler")]
		public override unsafe bool EnableTorch (bool p0)
		{
			const string __id = "enableTorch.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Here the int-returning invoke is replaced by the boolean one. The Java result is
			// returned directly because no references need freeing.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate GetEnterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_IHandler ()
		{
			if (cb_enterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_I == null)
				cb_enterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_EnterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_I);
			return cb_enterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_I;
		}

		static void n_EnterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudDef.TRTCParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnterRoom (p0, p1);
		}

		/// <summary>
		/// Takes an object followed by an int. Only the object needs handle marshalling and
		/// KeepAlive; the int is copied into its slot.
		/// </summary>
		[Register ("enterRoom", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCParams;I)V", "GetEnterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_IHandler")]
		public override unsafe void EnterRoom (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCParams p0, int p1)
		{
			const string __id = "enterRoom.(Lcom/tencent/trtc/TRTCCloudDef$TRTCParams;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Argument order in the slots must follow the JNI signature: the object first, then
			// the int.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Placed after the invoke so that p0 stays alive for the whole Java call.
			GC.KeepAlive (p0);
		}

		static Delegate GetExitRoomHandler ()
		{
			if (cb_exitRoom == null)
				cb_exitRoom = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExitRoom);
			return cb_exitRoom;
		}

		static void n_ExitRoom (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExitRoom ();
		}

		/// <summary>
		/// Takes no arguments, unlike exitRoomInternal below, which takes a boolean.
		/// </summary>
		[Register ("exitRoom", "()V", "GetExitRoomHandler")]
		public override unsafe void ExitRoom ()
		{
			const string __id = "exitRoom.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetExitRoomInternal_ZHandler ()
		{
			if (cb_exitRoomInternal_Z == null)
				cb_exitRoomInternal_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ExitRoomInternal_Z);
			return cb_exitRoomInternal_Z;
		}

		static void n_ExitRoomInternal_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExitRoomInternal (p0);
		}

		/// <summary>
		/// Declared protected virtual rather than override, so only subclasses can call it. A
		/// managed subclass may override it, and the connector then routes Java calls to that
		/// override.
		/// </summary>
		[Register ("exitRoomInternal", "(Z)V", "GetExitRoomInternal_ZHandler")]
		protected virtual unsafe void ExitRoomInternal (bool p0)
		{
			const string __id = "exitRoomInternal.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetFinalizeHandler ()
		{
			if (cb_finalize == null)
				cb_finalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finalize);
			return cb_finalize;
		}

		/// <summary>
		/// Runs when Java invokes finalize on an overriding instance, dispatching to the managed
		/// Finalize below.
		/// </summary>
		static void n_Finalize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finalize ();
		}

		[Register ("finalize", "()V", "GetFinalizeHandler")]
		public virtual unsafe void Finalize ()
		{
			const string __id = "finalize.()V";
			// Invokes the Java finalize()V method on the peer through JNI; it is not the .NET
			// finalizer of this wrapper.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetGetBGMDuration_Ljava_lang_String_Handler ()
		{
			if (cb_getBGMDuration_Ljava_lang_String_ == null)
				cb_getBGMDuration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBGMDuration_Ljava_lang_String_);
			return cb_getBGMDuration_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed override's int result to Java after converting the string argument.
		/// </summary>
		static int n_GetBGMDuration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetBGMDuration (p0);
		}

		[Register ("getBGMDuration", "(Ljava/lang/String;)I", "GetGetBGMDuration_Ljava_lang_String_Handler")]
		public override unsafe int GetBGMDuration (string p0)
		{
			const string __id = "getBGMDuration.(Ljava/lang/String;)I";
			// The string's local reference must be freed here as well, which is why the return
			// sits inside try.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The int result is computed before the finally runs, so the reference is deleted
				// only after the Java call has used it.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetGetNetworkQuality_IIHandler ()
		{
			if (cb_getNetworkQuality_II == null)
				cb_getNetworkQuality_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetNetworkQuality_II);
			return cb_getNetworkQuality_II;
		}

		static int n_GetNetworkQuality_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetNetworkQuality (p0, p1);
		}

		/// <summary>
		/// "(II)I": two int arguments and an int return, all passed by value in slot order p0, p1.
		/// </summary>
		[Register ("getNetworkQuality", "(II)I", "GetGetNetworkQuality_IIHandler")]
		protected virtual unsafe int GetNetworkQuality (int p0, int p1)
		{
			const string __id = "getNetworkQuality.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetMuteAllRemoteAudio_ZHandler ()
		{
			if (cb_muteAllRemoteAudio_Z == null)
				cb_muteAllRemoteAudio_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_MuteAllRemoteAudio_Z);
			return cb_muteAllRemoteAudio_Z;
		}

		static void n_MuteAllRemoteAudio_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MuteAllRemoteAudio (p0);
		}

		/// <summary>
		/// One boolean argument, and the Java method returns nothing.
		/// </summary>
		[Register ("muteAllRemoteAudio", "(Z)V", "GetMuteAllRemoteAudio_ZHandler")]
		public override unsafe void MuteAllRemoteAudio (bool p0)
		{
			const string __id = "muteAllRemoteAudio.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetMuteAllRemoteVideoStreams_ZHandler ()
		{
			if (cb_muteAllRemoteVideoStreams_Z == null)
				cb_muteAllRemoteVideoStreams_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_MuteAllRemoteVideoStreams_Z);
			return cb_muteAllRemoteVideoStreams_Z;
		}

		static void n_MuteAllRemoteVideoStreams_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MuteAllRemoteVideoStreams (p0);
		}

		[Register ("muteAllRemoteVideoStreams", "(Z)V", "GetMuteAllRemoteVideoStreams_ZHandler")]
		public override unsafe void MuteAllRemoteVideoStreams (bool p0)
		{
			const string __id = "muteAllRemoteVideoStreams.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetMuteLocalAudio_ZHandler ()
		{
			if (cb_muteLocalAudio_Z == null)
				cb_muteLocalAudio_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_MuteLocalAudio_Z);
			return cb_muteLocalAudio_Z;
		}

		static void n_MuteLocalAudio_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MuteLocalAudio (p0);
		}

		[Register ("muteLocalAudio", "(Z)V", "GetMuteLocalAudio_ZHandler")]
		public override unsafe void MuteLocalAudio (bool p0)
		{
			const string __id = "muteLocalAudio.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetMuteLocalVideo_ZHandler ()
		{
			if (cb_muteLocalVideo_Z == null)
				cb_muteLocalVideo_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_MuteLocalVideo_Z);
			return cb_muteLocalVideo_Z;
		}

		static void n_MuteLocalVideo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MuteLocalVideo (p0);
		}

		[Register ("muteLocalVideo", "(Z)V", "GetMuteLocalVideo_ZHandler")]
		public override unsafe void MuteLocalVideo (bool p0)
		{
			const string __id = "muteLocalVideo.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetMuteRemoteAudio_Ljava_lang_String_ZHandler ()
		{
			if (cb_muteRemoteAudio_Ljava_lang_String_Z == null)
				cb_muteRemoteAudio_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_MuteRemoteAudio_Ljava_lang_String_Z);
			return cb_muteRemoteAudio_Ljava_lang_String_Z;
		}

		static void n_MuteRemoteAudio_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MuteRemoteAudio (p0, p1);
		}

		/// <summary>
		/// Mixes a string and a boolean: the string becomes a local reference in slot 0 that is
		/// freed in finally, and the boolean goes into slot 1.
		/// </summary>
		[Register ("muteRemoteAudio", "(Ljava/lang/String;Z)V", "GetMuteRemoteAudio_Ljava_lang_String_ZHandler")]
		public override unsafe void MuteRemoteAudio (string p0, bool p1)
		{
			const string __id = "muteRemoteAudio.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetMuteRemoteVideoStream_Ljava_lang_String_ZHandler ()
		{
			if (cb_muteRemoteVideoStream_Ljava_lang_String_Z == null)
				cb_muteRemoteVideoStream_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_MuteRemoteVideoStream_Ljava_lang_String_Z);
			return cb_muteRemoteVideoStream_Ljava_lang_String_Z;
		}

		static void n_MuteRemoteVideoStream_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MuteRemoteVideoStream (p0, p1);
		}

		[Register ("muteRemoteVideoStream", "(Ljava/lang/String;Z)V", "GetMuteRemoteVideoStream_Ljava_lang_String_ZHandler")]
		public override unsafe void MuteRemoteVideoStream (string p0, bool p1)
		{
			const string __id = "muteRemoteVideoStream.(Ljava/lang/String;Z)V";
			// Created before the try, so if NewString itself fails there is no reference to
			// delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// "(JI)I": J is the JNI code for a 64-bit long, so the delegate takes a long followed by
		/// an int and returns an int.
		/// </summary>
		static Delegate GetNativeAddUpstream_JIHandler ()
		{
			if (cb_nativeAddUpstream_JI == null)
				cb_nativeAddUpstream_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_NativeAddUpstream_JI);
			return cb_nativeAddUpstream_JI;
		}

		/// <summary>
		/// Forwards the long and int unchanged to the managed NativeAddUpstream and returns its int
		/// result to Java.
		/// </summary>
		static int n_NativeAddUpstream_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeAddUpstream (p0, p1);
		}
	}
}

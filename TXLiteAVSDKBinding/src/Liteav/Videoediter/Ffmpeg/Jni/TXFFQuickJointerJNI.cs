/*
 * Wraps a Java class that takes a list of source paths and a destination path, reports a video
 * width and height, and exposes start, stop, verify, destroy and callbackFromNative. Every member
 * forwards straight to the Java method of the same name through the shared _members table. Strings
 * and lists become temporary JNI local references, which are released in finally blocks even if
 * the Java call throws. Static n_ connectors, reached through lazily cached delegates, let Java
 * calls run managed overrides. Nothing here enforces calling SetSrcPaths and SetDstPath before
 * Start; any such order belongs to the Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni {
	[global::Android.Runtime.Register ("com/tencent/liteav/videoediter/ffmpeg/jni/TXFFQuickJointerJNI", DoNotGenerateAcw=true)]
	public class TXFFQuickJointerJNI : global::Java.Lang.Object {
		/// <summary>
		/// Every method lookup in this class uses this table, keyed by the JNI class name and a
		/// "name.(signature)" id per call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/videoediter/ffmpeg/jni/TXFFQuickJointerJNI", typeof (TXFFQuickJointerJNI));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Lets the runtime wrap an existing Java instance; transfer decides whether the given
		/// reference becomes owned by this wrapper.
		/// </summary>
		protected TXFFQuickJointerJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TXFFQuickJointerJNI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when Java created the object first, so a new Java instance
			// is allocated here only when the managed side constructs first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is allocated for the actual runtime type. This wrapper then takes
			// the local reference with SetHandle, and only after that does FinishCreateInstance
			// run the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each cb_ field caches one connector delegate, created on the first request by its
		/// Get...Handler method, whose name the Register attribute records.
		/// </summary>
		static Delegate cb_getVideoHeight;
#pragma warning disable 0169
		static Delegate GetGetVideoHeightHandler ()
		{
			if (cb_getVideoHeight == null)
				cb_getVideoHeight = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetVideoHeight));
			return cb_getVideoHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls getVideoHeight on a managed subclass. The Java this is mapped to
		/// its managed peer without taking over the reference, and the virtual property value is
		/// returned as the Java int.
		/// </summary>
		static int n_GetVideoHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoHeight;
		}
		/// <summary>
		/// This read-only property is backed by the Java getter. Each read makes a new JNI call, so
		/// the managed side never caches the value.
		/// </summary>
		public virtual unsafe int VideoHeight {
			[Register ("getVideoHeight", "()I", "GetGetVideoHeightHandler")]
			get {
				const string __id = "getVideoHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getVideoWidth;
#pragma warning disable 0169
		static Delegate GetGetVideoWidthHandler ()
		{
			if (cb_getVideoWidth == null)
				cb_getVideoWidth = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetVideoWidth));
			return cb_getVideoWidth;
		}

		static int n_GetVideoWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoWidth;
		}
		/// <summary>
		/// Works like VideoHeight but forwards to getVideoWidth.
		/// </summary>
		public virtual unsafe int VideoWidth {
			[Register ("getVideoWidth", "()I", "GetGetVideoWidthHandler")]
			get {
				const string __id = "getVideoWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_callbackFromNative_I;
#pragma warning disable 0169
		static Delegate GetCallbackFromNative_IHandler ()
		{
			if (cb_callbackFromNative_I == null)
				cb_callbackFromNative_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_CallbackFromNative_I));
			return cb_callbackFromNative_I;
		}

		/// <summary>
		/// Lets a Java call to callbackFromNative reach a managed override; the int is passed
		/// through unconverted.
		/// </summary>
		static void n_CallbackFromNative_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CallbackFromNative (p0);
		}

		[Register ("callbackFromNative", "(I)V", "GetCallbackFromNative_IHandler")]
		public virtual unsafe void CallbackFromNative (int p0)
		{
			const string __id = "callbackFromNative.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}

		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setDstPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDstPath_Ljava_lang_String_Handler ()
		{
			if (cb_setDstPath_Ljava_lang_String_ == null)
				cb_setDstPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDstPath_Ljava_lang_String_));
			return cb_setDstPath_Ljava_lang_String_;
		}

		static void n_SetDstPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is turned into a managed string without releasing the caller's
			// reference. The null-forgiving operator does not change the value, so a null still
			// reaches SetDstPath.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDstPath (p0!);
		}

		[Register ("setDstPath", "(Ljava/lang/String;)V", "GetSetDstPath_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDstPath (string? p0)
		{
			const string __id = "setDstPath.(Ljava/lang/String;)V";
			// A new Java string holds the path for the call, and the finally block deletes its
			// local reference even if the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setSrcPaths_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSrcPaths_Ljava_util_List_Handler ()
		{
			if (cb_setSrcPaths_Ljava_util_List_ == null)
				cb_setSrcPaths_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSrcPaths_Ljava_util_List_));
			return cb_setSrcPaths_Ljava_util_List_;
		}

		static void n_SetSrcPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list is exposed as a managed IList<string> without taking over the caller's
			// reference.
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSrcPaths (p0!);
		}

		[Register ("setSrcPaths", "(Ljava/util/List;)V", "GetSetSrcPaths_Ljava_util_List_Handler")]
		public virtual unsafe void SetSrcPaths (global::System.Collections.Generic.IList<string> p0)
		{
			const string __id = "setSrcPaths.(Ljava/util/List;)V";
			// Builds a Java list holding the paths in p0 as a local reference, which the finally
			// block deletes after the call. GC.KeepAlive keeps p0 reachable until then.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_Start));
			return cb_start;
		}

		static int n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Start ();
		}
		[Register ("start", "()I", "GetStartHandler")]
		public virtual unsafe int Start ()
		{
			// Start's int result is returned exactly as the Java method gives it; this wrapper
			// gives its values no meaning.
			const string __id = "start.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Stop));
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}

		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Forwards stop with no arguments and no result.
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_verify;
#pragma warning disable 0169
		static Delegate GetVerifyHandler ()
		{
			if (cb_verify == null)
				cb_verify = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_Verify));
			return cb_verify;
		}

		static int n_Verify (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Ffmpeg.Jni.TXFFQuickJointerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Verify ();
		}
		[Register ("verify", "()I", "GetVerifyHandler")]
		public virtual unsafe int Verify ()
		{
			// Returns the Java int unchanged, as Start does.
			const string __id = "verify.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}
}

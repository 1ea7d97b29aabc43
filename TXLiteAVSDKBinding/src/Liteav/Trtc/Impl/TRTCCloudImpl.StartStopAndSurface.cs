/*
 * Connects Java start, stop, surface-callback, camera and role methods of the TRTC cloud object to
 * overridable C# members, in both directions. For each Java method, a public member packs its
 * arguments into JNI values and calls the Java method by name and signature through _members. A
 * static n_ callback lets Java call into a managed override: it finds the C# peer for the handle
 * and converts the arguments. A static getter builds that callback's delegate once and caches it
 * in a cb_ field, and the Register attribute on the public member ties the Java name and signature
 * to that getter. String arguments become JNI local references that are freed in finally blocks,
 * and object arguments are kept alive until the Java call returns; the CapturedAudioFrame event
 * maps C# handlers onto one listener object installed with SetAudioFrameListener.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl {
	public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback {

		/// <summary>
		/// Named in the Register attribute below and looked up by that name when natives are
		/// registered; the delegate is built on the first call and the cached instance in the cb_
		/// field is returned after that.
		/// </summary>
		static Delegate GetStartRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler ()
		{
			if (cb_startRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_ == null)
				cb_startRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_StartRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_));
			return cb_startRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_;
		}

		/// <summary>
		/// Runs when Java calls startRemoteSubStreamView on an object whose managed peer is this
		/// class or a subclass, and forwards the call to the C# virtual method.
		/// </summary>
		static void n_StartRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming JNI references with the caller, so
			// this method neither takes them over nor deletes them; GetObject finds or creates the
			// managed peer for the handle.
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string before the call.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.UI.TXCloudVideoView> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatch is virtual, so a C# override of StartRemoteSubStreamView is the method that
			// runs.
			__this.StartRemoteSubStreamView (p0, p1);
		}

		/// <summary>
		/// Holds the Java method name, its JNI signature (a String and a TXCloudVideoView,
		/// returning void) and the handler getter's name; all three must stay in step with the
		/// string key used in the call below.
		/// </summary>
		[Register ("startRemoteSubStreamView", "(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public override unsafe void StartRemoteSubStreamView (string p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1)
		{
			// Creates a JNI local reference to a Java copy of p0; local reference slots are
			// limited, so it is released in the finally block whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots, no heap allocation, filled in signature order: the string
				// first, then the view.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null view is sent as a null Java reference instead of throwing.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key is the Java name joined to the JNI signature with a dot; a mismatch
				// makes the Java method lookup fail.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startRemoteSubStreamView.(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed view wrapper reachable up to this point, so the handle stored
				// in __args stays valid for the whole Java call.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetStartRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler ()
		{
			if (cb_startRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_ == null)
				cb_startRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_StartRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_));
			return cb_startRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_;
		}

		/// <summary>
		/// Same conversion as the sub-stream callback: the peer, then the string, then the view, in
		/// signature order.
		/// </summary>
		static void n_StartRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.UI.TXCloudVideoView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartRemoteView (p0, p1);
		}

		[Register ("startRemoteView", "(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public override unsafe void StartRemoteView (string p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1)
		{
			// The string's local reference is freed in finally; the view needs no release because
			// its existing Handle is passed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startRemoteView.(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetStartSpeedTest_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startSpeedTest_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_startSpeedTest_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr, IntPtr> (n_StartSpeedTest_ILjava_lang_String_Ljava_lang_String_));
			return cb_startSpeedTest_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p0 arrives as a plain JNI int and is passed through as is; only the two strings need
		/// converting.
		/// </summary>
		static void n_StartSpeedTest_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartSpeedTest (p0, p1, p2);
		}

		[Register ("startSpeedTest", "(ILjava/lang/String;Ljava/lang/String;)V", "GetStartSpeedTest_ILjava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void StartSpeedTest (int p0, string p1, string p2)
		{
			// Each string gets its own local reference; both are deleted in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot order follows (ILjava/lang/String;Ljava/lang/String;): the int, then the
				// two strings.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startSpeedTest.(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Methods with no parameters use Action&lt;IntPtr, IntPtr&gt;, carrying only the JNI
		/// environment and the Java this.
		/// </summary>
		static Delegate GetStopAllAudioEffectsHandler ()
		{
			if (cb_stopAllAudioEffects == null)
				cb_stopAllAudioEffects = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopAllAudioEffects));
			return cb_stopAllAudioEffects;
		}

		/// <summary>
		/// Resolves the peer and calls the C# virtual StopAllAudioEffects; there are no arguments
		/// to convert.
		/// </summary>
		static void n_StopAllAudioEffects (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllAudioEffects ();
		}

		[Register ("stopAllAudioEffects", "()V", "GetStopAllAudioEffectsHandler")]
		public override unsafe void StopAllAudioEffects ()
		{
			// The ()V signature takes no arguments, so a null argument pointer is passed and there
			// is nothing to release afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopAllAudioEffects.()V", this, null);
		}

		static Delegate GetStopAllRemoteViewHandler ()
		{
			if (cb_stopAllRemoteView == null)
				cb_stopAllRemoteView = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopAllRemoteView));
			return cb_stopAllRemoteView;
		}

		static void n_StopAllRemoteView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllRemoteView ();
		}

		[Register ("stopAllRemoteView", "()V", "GetStopAllRemoteViewHandler")]
		public override unsafe void StopAllRemoteView ()
		{
			// No arguments, no local references, and so no try/finally.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopAllRemoteView.()V", this, null);
		}

		static Delegate GetStopAudioEffect_IHandler ()
		{
			if (cb_stopAudioEffect_I == null)
				cb_stopAudioEffect_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_StopAudioEffect_I));
			return cb_stopAudioEffect_I;
		}

		/// <summary>
		/// The int from Java needs no conversion before the virtual call.
		/// </summary>
		static void n_StopAudioEffect_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAudioEffect (p0);
		}

		[Register ("stopAudioEffect", "(I)V", "GetStopAudioEffect_IHandler")]
		public override unsafe void StopAudioEffect (int p0)
		{
			// A single stack slot holds the int, matching the (I)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopAudioEffect.(I)V", this, __args);
		}

		static Delegate GetStopAudioRecordingHandler ()
		{
			if (cb_stopAudioRecording == null)
				cb_stopAudioRecording = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopAudioRecording));
			return cb_stopAudioRecording;
		}

		static void n_StopAudioRecording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAudioRecording ();
		}

		[Register ("stopAudioRecording", "()V", "GetStopAudioRecordingHandler")]
		public override unsafe void StopAudioRecording ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopAudioRecording.()V", this, null);
		}

		static Delegate GetStopBGMHandler ()
		{
			if (cb_stopBGM == null)
				cb_stopBGM = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopBGM));
			return cb_stopBGM;
		}

		static void n_StopBGM (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopBGM ();
		}

		[Register ("stopBGM", "()V", "GetStopBGMHandler")]
		public override unsafe void StopBGM ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopBGM.()V", this, null);
		}

		static Delegate GetStopLocalAudioHandler ()
		{
			if (cb_stopLocalAudio == null)
				cb_stopLocalAudio = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopLocalAudio));
			return cb_stopLocalAudio;
		}

		static void n_StopLocalAudio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLocalAudio ();
		}

		[Register ("stopLocalAudio", "()V", "GetStopLocalAudioHandler")]
		public override unsafe void StopLocalAudio ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopLocalAudio.()V", this, null);
		}

		static Delegate GetStopLocalPreviewHandler ()
		{
			if (cb_stopLocalPreview == null)
				cb_stopLocalPreview = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopLocalPreview));
			return cb_stopLocalPreview;
		}

		static void n_StopLocalPreview (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLocalPreview ();
		}

		[Register ("stopLocalPreview", "()V", "GetStopLocalPreviewHandler")]
		public override unsafe void StopLocalPreview ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopLocalPreview.()V", this, null);
		}

		static Delegate GetStopPublishCDNStreamHandler ()
		{
			if (cb_stopPublishCDNStream == null)
				cb_stopPublishCDNStream = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopPublishCDNStream));
			return cb_stopPublishCDNStream;
		}

		static void n_StopPublishCDNStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPublishCDNStream ();
		}

		[Register ("stopPublishCDNStream", "()V", "GetStopPublishCDNStreamHandler")]
		public override unsafe void StopPublishCDNStream ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopPublishCDNStream.()V", this, null);
		}

		static Delegate GetStopPublishingHandler ()
		{
			if (cb_stopPublishing == null)
				cb_stopPublishing = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopPublishing));
			return cb_stopPublishing;
		}

		static void n_StopPublishing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPublishing ();
		}

		[Register ("stopPublishing", "()V", "GetStopPublishingHandler")]
		public override unsafe void StopPublishing ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopPublishing.()V", this, null);
		}

		static Delegate GetStopRemoteSubStreamView_Ljava_lang_String_Handler ()
		{
			if (cb_stopRemoteSubStreamView_Ljava_lang_String_ == null)
				cb_stopRemoteSubStreamView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_StopRemoteSubStreamView_Ljava_lang_String_));
			return cb_stopRemoteSubStreamView_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string callback: the Java string is copied to a managed string before the virtual
		/// call.
		/// </summary>
		static void n_StopRemoteSubStreamView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopRemoteSubStreamView (p0);
		}

		[Register ("stopRemoteSubStreamView", "(Ljava/lang/String;)V", "GetStopRemoteSubStreamView_Ljava_lang_String_Handler")]
		public override unsafe void StopRemoteSubStreamView (string p0)
		{
			// The only argument needing a local reference; it is deleted in finally after the Java
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopRemoteSubStreamView.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetStopRemoteView_Ljava_lang_String_Handler ()
		{
			if (cb_stopRemoteView_Ljava_lang_String_ == null)
				cb_stopRemoteView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_StopRemoteView_Ljava_lang_String_));
			return cb_stopRemoteView_Ljava_lang_String_;
		}

		static void n_StopRemoteView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopRemoteView (p0);
		}

		[Register ("stopRemoteView", "(Ljava/lang/String;)V", "GetStopRemoteView_Ljava_lang_String_Handler")]
		public override unsafe void StopRemoteView (string p0)
		{
			// Same one-string pattern as StopRemoteSubStreamView, with its own key.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopRemoteView.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetStopSpeedTestHandler ()
		{
			if (cb_stopSpeedTest == null)
				cb_stopSpeedTest = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopSpeedTest));
			return cb_stopSpeedTest;
		}

		static void n_StopSpeedTest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopSpeedTest ();
		}

		[Register ("stopSpeedTest", "()V", "GetStopSpeedTestHandler")]
		public override unsafe void StopSpeedTest ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopSpeedTest.()V", this, null);
		}

		/// <summary>
		/// The six-parameter Action matches the JNI environment, the Java this, the holder and the
		/// three ints of (Landroid/view/SurfaceHolder;III)V.
		/// </summary>
		static Delegate GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler ()
		{
			if (cb_surfaceChanged_Landroid_view_SurfaceHolder_III == null)
				cb_surfaceChanged_Landroid_view_SurfaceHolder_III = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, int, int> (n_SurfaceChanged_Landroid_view_SurfaceHolder_III));
			return cb_surfaceChanged_Landroid_view_SurfaceHolder_III;
		}

		/// <summary>
		/// The first int is named native_p1 because it is cast to an enum before use; the other two
		/// ints pass straight through.
		/// </summary>
		static void n_SurfaceChanged_Landroid_view_SurfaceHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The holder arrives as an interface; GetObject gives a managed object that implements
			// ISurfaceHolder for that handle.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A C# enum cast keeps any int, so a format value with no named Format member passes
			// through unchanged.
			var p1 = (global::Android.Graphics.Format) native_p1;
			__this.SurfaceChanged (p0, p1, p2, p3);
		}

		/// <summary>
		/// Declared virtual, not override, because these surface methods implement
		/// ISurfaceHolderCallback rather than TRTCCloud members.
		/// </summary>
		[Register ("surfaceChanged", "(Landroid/view/SurfaceHolder;III)V", "GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler")]
		public virtual unsafe void SurfaceChanged (global::Android.Views.ISurfaceHolder p0, [global::Android.Runtime.GeneratedEnum] global::Android.Graphics.Format p1, int p2, int p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// p0 must be a Java.Lang.Object at run time for the cast that reads Handle to succeed;
			// null becomes a null Java reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("surfaceChanged.(Landroid/view/SurfaceHolder;III)V", this, __args);
			// Keeps the holder wrapper reachable until the Java call has returned, so its handle
			// stays valid during the call.
			global::System.GC.KeepAlive (p0);
		}

		static Delegate GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_surfaceCreated_Landroid_view_SurfaceHolder_ == null)
				cb_surfaceCreated_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SurfaceCreated_Landroid_view_SurfaceHolder_));
			return cb_surfaceCreated_Landroid_view_SurfaceHolder_;
		}

		static void n_SurfaceCreated_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the holder handle the same way as in the surfaceChanged callback.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SurfaceCreated (p0);
		}

		[Register ("surfaceCreated", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler")]
		public virtual unsafe void SurfaceCreated (global::Android.Views.ISurfaceHolder p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No string is created here, so nothing needs deleting; only the holder's existing
			// handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("surfaceCreated.(Landroid/view/SurfaceHolder;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		static Delegate GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_surfaceDestroyed_Landroid_view_SurfaceHolder_ == null)
				cb_surfaceDestroyed_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SurfaceDestroyed_Landroid_view_SurfaceHolder_));
			return cb_surfaceDestroyed_Landroid_view_SurfaceHolder_;
		}

		static void n_SurfaceDestroyed_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the holder handle the same way as in the surfaceCreated callback.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SurfaceDestroyed (p0);
		}

		[Register ("surfaceDestroyed", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler")]
		public virtual unsafe void SurfaceDestroyed (global::Android.Views.ISurfaceHolder p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("surfaceDestroyed.(Landroid/view/SurfaceHolder;)V", this, __args);
			// Keeps the holder alive through the Java call, as in SurfaceCreated.
			global::System.GC.KeepAlive (p0);
		}

		static Delegate GetSwitchCameraHandler ()
		{
			if (cb_switchCamera == null)
				cb_switchCamera = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SwitchCamera));
			return cb_switchCamera;
		}

		static void n_SwitchCamera (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchCamera ();
		}

		[Register ("switchCamera", "()V", "GetSwitchCameraHandler")]
		public override unsafe void SwitchCamera ()
		{
			// Invokes the Java method directly with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("switchCamera.()V", this, null);
		}

		static Delegate GetSwitchRole_IHandler ()
		{
			if (cb_switchRole_I == null)
				cb_switchRole_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SwitchRole_I));
			return cb_switchRole_I;
		}

		static void n_SwitchRole_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int passes straight to the C# virtual SwitchRole.
			__this.SwitchRole (p0);
		}

		[Register ("switchRole", "(I)V", "GetSwitchRole_IHandler")]
		public override unsafe void SwitchRole (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single int slot, matching (I)V.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("switchRole.(I)V", this, __args);
		}

		/// <summary>
		/// Exposes the captured-frame callback of the audio frame listener as a C# event; one
		/// listener object, held through weak_implementor_SetAudioFrameListener, serves every
		/// handler added here.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.CapturedAudioFrameEventArgs> CapturedAudioFrame {
			add {
				// On add, EventHelper reuses the listener object if the weak reference still
				// reaches it, or creates one with __CreateITRTCAudioFrameListenerImplementor. It
				// then installs the listener with SetAudioFrameListener and appends value to
				// OnCapturedAudioFrameHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor>(
						ref weak_implementor_SetAudioFrameListener,
						__CreateITRTCAudioFrameListenerImplementor,
						SetAudioFrameListener,
						__h => __h.OnCapturedAudioFrameHandler += value);
			}
			remove {
				// On remove, value is detached from OnCapturedAudioFrameHandler; once __IsEmpty
				// reports that no handlers remain, SetAudioFrameListener(null) clears the listener
				// on the Java side.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor>(
						ref weak_implementor_SetAudioFrameListener,
						global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor.__IsEmpty,
						__v => SetAudioFrameListener (null),
						__h => __h.OnCapturedAudioFrameHandler -= value);
			}
		}
    }
}

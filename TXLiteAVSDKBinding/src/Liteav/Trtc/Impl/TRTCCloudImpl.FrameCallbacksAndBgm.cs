/*
 * Connects the managed TRTCCloudImpl to its Java counterpart for raw PCM and rendered-frame
 * callbacks, key-frame requests, first-frame notices, background music and audio effect control,
 * thread dispatch, custom audio, video and command data, and motion template selection. Most Java
 * methods here are bound by three pieces that work together. A Register-attributed virtual method
 * packs its arguments into a stack buffer and invokes the Java method through _members by name and
 * JNI signature. A static n_ function, which Java calls into, rebuilds the managed peer and
 * arguments from JNI handles and calls that virtual method. A static Get...Handler lazily wraps
 * the n_ function in a delegate and caches it in a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl
{
    public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback
    {
        /// <summary>
        /// The JNI signature ([BJIIIZ)V reads as byte[], long, int, int, int, boolean, returning
        /// void. The argument slots below must follow this order, and the third string names the
        /// handler method the runtime looks up when a managed subclass overrides this method.
        /// </summary>
        [Register("onRecordRawPcmData", "([BJIIIZ)V", "GetOnRecordRawPcmData_arrayBJIIIZHandler")]
        public virtual unsafe void OnRecordRawPcmData(byte[] p0, long p1, int p2, int p3, int p4, bool p5)
        {
            // Copies the managed bytes into a new Java byte[] and returns a local reference to it;
            // a null p0 yields a null handle, so Java receives null.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try {
                // Six slots, one per parameter in the signature's order; stackalloc keeps the
                // buffer on the stack, so it is valid only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                // The key is the Java name joined to the JNI signature with a dot; a mismatch with
                // the Register attribute would fail to resolve the method.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onRecordRawPcmData.([BJIIIZ)V", this, __args);
            } finally {
                // Only a non-null p0 produced a Java array, so only then is there anything to copy
                // back or release.
                if (p0 != null) {
                    // Copies the Java array back into p0 after the call, so any bytes the Java
                    // method wrote into the buffer become visible to the managed caller.
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    // Releases the local reference now instead of waiting for the surrounding
                    // native frame to end, since each thread's local reference table is limited.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Builds the JNI delegate on first request and reuses the cached one afterwards, so every
        /// later lookup returns the same instance.
        /// </summary>
        static Delegate GetOnRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_Handler ()
        {
            if (cb_onRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_ == null)
            {
                // CreateDelegate wraps the n_ function so that a managed exception thrown inside
                // it is caught and handed to the runtime rather than unwinding across the JNI
                // boundary.
                cb_onRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_OnRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_);
            }
            return cb_onRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_;
        }

        /// <summary>
        /// Entry point called from Java: jnienv and native__this come first, then the Java
        /// arguments in signature order (String, int, TXSVideoFrame), with the int passed through
        /// unchanged.
        /// </summary>
        static void n_OnRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            // DoNotTransfer leaves the incoming reference owned by the JNI caller, so the wrapper
            // neither takes it over nor deletes it.
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string into a managed string; a null handle gives a null string.
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Tencent.Liteav.Basic.Structs.TXSVideoFrame p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Basic.Structs.TXSVideoFrame> (native_p2, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a managed subclass that overrides OnRenderVideoFrame receives
            // the call coming from Java.
            __this.OnRenderVideoFrame (p0, p1, p2);
        }

        [Register ("onRenderVideoFrame", "(Ljava/lang/String;ILcom/tencent/liteav/basic/structs/TXSVideoFrame;)V", "GetOnRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_Handler")]
        public virtual unsafe void OnRenderVideoFrame (string p0, int p1, global::Com.Tencent.Liteav.Basic.Structs.TXSVideoFrame p2)
        {
            // Creates a local Java string reference that the finally block releases even when the
            // Java call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                // A null frame is passed as a null handle; otherwise the peer's Handle is passed
                // without creating a new reference.
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onRenderVideoFrame.(Ljava/lang/String;ILcom/tencent/liteav/basic/structs/TXSVideoFrame;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the p2 peer reachable until Java has returned, so the handle read above
                // cannot be invalidated by a collection during the call.
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Same lazy caching as the other handlers, here for the (String, int) key-frame request
        /// entry point.
        /// </summary>
        static Delegate GetOnRequestKeyFrame_Ljava_lang_String_IHandler ()
        {
            if (cb_onRequestKeyFrame_Ljava_lang_String_I == null)
            {
                cb_onRequestKeyFrame_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnRequestKeyFrame_Ljava_lang_String_I);
            }
            return cb_onRequestKeyFrame_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java passes the string handle and an int; both are handed to OnRequestKeyFrame in the
        /// same order.
        /// </summary>
        static void n_OnRequestKeyFrame_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnRequestKeyFrame (p0, p1);
        }

        [Register ("onRequestKeyFrame", "(Ljava/lang/String;I)V", "GetOnRequestKeyFrame_Ljava_lang_String_IHandler")]
        public virtual unsafe void OnRequestKeyFrame (string p0, int p1)
        {
            // The string is the only reference argument here, so it is the only thing released in
            // finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onRequestKeyFrame.(Ljava/lang/String;I)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for a callback with no Java arguments, which is why its Action type has only
        /// the two JNI pointers.
        /// </summary>
        static Delegate GetOnSendFirstLocalAudioFrameHandler ()
        {
            if (cb_onSendFirstLocalAudioFrame == null)
            {
                cb_onSendFirstLocalAudioFrame = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSendFirstLocalAudioFrame);
            }
            return cb_onSendFirstLocalAudioFrame;
        }

        /// <summary>
        /// Resolves the managed peer for the Java object and forwards the notification with no
        /// data.
        /// </summary>
        static void n_OnSendFirstLocalAudioFrame (IntPtr jnienv, IntPtr native__this)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSendFirstLocalAudioFrame ();
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can call or override it; the signature
        /// ()V means no arguments and no result.
        /// </summary>
        [Register ("onSendFirstLocalAudioFrame", "()V", "GetOnSendFirstLocalAudioFrameHandler")]
        protected virtual unsafe void OnSendFirstLocalAudioFrame ()
        {
            // With no parameters the argument pointer is null rather than an empty buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onSendFirstLocalAudioFrame.()V", this, null);
        }

        static Delegate GetOnSendFirstLocalVideoFrame_IHandler ()
        {
            if (cb_onSendFirstLocalVideoFrame_I == null)
            {
                cb_onSendFirstLocalVideoFrame_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnSendFirstLocalVideoFrame_I);
            }
            return cb_onSendFirstLocalVideoFrame_I;
        }

        /// <summary>
        /// The single int argument from Java is forwarded unchanged.
        /// </summary>
        static void n_OnSendFirstLocalVideoFrame_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSendFirstLocalVideoFrame (p0);
        }

        [Register ("onSendFirstLocalVideoFrame", "(I)V", "GetOnSendFirstLocalVideoFrame_IHandler")]
        protected virtual unsafe void OnSendFirstLocalVideoFrame (int p0)
        {
            // One int slot; no references are created, so no cleanup or KeepAlive is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onSendFirstLocalVideoFrame.(I)V", this, __args);
        }

        /// <summary>
        /// Handler for the Java pauseAudioEffect(int) entry point, cached like the others.
        /// </summary>
        static Delegate GetPauseAudioEffect_IHandler ()
        {
            if (cb_pauseAudioEffect_I == null)
            {
                cb_pauseAudioEffect_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_PauseAudioEffect_I);
            }
            return cb_pauseAudioEffect_I;
        }

        static void n_PauseAudioEffect_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override of PauseAudioEffect below or to a further subclass
            // override.
            __this.PauseAudioEffect (p0);
        }

        /// <summary>
        /// Overrides the TRTCCloud member, so callers holding the base type reach this Java call.
        /// </summary>
        [Register ("pauseAudioEffect", "(I)V", "GetPauseAudioEffect_IHandler")]
        public override unsafe void PauseAudioEffect (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Forwards p0 as given; this method itself does no range checking.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("pauseAudioEffect.(I)V", this, __args);
        }

        /// <summary>
        /// Handler for the argument-less pauseBGM entry point.
        /// </summary>
        static Delegate GetPauseBGMHandler ()
        {
            if (cb_pauseBGM == null)
            {
                cb_pauseBGM = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PauseBGM);
            }
            return cb_pauseBGM;
        }

        static void n_PauseBGM (IntPtr jnienv, IntPtr native__this)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PauseBGM ();
        }

        /// <summary>
        /// Pairs with ResumeBGM below; both send a bare call with no arguments to Java.
        /// </summary>
        [Register ("pauseBGM", "()V", "GetPauseBGMHandler")]
        public override unsafe void PauseBGM ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("pauseBGM.()V", this, null);
        }

        /// <summary>
        /// Handler whose Action type carries one extra IntPtr for the TRTCAudioEffectParam object.
        /// </summary>
        static Delegate GetPlayAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_Handler ()
        {
            if (cb_playAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_ == null)
            {
                cb_playAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PlayAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_);
            }
            return cb_playAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_;
        }

        static void n_PlayAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java parameter object as its managed peer without taking ownership of the
            // reference.
            global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioEffectParam p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioEffectParam> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PlayAudioEffect (p0);
        }

        [Register ("playAudioEffect", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam;)V", "GetPlayAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_Handler")]
        public override unsafe void PlayAudioEffect (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioEffectParam p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Passes the existing handle of p0, or a null handle when p0 is null.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("playAudioEffect.(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam;)V", this, __args);
            // Called after the Java call so the p0 peer stays reachable until Java has returned.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Handler for playBGM, whose Action type has two reference arguments: the path string and
        /// the notify listener.
        /// </summary>
        static Delegate GetPlayBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_Handler ()
        {
            if (cb_playBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_ == null)
            {
                cb_playBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_PlayBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_);
            }
            return cb_playBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_;
        }

        static void n_PlayBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Gets the managed IBGMNotify for the Java listener; when the listener was written in
            // managed code this yields that object, otherwise a wrapper around the Java one.
            global::Com.Tencent.Trtc.TRTCCloud.IBGMNotify p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloud.IBGMNotify> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.PlayBGM (p0, p1);
        }

        [Register ("playBGM", "(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$BGMNotify;)V", "GetPlayBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_Handler")]
        public override unsafe void PlayBGM (string p0, global::Com.Tencent.Trtc.TRTCCloud.IBGMNotify p1)
        {
            // Only the string is created here, so it alone is deleted in finally; p1 keeps its own
            // handle.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // The listener is passed by its existing handle; a null p1 becomes a Java null.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("playBGM.(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$BGMNotify;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the listener peer alive through the call so its handle stays valid while
                // Java receives it.
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Handler for resumeAudioEffect(int), the counterpart of the pause handler above.
        /// </summary>
        static Delegate GetResumeAudioEffect_IHandler ()
        {
            if (cb_resumeAudioEffect_I == null)
            {
                cb_resumeAudioEffect_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_ResumeAudioEffect_I);
            }
            return cb_resumeAudioEffect_I;
        }

        static void n_ResumeAudioEffect_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResumeAudioEffect (p0);
        }

        [Register ("resumeAudioEffect", "(I)V", "GetResumeAudioEffect_IHandler")]
        public override unsafe void ResumeAudioEffect (int p0)
        {
            // One int slot holding p0, passed to Java unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("resumeAudioEffect.(I)V", this, __args);
        }

        /// <summary>
        /// Handler for the argument-less resumeBGM entry point.
        /// </summary>
        static Delegate GetResumeBGMHandler ()
        {
            if (cb_resumeBGM == null)
            {
                cb_resumeBGM = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResumeBGM);
            }
            return cb_resumeBGM;
        }

        static void n_ResumeBGM (IntPtr jnienv, IntPtr native__this)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResumeBGM ();
        }

        [Register ("resumeBGM", "()V", "GetResumeBGMHandler")]
        public override unsafe void ResumeBGM ()
        {
            // Sends resumeBGM with no arguments, mirroring PauseBGM.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("resumeBGM.()V", this, null);
        }

        /// <summary>
        /// Handler for runOnListenerThread; the three thread-dispatch methods below share the same
        /// (Runnable)V shape.
        /// </summary>
        static Delegate GetRunOnListenerThread_Ljava_lang_Runnable_Handler ()
        {
            if (cb_runOnListenerThread_Ljava_lang_Runnable_ == null)
            {
                cb_runOnListenerThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RunOnListenerThread_Ljava_lang_Runnable_);
            }
            return cb_runOnListenerThread_Ljava_lang_Runnable_;
        }

        static void n_RunOnListenerThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Runnable as a managed IRunnable so an override can inspect or run it.
            global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RunOnListenerThread (p0);
        }

        /// <summary>
        /// Passes the Runnable to Java; which thread runs it and when is decided by the Java
        /// implementation.
        /// </summary>
        [Register ("runOnListenerThread", "(Ljava/lang/Runnable;)V", "GetRunOnListenerThread_Ljava_lang_Runnable_Handler")]
        protected virtual unsafe void RunOnListenerThread (global::Java.Lang.IRunnable p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null Runnable becomes a Java null handle; otherwise its existing handle is passed.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("runOnListenerThread.(Ljava/lang/Runnable;)V", this, __args);
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Handler for runOnMainThread, built and cached the same way.
        /// </summary>
        static Delegate GetRunOnMainThread_Ljava_lang_Runnable_Handler ()
        {
            if (cb_runOnMainThread_Ljava_lang_Runnable_ == null)
            {
                cb_runOnMainThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RunOnMainThread_Ljava_lang_Runnable_);
            }
            return cb_runOnMainThread_Ljava_lang_Runnable_;
        }

        static void n_RunOnMainThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RunOnMainThread (p0);
        }

        /// <summary>
        /// Protected like RunOnListenerThread; differs only in which Java method receives the
        /// Runnable.
        /// </summary>
        [Register ("runOnMainThread", "(Ljava/lang/Runnable;)V", "GetRunOnMainThread_Ljava_lang_Runnable_Handler")]
        protected virtual unsafe void RunOnMainThread (global::Java.Lang.IRunnable p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("runOnMainThread.(Ljava/lang/Runnable;)V", this, __args);
            // Keeps the Runnable peer alive until the Java call returns.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Handler for runOnSDKThread, the third of the thread-dispatch entry points.
        /// </summary>
        static Delegate GetRunOnSDKThread_Ljava_lang_Runnable_Handler ()
        {
            if (cb_runOnSDKThread_Ljava_lang_Runnable_ == null)
            {
                cb_runOnSDKThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RunOnSDKThread_Ljava_lang_Runnable_);
            }
            return cb_runOnSDKThread_Ljava_lang_Runnable_;
        }

        static void n_RunOnSDKThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RunOnSDKThread (p0);
        }

        /// <summary>
        /// Same marshaling as the other two Run methods, aimed at runOnSDKThread.
        /// </summary>
        [Register ("runOnSDKThread", "(Ljava/lang/Runnable;)V", "GetRunOnSDKThread_Ljava_lang_Runnable_Handler")]
        protected virtual unsafe void RunOnSDKThread (global::Java.Lang.IRunnable p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("runOnSDKThread.(Ljava/lang/Runnable;)V", this, __args);
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Handler for selectMotionTmpl, which takes a single String.
        /// </summary>
        static Delegate GetSelectMotionTmpl_Ljava_lang_String_Handler ()
        {
            if (cb_selectMotionTmpl_Ljava_lang_String_ == null)
            {
                cb_selectMotionTmpl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SelectMotionTmpl_Ljava_lang_String_);
            }
            return cb_selectMotionTmpl_Ljava_lang_String_;
        }

        static void n_SelectMotionTmpl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java string arrives here as a null p0.
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SelectMotionTmpl (p0);
        }

        /// <summary>
        /// The string is created as a local reference and released in finally whether or not the
        /// Java call succeeds.
        /// </summary>
        [Register ("selectMotionTmpl", "(Ljava/lang/String;)V", "GetSelectMotionTmpl_Ljava_lang_String_Handler")]
        public override unsafe void SelectMotionTmpl (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("selectMotionTmpl.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Handler for sendCustomAudioData with one TRTCAudioFrame argument.
        /// </summary>
        static Delegate GetSendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_Handler ()
        {
            if (cb_sendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_ == null)
            {
                cb_sendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_);
            }
            return cb_sendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_;
        }

        static void n_SendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java frame object as its managed peer without taking ownership.
            global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioFrame p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SendCustomAudioData (p0);
        }

        [Register ("sendCustomAudioData", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioFrame;)V", "GetSendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_Handler")]
        public override unsafe void SendCustomAudioData (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioFrame p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The frame is passed by handle, not copied, so Java sees the same object the caller
            // holds.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("sendCustomAudioData.(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioFrame;)V", this, __args);
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Uses a Func rather than an Action because the Java method returns a boolean, the last
        /// type argument.
        /// </summary>
        static Delegate GetSendCustomCmdMsg_IarrayBZZHandler ()
        {
            if (cb_sendCustomCmdMsg_IarrayBZZ == null)
            {
                cb_sendCustomCmdMsg_IarrayBZZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool, bool, bool>)n_SendCustomCmdMsg_IarrayBZZ);
            }
            return cb_sendCustomCmdMsg_IarrayBZZ;
        }

        /// <summary>
        /// Signature (I[BZZ)Z: an int, a byte[], two booleans, returning boolean to the Java
        /// caller.
        /// </summary>
        static bool n_SendCustomCmdMsg_IarrayBZZ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, bool p3)
        {
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java byte[] into a new managed array; a null handle gives a null array.
            byte[] p1 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            bool __ret = __this.SendCustomCmdMsg (p0, p1, p2, p3);
            // Copies the managed array back into the Java array after the call, so bytes changed
            // by a managed override reach the Java caller.
            if (p1 != null)
                Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            // The managed result becomes the Java boolean return value.
            return __ret;
        }

        [Register ("sendCustomCmdMsg", "(I[BZZ)Z", "GetSendCustomCmdMsg_IarrayBZZHandler")]
        public override unsafe bool SendCustomCmdMsg (int p0, byte[] p1, bool p2, bool p3)
        {
            // Creates a Java copy of p1, or a null handle when p1 is null.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (native_p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            // Uses the Boolean invoke variant because the signature ends in Z; the result is
            // returned unchanged.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sendCustomCmdMsg.(I[BZZ)Z", this, __args);
            // Copy-back and release happen only when a Java array was created, so a null p1 skips
            // both.
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            // Keeps p1 reachable until the copy-back above has finished.
            GC.KeepAlive (p1);
            return __rm;
        }

        /// <summary>
        /// Handler for sendCustomVideoData with one TRTCVideoFrame argument, cached in its own
        /// static field.
        /// </summary>
        static Delegate GetSendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_Handler ()
        {
            if (cb_sendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_ == null)
            {
                cb_sendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_);
            }
            return cb_sendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_;
        }

        static void n_SendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer for the Java object that received the call.
            TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java video frame as its managed peer; the reference stays owned by the JNI
            // caller.
            global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoFrame p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a subclass override of SendCustomVideoData receives the frame
            // from Java.
            __this.SendCustomVideoData (p0);
        }
    }
}

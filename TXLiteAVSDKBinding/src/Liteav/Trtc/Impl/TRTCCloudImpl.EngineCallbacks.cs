/*
 * Passes engine callbacks between Java and managed code in both directions: notifications,
 * jitter-buffer reports, sound-effect and playback progress, encoded video and audio buffers. Most
 * Java methods here have three parts. A static Get…Handler lazily builds and caches a delegate. A
 * static n_… entry point turns JNI handles into managed values and calls the virtual managed
 * method. That virtual method marshals its arguments back to JNI and invokes the Java method
 * through _members. Each Register attribute links the Java name and JNI signature to a handler
 * name, so a Java call reaches a managed override, and byte arrays are copied back after each call
 * so edits on either side are seen.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl 
{
    public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback {

        [Register ("nativeAddUpstream", "(JI)I", "GetNativeAddUpstream_JIHandler")]
        protected virtual unsafe int NativeAddUpstream (long p0, int p1)
        {
            // The stackalloc length has to match the parameter count in the JNI signature string.
            // Here two slots hold the long and the int, each stored by value.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("nativeAddUpstream.(JI)I", this, __args);
        }

        /// <summary>
        /// Creates the notifyEvent delegate on first request and stores it in a static field. Every
        /// later request returns that same instance. The runtime asks for it by the handler name
        /// given in the Register attribute below.
        /// </summary>
        static Delegate GetNotifyEvent_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
        {
            if (cb_notifyEvent_Ljava_lang_String_ILandroid_os_Bundle_ == null)
                cb_notifyEvent_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_NotifyEvent_Ljava_lang_String_ILandroid_os_Bundle_);
            return cb_notifyEvent_Ljava_lang_String_ILandroid_os_Bundle_;
        }

        /// <summary>
        /// Java calls this when notifyEvent is invoked on an object that has a managed peer. jnienv
        /// is the JNI environment and native__this is the Java object. DoNotTransfer leaves every
        /// incoming local reference owned by the JNI caller, so this method deletes none of them.
        /// </summary>
        static void n_NotifyEvent_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            // GetObject finds the existing managed peer for the Java object or creates a wrapper
            // for it. The type argument fixes the peer type as TRTCCloudImpl.
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Bundle handle becomes a managed Bundle wrapper. A zero handle gives null, which
            // is passed to NotifyEvent as it is.
            var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so a managed subclass that overrides NotifyEvent receives the
            // event here.
            __this.NotifyEvent (p0, p1, p2);
        }

        /// <summary>
        /// Calls the Java notifyEvent with a string, an int and a Bundle, matching
        /// (Ljava/lang/String;ILandroid/os/Bundle;)V, which returns void. The method is protected
        /// and not public, unlike the callbacks that follow.
        /// </summary>
        [Register ("notifyEvent", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetNotifyEvent_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
        protected virtual unsafe void NotifyEvent (string p0, int p1, global::Android.OS.Bundle p2)
        {
            // NewString creates a JNI local reference that this method owns. It is made before the
            // try, so the finally block can always release it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                // A null Bundle is sent as a null Java reference (IntPtr.Zero). Otherwise the
                // handle of its Java peer is passed.
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("notifyEvent.(Ljava/lang/String;ILandroid/os/Bundle;)V", this, __args);
            } finally {
                // Deleting the local reference here keeps the JNI local reference table from
                // growing when events arrive often. The finally block makes sure this also happens
                // if the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
                // KeepAlive stops the collector from finalizing p2, and so releasing its Java
                // handle, until the Java call has finished using it.
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Creates and caches the delegate for onAudioJitterBufferError once. The delegate takes
        /// the environment, this, a string handle, an int and a second string handle.
        /// </summary>
        static Delegate GetOnAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_Handler ()
        {
            if (cb_onAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_onAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_);
            return cb_onAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// Both Java strings are read into managed strings and the int passes straight through.
        /// Then the virtual managed method runs, so an override sees the error report.
        /// </summary>
        static void n_OnAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnAudioJitterBufferError (p0, p1, p2);
        }

        [Register ("onAudioJitterBufferError", "(Ljava/lang/String;ILjava/lang/String;)V", "GetOnAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_Handler")]
        public virtual unsafe void OnAudioJitterBufferError (string p0, int p1, string p2)
        {
            // Each string gets its own local reference before the try, and the finally block
            // deletes both. No KeepAlive is needed because the arguments are new JNI strings, not
            // handles owned by managed peers.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onAudioJitterBufferError.(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Creates and caches the delegate for onAudioJitterBufferNotify. Its shape is the same as
        /// the error variant: string, int, string.
        /// </summary>
        static Delegate GetOnAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_Handler ()
        {
            if (cb_onAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_onAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_);
            return cb_onAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// Works like the jitter-buffer error entry point. Two strings are converted, the int is
        /// forwarded, and the virtual OnAudioJitterBufferNotify is called.
        /// </summary>
        static void n_OnAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnAudioJitterBufferNotify (p0, p1, p2);
        }

        [Register ("onAudioJitterBufferNotify", "(Ljava/lang/String;ILjava/lang/String;)V", "GetOnAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_Handler")]
        public virtual unsafe void OnAudioJitterBufferNotify (string p0, int p1, string p2)
        {
            // Both string references are released in the finally block, whether or not the Java
            // call succeeds.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onAudioJitterBufferNotify.(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// The delegate's parameters follow (Ljava/lang/String;[BJII)V: environment, this, string
        /// handle, byte-array handle, long and two ints.
        /// </summary>
        static Delegate GetOnAudioPlayPcmData_Ljava_lang_String_arrayBJIIHandler ()
        {
            if (cb_onAudioPlayPcmData_Ljava_lang_String_arrayBJII == null)
                cb_onAudioPlayPcmData_Ljava_lang_String_arrayBJII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long, int, int>) n_OnAudioPlayPcmData_Ljava_lang_String_arrayBJII);
            return cb_onAudioPlayPcmData_Ljava_lang_String_arrayBJII;
        }

        /// <summary>
        /// GetArray copies the Java byte array into a new managed array. After the managed method
        /// returns, that array is copied back into the Java array. This way, changes an override
        /// makes in place, such as rewriting samples, reach the Java caller.
        /// </summary>
        static void n_OnAudioPlayPcmData_Ljava_lang_String_arrayBJII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, int p3, int p4)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnAudioPlayPcmData (p0, p1, p2, p3, p4);
            // The copy back is skipped when no managed array was produced, so a null Java array is
            // left alone.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }

        /// <summary>
        /// Sends the string, the buffer and the three numbers to Java. The buffer goes across as a
        /// separate Java array, not shared memory. For example, a 3840-byte p1 is copied into a
        /// Java array, Java may change it, and all 3840 bytes are then copied back into p1.
        /// </summary>
        [Register ("onAudioPlayPcmData", "(Ljava/lang/String;[BJII)V", "GetOnAudioPlayPcmData_Ljava_lang_String_arrayBJIIHandler")]
        public virtual unsafe void OnAudioPlayPcmData (string p0, byte[] p1, long p2, int p3, int p4)
        {
            // The string and array references are both created before the try, so the finally
            // block can clean up after either one.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onAudioPlayPcmData.(Ljava/lang/String;[BJII)V", this, __args);
            } finally {
                // The string reference is always released. The array steps below run only when p1
                // is non-null.
                JNIEnv.DeleteLocalRef (native_p0);
                if (p1 != null) {
                    // Copying back has to happen before DeleteLocalRef, because the Java array
                    // cannot be read once its reference is deleted.
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p1);
                }
            }
        }

        /// <summary>
        /// Caches the delegate for onBackgroudPushStop. It carries only the environment and this,
        /// because the Java method has no parameters.
        /// </summary>
        static Delegate GetOnBackgroudPushStopHandler ()
        {
            if (cb_onBackgroudPushStop == null)
                cb_onBackgroudPushStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackgroudPushStop);
            return cb_onBackgroudPushStop;
        }

        /// <summary>
        /// Finds the managed peer and calls the virtual OnBackgroudPushStop. With no arguments to
        /// convert, no other JNI handles are involved.
        /// </summary>
        static void n_OnBackgroudPushStop (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnBackgroudPushStop ();
        }

        [Register ("onBackgroudPushStop", "()V", "GetOnBackgroudPushStopHandler")]
        public virtual unsafe void OnBackgroudPushStop ()
        {
            // The method takes no arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onBackgroudPushStop.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for onEffectPlayError, which takes two ints as in (II)V.
        /// </summary>
        static Delegate GetOnEffectPlayError_IIHandler ()
        {
            if (cb_onEffectPlayError_II == null)
                cb_onEffectPlayError_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnEffectPlayError_II);
            return cb_onEffectPlayError_II;
        }

        /// <summary>
        /// The two ints are plain values with no handle to convert, so they are forwarded
        /// unchanged.
        /// </summary>
        static void n_OnEffectPlayError_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnEffectPlayError (p0, p1);
        }

        [Register ("onEffectPlayError", "(II)V", "GetOnEffectPlayError_IIHandler")]
        public virtual unsafe void OnEffectPlayError (int p0, int p1)
        {
            // Two int slots match the (II)V signature. No references are created, so no cleanup is
            // needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onEffectPlayError.(II)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for onEffectPlayFinish, which takes a single int.
        /// </summary>
        static Delegate GetOnEffectPlayFinish_IHandler ()
        {
            if (cb_onEffectPlayFinish_I == null)
                cb_onEffectPlayFinish_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnEffectPlayFinish_I);
            return cb_onEffectPlayFinish_I;
        }

        /// <summary>
        /// Forwards the single int to the virtual OnEffectPlayFinish on the managed peer.
        /// </summary>
        static void n_OnEffectPlayFinish_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnEffectPlayFinish (p0);
        }

        [Register ("onEffectPlayFinish", "(I)V", "GetOnEffectPlayFinish_IHandler")]
        public virtual unsafe void OnEffectPlayFinish (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onEffectPlayFinish.(I)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for onEncVideo. It takes one object handle for a TXSNALPacket.
        /// </summary>
        static Delegate GetOnEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_Handler ()
        {
            if (cb_onEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_ == null)
                cb_onEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_);
            return cb_onEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_;
        }

        /// <summary>
        /// Turns the packet handle into its managed wrapper and passes it to the virtual
        /// OnEncVideo. A zero handle gives null.
        /// </summary>
        static void n_OnEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Basic.Structs.TXSNALPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEncVideo (p0);
        }

        [Register ("onEncVideo", "(Lcom/tencent/liteav/basic/structs/TXSNALPacket;)V", "GetOnEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_Handler")]
        public virtual unsafe void OnEncVideo (global::Com.Tencent.Liteav.Basic.Structs.TXSNALPacket p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null packet is sent as a null Java reference. Otherwise the packet's own handle is
            // passed, and no new reference is created, so none is deleted.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onEncVideo.(Lcom/tencent/liteav/basic/structs/TXSNALPacket;)V", this, __args);
            // Keeps p0's managed peer reachable until the Java call returns, so its handle stays
            // valid for the whole call.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Caches the delegate for onEncVideoFormat, which takes one android.media.MediaFormat
        /// handle.
        /// </summary>
        static Delegate GetOnEncVideoFormat_Landroid_media_MediaFormat_Handler ()
        {
            if (cb_onEncVideoFormat_Landroid_media_MediaFormat_ == null)
                cb_onEncVideoFormat_Landroid_media_MediaFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEncVideoFormat_Landroid_media_MediaFormat_);
            return cb_onEncVideoFormat_Landroid_media_MediaFormat_;
        }

        /// <summary>
        /// Wraps the MediaFormat handle in its managed type and forwards it to the virtual
        /// OnEncVideoFormat.
        /// </summary>
        static void n_OnEncVideoFormat_Landroid_media_MediaFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEncVideoFormat (p0);
        }

        [Register ("onEncVideoFormat", "(Landroid/media/MediaFormat;)V", "GetOnEncVideoFormat_Landroid_media_MediaFormat_Handler")]
        public virtual unsafe void OnEncVideoFormat (global::Android.Media.MediaFormat p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The peer's existing handle is passed directly, or IntPtr.Zero for null. Only
            // KeepAlive follows the call, with no reference to delete.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onEncVideoFormat.(Landroid/media/MediaFormat;)V", this, __args);
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Caches the delegate for onNotifyEvent. Its signature is (ILandroid/os/Bundle;)V: an int
        /// and a Bundle, with no leading string as notifyEvent has.
        /// </summary>
        static Delegate GetOnNotifyEvent_ILandroid_os_Bundle_Handler ()
        {
            if (cb_onNotifyEvent_ILandroid_os_Bundle_ == null)
                cb_onNotifyEvent_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnNotifyEvent_ILandroid_os_Bundle_);
            return cb_onNotifyEvent_ILandroid_os_Bundle_;
        }

        /// <summary>
        /// Forwards the int unchanged and wraps the Bundle handle, which gives null for a zero
        /// handle, before calling the virtual OnNotifyEvent.
        /// </summary>
        static void n_OnNotifyEvent_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnNotifyEvent (p0, p1);
        }

        [Register ("onNotifyEvent", "(ILandroid/os/Bundle;)V", "GetOnNotifyEvent_ILandroid_os_Bundle_Handler")]
        public virtual unsafe void OnNotifyEvent (int p0, global::Android.OS.Bundle p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onNotifyEvent.(ILandroid/os/Bundle;)V", this, __args);
            // Holds the Bundle peer until the Java call has returned, for the same reason as in
            // NotifyEvent.
            GC.KeepAlive (p1);
        }

        /// <summary>
        /// Caches the delegate for onPlayEnd, which takes a single int.
        /// </summary>
        static Delegate GetOnPlayEnd_IHandler ()
        {
            if (cb_onPlayEnd_I == null)
                cb_onPlayEnd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayEnd_I);
            return cb_onPlayEnd_I;
        }

        /// <summary>
        /// Forwards the int to the virtual OnPlayEnd on the managed peer.
        /// </summary>
        static void n_OnPlayEnd_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayEnd (p0);
        }

        [Register ("onPlayEnd", "(I)V", "GetOnPlayEnd_IHandler")]
        public virtual unsafe void OnPlayEnd (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPlayEnd.(I)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for onPlayProgress. Its two parameters are Java longs (J), carried
        /// as C# long.
        /// </summary>
        static Delegate GetOnPlayProgress_JJHandler ()
        {
            if (cb_onPlayProgress_JJ == null)
                cb_onPlayProgress_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_OnPlayProgress_JJ);
            return cb_onPlayProgress_JJ;
        }

        /// <summary>
        /// Forwards both longs unchanged to the virtual OnPlayProgress.
        /// </summary>
        static void n_OnPlayProgress_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayProgress (p0, p1);
        }

        [Register ("onPlayProgress", "(JJ)V", "GetOnPlayProgress_JJHandler")]
        public virtual unsafe void OnPlayProgress (long p0, long p1)
        {
            // Each long fills its own slot, in the same order as the (JJ)V signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPlayProgress.(JJ)V", this, __args);
        }

        /// <summary>
        /// Caches the delegate for onPlayStart, which has no parameters.
        /// </summary>
        static Delegate GetOnPlayStartHandler ()
        {
            if (cb_onPlayStart == null)
                cb_onPlayStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStart);
            return cb_onPlayStart;
        }

        static void n_OnPlayStart (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayStart ();
        }

        [Register ("onPlayStart", "()V", "GetOnPlayStartHandler")]
        public virtual unsafe void OnPlayStart ()
        {
            // No arguments are marshaled, so the argument pointer is null.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPlayStart.()V", this, null);
        }

        /// <summary>
        /// The delegate's parameters follow ([BJIII)V: a byte-array handle, a long and three ints.
        /// </summary>
        static Delegate GetOnRecordEncData_arrayBJIIIHandler ()
        {
            if (cb_onRecordEncData_arrayBJIII == null)
                cb_onRecordEncData_arrayBJIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, int, int>) n_OnRecordEncData_arrayBJIII);
            return cb_onRecordEncData_arrayBJIII;
        }

        /// <summary>
        /// Copies the Java array into managed memory and runs the virtual OnRecordEncData. The
        /// managed array is then written back so that changes made by an override reach Java.
        /// </summary>
        static void n_OnRecordEncData_arrayBJIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, int p3, int p4)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnRecordEncData (p0, p1, p2, p3, p4);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        /// <summary>
        /// Marshals only the byte array. With no string involved, the finally block does nothing
        /// when p0 is null.
        /// </summary>
        [Register ("onRecordEncData", "([BJIII)V", "GetOnRecordEncData_arrayBJIIIHandler")]
        public virtual unsafe void OnRecordEncData (byte[] p0, long p1, int p2, int p3, int p4)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onRecordEncData.([BJIII)V", this, __args);
            } finally {
                if (p0 != null) {
                    // Java's changes to the array are copied into p0 first, and only then is the
                    // reference deleted. Reversing the order would read from an already-released
                    // reference.
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Caches the delegate for onRecordError, which takes an int and a string handle.
        /// </summary>
        static Delegate GetOnRecordError_ILjava_lang_String_Handler ()
        {
            if (cb_onRecordError_ILjava_lang_String_ == null)
                cb_onRecordError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnRecordError_ILjava_lang_String_);
            return cb_onRecordError_ILjava_lang_String_;
        }

        /// <summary>
        /// Converts the string and passes it, together with the unchanged int, to the virtual
        /// OnRecordError.
        /// </summary>
        static void n_OnRecordError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnRecordError (p0, p1);
        }

        [Register ("onRecordError", "(ILjava/lang/String;)V", "GetOnRecordError_ILjava_lang_String_Handler")]
        public virtual unsafe void OnRecordError (int p0, string p1)
        {
            // The string's local reference is owned here and released in finally, even if the Java
            // call throws.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onRecordError.(ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Caches the delegate for onRecordPcmData, which has the same ([BJIII)V shape as the
        /// encoded-data callback.
        /// </summary>
        static Delegate GetOnRecordPcmData_arrayBJIIIHandler ()
        {
            if (cb_onRecordPcmData_arrayBJIII == null)
                cb_onRecordPcmData_arrayBJIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, int, int>) n_OnRecordPcmData_arrayBJIII);
            return cb_onRecordPcmData_arrayBJIII;
        }

        /// <summary>
        /// Handles the buffer the same way as OnRecordEncData. The Java array is copied in, the
        /// managed method is called, and the managed array is copied back when it is non-null.
        /// </summary>
        static void n_OnRecordPcmData_arrayBJIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, int p3, int p4)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnRecordPcmData (p0, p1, p2, p3, p4);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        [Register ("onRecordPcmData", "([BJIII)V", "GetOnRecordPcmData_arrayBJIIIHandler")]
        public virtual unsafe void OnRecordPcmData (byte[] p0, long p1, int p2, int p3, int p4)
        {
            // The buffer is copied into a new Java array for the call and copied back into p0 in
            // the finally block when p0 is non-null.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onRecordPcmData.([BJIII)V", this, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// In ([BJIIIZ)V the trailing Z is a Java boolean. It appears as the final bool in the
        /// delegate type.
        /// </summary>
        static Delegate GetOnRecordRawPcmData_arrayBJIIIZHandler ()
        {
            if (cb_onRecordRawPcmData_arrayBJIIIZ == null)
                cb_onRecordRawPcmData_arrayBJIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int, int, int, bool>) n_OnRecordRawPcmData_arrayBJIIIZ);
            return cb_onRecordRawPcmData_arrayBJIIIZ;
        }

        /// <summary>
        /// Converts the byte array and forwards six values, the bool last, to the virtual
        /// OnRecordRawPcmData. The managed array is then copied back into the Java array, as in the
        /// other buffer callbacks.
        /// </summary>
        static void n_OnRecordRawPcmData_arrayBJIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2, int p3, int p4, bool p5)
        {
            var __this = global::Java.Lang.Object.GetObject<TRTCCloudImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnRecordRawPcmData (p0, p1, p2, p3, p4, p5);
            // A null Java array yields no managed array, so there is nothing to copy back.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
    }
}

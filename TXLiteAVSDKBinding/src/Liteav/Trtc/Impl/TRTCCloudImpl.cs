/*
 * Bridges a Java class and its C# peer in both directions over JNI. Calls from C# go through
 * properties and methods that build a JNI member id (name plus signature), pack any arguments into
 * a stack buffer, and invoke the Java method or field through the shared _members table, turning
 * returned references into managed wrappers. Calls from Java reach C# through static n_ functions.
 * Each n_ function is wrapped in a delegate cached in a cb_ field by the Get...Handler method
 * named in the member's Register attribute; it looks up the managed peer for the Java object and
 * forwards to the virtual C# member, so a C# subclass override runs. Local references created for
 * outgoing arguments are released in finally blocks, while references handed in by Java are only
 * borrowed.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl
{
    // global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl
    [global::Android.Runtime.Register("com/tencent/liteav/trtc/impl/TRTCCloudImpl", DoNotGenerateAcw = true)]
    public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback
    {
        /// <summary>
        /// Delegate cache for Java-to-C# dispatch, one field per bound Java method. Each field
        /// starts null, is filled the first time its Get...Handler method finds it null, and is
        /// returned from the field afterwards. Holding it in a static field keeps the delegate
        /// reachable for as long as native code may call through it.
        /// </summary>
        static Delegate cb_getAudioCaptureVolume;
        static Delegate cb_setAudioCaptureVolume_I;
        static Delegate cb_getAudioPlayoutVolume;
        static Delegate cb_setAudioPlayoutVolume_I;
        static Delegate cb_getBeautyManager;
        static Delegate cb_isCameraAutoFocusFaceModeSupported;
        static Delegate cb_isCameraFocusPositionInPreviewSupported;
        static Delegate cb_isCameraTorchSupported;
        static Delegate cb_isCameraZoomSupported;
        static Delegate cb_getUploadStreamInfo;
        static Delegate cb_ConnectOtherRoom_Ljava_lang_String_;
        static Delegate cb_DisconnectOtherRoom;
        static Delegate cb_apiLog_Ljava_lang_String_;
        static Delegate cb_callExperimentalAPI_Ljava_lang_String_;
        static Delegate cb_checkDashBoard;
        static Delegate cb_destroy;
        static Delegate cb_enableAudioEarMonitoring_Z;
        static Delegate cb_enableAudioVolumeEvaluation_I;
        static Delegate cb_enableCustomAudioCapture_Z;
        static Delegate cb_enableCustomVideoCapture_Z;
        static Delegate cb_enableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_;
        static Delegate cb_enableTorch_Z;
        static Delegate cb_enterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_I;
        static Delegate cb_exitRoom;
        static Delegate cb_exitRoomInternal_Z;
        static Delegate cb_finalize;
        static Delegate cb_getBGMDuration_Ljava_lang_String_;
        static Delegate cb_getNetworkQuality_II;
        static Delegate cb_muteAllRemoteAudio_Z;
        static Delegate cb_muteAllRemoteVideoStreams_Z;
        static Delegate cb_muteLocalAudio_Z;
        static Delegate cb_muteLocalVideo_Z;
        static Delegate cb_muteRemoteAudio_Ljava_lang_String_Z;
        static Delegate cb_muteRemoteVideoStream_Ljava_lang_String_Z;
        static Delegate cb_nativeAddUpstream_JI;
        static Delegate cb_notifyEvent_Ljava_lang_String_ILandroid_os_Bundle_;
        static Delegate cb_onAudioJitterBufferError_Ljava_lang_String_ILjava_lang_String_;
        static Delegate cb_onAudioJitterBufferNotify_Ljava_lang_String_ILjava_lang_String_;
        static Delegate cb_onAudioPlayPcmData_Ljava_lang_String_arrayBJII;
        static Delegate cb_onBackgroudPushStop;
        static Delegate cb_onEffectPlayError_II;
        static Delegate cb_onEffectPlayFinish_I;
        static Delegate cb_onEncVideo_Lcom_tencent_liteav_basic_structs_TXSNALPacket_;
        static Delegate cb_onEncVideoFormat_Landroid_media_MediaFormat_;
        static Delegate cb_onNotifyEvent_ILandroid_os_Bundle_;
        static Delegate cb_onPlayEnd_I;
        static Delegate cb_onPlayProgress_JJ;
        static Delegate cb_onPlayStart;
        static Delegate cb_onRecordEncData_arrayBJIII;
        static Delegate cb_onRecordError_ILjava_lang_String_;
        static Delegate cb_onRecordPcmData_arrayBJIII;
        static Delegate cb_onRecordRawPcmData_arrayBJIIIZ;
        static Delegate cb_onRenderVideoFrame_Ljava_lang_String_ILcom_tencent_liteav_basic_structs_TXSVideoFrame_;
        static Delegate cb_onRequestKeyFrame_Ljava_lang_String_I;
        static Delegate cb_onSendFirstLocalAudioFrame;
        static Delegate cb_onSendFirstLocalVideoFrame_I;
        static Delegate cb_pauseAudioEffect_I;
        static Delegate cb_pauseBGM;
        static Delegate cb_playAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_;
        static Delegate cb_playBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_;
        static Delegate cb_resumeAudioEffect_I;
        static Delegate cb_resumeBGM;
        static Delegate cb_runOnListenerThread_Ljava_lang_Runnable_;
        static Delegate cb_runOnMainThread_Ljava_lang_Runnable_;
        static Delegate cb_runOnSDKThread_Ljava_lang_Runnable_;
        static Delegate cb_selectMotionTmpl_Ljava_lang_String_;
        static Delegate cb_sendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_;
        static Delegate cb_sendCustomCmdMsg_IarrayBZZ;
        static Delegate cb_sendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_;
        static Delegate cb_sendSEIMsg_arrayBI;
        static Delegate cb_setAllAudioEffectsVolume_I;
        static Delegate cb_setAudioEffectVolume_II;
        static Delegate cb_setAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_;
        static Delegate cb_setAudioRoute_I;
        static Delegate cb_setBGMPlayoutVolume_I;
        static Delegate cb_setBGMPosition_I;
        static Delegate cb_setBGMPublishVolume_I;
        static Delegate cb_setBGMVolume_I;
        static Delegate cb_setBeautyStyle_IIII;
        static Delegate cb_setChinLevel_I;
        static Delegate cb_setDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_;
        static Delegate cb_setDefaultStreamRecvMode_ZZ;
        static Delegate cb_setEyeScaleLevel_I;
        static Delegate cb_setFaceShortLevel_I;
        static Delegate cb_setFaceSlimLevel_I;
        static Delegate cb_setFaceVLevel_I;
        static Delegate cb_setFilter_Landroid_graphics_Bitmap_;
        static Delegate cb_setFilterConcentration_F;
        static Delegate cb_setFocusPosition_II;
        static Delegate cb_setGSensorMode_I;
        static Delegate cb_setGreenScreenFile_Ljava_lang_String_;
        static Delegate cb_setListener_Lcom_tencent_trtc_TRTCCloudListener_;
        static Delegate cb_setListenerHandler_Landroid_os_Handler_;
        static Delegate cb_setLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_;
        static Delegate cb_setLocalViewFillMode_I;
        static Delegate cb_setLocalViewMirror_I;
        static Delegate cb_setLocalViewRotation_I;
        static Delegate cb_setMicVolumeOnMixing_I;
        static Delegate cb_setMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_;
        static Delegate cb_setMotionMute_Z;
        static Delegate cb_setNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_;
        static Delegate cb_setNoseSlimLevel_I;
        static Delegate cb_setPriorRemoteVideoStreamType_I;
        static Delegate cb_setRemoteAudioVolume_Ljava_lang_String_I;
        static Delegate cb_setRemoteSubStreamViewFillMode_Ljava_lang_String_I;
        static Delegate cb_setRemoteSubStreamViewRotation_Ljava_lang_String_I;
        static Delegate cb_setRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_;
        static Delegate cb_setRemoteVideoStreamType_Ljava_lang_String_I;
        static Delegate cb_setRemoteViewFillMode_Ljava_lang_String_I;
        static Delegate cb_setRemoteViewRotation_Ljava_lang_String_I;
        static Delegate cb_setReverbType_I;
        static Delegate cb_setSystemVolumeType_I;
        static Delegate cb_setVideoEncoderMirror_Z;
        static Delegate cb_setVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_;
        static Delegate cb_setVideoEncoderRotation_I;
        static Delegate cb_setVoiceChangerType_I;
        static Delegate cb_setWatermark_Landroid_graphics_Bitmap_IFFF;
        static Delegate cb_setZoom_I;
        static Delegate cb_showDebugView_I;
        static Delegate cb_snapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_;
        static Delegate cb_startAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_;
        static Delegate cb_startLocalAudio;
        static Delegate cb_startLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_;
        static Delegate cb_startPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_;
        static Delegate cb_startPublishing_Ljava_lang_String_I;
        static Delegate cb_startRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_;
        static Delegate cb_startRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_;
        static Delegate cb_startSpeedTest_ILjava_lang_String_Ljava_lang_String_;
        static Delegate cb_stopAllAudioEffects;
        static Delegate cb_stopAllRemoteView;
        static Delegate cb_stopAudioEffect_I;
        static Delegate cb_stopAudioRecording;
        static Delegate cb_stopBGM;
        static Delegate cb_stopLocalAudio;
        static Delegate cb_stopLocalPreview;
        static Delegate cb_stopPublishCDNStream;
        static Delegate cb_stopPublishing;
        static Delegate cb_stopRemoteSubStreamView_Ljava_lang_String_;
        static Delegate cb_stopRemoteView_Ljava_lang_String_;
        static Delegate cb_stopSpeedTest;
        static Delegate cb_surfaceChanged_Landroid_view_SurfaceHolder_III;
        static Delegate cb_surfaceCreated_Landroid_view_SurfaceHolder_;
        static Delegate cb_surfaceDestroyed_Landroid_view_SurfaceHolder_;
        static Delegate cb_switchCamera;
        static Delegate cb_switchRole_I;
        WeakReference weak_implementor_SetAudioFrameListener;

        /// <summary>
        /// Reads and writes the Java instance field mAppScene directly rather than through a Java
        /// method, so no Java getter or setter logic runs. Nothing is cached on the C# side: each
        /// get is a fresh JNI field read, and each set is immediately visible to Java code.
        /// </summary>
        [Register("mAppScene")]
        protected int MAppScene
        {
            get
            {
                const string __id = "mAppScene.I";

                // The int comes back by value, so there is no reference to release afterwards.
                var __v = _members.InstanceFields.GetInt32Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "mAppScene.I";

                // A primitive int is passed by value, so unlike the object-typed fields below, no
                // local reference is created and nothing needs freeing.
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// Same direct field access as MAppScene, here on the int field mDebugType.
        /// </summary>
        [Register("mDebugType")]
        protected int MDebugType
        {
            get
            {
                const string __id = "mDebugType.I";

                var __v = _members.InstanceFields.GetInt32Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "mDebugType.I";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// Direct access to the Java boolean field mEnableEosMode, using the same pattern as the
        /// int fields.
        /// </summary>
        [Register("mEnableEosMode")]
        protected bool MEnableEosMode
        {
            get
            {
                // Z is the JNI type code for boolean. The type code in the id and the
                // GetBooleanValue/SetValue overloads used below must both describe the same field
                // type.
                const string __id = "mEnableEosMode.Z";

                var __v = _members.InstanceFields.GetBooleanValue(__id, this);
                return __v;
            }
            set
            {
                const string __id = "mEnableEosMode.Z";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// Object-typed Java field. The getter returns a managed wrapper for whatever object the
        /// field currently holds, and the setter stores a Java reference taken from a managed
        /// object.
        /// </summary>
        [Register("mNativeLock")]
        protected global::Java.Lang.Object MNativeLock
        {
            get
            {
                // For object fields, the type part of the id is the full class signature: L, the
                // class name with slashes, and a trailing semicolon.
                const string __id = "mNativeLock.Ljava/lang/Object;";

                // GetObjectValue yields a new local reference to the field's current value, which
                // may be a Java null.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // TransferLocalRef hands the local reference over to the wrapper machinery, so
                // repeated reads do not build up references. A null field gives a zero handle, and
                // GetObject then returns null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mNativeLock.Ljava/lang/Object;";

                // Creates a new local reference for the managed value, or IntPtr.Zero when value
                // is null, which stores a Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                // Once the field holds the object, Java keeps it alive on its own, so the
                // temporary reference only has to survive the SetValue call.
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Deleted in finally, so the reference is released even if SetValue throws.
                    // Otherwise repeated sets on one thread would pile up entries in its local
                    // reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to a Java long field. J is the JNI code for a 64-bit long, which matches
        /// the C# long exactly, so the value is copied as a plain number in both directions.
        /// </summary>
        [Register("mNativeRtcContext")]
        protected long MNativeRtcContext
        {
            get
            {
                const string __id = "mNativeRtcContext.J";

                var __v = _members.InstanceFields.GetInt64Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "mNativeRtcContext.J";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// Same get and set pattern as MNativeLock, except that the getter creates the wrapper as
        /// TRTCRoomInfo.
        /// </summary>
        [Register("mRoomInfo")]
        protected global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo MRoomInfo
        {
            get
            {
                const string __id = "mRoomInfo.Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // If the field holds an object whose Java class is not the one in the id's
                // signature, the wrapper type requested here no longer fits it.
                return global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mRoomInfo.Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo;";

                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw JNI class handle for this Java class, read from the peer members table and shared by
        /// every instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Supplies the member table that every field and method id in this type is resolved
        /// against.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's JNI class handle to the base Java.Lang.Object machinery.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type paired with the Java class, so the base code can tell this
        /// exact type apart from C# subclasses of it.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether the wrapper
        /// takes over the given reference or leaves it with the caller. The runtime uses this
        /// constructor when a Java instance reaches C# and has no managed peer yet.
        /// </summary>
        protected TRTCCloudImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/constructor[@name='TRTCCloudImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        protected unsafe TRTCCloudImpl(global::Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means a Java object already exists and is bound to this peer,
            // as when Java created it first. Creating a second Java instance would be wrong, so
            // the constructor stops at this point.
            if (Handle != IntPtr.Zero)
                return;

            // Constructor id: the JNI signature of a constructor taking one Context and returning
            // void.
            const string __id = "(Landroid/content/Context;)V";

            try
            {
                // One argument slot allocated on the stack, so the call places nothing on the
                // managed heap.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a null reference. Otherwise the context's
                // existing handle is borrowed, not duplicated.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Passing GetType() rather than this class means that, for a C# subclass, the Java
                // instance is created for the type registered for that subclass, which is what
                // lets Java reach its overrides.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // The new local reference becomes this peer's handle. TransferLocalRef lets the
                // peer replace it with a longer-lived reference and free the local one.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same arguments on the object that
                // StartCreateInstance allocated. The handle is set before this call, so Java
                // callbacks made during construction can already find this peer.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed context wrapper from being collected until the JNI calls
                // finish, because only its raw handle sits in the argument buffer.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Connector named in the getter's Register attribute and requested when Java natives are
        /// registered. The first call builds the delegate; later calls return the cached one.
        /// </summary>
        static Delegate GetGetAudioCaptureVolumeHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps the static function so that a managed
            // exception thrown inside it is handled before control returns to Java.
            if (cb_getAudioCaptureVolume == null)
                cb_getAudioCaptureVolume = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAudioCaptureVolume);
            return cb_getAudioCaptureVolume;
        }

        /// <summary>
        /// Entry point Java calls. jnienv is the calling thread's JNI environment, and native__this
        /// is the Java object whose method ran.
        /// </summary>
        static int n_GetAudioCaptureVolume(IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed peer for the Java object. DoNotTransfer is used because
            // the reference belongs to the Java caller and must not be freed here.
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so an override in a C# subclass supplies the int that
            // Java receives.
            return __this.AudioCaptureVolume;
        }

        static Delegate GetSetAudioCaptureVolume_IHandler()
        {
            if (cb_setAudioCaptureVolume_I == null)
                cb_setAudioCaptureVolume_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetAudioCaptureVolume_I);
            return cb_setAudioCaptureVolume_I;
        }

        /// <summary>
        /// Java passes the new volume as a plain int, so the int needs no conversion or release.
        /// </summary>
        static void n_SetAudioCaptureVolume_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning the property runs the C# setter, or a subclass override of it, instead of
            // the Java one.
            __this.AudioCaptureVolume = p0;
        }

        /// <summary>
        /// One C# property stands for two Java methods. Each accessor carries its own Register
        /// attribute and connector, so Java can dispatch either one to C# on its own.
        /// </summary>
        public override unsafe int AudioCaptureVolume
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='getAudioCaptureVolume' and count(parameter)=0]"
            [Register("getAudioCaptureVolume", "()I", "GetGetAudioCaptureVolumeHandler")]
            get
            {
                // Method id: the name plus the JNI signature, here no arguments and an int result.
                const string __id = "getAudioCaptureVolume.()I";
                
                // The finally block is empty because a getter with no arguments creates no local
                // reference.
                try
                {
                    // A null argument buffer matches the empty parameter list. The result is read
                    // fresh from Java on every get.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setAudioCaptureVolume' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setAudioCaptureVolume", "(I)V", "GetSetAudioCaptureVolume_IHandler")]
            set
            {
                const string __id = "setAudioCaptureVolume.(I)V";
                
                try
                {
                    // Example: AudioCaptureVolume = 80 places 80 in the single stack slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    // This call then runs Java setAudioCaptureVolume(80). The C# side does no
                    // range check, so handling of out-of-range values is entirely up to the Java
                    // method.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Connector for the playout-volume getter, built and cached like the capture-volume
        /// connectors above.
        /// </summary>
        static Delegate GetGetAudioPlayoutVolumeHandler()
        {
            if (cb_getAudioPlayoutVolume == null)
                cb_getAudioPlayoutVolume = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAudioPlayoutVolume);
            return cb_getAudioPlayoutVolume;
        }

        /// <summary>
        /// Resolves the peer without taking over the Java reference and returns the virtual
        /// property's value to Java.
        /// </summary>
        static int n_GetAudioPlayoutVolume(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AudioPlayoutVolume;
        }

        static Delegate GetSetAudioPlayoutVolume_IHandler()
        {
            if (cb_setAudioPlayoutVolume_I == null)
                cb_setAudioPlayoutVolume_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetAudioPlayoutVolume_I);
            return cb_setAudioPlayoutVolume_I;
        }

        static void n_SetAudioPlayoutVolume_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AudioPlayoutVolume = p0;
        }

        /// <summary>
        /// Same two-accessor mapping as AudioCaptureVolume, here for the Java methods
        /// getAudioPlayoutVolume and setAudioPlayoutVolume.
        /// </summary>
        public override unsafe int AudioPlayoutVolume
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='getAudioPlayoutVolume' and count(parameter)=0]"
            [Register("getAudioPlayoutVolume", "()I", "GetGetAudioPlayoutVolumeHandler")]
            get
            {
                const string __id = "getAudioPlayoutVolume.()I";
                
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='setAudioPlayoutVolume' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setAudioPlayoutVolume", "(I)V", "GetSetAudioPlayoutVolume_IHandler")]
            set
            {
                const string __id = "setAudioPlayoutVolume.(I)V";
                
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// BeautyManager is read-only, so only a getter connector exists for it.
        /// </summary>
        static Delegate GetGetBeautyManagerHandler()
        {
            if (cb_getBeautyManager == null)
                cb_getBeautyManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBeautyManager);
            return cb_getBeautyManager;
        }

        static IntPtr n_GetBeautyManager(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed result into a new local reference that becomes Java's return
            // value. A null result becomes IntPtr.Zero, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(__this.BeautyManager);
        }

        /// <summary>
        /// Each read asks Java again, so two reads may return different wrappers if the Java side
        /// hands out different objects.
        /// </summary>
        public override unsafe global::Com.Tencent.Liteav.Beauty.TXBeautyManager BeautyManager
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='getBeautyManager' and count(parameter)=0]"
            [Register("getBeautyManager", "()Lcom/tencent/liteav/beauty/TXBeautyManager;", "GetGetBeautyManagerHandler")]
            get
            {
                const string __id = "getBeautyManager.()Lcom/tencent/liteav/beauty/TXBeautyManager;";
                
                try
                {
                    // The object result comes back as a local reference that has to be released or
                    // handed over.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef hands that reference to the wrapper, so repeated reads do
                    // not leak references. A Java null yields a C# null.
                    return global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Beauty.TXBeautyManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// The camera capability queries from here to IsCameraZoomSupported share one shape: a
        /// read-only bool property, a cached connector, and an n_ function that returns the managed
        /// answer to Java.
        /// </summary>
        static Delegate GetIsCameraAutoFocusFaceModeSupportedHandler()
        {
            if (cb_isCameraAutoFocusFaceModeSupported == null)
                cb_isCameraAutoFocusFaceModeSupported = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCameraAutoFocusFaceModeSupported);
            return cb_isCameraAutoFocusFaceModeSupported;
        }

        /// <summary>
        /// Forwards Java's query to the virtual C# property, so a subclass can answer in place of
        /// the Java implementation.
        /// </summary>
        static bool n_IsCameraAutoFocusFaceModeSupported(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCameraAutoFocusFaceModeSupported;
        }

        /// <summary>
        /// Nothing is cached, so each read makes a new JNI call.
        /// </summary>
        public override unsafe bool IsCameraAutoFocusFaceModeSupported
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='isCameraAutoFocusFaceModeSupported' and count(parameter)=0]"
            [Register("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")]
            get
            {
                const string __id = "isCameraAutoFocusFaceModeSupported.()Z";
                
                try
                {
                    // The JNI boolean result arrives as a C# bool and needs no release.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Connector for the focus-position query, cached like the others.
        /// </summary>
        static Delegate GetIsCameraFocusPositionInPreviewSupportedHandler()
        {
            if (cb_isCameraFocusPositionInPreviewSupported == null)
                cb_isCameraFocusPositionInPreviewSupported = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCameraFocusPositionInPreviewSupported);
            return cb_isCameraFocusPositionInPreviewSupported;
        }

        static bool n_IsCameraFocusPositionInPreviewSupported(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCameraFocusPositionInPreviewSupported;
        }

        public override unsafe bool IsCameraFocusPositionInPreviewSupported
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='isCameraFocusPositionInPreviewSupported' and count(parameter)=0]"
            [Register("isCameraFocusPositionInPreviewSupported", "()Z", "GetIsCameraFocusPositionInPreviewSupportedHandler")]
            get
            {
                const string __id = "isCameraFocusPositionInPreviewSupported.()Z";
                
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Connector for the torch query, using the same lazy cache.
        /// </summary>
        static Delegate GetIsCameraTorchSupportedHandler()
        {
            if (cb_isCameraTorchSupported == null)
                cb_isCameraTorchSupported = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCameraTorchSupported);
            return cb_isCameraTorchSupported;
        }

        static bool n_IsCameraTorchSupported(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCameraTorchSupported;
        }

        public override unsafe bool IsCameraTorchSupported
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='isCameraTorchSupported' and count(parameter)=0]"
            [Register("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")]
            get
            {
                const string __id = "isCameraTorchSupported.()Z";
                
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Connector for the zoom query, using the same lazy cache.
        /// </summary>
        static Delegate GetIsCameraZoomSupportedHandler()
        {
            if (cb_isCameraZoomSupported == null)
                cb_isCameraZoomSupported = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCameraZoomSupported);
            return cb_isCameraZoomSupported;
        }

        static bool n_IsCameraZoomSupported(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCameraZoomSupported;
        }

        public override unsafe bool IsCameraZoomSupported
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='isCameraZoomSupported' and count(parameter)=0]"
            [Register("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")]
            get
            {
                const string __id = "isCameraZoomSupported.()Z";
                
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Connector for getUploadStreamInfo, whose Java result is a CharSequence rather than a
        /// String.
        /// </summary>
        static Delegate GetGetUploadStreamInfoHandler()
        {
            if (cb_getUploadStreamInfo == null)
                cb_getUploadStreamInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUploadStreamInfo);
            return cb_getUploadStreamInfo;
        }

        static IntPtr n_GetUploadStreamInfo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // CharSequence.ToLocalJniHandle converts whatever ICharSequence the managed side
            // returns, including one from an override, into a Java reference for the caller. A
            // null result becomes a Java null.
            return global::Android.Runtime.CharSequence.ToLocalJniHandle(__this.UploadStreamInfoFormatted);
        }

        /// <summary>
        /// Exposes the raw CharSequence. Because it is protected virtual, a subclass can override
        /// it to change what Java receives through the n_ function above.
        /// </summary>
        protected virtual unsafe global::Java.Lang.ICharSequence UploadStreamInfoFormatted
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='getUploadStreamInfo' and count(parameter)=0]"
            [Register("getUploadStreamInfo", "()Ljava/lang/CharSequence;", "GetGetUploadStreamInfoHandler")]
            get
            {
                const string __id = "getUploadStreamInfo.()Ljava/lang/CharSequence;";
                
                try
                {
                    // The returned object arrives as a local reference.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // Wrapped as ICharSequence without reading its text, which is left to
                    // UploadStreamInfo.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// String view of the same Java call. It has no Register attribute, so Java calls always go
        /// through UploadStreamInfoFormatted instead.
        /// </summary>
        protected string UploadStreamInfo
        {
            get
            {
                var value = UploadStreamInfoFormatted;
                // Each read makes a fresh Java call. A Java null stays null rather than becoming
                // an empty string.
                return value != null ? value.ToString () : null;
            }
        }

        /// <summary>
        /// Connector for ConnectOtherRoom, which takes one Java String.
        /// </summary>
        static Delegate GetConnectOtherRoom_Ljava_lang_String_Handler()
        {
            if (cb_ConnectOtherRoom_Ljava_lang_String_ == null)
                cb_ConnectOtherRoom_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ConnectOtherRoom_Ljava_lang_String_);
            return cb_ConnectOtherRoom_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is Java's own String reference, passed in by the caller.
        /// </summary>
        static void n_ConnectOtherRoom_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the characters into a C# string without deleting Java's reference.
            // A null reference gives a null string.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual method, so a subclass override receives the converted
            // string.
            __this.ConnectOtherRoom(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='ConnectOtherRoom' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("ConnectOtherRoom", "(Ljava/lang/String;)V", "GetConnectOtherRoom_Ljava_lang_String_Handler")]
        public override unsafe void ConnectOtherRoom(string p0)
        {
            // Id for a method taking one String and returning void.
            const string __id = "ConnectOtherRoom.(Ljava/lang/String;)V";
            // NewString creates a Java String as a local reference, or returns IntPtr.Zero when p0
            // is null, which Java receives as null.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deleted in finally so the reference is freed even when the Java method throws.
                // If Java stored the string, it holds its own reference, so deleting this one does
                // not affect that copy.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for DisconnectOtherRoom, which takes no arguments.
        /// </summary>
        static Delegate GetDisconnectOtherRoomHandler()
        {
            if (cb_DisconnectOtherRoom == null)
                cb_DisconnectOtherRoom = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DisconnectOtherRoom);
            return cb_DisconnectOtherRoom;
        }

        /// <summary>
        /// There are no arguments to convert, so this only resolves the peer and calls the virtual
        /// method.
        /// </summary>
        static void n_DisconnectOtherRoom(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DisconnectOtherRoom();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']/method[@name='DisconnectOtherRoom' and count(parameter)=0]"
        [Register("DisconnectOtherRoom", "()V", "GetDisconnectOtherRoomHandler")]
        public override unsafe void DisconnectOtherRoom()
        {
            // Id for a method with no parameters and a void result.
            const string __id = "DisconnectOtherRoom.()V";
            
            try
            {
                // A null argument buffer is passed because the method takes no parameters, and the
                // empty finally has nothing to free.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Connector for apiLog, which takes one String. Its delegate is created lazily and cached
        /// like ConnectOtherRoom's.
        /// </summary>
        static Delegate GetApiLog_Ljava_lang_String_Handler()
        {
            // The delegate signature is the JNI environment, the Java object and one object
            // reference for the String argument.
            if (cb_apiLog_Ljava_lang_String_ == null)
                cb_apiLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ApiLog_Ljava_lang_String_);
            return cb_apiLog_Ljava_lang_String_;
        }
    }
}

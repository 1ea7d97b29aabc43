/*
 * Declares the room API as an abstract managed class. Each member carries the Java method name,
 * its JNI signature and a connector name. Two nested Java types are included: the BGMNotify
 * listener interface with its wrapper, and the TRTCViewMargin value. TRTCCloudInvoker supplies the
 * bodies: each one looks up the Java method by a "name.signature" key in its peer table, lays the
 * arguments out in a stack array, and makes an abstract-call (always virtual) JNI invocation.
 * Strings and byte arrays become temporary Java objects released in finally blocks; objects go
 * over as their existing handles, and null as a null reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Trtc {

	/// <summary>
	/// Binding for the abstract Java class com/tencent/trtc/TRTCCloud, the real-time audio/video
	/// room API. TRTCCloudImpl overrides every member declared here; a TRTCCloud handed back by
	/// Java without a managed class behind it is wrapped by TRTCCloudInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/trtc/TRTCCloud", DoNotGenerateAcw=true)]
	public abstract partial class TRTCCloud : global::Java.Lang.Object {

		/// <summary>
		/// Peer table for the Java class, shared by all TRTCCloud wrappers; TRTCCloudInvoker
		/// declares its own table for the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloud", typeof (TRTCCloud));

		internal static IntPtr class_ref {
			// The class handle is owned by the peer table and also serves as ThresholdClass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// TRTCCloudInvoker inherits this class handle, but its abstract-call helpers dispatch
		/// virtually regardless of the threshold.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor. The class is abstract and has no Java-creating
		/// constructor, so instances come from Java and are wrapped through a subclass.
		/// </summary>
		protected TRTCCloud (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloud$BGMNotify, the background-music progress listener passed to PlayBGM.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloud$BGMNotify", "", "Com.Tencent.Trtc.TRTCCloud/IBGMNotifyInvoker")]
		public interface IBGMNotify : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// Through the interface's Register attribute, the runtime names this class as the wrapper
		/// for Java objects that implement BGMNotify and have no managed peer.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloud$BGMNotify", DoNotGenerateAcw=true)]
		internal class IBGMNotifyInvoker : global::Java.Lang.Object, IBGMNotify {
			/// <summary>
			/// Peer table for the Java interface; its class handle serves the instanceof check in
			/// Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloud$BGMNotify", typeof (IBGMNotifyInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// A global reference to the runtime class of the wrapped object, not to the interface.
			/// It is created in the constructor and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the other wrappers, the threshold class here is the wrapped object's own
			/// class held in class_ref, and it is zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle when there is one, otherwise a new
			/// wrapper; transfer controls who owns the JNI reference.
			/// </summary>
			public static IBGMNotify GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBGMNotify> (handle, transfer);
			}

			/// <summary>
			/// Evaluated as the base constructor's argument, so a handle of the wrong Java type
			/// throws InvalidCastException before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.trtc.TRTCCloud.BGMNotify"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Guarded so that a second Dispose doesn't delete the global reference twice. It
				// is cleared before the base dispose releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBGMNotifyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so
				// class_ref outlives this call, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloud$TRTCViewMargin, the debug view margins passed to SetDebugViewMargin.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloud$TRTCViewMargin", DoNotGenerateAcw=true)]
		public partial class TRTCViewMargin : global::Java.Lang.Object {
			/// <summary>
			/// Peer table for the nested Java class TRTCCloud$TRTCViewMargin; the $ in the name is
			/// how JNI spells a nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloud$TRTCViewMargin", typeof (TRTCViewMargin));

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
			/// Only a wrapping constructor is bound, so a TRTCViewMargin can't be built from
			/// managed code except by a subclass.
			/// </summary>
			protected TRTCViewMargin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// An abstract property mapping a Java getter/setter pair; each accessor carries its own
		/// Java name, signature and connector.
		/// </summary>
		public abstract int AudioCaptureVolume {
			[Register ("getAudioCaptureVolume", "()I", "GetGetAudioCaptureVolumeHandler")] get;
			[Register ("setAudioCaptureVolume", "(I)V", "GetSetAudioCaptureVolume_IHandler")] set;
		}

		public abstract int AudioPlayoutVolume {
			[Register ("getAudioPlayoutVolume", "()I", "GetGetAudioPlayoutVolumeHandler")] get;
			[Register ("setAudioPlayoutVolume", "(I)V", "GetSetAudioPlayoutVolume_IHandler")] set;
		}

		/// <summary>
		/// Get-only, because no Java setter is bound for this member.
		/// </summary>
		public abstract global::Com.Tencent.Liteav.Beauty.TXBeautyManager BeautyManager {
			[Register ("getBeautyManager", "()Lcom/tencent/liteav/beauty/TXBeautyManager;", "GetGetBeautyManagerHandler")] get;
		}

		/// <summary>
		/// The four Is...Supported properties are read-only and map to Java methods returning a
		/// boolean (signature ()Z).
		/// </summary>
		public abstract bool IsCameraAutoFocusFaceModeSupported {
			[Register ("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")] get;
		}

		public abstract bool IsCameraFocusPositionInPreviewSupported {
			[Register ("isCameraFocusPositionInPreviewSupported", "()Z", "GetIsCameraFocusPositionInPreviewSupportedHandler")] get;
		}

		public abstract bool IsCameraTorchSupported {
			[Register ("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")] get;
		}

		public abstract bool IsCameraZoomSupported {
			[Register ("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")] get;
		}

		/// <summary>
		/// The third Register string names the connector the runtime uses to route a Java call to a
		/// managed override of this member.
		/// </summary>
		[Register ("callExperimentalAPI", "(Ljava/lang/String;)V", "GetCallExperimentalAPI_Ljava_lang_String_Handler")]
		public abstract void CallExperimentalAPI (string p0);

		/// <summary>
		/// The Java method is registered as ConnectOtherRoom with a capital C, as is
		/// DisconnectOtherRoom. JNI lookup is case-sensitive, so the name must stay as written.
		/// </summary>
		[Register ("ConnectOtherRoom", "(Ljava/lang/String;)V", "GetConnectOtherRoom_Ljava_lang_String_Handler")]
		public abstract void ConnectOtherRoom (string p0);

		[Register ("DisconnectOtherRoom", "()V", "GetDisconnectOtherRoomHandler")]
		public abstract void DisconnectOtherRoom ();

		[Register ("enableAudioEarMonitoring", "(Z)V", "GetEnableAudioEarMonitoring_ZHandler")]
		public abstract void EnableAudioEarMonitoring (bool p0);

		[Register ("enableAudioVolumeEvaluation", "(I)V", "GetEnableAudioVolumeEvaluation_IHandler")]
		public abstract void EnableAudioVolumeEvaluation (int p0);

		[Register ("enableCustomAudioCapture", "(Z)V", "GetEnableCustomAudioCapture_ZHandler")]
		public abstract void EnableCustomAudioCapture (bool p0);

		[Register ("enableCustomVideoCapture", "(Z)V", "GetEnableCustomVideoCapture_ZHandler")]
		public abstract void EnableCustomVideoCapture (bool p0);

		/// <summary>
		/// Mixes a boolean with an object argument and returns a Java int, per the signature
		/// (Z...)I.
		/// </summary>
		[Register ("enableEncSmallVideoStream", "(ZLcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)I", "GetEnableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler")]
		public abstract int EnableEncSmallVideoStream (bool p0, global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam p1);

		/// <summary>
		/// The signature (Z)Z takes a boolean and returns one.
		/// </summary>
		[Register ("enableTorch", "(Z)Z", "GetEnableTorch_ZHandler")]
		public abstract bool EnableTorch (bool p0);

		/// <summary>
		/// Takes the room parameters object plus an int; both go to Java unchanged.
		/// </summary>
		[Register ("enterRoom", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCParams;I)V", "GetEnterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_IHandler")]
		public abstract void EnterRoom (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCParams p0, int p1);

		[Register ("exitRoom", "()V", "GetExitRoomHandler")]
		public abstract void ExitRoom ();

		[Register ("getBGMDuration", "(Ljava/lang/String;)I", "GetGetBGMDuration_Ljava_lang_String_Handler")]
		public abstract int GetBGMDuration (string p0);

		[Register ("muteAllRemoteAudio", "(Z)V", "GetMuteAllRemoteAudio_ZHandler")]
		public abstract void MuteAllRemoteAudio (bool p0);

		[Register ("muteAllRemoteVideoStreams", "(Z)V", "GetMuteAllRemoteVideoStreams_ZHandler")]
		public abstract void MuteAllRemoteVideoStreams (bool p0);

		[Register ("muteLocalAudio", "(Z)V", "GetMuteLocalAudio_ZHandler")]
		public abstract void MuteLocalAudio (bool p0);

		[Register ("muteLocalVideo", "(Z)V", "GetMuteLocalVideo_ZHandler")]
		public abstract void MuteLocalVideo (bool p0);

		[Register ("muteRemoteAudio", "(Ljava/lang/String;Z)V", "GetMuteRemoteAudio_Ljava_lang_String_ZHandler")]
		public abstract void MuteRemoteAudio (string p0, bool p1);

		[Register ("muteRemoteVideoStream", "(Ljava/lang/String;Z)V", "GetMuteRemoteVideoStream_Ljava_lang_String_ZHandler")]
		public abstract void MuteRemoteVideoStream (string p0, bool p1);

		[Register ("pauseAudioEffect", "(I)V", "GetPauseAudioEffect_IHandler")]
		public abstract void PauseAudioEffect (int p0);

		[Register ("pauseBGM", "()V", "GetPauseBGMHandler")]
		public abstract void PauseBGM ();

		[Register ("playAudioEffect", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam;)V", "GetPlayAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_Handler")]
		public abstract void PlayAudioEffect (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioEffectParam p0);

		/// <summary>
		/// The BGMNotify argument must have a Java handle, so a managed implementation of
		/// IBGMNotify has to derive from Java.Lang.Object.
		/// </summary>
		[Register ("playBGM", "(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$BGMNotify;)V", "GetPlayBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_Handler")]
		public abstract void PlayBGM (string p0, global::Com.Tencent.Trtc.TRTCCloud.IBGMNotify p1);

		[Register ("resumeAudioEffect", "(I)V", "GetResumeAudioEffect_IHandler")]
		public abstract void ResumeAudioEffect (int p0);

		[Register ("resumeBGM", "()V", "GetResumeBGMHandler")]
		public abstract void ResumeBGM ();

		[Register ("selectMotionTmpl", "(Ljava/lang/String;)V", "GetSelectMotionTmpl_Ljava_lang_String_Handler")]
		public abstract void SelectMotionTmpl (string p0);

		[Register ("sendCustomAudioData", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioFrame;)V", "GetSendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_Handler")]
		public abstract void SendCustomAudioData (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioFrame p0);

		/// <summary>
		/// A byte[] argument maps to the JNI type [B. The invoker copies the array to Java before
		/// the call and back afterwards.
		/// </summary>
		[Register ("sendCustomCmdMsg", "(I[BZZ)Z", "GetSendCustomCmdMsg_IarrayBZZHandler")]
		public abstract bool SendCustomCmdMsg (int p0, byte[] p1, bool p2, bool p3);

		[Register ("sendCustomVideoData", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoFrame;)V", "GetSendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_Handler")]
		public abstract void SendCustomVideoData (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoFrame p0);

		/// <summary>
		/// Array first, int second, boolean result, per the signature ([BI)Z.
		/// </summary>
		[Register ("sendSEIMsg", "([BI)Z", "GetSendSEIMsg_arrayBIHandler")]
		public abstract bool SendSEIMsg (byte[] p0, int p1);

		[Register ("setAllAudioEffectsVolume", "(I)V", "GetSetAllAudioEffectsVolume_IHandler")]
		public abstract void SetAllAudioEffectsVolume (int p0);

		[Register ("setAudioEffectVolume", "(II)V", "GetSetAudioEffectVolume_IIHandler")]
		public abstract void SetAudioEffectVolume (int p0, int p1);

		/// <summary>
		/// Listener types come from nested interfaces of TRTCCloudListener, hence the $ in the JNI
		/// names.
		/// </summary>
		[Register ("setAudioFrameListener", "(Lcom/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener;)V", "GetSetAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_Handler")]
		public abstract void SetAudioFrameListener (global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener p0);

		[Register ("setAudioRoute", "(I)V", "GetSetAudioRoute_IHandler")]
		public abstract void SetAudioRoute (int p0);

		[Register ("setBGMPlayoutVolume", "(I)V", "GetSetBGMPlayoutVolume_IHandler")]
		public abstract void SetBGMPlayoutVolume (int p0);

		/// <summary>
		/// Unlike the other BGM setters, this one returns an int from Java, per the signature (I)I.
		/// </summary>
		[Register ("setBGMPosition", "(I)I", "GetSetBGMPosition_IHandler")]
		public abstract int SetBGMPosition (int p0);

		[Register ("setBGMPublishVolume", "(I)V", "GetSetBGMPublishVolume_IHandler")]
		public abstract void SetBGMPublishVolume (int p0);

		[Register ("setBGMVolume", "(I)V", "GetSetBGMVolume_IHandler")]
		public abstract void SetBGMVolume (int p0);

		/// <summary>
		/// Four ints in one call; their order follows the Java method's parameters.
		/// </summary>
		[Register ("setBeautyStyle", "(IIII)V", "GetSetBeautyStyle_IIIIHandler")]
		public abstract void SetBeautyStyle (int p0, int p1, int p2, int p3);

		[Register ("setChinLevel", "(I)V", "GetSetChinLevel_IHandler")]
		public abstract void SetChinLevel (int p0);

		[Register ("setDebugViewMargin", "(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$TRTCViewMargin;)V", "GetSetDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_Handler")]
		public abstract void SetDebugViewMargin (string p0, global::Com.Tencent.Trtc.TRTCCloud.TRTCViewMargin p1);

		[Register ("setDefaultStreamRecvMode", "(ZZ)V", "GetSetDefaultStreamRecvMode_ZZHandler")]
		public abstract void SetDefaultStreamRecvMode (bool p0, bool p1);

		[Register ("setEyeScaleLevel", "(I)V", "GetSetEyeScaleLevel_IHandler")]
		public abstract void SetEyeScaleLevel (int p0);

		[Register ("setFaceShortLevel", "(I)V", "GetSetFaceShortLevel_IHandler")]
		public abstract void SetFaceShortLevel (int p0);

		[Register ("setFaceSlimLevel", "(I)V", "GetSetFaceSlimLevel_IHandler")]
		public abstract void SetFaceSlimLevel (int p0);

		[Register ("setFaceVLevel", "(I)V", "GetSetFaceVLevel_IHandler")]
		public abstract void SetFaceVLevel (int p0);

		/// <summary>
		/// Bitmap arguments are Android.Graphics.Bitmap peers passed by handle.
		/// </summary>
		[Register ("setFilter", "(Landroid/graphics/Bitmap;)V", "GetSetFilter_Landroid_graphics_Bitmap_Handler")]
		public abstract void SetFilter (global::Android.Graphics.Bitmap p0);

		[Register ("setFilterConcentration", "(F)V", "GetSetFilterConcentration_FHandler")]
		public abstract void SetFilterConcentration (float p0);

		[Register ("setFocusPosition", "(II)V", "GetSetFocusPosition_IIHandler")]
		public abstract void SetFocusPosition (int p0, int p1);

		[Register ("setGSensorMode", "(I)V", "GetSetGSensorMode_IHandler")]
		public abstract void SetGSensorMode (int p0);

		/// <summary>
		/// Returns a Java boolean for a single string argument.
		/// </summary>
		[Register ("setGreenScreenFile", "(Ljava/lang/String;)Z", "GetSetGreenScreenFile_Ljava_lang_String_Handler")]
		public abstract bool SetGreenScreenFile (string p0);

		/// <summary>
		/// Takes the abstract TRTCCloudListener class itself rather than one of its nested
		/// interfaces.
		/// </summary>
		[Register ("setListener", "(Lcom/tencent/trtc/TRTCCloudListener;)V", "GetSetListener_Lcom_tencent_trtc_TRTCCloudListener_Handler")]
		public abstract void SetListener (global::Com.Tencent.Trtc.TRTCCloudListener p0);

		/// <summary>
		/// Accepts an android.os.Handler, passed by handle like any other Java object.
		/// </summary>
		[Register ("setListenerHandler", "(Landroid/os/Handler;)V", "GetSetListenerHandler_Landroid_os_Handler_Handler")]
		public abstract void SetListenerHandler (global::Android.OS.Handler p0);

		/// <summary>
		/// Two ints and a render listener go in and an int comes back, per (IIL...;)I.
		/// </summary>
		[Register ("setLocalVideoRenderListener", "(IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I", "GetSetLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler")]
		public abstract int SetLocalVideoRenderListener (int p0, int p1, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener p2);

		[Register ("setLocalViewFillMode", "(I)V", "GetSetLocalViewFillMode_IHandler")]
		public abstract void SetLocalViewFillMode (int p0);

		[Register ("setLocalViewMirror", "(I)V", "GetSetLocalViewMirror_IHandler")]
		public abstract void SetLocalViewMirror (int p0);

		[Register ("setLocalViewRotation", "(I)V", "GetSetLocalViewRotation_IHandler")]
		public abstract void SetLocalViewRotation (int p0);

		[Register ("setMicVolumeOnMixing", "(I)V", "GetSetMicVolumeOnMixing_IHandler")]
		public abstract void SetMicVolumeOnMixing (int p0);

		[Register ("setMixTranscodingConfig", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig;)V", "GetSetMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_Handler")]
		public abstract void SetMixTranscodingConfig (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCTranscodingConfig p0);

		[Register ("setMotionMute", "(Z)V", "GetSetMotionMute_ZHandler")]
		public abstract void SetMotionMute (bool p0);

		[Register ("setNetworkQosParam", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam;)V", "GetSetNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_Handler")]
		public abstract void SetNetworkQosParam (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCNetworkQosParam p0);

		[Register ("setNoseSlimLevel", "(I)V", "GetSetNoseSlimLevel_IHandler")]
		public abstract void SetNoseSlimLevel (int p0);

		/// <summary>
		/// The stream-type setters return a Java int, while the view fill-mode and rotation setters
		/// below return nothing.
		/// </summary>
		[Register ("setPriorRemoteVideoStreamType", "(I)I", "GetSetPriorRemoteVideoStreamType_IHandler")]
		public abstract int SetPriorRemoteVideoStreamType (int p0);

		[Register ("setRemoteAudioVolume", "(Ljava/lang/String;I)V", "GetSetRemoteAudioVolume_Ljava_lang_String_IHandler")]
		public abstract void SetRemoteAudioVolume (string p0, int p1);

		[Register ("setRemoteSubStreamViewFillMode", "(Ljava/lang/String;I)V", "GetSetRemoteSubStreamViewFillMode_Ljava_lang_String_IHandler")]
		public abstract void SetRemoteSubStreamViewFillMode (string p0, int p1);

		[Register ("setRemoteSubStreamViewRotation", "(Ljava/lang/String;I)V", "GetSetRemoteSubStreamViewRotation_Ljava_lang_String_IHandler")]
		public abstract void SetRemoteSubStreamViewRotation (string p0, int p1);

		/// <summary>
		/// The widest string call in the class: a string, two ints and a listener, returning an
		/// int.
		/// </summary>
		[Register ("setRemoteVideoRenderListener", "(Ljava/lang/String;IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I", "GetSetRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler")]
		public abstract int SetRemoteVideoRenderListener (string p0, int p1, int p2, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener p3);

		[Register ("setRemoteVideoStreamType", "(Ljava/lang/String;I)I", "GetSetRemoteVideoStreamType_Ljava_lang_String_IHandler")]
		public abstract int SetRemoteVideoStreamType (string p0, int p1);

		[Register ("setRemoteViewFillMode", "(Ljava/lang/String;I)V", "GetSetRemoteViewFillMode_Ljava_lang_String_IHandler")]
		public abstract void SetRemoteViewFillMode (string p0, int p1);

		[Register ("setRemoteViewRotation", "(Ljava/lang/String;I)V", "GetSetRemoteViewRotation_Ljava_lang_String_IHandler")]
		public abstract void SetRemoteViewRotation (string p0, int p1);

		[Register ("setReverbType", "(I)V", "GetSetReverbType_IHandler")]
		public abstract void SetReverbType (int p0);

		[Register ("setSystemVolumeType", "(I)V", "GetSetSystemVolumeType_IHandler")]
		public abstract void SetSystemVolumeType (int p0);

		[Register ("setVideoEncoderMirror", "(Z)V", "GetSetVideoEncoderMirror_ZHandler")]
		public abstract void SetVideoEncoderMirror (bool p0);

		[Register ("setVideoEncoderParam", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)V", "GetSetVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler")]
		public abstract void SetVideoEncoderParam (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam p0);

		[Register ("setVideoEncoderRotation", "(I)V", "GetSetVideoEncoderRotation_IHandler")]
		public abstract void SetVideoEncoderRotation (int p0);

		/// <summary>
		/// Returns a boolean, unlike the other audio setters near it.
		/// </summary>
		[Register ("setVoiceChangerType", "(I)Z", "GetSetVoiceChangerType_IHandler")]
		public abstract bool SetVoiceChangerType (int p0);

		/// <summary>
		/// Five arguments (Bitmap;IFFF): a bitmap, an int and three floats.
		/// TXLivePushConfig.SetWatermark takes no int.
		/// </summary>
		[Register ("setWatermark", "(Landroid/graphics/Bitmap;IFFF)V", "GetSetWatermark_Landroid_graphics_Bitmap_IFFFHandler")]
		public abstract void SetWatermark (global::Android.Graphics.Bitmap p0, int p1, float p2, float p3, float p4);

		[Register ("setZoom", "(I)V", "GetSetZoom_IHandler")]
		public abstract void SetZoom (int p0);

		[Register ("showDebugView", "(I)V", "GetShowDebugView_IHandler")]
		public abstract void ShowDebugView (int p0);

		/// <summary>
		/// A string, an int and a listener, in that order, returning nothing.
		/// </summary>
		[Register ("snapshotVideo", "(Ljava/lang/String;ILcom/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener;)V", "GetSnapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_Handler")]
		public abstract void SnapshotVideo (string p0, int p1, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCSnapshotListener p2);

		/// <summary>
		/// Returns a Java int for the recording parameters object.
		/// </summary>
		[Register ("startAudioRecording", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams;)I", "GetStartAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_Handler")]
		public abstract int StartAudioRecording (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioRecordingParams p0);

		[Register ("startLocalAudio", "()V", "GetStartLocalAudioHandler")]
		public abstract void StartLocalAudio ();

		/// <summary>
		/// Boolean first and view second, matching (ZLcom/...TXCloudVideoView;)V.
		/// </summary>
		[Register ("startLocalPreview", "(ZLcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public abstract void StartLocalPreview (bool p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1);

		[Register ("startPublishCDNStream", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam;)V", "GetStartPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_Handler")]
		public abstract void StartPublishCDNStream (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCPublishCDNParam p0);

		[Register ("startPublishing", "(Ljava/lang/String;I)V", "GetStartPublishing_Ljava_lang_String_IHandler")]
		public abstract void StartPublishing (string p0, int p1);

		[Register ("startRemoteSubStreamView", "(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public abstract void StartRemoteSubStreamView (string p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1);

		[Register ("startRemoteView", "(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public abstract void StartRemoteView (string p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1);

		/// <summary>
		/// The only member with two string arguments; the invoker creates and frees two Java
		/// strings for it.
		/// </summary>
		[Register ("startSpeedTest", "(ILjava/lang/String;Ljava/lang/String;)V", "GetStartSpeedTest_ILjava_lang_String_Ljava_lang_String_Handler")]
		public abstract void StartSpeedTest (int p0, string p1, string p2);

		[Register ("stopAllAudioEffects", "()V", "GetStopAllAudioEffectsHandler")]
		public abstract void StopAllAudioEffects ();

		[Register ("stopAllRemoteView", "()V", "GetStopAllRemoteViewHandler")]
		public abstract void StopAllRemoteView ();

		[Register ("stopAudioEffect", "(I)V", "GetStopAudioEffect_IHandler")]
		public abstract void StopAudioEffect (int p0);

		[Register ("stopAudioRecording", "()V", "GetStopAudioRecordingHandler")]
		public abstract void StopAudioRecording ();

		[Register ("stopBGM", "()V", "GetStopBGMHandler")]
		public abstract void StopBGM ();

		[Register ("stopLocalAudio", "()V", "GetStopLocalAudioHandler")]
		public abstract void StopLocalAudio ();

		[Register ("stopLocalPreview", "()V", "GetStopLocalPreviewHandler")]
		public abstract void StopLocalPreview ();

		[Register ("stopPublishCDNStream", "()V", "GetStopPublishCDNStreamHandler")]
		public abstract void StopPublishCDNStream ();

		[Register ("stopPublishing", "()V", "GetStopPublishingHandler")]
		public abstract void StopPublishing ();

		[Register ("stopRemoteSubStreamView", "(Ljava/lang/String;)V", "GetStopRemoteSubStreamView_Ljava_lang_String_Handler")]
		public abstract void StopRemoteSubStreamView (string p0);

		[Register ("stopRemoteView", "(Ljava/lang/String;)V", "GetStopRemoteView_Ljava_lang_String_Handler")]
		public abstract void StopRemoteView (string p0);

		[Register ("stopSpeedTest", "()V", "GetStopSpeedTestHandler")]
		public abstract void StopSpeedTest ();

		[Register ("switchCamera", "()V", "GetSwitchCameraHandler")]
		public abstract void SwitchCamera ();

		/// <summary>
		/// The last abstract member; every one above is overridden in TRTCCloudInvoker with the
		/// same Register attribute.
		/// </summary>
		[Register ("switchRole", "(I)V", "GetSwitchRole_IHandler")]
		public abstract void SwitchRole (int p0);
	}

	/// <summary>
	/// Wraps a Java TRTCCloud that has no managed class behind it (SharedInstance). Each member
	/// calls the Java method of the same name and signature.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/trtc/TRTCCloud", DoNotGenerateAcw=true)]
	internal partial class TRTCCloudInvoker : TRTCCloud {

		/// <summary>
		/// The constructor the runtime calls when it wraps a Java TRTCCloud; it only passes the
		/// handle and its ownership to the base.
		/// </summary>
		public TRTCCloudInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The new modifier hides TRTCCloud._members. The table covers the same Java class, but
		/// ManagedPeerType is TRTCCloudInvoker, so method IDs looked up by these overrides are
		/// cached here.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloud", typeof (TRTCCloudInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is inherited from TRTCCloud; only the type is replaced.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int AudioCaptureVolume {
			[Register ("getAudioCaptureVolume", "()I", "GetGetAudioCaptureVolumeHandler")]
			get
			{
				// Each key combines the Java method name and its JNI signature. A typo shows up
				// only as a lookup failure at the first call.
				const string __id = "getAudioCaptureVolume.()I";
				// Unlike the virtual-call helpers in TXLivePusher, the abstract-call helper always
				// makes a virtual JNI call, since there is no base implementation to call
				// non-virtually.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			[Register ("setAudioCaptureVolume", "(I)V", "GetSetAudioCaptureVolume_IHandler")]
			set
			{
				// In the setter, value is the only argument, sent as a JNI int.
				const string __id = "setAudioCaptureVolume.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same getter/setter layout as AudioCaptureVolume, for the Java
		/// getAudioPlayoutVolume/setAudioPlayoutVolume pair.
		/// </summary>
		public override unsafe int AudioPlayoutVolume {
			[Register ("getAudioPlayoutVolume", "()I", "GetGetAudioPlayoutVolumeHandler")]
			get
			{
				const string __id = "getAudioPlayoutVolume.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			[Register ("setAudioPlayoutVolume", "(I)V", "GetSetAudioPlayoutVolume_IHandler")]
			set
			{
				const string __id = "setAudioPlayoutVolume.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe global::Com.Tencent.Liteav.Beauty.TXBeautyManager BeautyManager {
			[Register ("getBeautyManager", "()Lcom/tencent/liteav/beauty/TXBeautyManager;", "GetGetBeautyManagerHandler")]
			get
			{
				const string __id = "getBeautyManager.()Lcom/tencent/liteav/beauty/TXBeautyManager;";
				// The object result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the local reference (TransferLocalRef) and returns the
				// existing TXBeautyManager peer for it, or wraps a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Beauty.TXBeautyManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool IsCameraAutoFocusFaceModeSupported {
			[Register ("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")]
			get
			{
				const string __id = "isCameraAutoFocusFaceModeSupported.()Z";
				// A boolean getter with no arguments, so the argument pointer is null.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe bool IsCameraFocusPositionInPreviewSupported {
			[Register ("isCameraFocusPositionInPreviewSupported", "()Z", "GetIsCameraFocusPositionInPreviewSupportedHandler")]
			get
			{
				const string __id = "isCameraFocusPositionInPreviewSupported.()Z";
				// Each read makes a fresh JNI call; nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe bool IsCameraTorchSupported {
			[Register ("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")]
			get
			{
				const string __id = "isCameraTorchSupported.()Z";
				// An argument-less JNI call returning a jboolean, converted to bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe bool IsCameraZoomSupported {
			[Register ("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")]
			get
			{
				const string __id = "isCameraZoomSupported.()Z";
				// Same pattern as the other Is...Supported getters; only the key differs.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		[Register ("callExperimentalAPI", "(Ljava/lang/String;)V", "GetCallExperimentalAPI_Ljava_lang_String_Handler")]
		public override unsafe void CallExperimentalAPI (string p0)
		{
			const string __id = "callExperimentalAPI.(Ljava/lang/String;)V";
			// The string is converted to a new Java string local reference before the try, so the
			// finally only frees a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Freed whether the call returns or throws. Local references are limited per
				// frame, and freeing them here keeps repeated calls from exhausting the table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("ConnectOtherRoom", "(Ljava/lang/String;)V", "GetConnectOtherRoom_Ljava_lang_String_Handler")]
		public override unsafe void ConnectOtherRoom (string p0)
		{
			// The key keeps the capitalized Java name; writing connectOtherRoom here would fail
			// the method lookup.
			const string __id = "ConnectOtherRoom.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("DisconnectOtherRoom", "()V", "GetDisconnectOtherRoomHandler")]
		public override unsafe void DisconnectOtherRoom ()
		{
			const string __id = "DisconnectOtherRoom.()V";
			// No arguments, so null is passed in place of the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("enableAudioEarMonitoring", "(Z)V", "GetEnableAudioEarMonitoring_ZHandler")]
		public override unsafe void EnableAudioEarMonitoring (bool p0)
		{
			const string __id = "enableAudioEarMonitoring.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is stored as a JNI jboolean in a one-element stack array that lives only
			// for this call.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("enableAudioVolumeEvaluation", "(I)V", "GetEnableAudioVolumeEvaluation_IHandler")]
		public override unsafe void EnableAudioVolumeEvaluation (int p0)
		{
			// The int goes to Java as given; no range check is made here.
			const string __id = "enableAudioVolumeEvaluation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("enableCustomAudioCapture", "(Z)V", "GetEnableCustomAudioCapture_ZHandler")]
		public override unsafe void EnableCustomAudioCapture (bool p0)
		{
			// Same single-boolean layout as EnableAudioEarMonitoring.
			const string __id = "enableCustomAudioCapture.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("enableCustomVideoCapture", "(Z)V", "GetEnableCustomVideoCapture_ZHandler")]
		public override unsafe void EnableCustomVideoCapture (bool p0)
		{
			// The flag goes to Java unchanged; this method keeps no record of it.
			const string __id = "enableCustomVideoCapture.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("enableEncSmallVideoStream", "(ZLcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)I", "GetEnableEncSmallVideoStream_ZLcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler")]
		public override unsafe int EnableEncSmallVideoStream (bool p0, global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam p1)
		{
			const string __id = "enableEncSmallVideoStream.(ZLcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)I";
			// Two slots: the boolean, then the encoder parameters handle, or a null reference when
			// p1 is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java int result is returned without interpretation.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("enableTorch", "(Z)Z", "GetEnableTorch_ZHandler")]
		public override unsafe bool EnableTorch (bool p0)
		{
			const string __id = "enableTorch.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Unlike most setters here, a Java boolean result is passed straight back to the
			// caller.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[Register ("enterRoom", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCParams;I)V", "GetEnterRoom_Lcom_tencent_trtc_TRTCCloudDef_TRTCParams_IHandler")]
		public override unsafe void EnterRoom (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCParams p0, int p1)
		{
			const string __id = "enterRoom.(Lcom/tencent/trtc/TRTCCloudDef$TRTCParams;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null TRTCParams goes over as a null Java reference; no managed check stops it.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is the second argument, after the parameters object.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("exitRoom", "()V", "GetExitRoomHandler")]
		public override unsafe void ExitRoom ()
		{
			const string __id = "exitRoom.()V";
			// An argument-less void call. A Java exception raised by exitRoom surfaces as a
			// managed exception from this helper.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("getBGMDuration", "(Ljava/lang/String;)I", "GetGetBGMDuration_Ljava_lang_String_Handler")]
		public override unsafe int GetBGMDuration (string p0)
		{
			const string __id = "getBGMDuration.(Ljava/lang/String;)I";
			// The string is converted before the try, and its local reference is freed only after
			// the int result has been read, because the finally runs after the return value is
			// taken.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("muteAllRemoteAudio", "(Z)V", "GetMuteAllRemoteAudio_ZHandler")]
		public override unsafe void MuteAllRemoteAudio (bool p0)
		{
			const string __id = "muteAllRemoteAudio.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single boolean argument, like the other mute calls.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("muteAllRemoteVideoStreams", "(Z)V", "GetMuteAllRemoteVideoStreams_ZHandler")]
		public override unsafe void MuteAllRemoteVideoStreams (bool p0)
		{
			const string __id = "muteAllRemoteVideoStreams.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("muteLocalAudio", "(Z)V", "GetMuteLocalAudio_ZHandler")]
		public override unsafe void MuteLocalAudio (bool p0)
		{
			const string __id = "muteLocalAudio.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("muteLocalVideo", "(Z)V", "GetMuteLocalVideo_ZHandler")]
		public override unsafe void MuteLocalVideo (bool p0)
		{
			// Same layout as MuteLocalAudio; only the Java method differs.
			const string __id = "muteLocalVideo.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("muteRemoteAudio", "(Ljava/lang/String;Z)V", "GetMuteRemoteAudio_Ljava_lang_String_ZHandler")]
		public override unsafe void MuteRemoteAudio (string p0, bool p1)
		{
			const string __id = "muteRemoteAudio.(Ljava/lang/String;Z)V";
			// Only the string needs a local reference; the bool is a plain value copied into the
			// argument slot.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally even if muteRemoteAudio throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("muteRemoteVideoStream", "(Ljava/lang/String;Z)V", "GetMuteRemoteVideoStream_Ljava_lang_String_ZHandler")]
		public override unsafe void MuteRemoteVideoStream (string p0, bool p1)
		{
			const string __id = "muteRemoteVideoStream.(Ljava/lang/String;Z)V";
			// Same string-plus-bool marshalling as MuteRemoteAudio.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("pauseAudioEffect", "(I)V", "GetPauseAudioEffect_IHandler")]
		public override unsafe void PauseAudioEffect (int p0)
		{
			// The int is forwarded unchanged; no managed check is made on its value.
			const string __id = "pauseAudioEffect.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("pauseBGM", "()V", "GetPauseBGMHandler")]
		public override unsafe void PauseBGM ()
		{
			// A no-argument void call; null stands for the empty argument list.
			const string __id = "pauseBGM.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("playAudioEffect", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam;)V", "GetPlayAudioEffect_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioEffectParam_Handler")]
		public override unsafe void PlayAudioEffect (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioEffectParam p0)
		{
			const string __id = "playAudioEffect.(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The effect parameters are passed by Java handle; a null object becomes a null
			// reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("playBGM", "(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$BGMNotify;)V", "GetPlayBGM_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_BGMNotify_Handler")]
		public override unsafe void PlayBGM (string p0, global::Com.Tencent.Trtc.TRTCCloud.IBGMNotify p1)
		{
			const string __id = "playBGM.(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$BGMNotify;)V";
			// Only the string needs freeing; the BGMNotify handle is the caller's existing
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A non-null p1 must be a Java.Lang.Object, or the cast throws
				// InvalidCastException before the call.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("resumeAudioEffect", "(I)V", "GetResumeAudioEffect_IHandler")]
		public override unsafe void ResumeAudioEffect (int p0)
		{
			// Counterpart of PauseAudioEffect, with the same int layout.
			const string __id = "resumeAudioEffect.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("resumeBGM", "()V", "GetResumeBGMHandler")]
		public override unsafe void ResumeBGM ()
		{
			// Counterpart of PauseBGM, with no arguments.
			const string __id = "resumeBGM.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("selectMotionTmpl", "(Ljava/lang/String;)V", "GetSelectMotionTmpl_Ljava_lang_String_Handler")]
		public override unsafe void SelectMotionTmpl (string p0)
		{
			const string __id = "selectMotionTmpl.(Ljava/lang/String;)V";
			// The string is handled as in CallExperimentalAPI: a new local reference, freed in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("sendCustomAudioData", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioFrame;)V", "GetSendCustomAudioData_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioFrame_Handler")]
		public override unsafe void SendCustomAudioData (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioFrame p0)
		{
			const string __id = "sendCustomAudioData.(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioFrame;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The frame object is passed by handle; its data isn't copied on the managed side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("sendCustomCmdMsg", "(I[BZZ)Z", "GetSendCustomCmdMsg_IarrayBZZHandler")]
		public override unsafe bool SendCustomCmdMsg (int p0, byte[] p1, bool p2, bool p3)
		{
			const string __id = "sendCustomCmdMsg.(I[BZZ)Z";
			// Copies the managed array into a new Java byte array before the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The order follows (I[BZZ): int, array, then two booleans.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The boolean result is returned after the finally has copied the array back.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// When an array was given, its Java copy is written back into p1, so any change
				// Java made to the bytes is visible to the caller; the Java array is then freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		[Register ("sendCustomVideoData", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoFrame;)V", "GetSendCustomVideoData_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoFrame_Handler")]
		public override unsafe void SendCustomVideoData (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoFrame p0)
		{
			const string __id = "sendCustomVideoData.(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoFrame;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("sendSEIMsg", "([BI)Z", "GetSendSEIMsg_arrayBIHandler")]
		public override unsafe bool SendSEIMsg (byte[] p0, int p1)
		{
			const string __id = "sendSEIMsg.([BI)Z";
			// Same copy-in, copy-back array handling as SendCustomCmdMsg, with the array first per
			// ([BI)Z.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// The copy back runs even when sendSEIMsg throws, since it is in finally.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("setAllAudioEffectsVolume", "(I)V", "GetSetAllAudioEffectsVolume_IHandler")]
		public override unsafe void SetAllAudioEffectsVolume (int p0)
		{
			const string __id = "setAllAudioEffectsVolume.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setAudioEffectVolume", "(II)V", "GetSetAudioEffectVolume_IIHandler")]
		public override unsafe void SetAudioEffectVolume (int p0, int p1)
		{
			const string __id = "setAudioEffectVolume.(II)V";
			// Two ints in Java parameter order, per (II).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setAudioFrameListener", "(Lcom/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener;)V", "GetSetAudioFrameListener_Lcom_tencent_trtc_TRTCCloudListener_TRTCAudioFrameListener_Handler")]
		public override unsafe void SetAudioFrameListener (global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener p0)
		{
			const string __id = "setAudioFrameListener.(Lcom/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is passed by handle; it must be a Java.Lang.Object, or the cast throws.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setAudioRoute", "(I)V", "GetSetAudioRoute_IHandler")]
		public override unsafe void SetAudioRoute (int p0)
		{
			const string __id = "setAudioRoute.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setBGMPlayoutVolume", "(I)V", "GetSetBGMPlayoutVolume_IHandler")]
		public override unsafe void SetBGMPlayoutVolume (int p0)
		{
			const string __id = "setBGMPlayoutVolume.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setBGMPosition", "(I)I", "GetSetBGMPosition_IHandler")]
		public override unsafe int SetBGMPosition (int p0)
		{
			const string __id = "setBGMPosition.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java int from setBGMPosition, the one BGM setter with a result.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("setBGMPublishVolume", "(I)V", "GetSetBGMPublishVolume_IHandler")]
		public override unsafe void SetBGMPublishVolume (int p0)
		{
			const string __id = "setBGMPublishVolume.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setBGMVolume", "(I)V", "GetSetBGMVolume_IHandler")]
		public override unsafe void SetBGMVolume (int p0)
		{
			const string __id = "setBGMVolume.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setBeautyStyle", "(IIII)V", "GetSetBeautyStyle_IIIIHandler")]
		public override unsafe void SetBeautyStyle (int p0, int p1, int p2, int p3)
		{
			const string __id = "setBeautyStyle.(IIII)V";
			// A four-slot stack array filled in parameter order for (IIII).
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setChinLevel", "(I)V", "GetSetChinLevel_IHandler")]
		public override unsafe void SetChinLevel (int p0)
		{
			const string __id = "setChinLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setDebugViewMargin", "(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$TRTCViewMargin;)V", "GetSetDebugViewMargin_Ljava_lang_String_Lcom_tencent_trtc_TRTCCloud_TRTCViewMargin_Handler")]
		public override unsafe void SetDebugViewMargin (string p0, global::Com.Tencent.Trtc.TRTCCloud.TRTCViewMargin p1)
		{
			const string __id = "setDebugViewMargin.(Ljava/lang/String;Lcom/tencent/trtc/TRTCCloud$TRTCViewMargin;)V";
			// The string is converted first. The margin object goes by handle, and only the string
			// is freed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setDefaultStreamRecvMode", "(ZZ)V", "GetSetDefaultStreamRecvMode_ZZHandler")]
		public override unsafe void SetDefaultStreamRecvMode (bool p0, bool p1)
		{
			const string __id = "setDefaultStreamRecvMode.(ZZ)V";
			// Two booleans, each in its own slot, per (ZZ).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setEyeScaleLevel", "(I)V", "GetSetEyeScaleLevel_IHandler")]
		public override unsafe void SetEyeScaleLevel (int p0)
		{
			// Shares the single-int layout with the other face-shape levels (FaceShort, FaceSlim,
			// FaceV, NoseSlim, Chin).
			const string __id = "setEyeScaleLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setFaceShortLevel", "(I)V", "GetSetFaceShortLevel_IHandler")]
		public override unsafe void SetFaceShortLevel (int p0)
		{
			const string __id = "setFaceShortLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setFaceSlimLevel", "(I)V", "GetSetFaceSlimLevel_IHandler")]
		public override unsafe void SetFaceSlimLevel (int p0)
		{
			const string __id = "setFaceSlimLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setFaceVLevel", "(I)V", "GetSetFaceVLevel_IHandler")]
		public override unsafe void SetFaceVLevel (int p0)
		{
			const string __id = "setFaceVLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setFilter", "(Landroid/graphics/Bitmap;)V", "GetSetFilter_Landroid_graphics_Bitmap_Handler")]
		public override unsafe void SetFilter (global::Android.Graphics.Bitmap p0)
		{
			const string __id = "setFilter.(Landroid/graphics/Bitmap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bitmap is passed as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setFilterConcentration", "(F)V", "GetSetFilterConcentration_FHandler")]
		public override unsafe void SetFilterConcentration (float p0)
		{
			const string __id = "setFilterConcentration.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is sent as a JNI jfloat, with no conversion beyond that.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setFocusPosition", "(II)V", "GetSetFocusPosition_IIHandler")]
		public override unsafe void SetFocusPosition (int p0, int p1)
		{
			const string __id = "setFocusPosition.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setGSensorMode", "(I)V", "GetSetGSensorMode_IHandler")]
		public override unsafe void SetGSensorMode (int p0)
		{
			const string __id = "setGSensorMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setGreenScreenFile", "(Ljava/lang/String;)Z", "GetSetGreenScreenFile_Ljava_lang_String_Handler")]
		public override unsafe bool SetGreenScreenFile (string p0)
		{
			const string __id = "setGreenScreenFile.(Ljava/lang/String;)Z";
			// String in, boolean out; the string's local reference is freed after the result is
			// read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setListener", "(Lcom/tencent/trtc/TRTCCloudListener;)V", "GetSetListener_Lcom_tencent_trtc_TRTCCloudListener_Handler")]
		public override unsafe void SetListener (global::Com.Tencent.Trtc.TRTCCloudListener p0)
		{
			const string __id = "setListener.(Lcom/tencent/trtc/TRTCCloudListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the listener's handle; nothing is stored on the managed side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setListenerHandler", "(Landroid/os/Handler;)V", "GetSetListenerHandler_Landroid_os_Handler_Handler")]
		public override unsafe void SetListenerHandler (global::Android.OS.Handler p0)
		{
			const string __id = "setListenerHandler.(Landroid/os/Handler;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Handler goes over by its handle like any other Java object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setLocalVideoRenderListener", "(IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I", "GetSetLocalVideoRenderListener_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler")]
		public override unsafe int SetLocalVideoRenderListener (int p0, int p1, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener p2)
		{
			const string __id = "setLocalVideoRenderListener.(IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The listener takes the third slot, after the two ints; null becomes a null
			// reference.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("setLocalViewFillMode", "(I)V", "GetSetLocalViewFillMode_IHandler")]
		public override unsafe void SetLocalViewFillMode (int p0)
		{
			const string __id = "setLocalViewFillMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setLocalViewMirror", "(I)V", "GetSetLocalViewMirror_IHandler")]
		public override unsafe void SetLocalViewMirror (int p0)
		{
			const string __id = "setLocalViewMirror.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setLocalViewRotation", "(I)V", "GetSetLocalViewRotation_IHandler")]
		public override unsafe void SetLocalViewRotation (int p0)
		{
			const string __id = "setLocalViewRotation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setMicVolumeOnMixing", "(I)V", "GetSetMicVolumeOnMixing_IHandler")]
		public override unsafe void SetMicVolumeOnMixing (int p0)
		{
			const string __id = "setMicVolumeOnMixing.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setMixTranscodingConfig", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig;)V", "GetSetMixTranscodingConfig_Lcom_tencent_trtc_TRTCCloudDef_TRTCTranscodingConfig_Handler")]
		public override unsafe void SetMixTranscodingConfig (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCTranscodingConfig p0)
		{
			const string __id = "setMixTranscodingConfig.(Lcom/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The transcoding config is passed by handle; null is sent as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setMotionMute", "(Z)V", "GetSetMotionMute_ZHandler")]
		public override unsafe void SetMotionMute (bool p0)
		{
			const string __id = "setMotionMute.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setNetworkQosParam", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam;)V", "GetSetNetworkQosParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCNetworkQosParam_Handler")]
		public override unsafe void SetNetworkQosParam (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCNetworkQosParam p0)
		{
			const string __id = "setNetworkQosParam.(Lcom/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setNoseSlimLevel", "(I)V", "GetSetNoseSlimLevel_IHandler")]
		public override unsafe void SetNoseSlimLevel (int p0)
		{
			const string __id = "setNoseSlimLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setPriorRemoteVideoStreamType", "(I)I", "GetSetPriorRemoteVideoStreamType_IHandler")]
		public override unsafe int SetPriorRemoteVideoStreamType (int p0)
		{
			const string __id = "setPriorRemoteVideoStreamType.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Int in, int out; the result comes straight from Java.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("setRemoteAudioVolume", "(Ljava/lang/String;I)V", "GetSetRemoteAudioVolume_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteAudioVolume (string p0, int p1)
		{
			const string __id = "setRemoteAudioVolume.(Ljava/lang/String;I)V";
			// String plus int: the string becomes a local reference freed in finally, and the int
			// is copied into the second slot.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setRemoteSubStreamViewFillMode", "(Ljava/lang/String;I)V", "GetSetRemoteSubStreamViewFillMode_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteSubStreamViewFillMode (string p0, int p1)
		{
			const string __id = "setRemoteSubStreamViewFillMode.(Ljava/lang/String;I)V";
			// Same string-plus-int layout as SetRemoteAudioVolume.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setRemoteSubStreamViewRotation", "(Ljava/lang/String;I)V", "GetSetRemoteSubStreamViewRotation_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteSubStreamViewRotation (string p0, int p1)
		{
			const string __id = "setRemoteSubStreamViewRotation.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setRemoteVideoRenderListener", "(Ljava/lang/String;IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I", "GetSetRemoteVideoRenderListener_Ljava_lang_String_IILcom_tencent_trtc_TRTCCloudListener_TRTCVideoRenderListener_Handler")]
		public override unsafe int SetRemoteVideoRenderListener (string p0, int p1, int p2, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener p3)
		{
			const string __id = "setRemoteVideoRenderListener.(Ljava/lang/String;IILcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;)I";
			// Only the string needs a local reference; the ints and the listener handle are plain
			// values in the four-slot array.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The int result is read before the finally frees the string.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setRemoteVideoStreamType", "(Ljava/lang/String;I)I", "GetSetRemoteVideoStreamType_Ljava_lang_String_IHandler")]
		public override unsafe int SetRemoteVideoStreamType (string p0, int p1)
		{
			const string __id = "setRemoteVideoStreamType.(Ljava/lang/String;I)I";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setRemoteViewFillMode", "(Ljava/lang/String;I)V", "GetSetRemoteViewFillMode_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteViewFillMode (string p0, int p1)
		{
			const string __id = "setRemoteViewFillMode.(Ljava/lang/String;I)V";
			// The string-plus-int layout again; the Java method returns void.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setRemoteViewRotation", "(Ljava/lang/String;I)V", "GetSetRemoteViewRotation_Ljava_lang_String_IHandler")]
		public override unsafe void SetRemoteViewRotation (string p0, int p1)
		{
			const string __id = "setRemoteViewRotation.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setReverbType", "(I)V", "GetSetReverbType_IHandler")]
		public override unsafe void SetReverbType (int p0)
		{
			const string __id = "setReverbType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setSystemVolumeType", "(I)V", "GetSetSystemVolumeType_IHandler")]
		public override unsafe void SetSystemVolumeType (int p0)
		{
			const string __id = "setSystemVolumeType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setVideoEncoderMirror", "(Z)V", "GetSetVideoEncoderMirror_ZHandler")]
		public override unsafe void SetVideoEncoderMirror (bool p0)
		{
			const string __id = "setVideoEncoderMirror.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setVideoEncoderParam", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)V", "GetSetVideoEncoderParam_Lcom_tencent_trtc_TRTCCloudDef_TRTCVideoEncParam_Handler")]
		public override unsafe void SetVideoEncoderParam (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCVideoEncParam p0)
		{
			const string __id = "setVideoEncoderParam.(Lcom/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The encoder parameters go by handle, as in EnableEncSmallVideoStream.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setVideoEncoderRotation", "(I)V", "GetSetVideoEncoderRotation_IHandler")]
		public override unsafe void SetVideoEncoderRotation (int p0)
		{
			const string __id = "setVideoEncoderRotation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setVoiceChangerType", "(I)Z", "GetSetVoiceChangerType_IHandler")]
		public override unsafe bool SetVoiceChangerType (int p0)
		{
			const string __id = "setVoiceChangerType.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean result of setVoiceChangerType.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[Register ("setWatermark", "(Landroid/graphics/Bitmap;IFFF)V", "GetSetWatermark_Landroid_graphics_Bitmap_IFFFHandler")]
		public override unsafe void SetWatermark (global::Android.Graphics.Bitmap p0, int p1, float p2, float p3, float p4)
		{
			const string __id = "setWatermark.(Landroid/graphics/Bitmap;IFFF)V";
			// Five slots for (Bitmap;IFFF): the bitmap handle, an int, then three floats.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setZoom", "(I)V", "GetSetZoom_IHandler")]
		public override unsafe void SetZoom (int p0)
		{
			const string __id = "setZoom.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("showDebugView", "(I)V", "GetShowDebugView_IHandler")]
		public override unsafe void ShowDebugView (int p0)
		{
			const string __id = "showDebugView.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("snapshotVideo", "(Ljava/lang/String;ILcom/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener;)V", "GetSnapshotVideo_Ljava_lang_String_ILcom_tencent_trtc_TRTCCloudListener_TRTCSnapshotListener_Handler")]
		public override unsafe void SnapshotVideo (string p0, int p1, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCSnapshotListener p2)
		{
			const string __id = "snapshotVideo.(Ljava/lang/String;ILcom/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener;)V";
			// The string comes first; the int and the listener handle fill slots two and three.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Freed after snapshotVideo returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("startAudioRecording", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams;)I", "GetStartAudioRecording_Lcom_tencent_trtc_TRTCCloudDef_TRTCAudioRecordingParams_Handler")]
		public override unsafe int StartAudioRecording (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCAudioRecordingParams p0)
		{
			const string __id = "startAudioRecording.(Lcom/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The recording parameters go by handle; the Java int result is returned unchanged.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("startLocalAudio", "()V", "GetStartLocalAudioHandler")]
		public override unsafe void StartLocalAudio ()
		{
			const string __id = "startLocalAudio.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("startLocalPreview", "(ZLcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartLocalPreview_ZLcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public override unsafe void StartLocalPreview (bool p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1)
		{
			const string __id = "startLocalPreview.(ZLcom/tencent/rtmp/ui/TXCloudVideoView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The boolean is in slot one and the view handle in slot two; a null view becomes a
			// null reference.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("startPublishCDNStream", "(Lcom/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam;)V", "GetStartPublishCDNStream_Lcom_tencent_trtc_TRTCCloudDef_TRTCPublishCDNParam_Handler")]
		public override unsafe void StartPublishCDNStream (global::Com.Tencent.Trtc.TRTCCloudDef.TRTCPublishCDNParam p0)
		{
			const string __id = "startPublishCDNStream.(Lcom/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("startPublishing", "(Ljava/lang/String;I)V", "GetStartPublishing_Ljava_lang_String_IHandler")]
		public override unsafe void StartPublishing (string p0, int p1)
		{
			const string __id = "startPublishing.(Ljava/lang/String;I)V";
			// String plus int, freed in finally as in the other string calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("startRemoteSubStreamView", "(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartRemoteSubStreamView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public override unsafe void StartRemoteSubStreamView (string p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1)
		{
			const string __id = "startRemoteSubStreamView.(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The view is passed by handle; only the string reference is freed afterwards.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("startRemoteView", "(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", "GetStartRemoteView_Ljava_lang_String_Lcom_tencent_rtmp_ui_TXCloudVideoView_Handler")]
		public override unsafe void StartRemoteView (string p0, global::Com.Tencent.Rtmp.UI.TXCloudVideoView p1)
		{
			const string __id = "startRemoteView.(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Same marshalling as StartRemoteSubStreamView, for the Java startRemoteView
				// method.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("startSpeedTest", "(ILjava/lang/String;Ljava/lang/String;)V", "GetStartSpeedTest_ILjava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void StartSpeedTest (int p0, string p1, string p2)
		{
			const string __id = "startSpeedTest.(ILjava/lang/String;Ljava/lang/String;)V";
			// Both strings are converted before the try, so the finally can free both references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Each Java string is freed in turn once startSpeedTest returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[Register ("stopAllAudioEffects", "()V", "GetStopAllAudioEffectsHandler")]
		public override unsafe void StopAllAudioEffects ()
		{
			const string __id = "stopAllAudioEffects.()V";
			// An argument-less call, like the other stop methods below.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopAllRemoteView", "()V", "GetStopAllRemoteViewHandler")]
		public override unsafe void StopAllRemoteView ()
		{
			const string __id = "stopAllRemoteView.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopAudioEffect", "(I)V", "GetStopAudioEffect_IHandler")]
		public override unsafe void StopAudioEffect (int p0)
		{
			const string __id = "stopAudioEffect.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("stopAudioRecording", "()V", "GetStopAudioRecordingHandler")]
		public override unsafe void StopAudioRecording ()
		{
			const string __id = "stopAudioRecording.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopBGM", "()V", "GetStopBGMHandler")]
		public override unsafe void StopBGM ()
		{
			const string __id = "stopBGM.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopLocalAudio", "()V", "GetStopLocalAudioHandler")]
		public override unsafe void StopLocalAudio ()
		{
			const string __id = "stopLocalAudio.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopLocalPreview", "()V", "GetStopLocalPreviewHandler")]
		public override unsafe void StopLocalPreview ()
		{
			const string __id = "stopLocalPreview.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopPublishCDNStream", "()V", "GetStopPublishCDNStreamHandler")]
		public override unsafe void StopPublishCDNStream ()
		{
			const string __id = "stopPublishCDNStream.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopPublishing", "()V", "GetStopPublishingHandler")]
		public override unsafe void StopPublishing ()
		{
			const string __id = "stopPublishing.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopRemoteSubStreamView", "(Ljava/lang/String;)V", "GetStopRemoteSubStreamView_Ljava_lang_String_Handler")]
		public override unsafe void StopRemoteSubStreamView (string p0)
		{
			const string __id = "stopRemoteSubStreamView.(Ljava/lang/String;)V";
			// A single string argument, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("stopRemoteView", "(Ljava/lang/String;)V", "GetStopRemoteView_Ljava_lang_String_Handler")]
		public override unsafe void StopRemoteView (string p0)
		{
			const string __id = "stopRemoteView.(Ljava/lang/String;)V";
			// Same as StopRemoteSubStreamView, for the Java stopRemoteView method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("stopSpeedTest", "()V", "GetStopSpeedTestHandler")]
		public override unsafe void StopSpeedTest ()
		{
			const string __id = "stopSpeedTest.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("switchCamera", "()V", "GetSwitchCameraHandler")]
		public override unsafe void SwitchCamera ()
		{
			const string __id = "switchCamera.()V";
			// Same Java name as TXLivePusher.SwitchCamera, but dispatched through the
			// abstract-call helper.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("switchRole", "(I)V", "GetSwitchRole_IHandler")]
		public override unsafe void SwitchRole (int p0)
		{
			const string __id = "switchRole.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is forwarded unchanged; no managed check is made on its value.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}

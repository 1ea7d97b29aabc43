/*
 * Lets .NET code on Android call the parameterless constructor and the static methods of one Java
 * audio class through JNI. Every member goes through the shared _members table, which finds each
 * Java method by a "name.(signature)" key and invokes it. Arguments are packed into a
 * stack-allocated JniArgumentValue array in Java parameter order. Strings and byte arrays first
 * become JNI local references that are deleted after the call, and non-null byte arrays are copied
 * back into the managed array. Java object arguments such as Context are passed by handle and kept
 * alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Audio.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCTraeJNI']"
	[Register ("com/tencent/liteav/audio/impl/TXCTraeJNI", DoNotGenerateAcw=true)]
	public class TXCTraeJNI : global::Java.Lang.Object {

		/// <summary>
		/// Created once for the type and shared by all members. It ties the Java class name to this
		/// managed type and caches the class handle and method IDs. Each key string passed to it
		/// must match the Java declaration exactly in name, case and signature, or the lookup fails
		/// at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/audio/impl/TXCTraeJNI", typeof (TXCTraeJNI));

		/// <summary>
		/// Gives the raw JNI handle of the Java class from the shared member table. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the cached peer type, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this type's member table instead of its own, so
		/// instance calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class this
		/// binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type the member table was built for, which is this class and not a
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected TXCTraeJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCTraeJNI']/constructor[@name='TXCTraeJNI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TXCTraeJNI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the object is being created from the Java side. In
			// that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the new object's local reference between the start and finish steps.
			JniObjectReference reference;
			// Creates the Java object through its "()V" constructor. The runtime type is passed so
			// that a managed subclass gets its own Java peer instead of this exact class.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes ownership of the local reference, so the wrapper keeps its own reference to
			// the Java object. This must happen before FinishCreateInstance, which needs the
			// handle set.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor on the new object and
			// registering this wrapper as its peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute("InitTraeEngineLibrary", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitTraeEngineLibrary (global::Android.Content.Context? p0)
		{
			// One slot for the Context. A null argument is sent as a zero handle, which Java sees
			// as null.
			var jnienv = stackalloc JniArgumentValue [1];
			// The Context is cast to Java.Lang.Object only to read its JNI handle. No copy of the
			// object is made.
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The key joins the Java method name and its JNI signature, which here is one Context
			// parameter and a void result.
			_members.StaticMethods.InvokeVoidMethod ("InitTraeEngineLibrary.(Landroid/content/Context;)V", jnienv);
			// Keeps the managed Context wrapper, and with it the handle passed above, valid until
			// the Java call has returned.
			global::System.GC.KeepAlive ((object?) p0);
		}

		[global::Android.Runtime.RegisterAttribute("nativeAppendLibraryPath", "(Ljava/lang/String;)V", "")]
		public static unsafe void NativeAppendLibraryPath (string? p0)
		{
			// Turns the managed string into a Java string local reference before the argument slot
			// is filled.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (native_p0);
			// The try starts only after the reference exists, so the finally block always has
			// something to release.
			try
			{
				_members.StaticMethods.InvokeVoidMethod ("nativeAppendLibraryPath.(Ljava/lang/String;)V", jnienv);
			}
			finally
			{
				// Deletes the local reference even if the Java method throws, so repeated calls do
				// not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute("nativeCacheClassForNative", "()V", "")]
		public static unsafe void NativeCacheClassForNative ()
		{
			// No arguments, so null is passed in place of an argument array.
			_members.StaticMethods.InvokeVoidMethod ("nativeCacheClassForNative.()V", null);
		}

		[global::Android.Runtime.RegisterAttribute("nativeCheckTraeEngine", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool NativeCheckTraeEngine (global::Android.Content.Context? p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java boolean result is read before KeepAlive runs and returned after it, so the
			// Context stays reachable for the whole call.
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("nativeCheckTraeEngine.(Landroid/content/Context;)Z", jnienv);
			global::System.GC.KeepAlive ((object?) p0);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute("nativeDeleteAudioSessionDuplicate", "()V", "")]
		public static unsafe void NativeDeleteAudioSessionDuplicate ()
		{
			// Takes no arguments and returns nothing, so only the key is passed.
			_members.StaticMethods.InvokeVoidMethod ("nativeDeleteAudioSessionDuplicate.()V", null);
		}

		[global::Android.Runtime.RegisterAttribute("nativeEncodeAfterCallback", "([BIIII)V", "")]
		public static unsafe void NativeEncodeAfterCallback (byte[]? p0, int p1, int p2, int p3, int p4)
		{
			// Copies the managed bytes into a new Java byte[] local reference. Later writes to the
			// managed array do not reach this copy.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try
			{
				// Five slots in Java order: the byte array first, then the four ints as given.
				var jnienv = stackalloc JniArgumentValue [5];
				jnienv [0] = new JniArgumentValue (native_p0);
				jnienv [1] = new JniArgumentValue (p1);
				jnienv [2] = new JniArgumentValue (p2);
				jnienv [3] = new JniArgumentValue (p3);
				jnienv [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeEncodeAfterCallback.([BIIII)V", jnienv);
			}
			finally
			{
				// Only a non-null array is copied back and released. Any bytes the Java side
				// changed are written back into p0, so the caller sees them after the call.
				if (p0 != null) {
					// CopyArray overwrites p0 with the Java array's contents before the local
					// reference is deleted. After deletion the handle is no longer valid.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive ((object?) p0);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("nativeInitBeforeEngineCreate", "(Landroid/content/Context;)V", "")]
		public static unsafe void NativeInitBeforeEngineCreate (global::Android.Content.Context? p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same pattern as InitTraeEngineLibrary, with a different Java method name.
			_members.StaticMethods.InvokeVoidMethod ("nativeInitBeforeEngineCreate.(Landroid/content/Context;)V", jnienv);
			global::System.GC.KeepAlive ((object?) p0);
		}

		[global::Android.Runtime.RegisterAttribute("nativeNewAudioSessionDuplicate", "(Landroid/content/Context;)V", "")]
		public static unsafe void NativeNewAudioSessionDuplicate (global::Android.Content.Context? p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same as the other single-Context calls. Null is sent as a Java null.
			_members.StaticMethods.InvokeVoidMethod ("nativeNewAudioSessionDuplicate.(Landroid/content/Context;)V", jnienv);
			global::System.GC.KeepAlive ((object?) p0);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSendCustomPCMData", "([BIJ)V", "")]
		public static unsafe void NativeSendCustomPCMData (byte[]? p0, int p1, long p2)
		{
			// The PCM bytes are copied into a Java array before the call and back out after it, as
			// in NativeEncodeAfterCallback.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try
			{
				var jnienv = stackalloc JniArgumentValue [3];
				jnienv [0] = new JniArgumentValue (native_p0);
				jnienv [1] = new JniArgumentValue (p1);
				jnienv [2] = new JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("nativeSendCustomPCMData.([BIJ)V", jnienv);
			}
			finally
			{
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive ((object?) p0);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetAudioMode", "(I)V", "")]
		public static unsafe void NativeSetAudioMode (int p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			// The int is passed unchanged. No range check is made on the managed side, so the Java
			// method decides what values are valid.
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetAudioMode.(I)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetAudioRoute", "(I)V", "")]
		public static unsafe void NativeSetAudioRoute (int p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetAudioRoute.(I)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetEncInfo", "(II)V", "")]
		public static unsafe void NativeSetEncInfo (int p0, int p1)
		{
			// The two ints go in the order p0, p1, matching "(II)V".
			var jnienv = stackalloc JniArgumentValue [2];
			jnienv [0] = new JniArgumentValue (p0);
			jnienv [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetEncInfo.(II)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetFecRatio", "(F)V", "")]
		public static unsafe void NativeSetFecRatio (float p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			// The float is sent as a Java float with no conversion or clamping.
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetFecRatio.(F)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetTraeAEC", "(ZI)V", "")]
		public static unsafe void NativeSetTraeAEC (bool p0, int p1)
		{
			var jnienv = stackalloc JniArgumentValue [2];
			jnienv [0] = new JniArgumentValue (p0);
			jnienv [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetTraeAEC.(ZI)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetTraeAGC", "(ZI)V", "")]
		public static unsafe void NativeSetTraeAGC (bool p0, int p1)
		{
			var jnienv = stackalloc JniArgumentValue [2];
			// Same layout as NativeSetTraeAEC, with the flag first and the int second.
			jnienv [0] = new JniArgumentValue (p0);
			jnienv [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetTraeAGC.(ZI)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetTraeANS", "(ZI)V", "")]
		public static unsafe void NativeSetTraeANS (bool p0, int p1)
		{
			var jnienv = stackalloc JniArgumentValue [2];
			// Same layout as the other (ZI)V setters.
			jnienv [0] = new JniArgumentValue (p0);
			jnienv [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetTraeANS.(ZI)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetTraeConfig", "(Ljava/lang/String;)V", "")]
		public static unsafe void NativeSetTraeConfig (string? p0)
		{
			// Same string handling as NativeAppendLibraryPath, with the local reference released
			// in finally.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (native_p0);
			try
			{
				_members.StaticMethods.InvokeVoidMethod ("nativeSetTraeConfig.(Ljava/lang/String;)V", jnienv);
			}
			finally
			{
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute("nativeSetTraeRecordListener", "(Z)V", "")]
		public static unsafe void NativeSetTraeRecordListener (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			// A single JNI boolean argument.
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetTraeRecordListener.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeChangeVolumeType", "(I)I", "")]
		public static unsafe int NativeTraeChangeVolumeType (int p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			// The Java int result is returned unchanged, with no mapping to a managed enum or
			// error.
			int __ret = _members.StaticMethods.InvokeInt32Method ("nativeTraeChangeVolumeType.(I)I", jnienv);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeEnableEosMode", "(Z)V", "")]
		public static unsafe void NativeTraeEnableEosMode (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			// A single boolean, in the same shape as the other (Z)V setters.
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeEnableEosMode.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeEnableVolumeLevel", "(Z)V", "")]
		public static unsafe void NativeTraeEnableVolumeLevel (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeEnableVolumeLevel.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeGetVolumeLevel", "()I", "")]
		public static unsafe int NativeTraeGetVolumeLevel ()
		{
			// No arguments. The int is read straight from the Java method and returned.
			int __ret = _members.StaticMethods.InvokeInt32Method ("nativeTraeGetVolumeLevel.()I", null);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeIsPlaying", "()Z", "")]
		public static unsafe bool NativeTraeIsPlaying ()
		{
			// Returns the Java boolean with no caching, so each call asks the Java side again.
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("nativeTraeIsPlaying.()Z", null);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeIsRecording", "()Z", "")]
		public static unsafe bool NativeTraeIsRecording ()
		{
			// Same as NativeTraeIsPlaying, but for the recording state.
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("nativeTraeIsRecording.()Z", null);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraePauseAuioRecord", "(Z)V", "")]
		public static unsafe void NativeTraePauseAuioRecord (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			// The key keeps the Java method's spelling "Auio". Changing it would break the method
			// lookup.
			_members.StaticMethods.InvokeVoidMethod ("nativeTraePauseAuioRecord.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeResumeAuioRecord", "()V", "")]
		public static unsafe void NativeTraeResumeAuioRecord ()
		{
			// No arguments. This is the counterpart call to NativeTraePauseAuioRecord and uses the
			// same spelling in its key.
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeResumeAuioRecord.()V", null);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetChangerType", "(II)V", "")]
		public static unsafe void NativeTraeSetChangerType (int p0, int p1)
		{
			var jnienv = stackalloc JniArgumentValue [2];
			// The ints go in the order p0, p1 for "(II)V".
			jnienv [0] = new JniArgumentValue (p0);
			jnienv [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetChangerType.(II)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetDevState", "(I)V", "")]
		public static unsafe void NativeTraeSetDevState (int p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			// One int slot, passed unchanged.
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetDevState.(I)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetIsCustomRecord", "(Z)V", "")]
		public static unsafe void NativeTraeSetIsCustomRecord (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetIsCustomRecord.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetPlayoutVolume", "(F)V", "")]
		public static unsafe void NativeTraeSetPlayoutVolume (float p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			// The float is passed as is. Any valid range is checked only on the Java side, if
			// anywhere.
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetPlayoutVolume.(F)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetRecordMute", "(Z)V", "")]
		public static unsafe void NativeTraeSetRecordMute (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetRecordMute.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetRecordReverb", "(I)V", "")]
		public static unsafe void NativeTraeSetRecordReverb (int p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			// The int is passed unchanged, with no managed check on its range.
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetRecordReverb.(I)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetRecordVolume", "(F)V", "")]
		public static unsafe void NativeTraeSetRecordVolume (float p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetRecordVolume.(F)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeSetSilence", "(Z)V", "")]
		public static unsafe void NativeTraeSetSilence (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeSetSilence.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeStartRecord", "(Landroid/content/Context;III)V", "")]
		public static unsafe void NativeTraeStartRecord (global::Android.Content.Context? p0, int p1, int p2, int p3)
		{
			// Four slots: the Context handle first, then the three ints in the order p1, p2, p3.
			var jnienv = stackalloc JniArgumentValue [4];
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			jnienv [1] = new JniArgumentValue (p1);
			jnienv [2] = new JniArgumentValue (p2);
			jnienv [3] = new JniArgumentValue (p3);
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeStartRecord.(Landroid/content/Context;III)V", jnienv);
			// Keeps the Context reachable until the start-record call has returned.
			global::System.GC.KeepAlive ((object?) p0);
		}

		[global::Android.Runtime.RegisterAttribute("nativeTraeStopRecord", "()V", "")]
		public static unsafe void NativeTraeStopRecord ()
		{
			_members.StaticMethods.InvokeVoidMethod ("nativeTraeStopRecord.()V", null);
		}

		[global::Android.Runtime.RegisterAttribute("nativeUnInitEngine", "()V", "")]
		public static unsafe void NativeUnInitEngine ()
		{
			// No arguments. This is one of the argument-free calls that only send a key.
			_members.StaticMethods.InvokeVoidMethod ("nativeUnInitEngine.()V", null);
		}

		/// <summary>
		/// The key uses the Java name's lower-case "set". It must be kept exactly as it is for the
		/// lookup to succeed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("nativesetAudioEarMonitoring", "(Z)I", "")]
		public static unsafe int NativesetAudioEarMonitoring (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			// Returns the Java int result of the call unchanged.
			int __ret = _members.StaticMethods.InvokeInt32Method ("nativesetAudioEarMonitoring.(Z)I", jnienv);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute("onRecordEncData", "([BJII)V", "")]
		public static unsafe void OnRecordEncData (byte[]? p0, long p1, int p2, int p3)
		{
			// Passing the bytes into this static Java method copies them into a Java array first,
			// as in the other byte[] methods.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try
			{
				var jnienv = stackalloc JniArgumentValue [4];
				jnienv [0] = new JniArgumentValue (native_p0);
				// p1 is the 64-bit J slot of "([BJII)V", placed right after the array and before
				// the two ints.
				jnienv [1] = new JniArgumentValue (p1);
				jnienv [2] = new JniArgumentValue (p2);
				jnienv [3] = new JniArgumentValue (p3);
				_members.StaticMethods.InvokeVoidMethod ("onRecordEncData.([BJII)V", jnienv);
			}
			finally
			{
				// Skips the copy back and the cleanup when p0 is null, because no Java array was
				// built from it.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive ((object?) p0);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("onRecordError", "(ILjava/lang/String;)V", "")]
		public static unsafe void OnRecordError (int p0, string? p1)
		{
			// The string is converted before the slots are filled, because the second slot holds
			// its local reference.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var jnienv = stackalloc JniArgumentValue [2];
			jnienv [0] = new JniArgumentValue (p0);
			// The int comes first and the string second, matching "(ILjava/lang/String;)V".
			jnienv [1] = new JniArgumentValue (native_p1);
			try
			{
				_members.StaticMethods.InvokeVoidMethod ("onRecordError.(ILjava/lang/String;)V", jnienv);
			}
			finally
			{
				// Always deletes the string reference, even when the Java method throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.RegisterAttribute("onRecordPcmData", "([BJIII)V", "")]
		public static unsafe void OnRecordPcmData (byte[]? p0, long p1, int p2, int p3, int p4)
		{
			// Same flow as OnRecordEncData, but with a long followed by three ints.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try
			{
				// Five slots: the array, the long, then three ints.
				var jnienv = stackalloc JniArgumentValue [5];
				jnienv [0] = new JniArgumentValue (native_p0);
				jnienv [1] = new JniArgumentValue (p1);
				jnienv [2] = new JniArgumentValue (p2);
				jnienv [3] = new JniArgumentValue (p3);
				jnienv [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("onRecordPcmData.([BJIII)V", jnienv);
			}
			finally
			{
				if (p0 != null) {
					// Writes any changes the Java method made to the PCM buffer back into the
					// caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive ((object?) p0);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("onRecordRawPcmData", "([BJIII)V", "")]
		public static unsafe void OnRecordRawPcmData (byte[]? p0, long p1, int p2, int p3, int p4)
		{
			// Same marshalling as OnRecordPcmData, with only the Java method name different.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try
			{
				var jnienv = stackalloc JniArgumentValue [5];
				jnienv [0] = new JniArgumentValue (native_p0);
				jnienv [1] = new JniArgumentValue (p1);
				jnienv [2] = new JniArgumentValue (p2);
				jnienv [3] = new JniArgumentValue (p3);
				jnienv [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("onRecordRawPcmData.([BJIII)V", jnienv);
			}
			finally
			{
				if (p0 != null) {
					// Copies back before deleting, because the local reference is not valid once
					// deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive ((object?) p0);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("sendCustomPCMData", "([B)V", "")]
		public static unsafe void SendCustomPCMData (byte[]? p0)
		{
			// The whole managed array is copied, since the signature "([B)V" carries no length or
			// offset.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try
			{
				var jnienv = stackalloc JniArgumentValue [1];
				jnienv [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("sendCustomPCMData.([B)V", jnienv);
			}
			finally
			{
				// A null p0 leaves nothing to copy back or delete.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive ((object?) p0);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("setContext", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetContext (global::Android.Content.Context? p0)
		{
			// The Context is passed by handle. Null is sent as a Java null.
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setContext.(Landroid/content/Context;)V", jnienv);
			global::System.GC.KeepAlive ((object?) p0);
		}

		[global::Android.Runtime.RegisterAttribute("setIsCustomRecord", "(Z)V", "")]
		public static unsafe void SetIsCustomRecord (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("setIsCustomRecord.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("setTraeRecordListener", "(Ljava/lang/ref/WeakReference;)V", "")]
		public static unsafe void SetTraeRecordListener (global::Java.Lang.Ref.WeakReference? p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			// The Java WeakReference is passed by handle like a Context. Only this Java object,
			// and not its referent, is held alive here.
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setTraeRecordListener.(Ljava/lang/ref/WeakReference;)V", jnienv);
			// Keeps the WeakReference wrapper alive for the length of the call.
			global::System.GC.KeepAlive ((object?) p0);
		}

		[global::Android.Runtime.RegisterAttribute("traePauseAuioRecord", "(Z)V", "")]
		public static unsafe void TraePauseAuioRecord (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			// Has the same shape as NativeTraePauseAuioRecord but a different Java method. The key
			// keeps the spelling "Auio".
			_members.StaticMethods.InvokeVoidMethod ("traePauseAuioRecord.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("traeResumeAuioRecord", "()V", "")]
		public static unsafe void TraeResumeAuioRecord ()
		{
			// No arguments. It sends only the key.
			_members.StaticMethods.InvokeVoidMethod ("traeResumeAuioRecord.()V", null);
		}

		[global::Android.Runtime.RegisterAttribute("traeSetSilence", "(Z)V", "")]
		public static unsafe void TraeSetSilence (bool p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue (p0);
			// A single JNI boolean, passed as given.
			_members.StaticMethods.InvokeVoidMethod ("traeSetSilence.(Z)V", jnienv);
		}

		[global::Android.Runtime.RegisterAttribute("traeStartPlay", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool TraeStartPlay (global::Android.Content.Context? p0)
		{
			var jnienv = stackalloc JniArgumentValue [1];
			jnienv [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java boolean result is captured before KeepAlive and returned after it.
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("traeStartPlay.(Landroid/content/Context;)Z", jnienv);
			global::System.GC.KeepAlive ((object?) p0);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute("traeStopPlay", "()Z", "")]
		public static unsafe bool TraeStopPlay ()
		{
			// No arguments. It returns the Java boolean result unchanged.
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("traeStopPlay.()Z", null);
			return __ret;
		}
	}
}

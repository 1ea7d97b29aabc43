/*
 * Exposes a Java audio engine base class to managed code as a subclassable peer and passes every
 * call across JNI. Each instance method appears as a pair. A virtual managed member packs its
 * arguments into a stack-allocated JniArgumentValue array and invokes the Java method by its
 * "name.signature" key through the shared _members table. A static n_ callback, handed out as a
 * cached delegate by the Get…Handler method named in its Register attribute, lets Java reach a
 * managed override. Four Java instance fields are read and written live as properties, and every
 * string or array passed to Java becomes a JNI local reference that is released in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Audio.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']"
	[Register ("com/tencent/liteav/audio/impl/TXCAudioEngImplBase", DoNotGenerateAcw=true)]
	public class TXCAudioEngImplBase : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/field[@name='mDeviceIsPlaying']"
		[Register ("mDeviceIsPlaying")]
		protected bool MDeviceIsPlaying {
			// The key "mDeviceIsPlaying.Z" names the Java field and its JNI type, where Z means
			// boolean. The getter reads the Java field on every access and no managed copy is
			// kept, so a value written by Java code is seen on the next read.
			get {
				return _members.InstanceFields.GetBooleanValue ("mDeviceIsPlaying.Z", this);
			}
			// Writes straight into the Java field, so the new value is visible to Java code at
			// once and to later reads of this property.
			set {
				_members.InstanceFields.SetValue ("mDeviceIsPlaying.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/field[@name='mJitterMap']"
		[Register ("mJitterMap")]
		protected global::System.Collections.IDictionary MJitterMap {
			// GetObjectValue returns a JNI local reference to the HashMap held in the field.
			// TransferLocalRef hands that reference to the dictionary wrapper, so this getter does
			// not delete it itself. The type in the key, "Ljava/util/HashMap;", must match the
			// Java field's declared type exactly or the field lookup fails.
			get {
				return Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("mJitterMap.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter turns the managed dictionary into a Java map held by a temporary local
			// reference. It stores that map in the field and then deletes only the temporary
			// reference. Once the object is stored, the Java field keeps it reachable.
			set {
				IntPtr native_value = Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				// The try/finally releases the local reference even when SetValue throws, so a
				// failed write does not leave a reference behind in the current JNI frame.
				try {
					_members.InstanceFields.SetValue ("mJitterMap.Ljava/util/HashMap;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/field[@name='mLockObj']"
		[Register ("mLockObj")]
		protected Java.Lang.Object MLockObj {
			// Resolves the Java object in the field to a managed wrapper with GetObject, which
			// takes over the local reference returned by GetObjectValue. The field is typed
			// java.lang.Object, so the result is the general Java.Lang.Object wrapper, not a more
			// specific type.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("mLockObj.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Uses the same write pattern as MJitterMap: a temporary local handle is created for
			// the value, stored into the field and deleted in the finally block.
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mLockObj.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/field[@name='mPlayContext']"
		[Register ("mPlayContext")]
		protected global::Android.Content.Context MPlayContext {
			// Reads the field typed android.content.Context and wraps it as a managed Context.
			// InitBeforeStart also takes a Context, but this getter only reports what the Java
			// field holds at the moment of the read.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mPlayContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field value. The local handle made from the managed Context is
			// dropped in the finally block, while the Java field itself keeps the object.
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mPlayContext.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives other managed code in this assembly the JNI class handle that _members resolved
		/// for the registered Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the member table used for every field access and method
		/// call in this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// Java.Lang.Object base. A subclass peer can then be told apart from an instance of
		/// exactly this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java instance is wrapped, for example when an n_ callback calls
		/// GetObject&lt;TXCAudioEngImplBase&gt; for an instance that has no managed peer yet. The
		/// transfer argument says whether this wrapper now owns the given JNI reference.
		/// </summary>
		protected TXCAudioEngImplBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/constructor[@name='TXCAudioEngImplBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TXCAudioEngImplBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the peer is being built for a Java object that already
			// exists. Creating a second Java object would then detach this wrapper from it, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(TXCAudioEngImplBase) lets a managed
			// subclass create an instance of its own Java class, whose methods route back to that
			// subclass's overrides.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound before the Java constructor runs, so a callback into managed
			// code made during construction finds this peer instead of making another one.
			// TransferLocalRef lets the wrapper take over the local reference from
			// StartCreateInstance.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, signature ()V, on the object allocated above.
			// StartCreateInstance and FinishCreateInstance must be called in this order with the
			// same signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each cb_ field caches one callback delegate. It stays null until its handler method is
		/// first asked for, and then holds the delegate for the life of the process.
		/// </summary>
		static Delegate cb_getAECType;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of a Register
		/// attribute, here on the AECType getter, when it links Java native methods to a managed
		/// subclass. The delegate is built on the first request and reused afterward, and the
		/// static field keeps it reachable while Java holds a pointer to it.
		/// </summary>
		static Delegate GetGetAECTypeHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAECType so it can be called from Java.
			// The Func type parameters mirror the native call: the JNI environment, the Java this
			// pointer and an int result.
			if (cb_getAECType == null)
				cb_getAECType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAECType);
			return cb_getAECType;
		}

		/// <summary>
		/// Entry point for Java calling getAECType on an object whose class is overridden in
		/// managed code. It finds the managed peer for native__this and reads the virtual AECType,
		/// so a subclass override supplies the value returned to Java.
		/// </summary>
		static int n_GetAECType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI caller, and
			// this method must not delete it.
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AECType;
		}
#pragma warning restore 0169

		public unsafe virtual int AECType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='getAECType' and count(parameter)=0]"
			[Register ("getAECType", "()I", "GetGetAECTypeHandler")]
			get {
				// A null argument pointer fits the empty parameter list. When the instance is a
				// managed subclass, the invocation targets this Java method directly, so an
				// override that calls base.AECType reaches Java instead of looping back through
				// n_GetAECType.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAECType.()I", this, null);
			}
		}

		static Delegate cb_isRecording;
#pragma warning disable 0169
		static Delegate GetIsRecordingHandler ()
		{
			if (cb_isRecording == null)
				cb_isRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecording);
			return cb_isRecording;
		}

		/// <summary>
		/// Same callback shape as n_GetAECType, but the Func ends in bool because the Java
		/// signature is ()Z.
		/// </summary>
		static bool n_IsRecording (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsRecording;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java isRecording result, signature ()Z. StartRecord, PauseRecord, ResumeRecord
		/// and StopRecord are separate Java calls, and this property does not track their results
		/// on the managed side.
		/// </summary>
		public unsafe virtual bool IsRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='isRecording' and count(parameter)=0]"
			[Register ("isRecording", "()Z", "GetIsRecordingHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRecording.()Z", this, null);
			}
		}

		static Delegate cb_getPlayAECType;
#pragma warning disable 0169
		static Delegate GetGetPlayAECTypeHandler ()
		{
			if (cb_getPlayAECType == null)
				cb_getPlayAECType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayAECType);
			return cb_getPlayAECType;
		}

		static int n_GetPlayAECType (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayAECType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another no-argument int getter, signature ()I, separate from AECType. The two values
		/// come from two different Java methods.
		/// </summary>
		public unsafe virtual int PlayAECType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='getPlayAECType' and count(parameter)=0]"
			[Register ("getPlayAECType", "()I", "GetGetPlayAECTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPlayAECType.()I", this, null);
			}
		}

		static Delegate cb_getRecordVolumeLevel;
#pragma warning disable 0169
		static Delegate GetGetRecordVolumeLevelHandler ()
		{
			if (cb_getRecordVolumeLevel == null)
				cb_getRecordVolumeLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecordVolumeLevel);
			return cb_getRecordVolumeLevel;
		}

		static int n_GetRecordVolumeLevel (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RecordVolumeLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's getRecordVolumeLevel result unchanged. EnableVolumeLevel is a separate
		/// call, and nothing here checks whether it has been made.
		/// </summary>
		public unsafe virtual int RecordVolumeLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='getRecordVolumeLevel' and count(parameter)=0]"
			[Register ("getRecordVolumeLevel", "()I", "GetGetRecordVolumeLevelHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRecordVolumeLevel.()I", this, null);
			}
		}

		static Delegate cb_getVolumeLevel;
#pragma warning disable 0169
		static Delegate GetGetVolumeLevelHandler ()
		{
			if (cb_getVolumeLevel == null)
				cb_getVolumeLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVolumeLevel);
			return cb_getVolumeLevel;
		}

		static int n_GetVolumeLevel (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VolumeLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's getVolumeLevel result unchanged. It takes no channel name, unlike
		/// GetJitterChannelVolumeLevel, which takes one.
		/// </summary>
		public unsafe virtual int VolumeLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='getVolumeLevel' and count(parameter)=0]"
			[Register ("getVolumeLevel", "()I", "GetGetVolumeLevelHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getVolumeLevel.()I", this, null);
			}
		}

		static Delegate cb_InitBeforeStart_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInitBeforeStart_Landroid_content_Context_Handler ()
		{
			if (cb_InitBeforeStart_Landroid_content_Context_ == null)
				cb_InitBeforeStart_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitBeforeStart_Landroid_content_Context_);
			return cb_InitBeforeStart_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides InitBeforeStart. Both the instance and
		/// the Context argument are resolved with DoNotTransfer because their references belong to
		/// the JNI caller.
		/// </summary>
		static void n_InitBeforeStart_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p0, meaning Java passed null, resolves to a null Context, so an
			// override must allow for null.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitBeforeStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='InitBeforeStart' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("InitBeforeStart", "(Landroid/content/Context;)V", "GetInitBeforeStart_Landroid_content_Context_Handler")]
		public unsafe virtual void InitBeforeStart (global::Android.Content.Context p0)
		{
			// stackalloc keeps the one-slot argument array on the stack, so nothing is allocated
			// on the heap per call. The array lives only until this method returns, which is long
			// enough for the synchronous JNI call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is passed to Java as a null reference, IntPtr.Zero. Otherwise the
			// existing handle is reused, with no new local reference to release.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("InitBeforeStart.(Landroid/content/Context;)V", this, __args);
			// KeepAlive keeps the Context wrapper reachable until Java has returned. Without it,
			// the wrapper could be collected and its handle released while the call still uses it.
			GC.KeepAlive (p0);
		}

		static Delegate cb_UnInitEngine;
#pragma warning disable 0169
		static Delegate GetUnInitEngineHandler ()
		{
			if (cb_UnInitEngine == null)
				cb_UnInitEngine = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnInitEngine);
			return cb_UnInitEngine;
		}

		/// <summary>
		/// Java calls this to reach a managed UnInitEngine override. There are no arguments to
		/// convert, so it only looks up the peer.
		/// </summary>
		static void n_UnInitEngine (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnInitEngine ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='UnInitEngine' and count(parameter)=0]"
		[Register ("UnInitEngine", "()V", "GetUnInitEngineHandler")]
		public unsafe virtual void UnInitEngine ()
		{
			// JNI signature ()V: no arguments and no result. Any Java exception comes back to the
			// caller, and no local references need to be released.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("UnInitEngine.()V", this, null);
		}

		static Delegate cb_addJitterChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddJitterChannel_Ljava_lang_String_Handler ()
		{
			if (cb_addJitterChannel_Ljava_lang_String_ == null)
				cb_addJitterChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_AddJitterChannel_Ljava_lang_String_);
			return cb_addJitterChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string with DoNotTransfer, leaving the
		/// caller's reference alone. The override's int result goes straight back to Java.
		/// </summary>
		static int n_AddJitterChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AddJitterChannel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='addJitterChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addJitterChannel", "(Ljava/lang/String;)I", "GetAddJitterChannel_Ljava_lang_String_Handler")]
		public unsafe virtual int AddJitterChannel (string p0)
		{
			// NewString creates a Java copy of the managed string as a local reference. The
			// finally block below deletes it, so repeated calls do not pile up references in the
			// current JNI frame.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("addJitterChannel.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Runs after the return value has been read or after an exception, so the local
				// reference is released on both paths.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_enableAutoAdjustCache_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetEnableAutoAdjustCache_Ljava_lang_String_ZHandler ()
		{
			if (cb_enableAutoAdjustCache_Ljava_lang_String_Z == null)
				cb_enableAutoAdjustCache_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_EnableAutoAdjustCache_Ljava_lang_String_Z);
			return cb_enableAutoAdjustCache_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the incoming string, then forwards the boolean, which arrives as a managed
		/// bool, to the virtual EnableAutoAdjustCache.
		/// </summary>
		static void n_EnableAutoAdjustCache_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableAutoAdjustCache (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='enableAutoAdjustCache' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("enableAutoAdjustCache", "(Ljava/lang/String;Z)V", "GetEnableAutoAdjustCache_Ljava_lang_String_ZHandler")]
		public unsafe virtual void EnableAutoAdjustCache (string p0, bool p1)
		{
			// Signature (Ljava/lang/String;Z)V: a String and a boolean in, nothing out. Only the
			// string needs a local reference, and the boolean is stored directly in its argument
			// slot.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Argument order must match the signature. Slot 0 holds the String and slot 1 the
				// boolean, so swapping them would hand Java values of the wrong type.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableAutoAdjustCache.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_enableEosMode_Z;
#pragma warning disable 0169
		static Delegate GetEnableEosMode_ZHandler ()
		{
			if (cb_enableEosMode_Z == null)
				cb_enableEosMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableEosMode_Z);
			return cb_enableEosMode_Z;
		}

		/// <summary>
		/// Callback for enableEosMode(Z)V. The boolean needs no conversion, so the method looks up
		/// the peer and forwards the value.
		/// </summary>
		static void n_EnableEosMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableEosMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='enableEosMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableEosMode", "(Z)V", "GetEnableEosMode_ZHandler")]
		public unsafe virtual void EnableEosMode (bool p0)
		{
			// There is no object argument, so no reference is created or released, and no
			// try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableEosMode.(Z)V", this, __args);
		}

		static Delegate cb_enableRealTimePlay_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetEnableRealTimePlay_Ljava_lang_String_ZHandler ()
		{
			if (cb_enableRealTimePlay_Ljava_lang_String_Z == null)
				cb_enableRealTimePlay_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_EnableRealTimePlay_Ljava_lang_String_Z);
			return cb_enableRealTimePlay_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Same shape as n_EnableAutoAdjustCache_Ljava_lang_String_Z: a string plus a boolean,
		/// forwarded to the virtual method.
		/// </summary>
		static void n_EnableRealTimePlay_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableRealTimePlay (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='enableRealTimePlay' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("enableRealTimePlay", "(Ljava/lang/String;Z)V", "GetEnableRealTimePlay_Ljava_lang_String_ZHandler")]
		public unsafe virtual void EnableRealTimePlay (string p0, bool p1)
		{
			// Signature (Ljava/lang/String;Z)V, the same marshalling as EnableAutoAdjustCache.
			// Only the Java method named in the key differs.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableRealTimePlay.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_enableSoftAEC_ZI;
#pragma warning disable 0169
		static Delegate GetEnableSoftAEC_ZIHandler ()
		{
			if (cb_enableSoftAEC_ZI == null)
				cb_enableSoftAEC_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_EnableSoftAEC_ZI);
			return cb_enableSoftAEC_ZI;
		}

		/// <summary>
		/// Callback for the (ZI)V form: a boolean and an int arrive as primitives and are passed on
		/// unchanged.
		/// </summary>
		static void n_EnableSoftAEC_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSoftAEC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='enableSoftAEC' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("enableSoftAEC", "(ZI)V", "GetEnableSoftAEC_ZIHandler")]
		public unsafe virtual void EnableSoftAEC (bool p0, int p1)
		{
			// Signature (ZI)V: a boolean then an int. The int is passed as is, and this code sets
			// no range on it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableSoftAEC.(ZI)V", this, __args);
		}

		static Delegate cb_enableSoftAGC_ZI;
#pragma warning disable 0169
		static Delegate GetEnableSoftAGC_ZIHandler ()
		{
			if (cb_enableSoftAGC_ZI == null)
				cb_enableSoftAGC_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_EnableSoftAGC_ZI);
			return cb_enableSoftAGC_ZI;
		}

		/// <summary>
		/// Same (ZI)V callback shape as n_EnableSoftAEC_ZI, targeting the virtual EnableSoftAGC.
		/// </summary>
		static void n_EnableSoftAGC_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSoftAGC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='enableSoftAGC' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("enableSoftAGC", "(ZI)V", "GetEnableSoftAGC_ZIHandler")]
		public unsafe virtual void EnableSoftAGC (bool p0, int p1)
		{
			// Packs the boolean and the int in signature order, as EnableSoftAEC does, and invokes
			// Java's enableSoftAGC.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableSoftAGC.(ZI)V", this, __args);
		}

		static Delegate cb_enableSoftANS_ZI;
#pragma warning disable 0169
		static Delegate GetEnableSoftANS_ZIHandler ()
		{
			if (cb_enableSoftANS_ZI == null)
				cb_enableSoftANS_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_EnableSoftANS_ZI);
			return cb_enableSoftANS_ZI;
		}

		/// <summary>
		/// Same (ZI)V callback shape, targeting EnableSoftANS.
		/// </summary>
		static void n_EnableSoftANS_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSoftANS (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='enableSoftANS' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("enableSoftANS", "(ZI)V", "GetEnableSoftANS_ZIHandler")]
		public unsafe virtual void EnableSoftANS (bool p0, int p1)
		{
			// Same two-primitive packing as EnableSoftAEC and EnableSoftAGC. Only the method key
			// differs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableSoftANS.(ZI)V", this, __args);
		}

		static Delegate cb_enableVolumeLevel_Z;
#pragma warning disable 0169
		static Delegate GetEnableVolumeLevel_ZHandler ()
		{
			if (cb_enableVolumeLevel_Z == null)
				cb_enableVolumeLevel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableVolumeLevel_Z);
			return cb_enableVolumeLevel_Z;
		}

		/// <summary>
		/// Callback for enableVolumeLevel(Z)V.
		/// </summary>
		static void n_EnableVolumeLevel_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableVolumeLevel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='enableVolumeLevel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableVolumeLevel", "(Z)V", "GetEnableVolumeLevel_ZHandler")]
		public unsafe virtual void EnableVolumeLevel (bool p0)
		{
			// Sends one boolean to Java. VolumeLevel and RecordVolumeLevel are read by their own
			// calls.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableVolumeLevel.(Z)V", this, __args);
		}

		static Delegate cb_getJitterByID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetJitterByID_Ljava_lang_String_Handler ()
		{
			if (cb_getJitterByID_Ljava_lang_String_ == null)
				cb_getJitterByID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJitterByID_Ljava_lang_String_);
			return cb_getJitterByID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetJitterByID. The returned managed
		/// object is turned into a new local reference with ToLocalJniHandle, and that reference is
		/// what Java receives.
		/// </summary>
		static IntPtr n_GetJitterByID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetJitterByID (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='getJitterByID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getJitterByID", "(Ljava/lang/String;)Lcom/tencent/liteav/audio/impl/TXCJitter;", "GetGetJitterByID_Ljava_lang_String_Handler")]
		protected unsafe virtual global::Com.Tencent.Liteav.Audio.Impl.TXCJitter GetJitterByID (string p0)
		{
			// A protected member, so only subclasses can call it. The string key becomes a
			// temporary local reference that is deleted in the finally block.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature (Ljava/lang/String;)Lcom/…/TXCJitter; means one String in and a
				// TXCJitter object out. The raw result is a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getJitterByID.(Ljava/lang/String;)Lcom/tencent/liteav/audio/impl/TXCJitter;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so only the
				// argument reference is deleted in the finally block.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Audio.Impl.TXCJitter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getJitterChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetJitterChannel_Ljava_lang_String_Handler ()
		{
			if (cb_getJitterChannel_Ljava_lang_String_ == null)
				cb_getJitterChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetJitterChannel_Ljava_lang_String_);
			return cb_getJitterChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the (Ljava/lang/String;)Z form: the string is converted and the override's
		/// boolean is returned to Java.
		/// </summary>
		static bool n_GetJitterChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetJitterChannel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='getJitterChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getJitterChannel", "(Ljava/lang/String;)Z", "GetGetJitterChannel_Ljava_lang_String_Handler")]
		public unsafe virtual bool GetJitterChannel (string p0)
		{
			// Despite the Get prefix, the Java method returns a boolean, signature
			// (Ljava/lang/String;)Z, not a channel object.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getJitterChannel.(Ljava/lang/String;)Z", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getJitterChannelVolumeLevel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetJitterChannelVolumeLevel_Ljava_lang_String_Handler ()
		{
			if (cb_getJitterChannelVolumeLevel_Ljava_lang_String_ == null)
				cb_getJitterChannelVolumeLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetJitterChannelVolumeLevel_Ljava_lang_String_);
			return cb_getJitterChannelVolumeLevel_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getJitterChannelVolumeLevel: it converts the string and returns the
		/// override's int.
		/// </summary>
		static int n_GetJitterChannelVolumeLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetJitterChannelVolumeLevel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='getJitterChannelVolumeLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getJitterChannelVolumeLevel", "(Ljava/lang/String;)I", "GetGetJitterChannelVolumeLevel_Ljava_lang_String_Handler")]
		public unsafe virtual int GetJitterChannelVolumeLevel (string p0)
		{
			// One String in and an int out, signature (Ljava/lang/String;)I. The local string
			// reference is released after the int is read.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getJitterChannelVolumeLevel.(Ljava/lang/String;)I", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_isJitterChannelPlaying_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsJitterChannelPlaying_Ljava_lang_String_Handler ()
		{
			if (cb_isJitterChannelPlaying_Ljava_lang_String_ == null)
				cb_isJitterChannelPlaying_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsJitterChannelPlaying_Ljava_lang_String_);
			return cb_isJitterChannelPlaying_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the boolean query isJitterChannelPlaying. The string is converted with
		/// DoNotTransfer, leaving the caller's reference alone.
		/// </summary>
		static bool n_IsJitterChannelPlaying_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsJitterChannelPlaying (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='isJitterChannelPlaying' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isJitterChannelPlaying", "(Ljava/lang/String;)Z", "GetIsJitterChannelPlaying_Ljava_lang_String_Handler")]
		public unsafe virtual bool IsJitterChannelPlaying (string p0)
		{
			// Same String-to-boolean marshalling as GetJitterChannel, invoking Java's
			// isJitterChannelPlaying.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isJitterChannelPlaying.(Ljava/lang/String;)Z", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_muteInSpeaker_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetMuteInSpeaker_Ljava_lang_String_ZHandler ()
		{
			if (cb_muteInSpeaker_Ljava_lang_String_Z == null)
				cb_muteInSpeaker_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_MuteInSpeaker_Ljava_lang_String_Z);
			return cb_muteInSpeaker_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Callback for muteInSpeaker: a string plus a boolean, forwarded to the virtual
		/// MuteInSpeaker.
		/// </summary>
		static void n_MuteInSpeaker_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MuteInSpeaker (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='muteInSpeaker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("muteInSpeaker", "(Ljava/lang/String;Z)V", "GetMuteInSpeaker_Ljava_lang_String_ZHandler")]
		public unsafe virtual void MuteInSpeaker (string p0, bool p1)
		{
			// Signature (Ljava/lang/String;Z)V. The string goes in slot 0 and the boolean in slot
			// 1, matching the Java parameter order.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("muteInSpeaker.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='onCorePlayPcmData' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onCorePlayPcmData", "([BJII)V", "")]
		public unsafe static void OnCorePlayPcmData (byte[] p0, long p1, int p2, int p3)
		{
			// A static Java method with an empty connector string, so there is no n_ callback and
			// no managed override. NewArray creates a Java byte array copied from p0.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Signature ([BJII)V: a byte array, a long and two ints, packed in that order.
				// StaticMethods is used because the Java method has no instance.
				_members.StaticMethods.InvokeVoidMethod ("onCorePlayPcmData.([BJII)V", __args);
			} finally {
				// When p0 is not null, the Java array is copied back into p0, so changes Java made
				// during the call show up in the caller's array. The local reference is then
				// deleted.
				if (p0 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onNotifyEvent_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnNotifyEvent_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onNotifyEvent_ILandroid_os_Bundle_ == null)
				cb_onNotifyEvent_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnNotifyEvent_ILandroid_os_Bundle_);
			return cb_onNotifyEvent_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Java calls this for onNotifyEvent overrides. The int is forwarded unchanged, and the
		/// Bundle is wrapped with DoNotTransfer, so it may come through as null.
		/// </summary>
		static void n_OnNotifyEvent_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnNotifyEvent (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='onNotifyEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onNotifyEvent", "(ILandroid/os/Bundle;)V", "GetOnNotifyEvent_ILandroid_os_Bundle_Handler")]
		public unsafe virtual void OnNotifyEvent (int p0, global::Android.OS.Bundle p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null Bundle is sent as IntPtr.Zero. Otherwise the existing handle is used, and no
			// local reference is created.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onNotifyEvent.(ILandroid/os/Bundle;)V", this, __args);
			// Keeps the Bundle wrapper alive until Java has returned, so its handle stays valid
			// for the whole call.
			GC.KeepAlive (p1);
		}

		static Delegate cb_pauseRecord_Z;
#pragma warning disable 0169
		static Delegate GetPauseRecord_ZHandler ()
		{
			if (cb_pauseRecord_Z == null)
				cb_pauseRecord_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_PauseRecord_Z);
			return cb_pauseRecord_Z;
		}

		/// <summary>
		/// Callback for pauseRecord(Z)I: a boolean in and the override's int result out.
		/// </summary>
		static int n_PauseRecord_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PauseRecord (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='pauseRecord' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("pauseRecord", "(Z)I", "GetPauseRecord_ZHandler")]
		public unsafe virtual int PauseRecord (bool p0)
		{
			// Signature (Z)I. The int Java returns is given to the caller unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("pauseRecord.(Z)I", this, __args);
		}

		static Delegate cb_resumeRecord;
#pragma warning disable 0169
		static Delegate GetResumeRecordHandler ()
		{
			if (cb_resumeRecord == null)
				cb_resumeRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ResumeRecord);
			return cb_resumeRecord;
		}

		/// <summary>
		/// Callback for resumeRecord()I, which takes no arguments.
		/// </summary>
		static int n_ResumeRecord (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResumeRecord ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='resumeRecord' and count(parameter)=0]"
		[Register ("resumeRecord", "()I", "GetResumeRecordHandler")]
		public unsafe virtual int ResumeRecord ()
		{
			// No arguments and an int result. ResumeRecord itself keeps no pause state on the
			// managed side.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("resumeRecord.()I", this, null);
		}

		static Delegate cb_sendCustomPCMData_arrayB;
#pragma warning disable 0169
		static Delegate GetSendCustomPCMData_arrayBHandler ()
		{
			if (cb_sendCustomPCMData_arrayB == null)
				cb_sendCustomPCMData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendCustomPCMData_arrayB);
			return cb_sendCustomPCMData_arrayB;
		}

		/// <summary>
		/// Java calls this for sendCustomPCMData overrides. GetArray copies the Java byte array
		/// into a new managed array before the override runs.
		/// </summary>
		static void n_SendCustomPCMData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendCustomPCMData (p0);
			// After the override returns, the managed array is copied back into the Java array, so
			// changes the override made reach the Java caller. For a null array nothing is copied.
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='sendCustomPCMData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendCustomPCMData", "([B)V", "GetSendCustomPCMData_arrayBHandler")]
		public unsafe virtual void SendCustomPCMData (byte[] p0)
		{
			// NewArray creates a Java copy of the managed PCM buffer as a local reference, and
			// that copy is what Java receives.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendCustomPCMData.([B)V", this, __args);
			} finally {
				// Copy-back and release run in finally, so after the call, or after an exception,
				// p0 holds any changes Java made to the array. For a null p0 nothing is copied.
				if (p0 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until the copy-back is done.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setAutoAdjustMaxCache_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetSetAutoAdjustMaxCache_Ljava_lang_String_FHandler ()
		{
			if (cb_setAutoAdjustMaxCache_Ljava_lang_String_F == null)
				cb_setAutoAdjustMaxCache_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetAutoAdjustMaxCache_Ljava_lang_String_F);
			return cb_setAutoAdjustMaxCache_Ljava_lang_String_F;
		}

		/// <summary>
		/// Callback for setAutoAdjustMaxCache: a string and a float, forwarded to the override.
		/// </summary>
		static void n_SetAutoAdjustMaxCache_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoAdjustMaxCache (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setAutoAdjustMaxCache' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("setAutoAdjustMaxCache", "(Ljava/lang/String;F)V", "GetSetAutoAdjustMaxCache_Ljava_lang_String_FHandler")]
		public unsafe virtual void SetAutoAdjustMaxCache (string p0, float p1)
		{
			// Signature (Ljava/lang/String;F)V: a String and a float in, nothing out. The float is
			// passed as is, and this code checks no range or relation to the min value.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoAdjustMaxCache.(Ljava/lang/String;F)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setAutoAdjustMinCache_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetSetAutoAdjustMinCache_Ljava_lang_String_FHandler ()
		{
			if (cb_setAutoAdjustMinCache_Ljava_lang_String_F == null)
				cb_setAutoAdjustMinCache_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetAutoAdjustMinCache_Ljava_lang_String_F);
			return cb_setAutoAdjustMinCache_Ljava_lang_String_F;
		}

		/// <summary>
		/// Same String-plus-float callback shape as n_SetAutoAdjustMaxCache_Ljava_lang_String_F.
		/// </summary>
		static void n_SetAutoAdjustMinCache_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoAdjustMinCache (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setAutoAdjustMinCache' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("setAutoAdjustMinCache", "(Ljava/lang/String;F)V", "GetSetAutoAdjustMinCache_Ljava_lang_String_FHandler")]
		public unsafe virtual void SetAutoAdjustMinCache (string p0, float p1)
		{
			// Same marshalling as SetAutoAdjustMaxCache, invoking Java's setAutoAdjustMinCache
			// instead.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoAdjustMinCache.(Ljava/lang/String;F)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setCacheTime_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetSetCacheTime_Ljava_lang_String_FHandler ()
		{
			if (cb_setCacheTime_Ljava_lang_String_F == null)
				cb_setCacheTime_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetCacheTime_Ljava_lang_String_F);
			return cb_setCacheTime_Ljava_lang_String_F;
		}

		/// <summary>
		/// Callback for setCacheTime: a string and a float, forwarded unchanged.
		/// </summary>
		static void n_SetCacheTime_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCacheTime (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setCacheTime' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("setCacheTime", "(Ljava/lang/String;F)V", "GetSetCacheTime_Ljava_lang_String_FHandler")]
		public unsafe virtual void SetCacheTime (string p0, float p1)
		{
			// Signature (Ljava/lang/String;F)V. The string reference is released in finally after
			// the call.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCacheTime.(Ljava/lang/String;F)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setEarphoneOn_Z;
#pragma warning disable 0169
		static Delegate GetSetEarphoneOn_ZHandler ()
		{
			if (cb_setEarphoneOn_Z == null)
				cb_setEarphoneOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEarphoneOn_Z);
			return cb_setEarphoneOn_Z;
		}

		/// <summary>
		/// Callback for setEarphoneOn(Z)V.
		/// </summary>
		static void n_SetEarphoneOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEarphoneOn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setEarphoneOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEarphoneOn", "(Z)V", "GetSetEarphoneOn_ZHandler")]
		public unsafe virtual void SetEarphoneOn (bool p0)
		{
			// Sends one boolean to Java, with no references to manage.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setEarphoneOn.(Z)V", this, __args);
		}

		static Delegate cb_setEncInfo_II;
#pragma warning disable 0169
		static Delegate GetSetEncInfo_IIHandler ()
		{
			if (cb_setEncInfo_II == null)
				cb_setEncInfo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetEncInfo_II);
			return cb_setEncInfo_II;
		}

		/// <summary>
		/// Callback for setEncInfo(II)V: two ints forwarded in the order Java supplied them.
		/// </summary>
		static void n_SetEncInfo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEncInfo (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setEncInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setEncInfo", "(II)V", "GetSetEncInfo_IIHandler")]
		public unsafe virtual void SetEncInfo (int p0, int p1)
		{
			// Two int arguments, p0 then p1, in JNI signature order. Swapping them would swap
			// their meaning on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setEncInfo.(II)V", this, __args);
		}

		static Delegate cb_setFecRatio_F;
#pragma warning disable 0169
		static Delegate GetSetFecRatio_FHandler ()
		{
			if (cb_setFecRatio_F == null)
				cb_setFecRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFecRatio_F);
			return cb_setFecRatio_F;
		}

		/// <summary>
		/// Callback for setFecRatio(F)V.
		/// </summary>
		static void n_SetFecRatio_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFecRatio (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setFecRatio' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFecRatio", "(F)V", "GetSetFecRatio_FHandler")]
		public unsafe virtual void SetFecRatio (float p0)
		{
			// Passes one float unchanged. This code applies no clamping.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setFecRatio.(F)V", this, __args);
		}

		static Delegate cb_setIsCustomRecord_Z;
#pragma warning disable 0169
		static Delegate GetSetIsCustomRecord_ZHandler ()
		{
			if (cb_setIsCustomRecord_Z == null)
				cb_setIsCustomRecord_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsCustomRecord_Z);
			return cb_setIsCustomRecord_Z;
		}

		/// <summary>
		/// Callback for setIsCustomRecord(Z)V.
		/// </summary>
		static void n_SetIsCustomRecord_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsCustomRecord (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setIsCustomRecord' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsCustomRecord", "(Z)V", "GetSetIsCustomRecord_ZHandler")]
		public unsafe virtual void SetIsCustomRecord (bool p0)
		{
			// Sends one boolean. SendCustomPCMData is a separate call, and this code does not
			// check their order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsCustomRecord.(Z)V", this, __args);
		}

		static Delegate cb_setPlayMute_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetPlayMute_Ljava_lang_String_ZHandler ()
		{
			if (cb_setPlayMute_Ljava_lang_String_Z == null)
				cb_setPlayMute_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetPlayMute_Ljava_lang_String_Z);
			return cb_setPlayMute_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Callback for setPlayMute: a string and a boolean, forwarded to the virtual SetPlayMute.
		/// </summary>
		static void n_SetPlayMute_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayMute (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setPlayMute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setPlayMute", "(Ljava/lang/String;Z)V", "GetSetPlayMute_Ljava_lang_String_ZHandler")]
		public unsafe virtual void SetPlayMute (string p0, bool p1)
		{
			// Signature (Ljava/lang/String;Z)V, the same marshalling as MuteInSpeaker but
			// targeting setPlayMute.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlayMute.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setPlayVolume_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetPlayVolume_Ljava_lang_String_IHandler ()
		{
			if (cb_setPlayVolume_Ljava_lang_String_I == null)
				cb_setPlayVolume_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetPlayVolume_Ljava_lang_String_I);
			return cb_setPlayVolume_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for setPlayVolume: a string and an int.
		/// </summary>
		static void n_SetPlayVolume_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayVolume (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setPlayVolume' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setPlayVolume", "(Ljava/lang/String;I)V", "GetSetPlayVolume_Ljava_lang_String_IHandler")]
		public unsafe virtual void SetPlayVolume (string p0, int p1)
		{
			// Signature (Ljava/lang/String;I)V. The int volume is sent unchanged, with no range
			// check here.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlayVolume.(Ljava/lang/String;I)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setPlayoutVolume_F;
#pragma warning disable 0169
		static Delegate GetSetPlayoutVolume_FHandler ()
		{
			if (cb_setPlayoutVolume_F == null)
				cb_setPlayoutVolume_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPlayoutVolume_F);
			return cb_setPlayoutVolume_F;
		}

		/// <summary>
		/// Callback for setPlayoutVolume(F)V.
		/// </summary>
		static void n_SetPlayoutVolume_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayoutVolume (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setPlayoutVolume' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setPlayoutVolume", "(F)V", "GetSetPlayoutVolume_FHandler")]
		public unsafe virtual void SetPlayoutVolume (float p0)
		{
			// One float argument. Unlike SetPlayVolume, it takes no string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlayoutVolume.(F)V", this, __args);
		}

		static Delegate cb_setRecordID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecordID_Ljava_lang_String_Handler ()
		{
			if (cb_setRecordID_Ljava_lang_String_ == null)
				cb_setRecordID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordID_Ljava_lang_String_);
			return cb_setRecordID_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setRecordID: one string, converted with DoNotTransfer.
		/// </summary>
		static void n_SetRecordID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordID (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setRecordID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRecordID", "(Ljava/lang/String;)V", "GetSetRecordID_Ljava_lang_String_Handler")]
		public unsafe virtual void SetRecordID (string p0)
		{
			// Signature (Ljava/lang/String;)V. The string's local reference is deleted after the
			// call.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRecordID.(Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setRecordMute_Z;
#pragma warning disable 0169
		static Delegate GetSetRecordMute_ZHandler ()
		{
			if (cb_setRecordMute_Z == null)
				cb_setRecordMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRecordMute_Z);
			return cb_setRecordMute_Z;
		}

		/// <summary>
		/// Callback for setRecordMute(Z)V.
		/// </summary>
		static void n_SetRecordMute_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordMute (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setRecordMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRecordMute", "(Z)V", "GetSetRecordMute_ZHandler")]
		public unsafe virtual void SetRecordMute (bool p0)
		{
			// Sends one boolean to Java's setRecordMute.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRecordMute.(Z)V", this, __args);
		}

		static Delegate cb_setRecordVolume_F;
#pragma warning disable 0169
		static Delegate GetSetRecordVolume_FHandler ()
		{
			if (cb_setRecordVolume_F == null)
				cb_setRecordVolume_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRecordVolume_F);
			return cb_setRecordVolume_F;
		}

		/// <summary>
		/// Callback for setRecordVolume(F)V.
		/// </summary>
		static void n_SetRecordVolume_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordVolume (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setRecordVolume' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRecordVolume", "(F)V", "GetSetRecordVolume_FHandler")]
		public unsafe virtual void SetRecordVolume (float p0)
		{
			// One float argument, passed unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRecordVolume.(F)V", this, __args);
		}

		static Delegate cb_setReverbParam_IF;
#pragma warning disable 0169
		static Delegate GetSetReverbParam_IFHandler ()
		{
			if (cb_setReverbParam_IF == null)
				cb_setReverbParam_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetReverbParam_IF);
			return cb_setReverbParam_IF;
		}

		/// <summary>
		/// Callback for setReverbParam(IF)V: an int and a float.
		/// </summary>
		static void n_SetReverbParam_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetReverbParam (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setReverbParam' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setReverbParam", "(IF)V", "GetSetReverbParam_IFHandler")]
		public unsafe virtual void SetReverbParam (int p0, float p1)
		{
			// Signature (IF)V: the int goes in slot 0 and the float in slot 1, matching the Java
			// parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setReverbParam.(IF)V", this, __args);
		}

		static Delegate cb_setReverbType_I;
#pragma warning disable 0169
		static Delegate GetSetReverbType_IHandler ()
		{
			if (cb_setReverbType_I == null)
				cb_setReverbType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReverbType_I);
			return cb_setReverbType_I;
		}

		/// <summary>
		/// Callback for setReverbType(I)V.
		/// </summary>
		static void n_SetReverbType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetReverbType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setReverbType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setReverbType", "(I)V", "GetSetReverbType_IHandler")]
		public unsafe virtual void SetReverbType (int p0)
		{
			// Sends one int. Any mapping of its values happens in Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setReverbType.(I)V", this, __args);
		}

		static Delegate cb_setVoiceChangerType_I;
#pragma warning disable 0169
		static Delegate GetSetVoiceChangerType_IHandler ()
		{
			if (cb_setVoiceChangerType_I == null)
				cb_setVoiceChangerType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVoiceChangerType_I);
			return cb_setVoiceChangerType_I;
		}

		/// <summary>
		/// Callback for setVoiceChangerType(I)V.
		/// </summary>
		static void n_SetVoiceChangerType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVoiceChangerType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='setVoiceChangerType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVoiceChangerType", "(I)V", "GetSetVoiceChangerType_IHandler")]
		public unsafe virtual void SetVoiceChangerType (int p0)
		{
			// Sends one int to Java's setVoiceChangerType, unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVoiceChangerType.(I)V", this, __args);
		}

		static Delegate cb_startDevicePlay;
#pragma warning disable 0169
		static Delegate GetStartDevicePlayHandler ()
		{
			if (cb_startDevicePlay == null)
				cb_startDevicePlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StartDevicePlay);
			return cb_startDevicePlay;
		}

		/// <summary>
		/// Callback for startDevicePlay()I. The override's int goes back to Java.
		/// </summary>
		static int n_StartDevicePlay (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartDevicePlay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='startDevicePlay' and count(parameter)=0]"
		[Register ("startDevicePlay", "()I", "GetStartDevicePlayHandler")]
		public unsafe virtual int StartDevicePlay ()
		{
			// No arguments and an int result. The MDeviceIsPlaying field is not read or written
			// here, so any change to it happens in Java.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("startDevicePlay.()I", this, null);
		}

		static Delegate cb_startJitterChannelPlay_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartJitterChannelPlay_Ljava_lang_String_Handler ()
		{
			if (cb_startJitterChannelPlay_Ljava_lang_String_ == null)
				cb_startJitterChannelPlay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StartJitterChannelPlay_Ljava_lang_String_);
			return cb_startJitterChannelPlay_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for startJitterChannelPlay: the string is converted and the int result
		/// returned.
		/// </summary>
		static int n_StartJitterChannelPlay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartJitterChannelPlay (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='startJitterChannelPlay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startJitterChannelPlay", "(Ljava/lang/String;)I", "GetStartJitterChannelPlay_Ljava_lang_String_Handler")]
		public unsafe virtual int StartJitterChannelPlay (string p0)
		{
			// Signature (Ljava/lang/String;)I. The local string reference is deleted after the int
			// is read.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("startJitterChannelPlay.(Ljava/lang/String;)I", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_startRecord_III;
#pragma warning disable 0169
		static Delegate GetStartRecord_IIIHandler ()
		{
			if (cb_startRecord_III == null)
				cb_startRecord_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_StartRecord_III);
			return cb_startRecord_III;
		}

		/// <summary>
		/// Callback for startRecord(III)I: three ints in and the override's int out.
		/// </summary>
		static int n_StartRecord_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartRecord (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='startRecord' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("startRecord", "(III)I", "GetStartRecord_IIIHandler")]
		public unsafe virtual int StartRecord (int p0, int p1, int p2)
		{
			// Three int arguments packed in signature order, p0 to p2. Java sees them in exactly
			// this order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("startRecord.(III)I", this, __args);
		}

		static Delegate cb_stopDevicePlay;
#pragma warning disable 0169
		static Delegate GetStopDevicePlayHandler ()
		{
			if (cb_stopDevicePlay == null)
				cb_stopDevicePlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StopDevicePlay);
			return cb_stopDevicePlay;
		}

		/// <summary>
		/// Callback for stopDevicePlay()I.
		/// </summary>
		static int n_StopDevicePlay (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopDevicePlay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='stopDevicePlay' and count(parameter)=0]"
		[Register ("stopDevicePlay", "()I", "GetStopDevicePlayHandler")]
		public unsafe virtual int StopDevicePlay ()
		{
			// No arguments and an int result, passed through unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopDevicePlay.()I", this, null);
		}

		static Delegate cb_stopJitterChannelPlay_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStopJitterChannelPlay_Ljava_lang_String_Handler ()
		{
			if (cb_stopJitterChannelPlay_Ljava_lang_String_ == null)
				cb_stopJitterChannelPlay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StopJitterChannelPlay_Ljava_lang_String_);
			return cb_stopJitterChannelPlay_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for stopJitterChannelPlay: a string in and an int out.
		/// </summary>
		static int n_StopJitterChannelPlay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TXCAudioEngImplBase __this = global::Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StopJitterChannelPlay (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='stopJitterChannelPlay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopJitterChannelPlay", "(Ljava/lang/String;)I", "GetStopJitterChannelPlay_Ljava_lang_String_Handler")]
		public unsafe virtual int StopJitterChannelPlay (string p0)
		{
			// Same String-to-int marshalling as StartJitterChannelPlay, invoking Java's
			// stopJitterChannelPlay.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("stopJitterChannelPlay.(Ljava/lang/String;)I", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_stopRecord;
#pragma warning disable 0169
		static Delegate GetStopRecordHandler ()
		{
			if (cb_stopRecord == null)
				cb_stopRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StopRecord);
			return cb_stopRecord;
		}

		/// <summary>
		/// Callback for stopRecord()I.
		/// </summary>
		static int n_StopRecord (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TXCAudioEngImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopRecord ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.audio.impl']/class[@name='TXCAudioEngImplBase']/method[@name='stopRecord' and count(parameter)=0]"
		[Register ("stopRecord", "()I", "GetStopRecordHandler")]
		public unsafe virtual int StopRecord ()
		{
			// No arguments. The int Java returns is handed back unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopRecord.()I", this, null);
		}

		/// <summary>
		/// Holds the JNI class name and the managed type that every field and method key above is
		/// resolved against. A key is the Java member name, a dot and its JNI signature, for
		/// example "setCacheTime.(Ljava/lang/String;F)V", and a key that does not match the Java
		/// class fails at the point of the call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/audio/impl/TXCAudioEngImplBase", typeof (TXCAudioEngImplBase));
	}
}

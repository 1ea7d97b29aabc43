/*
 * Wraps a Java object that implements the bound interface so managed code can call it through JNI,
 * and supplies static entry points that let Java calls reach a managed implementation. The
 * constructor checks the object's type and then pins its runtime class as a global reference in
 * class_ref. Each outgoing method lazily resolves its Java method ID on that class, packs its
 * arguments into a stack JValue array, calls the void Java method and frees any local references
 * it created. Incoming calls run the other way: a cached delegate unwraps JNI handles into managed
 * objects and forwards them to the interface, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Process {

	/// <java-name>
	/// com/galvorio/hianalytics/process/HiAnalyticsInstance
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/hianalytics/process/HiAnalyticsInstance", DoNotGenerateAcw=true)]
	internal class IHiAnalyticsInstanceInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance {

		/// <summary>
		/// Peer metadata keyed by the JNI name of the interface, shared by all wrappers;
		/// JniPeerMembers returns it, ThresholdType reads the managed type from it, and
		/// java_class_ref takes the interface class handle from it for the type check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/hianalytics/process/HiAnalyticsInstance", typeof (IHiAnalyticsInstanceInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set once in the
		/// constructor and released in Dispose; every GetMethodID call in this class looks methods
		/// up on it, so it must be non-zero before any outgoing call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, not of the object's class; Validate tests
		/// instances against it, so any Java class that implements the interface passes the check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				// Read from _members on each access rather than stored, so this type keeps no
				// second copy of the interface class handle to release.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Gets the <see cref="global::Java.Interop.JniPeerMembers" /> for this instance.</summary>
		/// <value>The peer members.</value>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's own runtime class rather than the interface, which is the same
		/// class that the method IDs below are resolved on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>Gets the <see cref="global::System.Type" /> of the instance.</summary>
		/// <value>The type.</value>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, with transfer stating whether the wrapper
		/// takes ownership of the passed reference; finding or creating the wrapper is left to
		/// Java.Lang.Object.GetObject.
		/// </summary>
		public static global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before the wrapper
		/// adopts the handle; on a mismatch it throws InvalidCastException naming the object's
		/// actual Java class and the expected interface, and on success returns the handle
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hianalytics.process.HiAnalyticsInstance"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base dispose releases the object handle;
		/// resetting the field to zero means a second Dispose skips DeleteGlobalRef instead of
		/// freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call, so a handle of the wrong type throws before
		/// class_ref is ever set and nothing needs releasing.
		/// </summary>
		public IHiAnalyticsInstanceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps the class usable by outgoing calls made
			// later, from any thread, until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is not needed once the global one exists; deleting it keeps it from
			// holding a slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of clearData, kept in a static field so one
		/// instance is shared by all wrappers and stays reachable while native code can call it.
		/// </summary>
		static Delegate cb_clearData;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_ClearData so it can serve as a native method
		/// entry point.
		/// </summary>
		static Delegate GetClearDataHandler ()
		{
			if (cb_clearData == null)
				cb_clearData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearData);
			return cb_clearData;
		}

		/// <summary>
		/// Receives the JNI environment and the Java receiver, finds or creates its managed peer
		/// without taking ownership of the caller's reference (DoNotTransfer), and forwards to
		/// ClearData on that peer.
		/// </summary>
		static void n_ClearData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache held per wrapper instance, zero until the first ClearData call; each new
		/// wrapper resolves it again on its own first call.
		/// </summary>
		IntPtr id_clearData;
		/// <summary>
		/// Calls the Java clearData method, which takes no arguments and returns nothing, so no
		/// argument array and no local references are needed.
		/// </summary>
		public unsafe void ClearData ()
		{
			// The descriptor "()V" selects the form with no parameters and a void result;
			// GetMethodID looks it up on class_ref and the result is reused on later calls.
			if (id_clearData == IntPtr.Zero)
				id_clearData = JNIEnv.GetMethodID (class_ref, "clearData", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearData);
		}

		/// <summary>
		/// Shared delegate for incoming onBackground calls, created and cached with the same lazy
		/// pattern as cb_clearData.
		/// </summary>
		static Delegate cb_onBackground_J;
#pragma warning disable 0169
		static Delegate GetOnBackground_JHandler ()
		{
			if (cb_onBackground_J == null)
				cb_onBackground_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnBackground_J);
			return cb_onBackground_J;
		}

		/// <summary>
		/// The long argument p0 arrives as a Java long (J in the descriptor) and is passed through
		/// unchanged; only the receiver handle needs unwrapping.
		/// </summary>
		static void n_OnBackground_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackground (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBackground_J;
		/// <summary>
		/// Forwards p0 as a single 64-bit JValue under the descriptor (J)V.
		/// </summary>
		public unsafe void OnBackground (long p0)
		{
			if (id_onBackground_J == IntPtr.Zero)
				id_onBackground_J = JNIEnv.GetMethodID (class_ref, "onBackground", "(J)V");
			// The stackalloc buffer lives only until this method returns, which is enough because
			// CallVoidMethod reads the arguments before it returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onBackground_J, __args);
		}

		/// <summary>
		/// Delegate for the (Context, String, String) form of onEvent; each overload keeps its own
		/// field because the native signatures differ.
		/// </summary>
		static Delegate cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps three handles, the Context through GetObject and both strings through GetString,
		/// each with DoNotTransfer so the caller's references stay with the JNI frame that owns
		/// them.
		/// </summary>
		static void n_OnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Chosen over the other two OnEvent methods only by its descriptor (Context, String,
		/// String). The Context is passed by its existing handle, or as a zero handle, which Java
		/// receives as null, when p0 is null.
		/// </summary>
		public unsafe void OnEvent (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a local reference that this method owns, which is why
			// matching DeleteLocalRef calls follow the Java call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Slots must follow the descriptor's parameter order: index 0 the Context, 1 and 2 the
			// two strings.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			// Released only after the call returns; deleting them earlier would hand Java
			// references that no longer exist.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate for the (int, String, LinkedHashMap) form of onEvent, cached like the others.
		/// </summary>
		static Delegate cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// The int p0 comes across as a plain value, while p1 and p2 are unwrapped into a managed
		/// string and a LinkedHashMap peer without taking ownership of their handles.
		/// </summary>
		static void n_OnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p2 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// For a call OnEvent(3, "a", map), slot 0 holds the int 3, slot 1 a new Java string for
		/// "a", and slot 2 the map's existing handle. Only the string was created here, so only it
		/// is deleted afterwards.
		/// </summary>
		public unsafe void OnEvent (int p0, string p1, global::Java.Util.LinkedHashMap p2)
		{
			if (id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// A null map becomes a zero handle and reaches Java as null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// Two-argument variant without the int; the string and map are unwrapped the same way as
		/// in the three-argument handler.
		/// </summary>
		static void n_OnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// Same marshalling as the int-first overload minus the int, so the string moves to slot 0
		/// and the map to slot 1; the new string is again the only reference to free.
		/// </summary>
		public unsafe void OnEvent (string p0, global::Java.Util.LinkedHashMap p1)
		{
			if (id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onForeground_J;
#pragma warning disable 0169
		static Delegate GetOnForeground_JHandler ()
		{
			if (cb_onForeground_J == null)
				cb_onForeground_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnForeground_J);
			return cb_onForeground_J;
		}

		/// <summary>
		/// Mirror of n_OnBackground_J for onForeground; the long passes through unchanged.
		/// </summary>
		static void n_OnForeground_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForeground (p0);
		}
#pragma warning restore 0169

		IntPtr id_onForeground_J;
		/// <summary>
		/// Like OnBackground it passes one long with descriptor (J)V, but keeps a separate cached
		/// method ID because the Java method name differs.
		/// </summary>
		public unsafe void OnForeground (long p0)
		{
			if (id_onForeground_J == IntPtr.Zero)
				id_onForeground_J = JNIEnv.GetMethodID (class_ref, "onForeground", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onForeground_J, __args);
		}

		static Delegate cb_onPause_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnPause_Landroid_content_Context_Handler ()
		{
			if (cb_onPause_Landroid_content_Context_ == null)
				cb_onPause_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPause_Landroid_content_Context_);
			return cb_onPause_Landroid_content_Context_;
		}

		/// <summary>
		/// Only the Context needs unwrapping; its managed peer is looked up without owning the
		/// incoming handle.
		/// </summary>
		static void n_OnPause_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPause (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPause_Landroid_content_Context_;
		/// <summary>
		/// Passes the Context's handle, or zero for null; nothing is created here, so there is no
		/// local reference to free after the call.
		/// </summary>
		public unsafe void OnPause (global::Android.Content.Context p0)
		{
			if (id_onPause_Landroid_content_Context_ == IntPtr.Zero)
				id_onPause_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPause_Landroid_content_Context_, __args);
		}

		static Delegate cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ == null)
				cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_);
			return cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// Unwraps both the Context and the LinkedHashMap into managed peers, neither taking
		/// ownership of its handle.
		/// </summary>
		static void n_OnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPause (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// Both arguments are existing Java objects, so their handles, or zero for null, go
		/// straight into the two slots and no cleanup follows the call.
		/// </summary>
		public unsafe void OnPause (global::Android.Content.Context p0, global::Java.Util.LinkedHashMap p1)
		{
			if (id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_, __args);
		}

		static Delegate cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// String-keyed variant: the first argument is read into a managed string instead of being
		/// wrapped as a Context.
		/// </summary>
		static void n_OnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPause (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// One of three OnPause overloads, selected by the (String, LinkedHashMap) descriptor;
		/// unlike the Context forms it creates a Java string, and that local reference is deleted
		/// after the call.
		/// </summary>
		public unsafe void OnPause (string p0, global::Java.Util.LinkedHashMap p1)
		{
			if (id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReport_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetOnReport_Landroid_content_Context_IHandler ()
		{
			if (cb_onReport_Landroid_content_Context_I == null)
				cb_onReport_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnReport_Landroid_content_Context_I);
			return cb_onReport_Landroid_content_Context_I;
		}

		/// <summary>
		/// Here the int p1 comes after the Context, the reverse of the int-first methods in this
		/// class, and it is forwarded in that same order.
		/// </summary>
		static void n_OnReport_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReport (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onReport_Landroid_content_Context_I;
		/// <summary>
		/// Descriptor (Landroid/content/Context;I)V puts the Context handle, or zero for null, in
		/// slot 0 and the int in slot 1; nothing is created, so nothing is freed.
		/// </summary>
		public unsafe void OnReport (global::Android.Content.Context p0, int p1)
		{
			if (id_onReport_Landroid_content_Context_I == IntPtr.Zero)
				id_onReport_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "onReport", "(Landroid/content/Context;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReport_Landroid_content_Context_I, __args);
		}

		static Delegate cb_onReport_I;
#pragma warning disable 0169
		static Delegate GetOnReport_IHandler ()
		{
			if (cb_onReport_I == null)
				cb_onReport_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReport_I);
			return cb_onReport_I;
		}

		/// <summary>
		/// Single-int form: the receiver is the only handle to unwrap.
		/// </summary>
		static void n_OnReport_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReport (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReport_I;
		/// <summary>
		/// One int in slot 0 with descriptor (I)V; a call OnReport(5) passes the JValue 5 and
		/// nothing else.
		/// </summary>
		public unsafe void OnReport (int p0)
		{
			if (id_onReport_I == IntPtr.Zero)
				id_onReport_I = JNIEnv.GetMethodID (class_ref, "onReport", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReport_I, __args);
		}

		static Delegate cb_onResume_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnResume_Landroid_content_Context_Handler ()
		{
			if (cb_onResume_Landroid_content_Context_ == null)
				cb_onResume_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Landroid_content_Context_);
			return cb_onResume_Landroid_content_Context_;
		}

		/// <summary>
		/// Unwraps the Context for onResume the same way the onPause handler does.
		/// </summary>
		static void n_OnResume_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResume_Landroid_content_Context_;
		/// <summary>
		/// The onResume family repeats the three onPause argument shapes one for one; this
		/// Context-only form creates nothing, so it frees nothing.
		/// </summary>
		public unsafe void OnResume (global::Android.Content.Context p0)
		{
			if (id_onResume_Landroid_content_Context_ == IntPtr.Zero)
				id_onResume_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onResume_Landroid_content_Context_, __args);
		}

		static Delegate cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ == null)
				cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_);
			return cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// Context plus LinkedHashMap, both unwrapped into peers without ownership.
		/// </summary>
		static void n_OnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// Both handles are passed as they are, each replaced by zero when its argument is null.
		/// </summary>
		public unsafe void OnResume (global::Android.Content.Context p0, global::Java.Util.LinkedHashMap p1)
		{
			if (id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_, __args);
		}

		static Delegate cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// String plus LinkedHashMap handler for onResume; the string is read with GetString and
		/// the map wrapped with GetObject.
		/// </summary>
		static void n_OnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// The string becomes a local reference owned here and deleted after the call, while the
		/// map handle is only borrowed from p1.
		/// </summary>
		public unsafe void OnResume (string p0, global::Java.Util.LinkedHashMap p1)
		{
			if (id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for incoming onStreamEvent calls, separate from the onEvent delegates even
		/// though the native argument shape is the same.
		/// </summary>
		static Delegate cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// Same argument shape as the int/String/LinkedHashMap onEvent handler, but forwards to
		/// OnStreamEvent.
		/// </summary>
		static void n_OnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p2 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnStreamEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// Built like the int-first OnEvent: for OnStreamEvent(2, "s", null) the slots hold 2, a
		/// new Java string for "s", and a zero handle, and only the string is deleted afterwards.
		/// </summary>
		public unsafe void OnStreamEvent (int p0, string p1, global::Java.Util.LinkedHashMap p2)
		{
			if (id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onStreamEvent", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_;
#pragma warning disable 0169
		static Delegate GetRefresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_Handler ()
		{
			if (cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ == null)
				cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_);
			return cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_;
		}

		/// <summary>
		/// The second argument is unwrapped into a HiAnalyticsConfig peer, again without taking
		/// ownership of the handle.
		/// </summary>
		static void n_Refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Refresh (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_;
		/// <summary>
		/// The int goes in slot 0 and the config handle, or zero for null, in slot 1; the
		/// descriptor names the config class by its full JNI path, and since nothing is created
		/// here, nothing is freed.
		/// </summary>
		public unsafe void Refresh (int p0, global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig p1)
		{
			if (id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ == IntPtr.Zero)
				id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ = JNIEnv.GetMethodID (class_ref, "refresh", "(ILcom/galvorio/hianalytics/process/HiAnalyticsConfig;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_, __args);
		}

		static Delegate cb_setCommonProp_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetCommonProp_ILjava_util_Map_Handler ()
		{
			if (cb_setCommonProp_ILjava_util_Map_ == null)
				cb_setCommonProp_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetCommonProp_ILjava_util_Map_);
			return cb_setCommonProp_ILjava_util_Map_;
		}

		/// <summary>
		/// The Java Map arrives as a handle and is presented to the managed implementation as
		/// IDictionary&lt;string, string&gt; through JavaDictionary.FromJniHandle, with
		/// DoNotTransfer leaving the handle with its caller.
		/// </summary>
		static void n_SetCommonProp_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCommonProp (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setCommonProp_ILjava_util_Map_;
		/// <summary>
		/// The descriptor declares java.util.Map, so any managed IDictionary&lt;string, string&gt;
		/// is accepted and turned into a Java Map reference for the call.
		/// </summary>
		public unsafe void SetCommonProp (int p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_setCommonProp_ILjava_util_Map_ == IntPtr.Zero)
				id_setCommonProp_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setCommonProp", "(ILjava/util/Map;)V");
			// ToLocalJniHandle yields a local reference that this method obtained and must
			// release, which the DeleteLocalRef after the call does.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setCommonProp_ILjava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setOAID_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOAID_ILjava_lang_String_Handler ()
		{
			if (cb_setOAID_ILjava_lang_String_ == null)
				cb_setOAID_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetOAID_ILjava_lang_String_);
			return cb_setOAID_ILjava_lang_String_;
		}

		/// <summary>
		/// Reads the string argument into a managed string and forwards it with the unchanged int
		/// to SetOAID.
		/// </summary>
		static void n_SetOAID_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOAID (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setOAID_ILjava_lang_String_;
		/// <summary>
		/// The int goes in slot 0 and a new Java string for p1 in slot 1; that string's local
		/// reference is the only one created and is freed after the call.
		/// </summary>
		public unsafe void SetOAID (int p0, string p1)
		{
			if (id_setOAID_ILjava_lang_String_ == IntPtr.Zero)
				id_setOAID_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOAID", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setOAID_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setOAIDTrackingFlag_IZ;
#pragma warning disable 0169
		static Delegate GetSetOAIDTrackingFlag_IZHandler ()
		{
			if (cb_setOAIDTrackingFlag_IZ == null)
				cb_setOAIDTrackingFlag_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetOAIDTrackingFlag_IZ);
			return cb_setOAIDTrackingFlag_IZ;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled as a managed bool, so the receiver is the
		/// only handle to unwrap.
		/// </summary>
		static void n_SetOAIDTrackingFlag_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOAIDTrackingFlag (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setOAIDTrackingFlag_IZ;
		/// <summary>
		/// In the descriptor (IZ)V, Z is the JNI code for boolean, so p1 is wrapped as a boolean
		/// JValue in slot 1 after the int; no references are created, so none are freed.
		/// </summary>
		public unsafe void SetOAIDTrackingFlag (int p0, bool p1)
		{
			if (id_setOAIDTrackingFlag_IZ == IntPtr.Zero)
				id_setOAIDTrackingFlag_IZ = JNIEnv.GetMethodID (class_ref, "setOAIDTrackingFlag", "(IZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setOAIDTrackingFlag_IZ, __args);
		}

		static Delegate cb_setUpid_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpid_ILjava_lang_String_Handler ()
		{
			if (cb_setUpid_ILjava_lang_String_ == null)
				cb_setUpid_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetUpid_ILjava_lang_String_);
			return cb_setUpid_ILjava_lang_String_;
		}

		/// <summary>
		/// Same shape as the SetOAID handler: the int is forwarded, the string read through
		/// GetString, and both passed to SetUpid.
		/// </summary>
		static void n_SetUpid_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetUpid (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setUpid_ILjava_lang_String_;
		/// <summary>
		/// Mirrors SetOAID for the Java method setUpid: the int, then a new Java string whose local
		/// reference is deleted once the call returns.
		/// </summary>
		public unsafe void SetUpid (int p0, string p1)
		{
			if (id_setUpid_ILjava_lang_String_ == IntPtr.Zero)
				id_setUpid_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpid", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setUpid_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}

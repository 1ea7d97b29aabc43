// Selvabex push SDK pieces (model beans, the receiver base class, the proxy activity) that the bound API names or extends but that were never bound.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.model']/class[@name='InsideNotificationItem']"
	[global::Android.Runtime.Register ("com/selvabex/push/model/InsideNotificationItem", DoNotGenerateAcw=true)]
	public class InsideNotificationItem : global::Java.Lang.Object {
		/// <summary>
		/// InsideNotificationItem is a typed handle to an existing Java object of the named class
		/// and exposes no Java members of its own. The static peer-member cache pairs the JNI class
		/// name with this managed type. Every class-handle and method-ID lookup for the type goes
		/// through it, so the class is resolved once and then reused.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/model/InsideNotificationItem", typeof (InsideNotificationItem));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared cache, for code in the assembly
		/// that needs the class reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding this makes Java.Lang.Object resolve members through this type's cache instead
		/// of the base class's cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This class handle and ThresholdType form the boundary an instance's runtime type is
		/// compared against. An instance of exactly this type gets ordinary virtual Java calls. A
		/// managed subclass instance gets this class's Java implementation called non-virtually, so
		/// a base call from an override does not re-enter the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed half of the threshold pair; it must name the same type the cache was built with,
		/// or the virtual/non-virtual choice above goes wrong.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps a Java reference that already exists; transfer says whether
		/// the wrapper takes over the JNI reference or leaves it with the caller, and nothing here
		/// creates a new Java instance.
		/// </summary>
		protected InsideNotificationItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.model']/class[@name='SubscribeAppInfo']"
	[global::Android.Runtime.Register ("com/selvabex/push/model/SubscribeAppInfo", DoNotGenerateAcw=true)]
	public class SubscribeAppInfo : global::Java.Lang.Object {
		/// <summary>
		/// SubscribeAppInfo follows the same pattern as InsideNotificationItem: a handle to an
		/// existing Java object with no bound members, whose cache is keyed by its own JNI class
		/// name and managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/model/SubscribeAppInfo", typeof (SubscribeAppInfo));

		/// <summary>
		/// Class handle from the cache, resolved once for the lifetime of the static field.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Routes member resolution for instances to this type's cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class used by the base object to decide between virtual and non-virtual Java
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Must stay equal to the managed type the cache was created with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference only; transfer decides ownership of the JNI handle.
		/// </summary>
		protected SubscribeAppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.model']/class[@name='UPSNotificationMessage']"
	[global::Android.Runtime.Register ("com/selvabex/push/model/UPSNotificationMessage", DoNotGenerateAcw=true)]
	public class UPSNotificationMessage : global::Java.Lang.Object {
		/// <summary>
		/// UPSNotificationMessage is the message object that OnNotificationMessageArrived and
		/// OnNotificationMessageClicked receive from Java and pass back to it. Like the other model
		/// types, it is a bare handle with a per-type peer-member cache.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/model/UPSNotificationMessage", typeof (UPSNotificationMessage));

		/// <summary>
		/// Cached JNI class handle for the message class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member lookups on message instances use this cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for the dispatch choice made by the base object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed threshold type, matched against an instance's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The n_ callbacks reach this constructor indirectly: GetObject wraps the incoming Java
		/// handle with DoNotTransfer, so the Java caller keeps its reference.
		/// </summary>
		protected UPSNotificationMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.model']/class[@name='UnvarnishedMessage']"
	[global::Android.Runtime.Register ("com/selvabex/push/model/UnvarnishedMessage", DoNotGenerateAcw=true)]
	public class UnvarnishedMessage : global::Java.Lang.Object {
		/// <summary>
		/// UnvarnishedMessage is the object OnTransmissionMessage carries between Java and managed
		/// code. It is a bare handle backed by its own peer-member cache.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/model/UnvarnishedMessage", typeof (UnvarnishedMessage));

		/// <summary>
		/// Cached JNI class handle for this message class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Directs member resolution for instances to this cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class used when choosing virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed threshold type paired with the cache.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; ownership of the handle follows transfer.
		/// </summary>
		protected UnvarnishedMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Selvabex.Push.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']"
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/BasePushMessageReceiver", DoNotGenerateAcw=true)]
	public abstract class BasePushMessageReceiver : global::Android.Content.BroadcastReceiver, global::Com.Selvabex.Push.Sdk.IPushMessageCallback {
		/// <summary>
		/// BasePushMessageReceiver is an abstract BroadcastReceiver wrapper whose Java callbacks
		/// can be overridden in C#. For each Java method there is a cached delegate field, a
		/// Get…Handler named in the method's Register attribute, a static n_ callback, and a
		/// managed method that forwards to Java. The path runs Java call, registered native, n_
		/// callback, managed peer lookup, then virtual managed method. That method lands in a
		/// subclass override, or in the base body that calls the Java implementation.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/BasePushMessageReceiver", typeof (BasePushMessageReceiver));

		/// <summary>
		/// JNI handle of the Java receiver class, served from the static cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// All method IDs used below by InstanceMethods are looked up and cached through this
		/// member set.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for the receiver: calls from a managed subclass instance go
		/// non-virtually to the Java base implementation, so base.OnReceive and similar calls do
		/// not recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed threshold type; instances whose runtime type is exactly this type use ordinary
		/// virtual Java calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor takes an existing handle, so a managed subclass must chain to it
		/// and cannot build a receiver from scratch through anything shown here.
		/// </summary>
		protected BasePushMessageReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the native-callable delegate for onReceive once it has been built; it stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of OnReceive's Register attribute; the runtime calls it when
		/// registering natives for a managed subclass, so Java calls to onReceive reach the n_
		/// callback.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			// Built lazily on the first request and reused after that; the cast fixes the native
			// shape as JNI env, this, Context handle and Intent handle, returning nothing.
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point from Java: the first two handles are the JNI environment and the receiving
		/// Java object, and the others are the raw Context and Intent references.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the local reference owned by the Java frame; the null-forgiving
			// operator relies on the receiving object always having a managed peer at this point.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Context handle becomes a null managed reference rather than an error.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override runs; if it calls base, the managed method
			// below invokes the Java implementation.
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
		{
			// Name plus JNI signature is the cache key for the method ID: onReceive takes a
			// Context and an Intent and returns void (V).
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			try {
				// Argument buffer on the stack, sized to the parameter count and valid only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The cache chooses virtual or non-virtual dispatch by comparing this instance's
				// type with the threshold type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers alive until the Java call returns; otherwise a
				// wrapper could be collected and its handle released while Java still uses it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for isAllowNet; it is null until the handler is first requested.
		/// </summary>
		static Delegate? cb_isAllowNet_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in IsAllowNet's Register attribute and used to bind the Java method to the
		/// static callback.
		/// </summary>
		static Delegate GetIsAllowNet_Landroid_content_Context_Handler ()
		{
			// Func with a bool result, because the Java method returns boolean (Z) and the value
			// has to travel back across JNI.
			if (cb_isAllowNet_Landroid_content_Context_ == null)
				cb_isAllowNet_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsAllowNet_Landroid_content_Context_);
			return cb_isAllowNet_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry for isAllowNet; the bool it returns becomes the Java method's result.
		/// </summary>
		static bool n_IsAllowNet_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed receiver without taking ownership of the Java reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed override returns, or the Java default if the override calls
			// base, goes straight back to Java.
			return __this.IsAllowNet (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='isAllowNet' and count(parameter)=1]"
		[Register ("isAllowNet", "(Landroid/content/Context;)Z", "GetIsAllowNet_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsAllowNet (global::Android.Content.Context p0)
		{
			// Signature (Landroid/content/Context;)Z: one Context argument and a boolean result.
			const string __id = "isAllowNet.(Landroid/content/Context;)Z";
			try {
				// One slot, for the single Context argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean method variant is needed here; a void invocation would discard the
				// result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the Context wrapper reachable until Java has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onBind, filled on first handler request.
		/// </summary>
		static Delegate? cb_onBind_Landroid_content_Context_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnBind's Register attribute.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			// Native shape: env, this, Context handle, a plain int, and a String handle.
			if (cb_onBind_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onBind_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnBind_Landroid_content_Context_ILjava_lang_String_);
			return cb_onBind_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives by value with no conversion; only the object arguments need wrapping.
		/// </summary>
		static void n_OnBind_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, and a null handle yields
			// null.
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override with the converted arguments in the original
			// order.
			__this.OnBind (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onBind' and count(parameter)=3]"
		[Register ("onBind", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnBind_Landroid_content_Context_ILjava_lang_String_Handler")]
		public virtual unsafe void OnBind (global::Android.Content.Context p0, int p1, string p2)
		{
			// (Landroid/content/Context;ILjava/lang/String;)V reads as Context, int, String,
			// returning void, which fixes the order of the three slots below.
			const string __id = "onBind.(Landroid/content/Context;ILjava/lang/String;)V";
			// Creates a Java string local reference before the try, so if creation throws there is
			// nothing yet to delete.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Primitive int goes into the buffer directly.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Virtual-or-non-virtual dispatch follows the threshold type, as in OnReceive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// The string is a new local reference owned by this method; deleting it in finally
				// frees a slot in the thread's limited local-reference table even if the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for onDelAlias, created once on demand.
		/// </summary>
		static Delegate? cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnDelAlias's Register attribute.
		/// </summary>
		static Delegate GetOnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			// Seven native parameters: env, this, Context, int, two List handles and one String
			// handle.
			if (cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for onDelAlias: the two java.util.List handles become managed string lists
		/// and the trailing handle becomes a string.
		/// </summary>
		static void n_OnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list as an IList<string> without taking ownership of
			// the caller's reference.
			var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Order is kept exactly: Context, int, first list, second list, string.
			__this.OnDelAlias (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onDelAlias' and count(parameter)=5]"
		[Register ("onDelAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDelAlias (global::Android.Content.Context p0, int p1, global::System.Collections.Generic.IList<string> p2, global::System.Collections.Generic.IList<string> p3, string p4)
		{
			// Signature (Context, int, List, List, String) returning void; both lists are raw
			// java.util.List at the JNI level, so element types are not checked there.
			const string __id = "onDelAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			// Each IList<string> is turned into a java.util.List local reference that this method
			// owns and must delete.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			// Third owned local reference, the Java string for p4.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots, one per parameter: for example p1 = 3 lands in slot 1 as a JNI int,
				// and the list handles fill slots 2 and 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Java receives the lists and string as ordinary object references.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// All three owned local references are released here, on success or failure, so
				// repeated broadcasts do not exhaust the local-reference table.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for onDelTags; it has the same native shape as onDelAlias.
		/// </summary>
		static Delegate? cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnDelTags's Register attribute.
		/// </summary>
		static Delegate GetOnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			// Built once and reused for every registration of a managed subclass.
			if (cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for onDelTags: Context, int, two string lists and a string, converted the
		/// same way as in the alias callback.
		/// </summary>
		static void n_OnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both list handles are wrapped without ownership transfer; the Java caller still owns
			// them.
			var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed override or to the base Java call.
			__this.OnDelTags (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onDelTags' and count(parameter)=5]"
		[Register ("onDelTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDelTags (global::Android.Content.Context p0, int p1, global::System.Collections.Generic.IList<string> p2, global::System.Collections.Generic.IList<string> p3, string p4)
		{
			// Same signature as onDelAlias; only the method name differs, so the cached method ID
			// is distinct.
			const string __id = "onDelTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			// Owned local reference to a java.util.List built from p2.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			// Owned local reference to the Java string for p4.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five argument slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Dispatched according to the threshold type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Each local reference created above is deleted exactly once in finally.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for onListTags, which has one list fewer than the set and delete
		/// callbacks.
		/// </summary>
		static Delegate? cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnListTags's Register attribute.
		/// </summary>
		static Delegate GetOnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_Handler ()
		{
			// Six native parameters: env, this, Context, int, List handle and String handle.
			if (cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ == null)
				cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_);
			return cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for onListTags; the single list becomes an IList&lt;string&gt; and the last
		/// handle becomes a string.
		/// </summary>
		static void n_OnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list without ownership; a null handle yields a null list.
			var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method with the converted arguments.
			__this.OnListTags (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onListTags' and count(parameter)=4]"
		[Register ("onListTags", "(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V", "GetOnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnListTags (global::Android.Content.Context p0, int p1, global::System.Collections.Generic.IList<string> p2, string p3)
		{
			// (Context, int, List, String) returning void, so the buffer has four slots and the
			// string sits in slot 3.
			const string __id = "onListTags.(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V";
			// Owned local reference for the list argument.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			// Owned local reference for the string argument.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots: Context, int, list, string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Virtual-or-non-virtual dispatch as for the other forwarders.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Both owned references are released whether or not the call succeeds.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for onLog; the field name ends in IZ because of the int and boolean at
		/// the end of the signature.
		/// </summary>
		static Delegate? cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnLog's Register attribute.
		/// </summary>
		static Delegate GetOnLog_Landroid_content_Context_Ljava_lang_String_IZHandler ()
		{
			// Native shape ends in int and bool, matching the Java int and boolean parameters.
			if (cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ == null)
				cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_OnLog_Landroid_content_Context_Ljava_lang_String_IZ);
			return cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// Native entry for onLog; the int and boolean arrive as plain values, and only the Context
		/// and String need converting.
		/// </summary>
		static void n_OnLog_Landroid_content_Context_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java message string into a managed string.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Parameter order differs from the set and delete callbacks: here the string comes
			// before the int.
			__this.OnLog (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onLog' and count(parameter)=4]"
		[Register ("onLog", "(Landroid/content/Context;Ljava/lang/String;IZ)V", "GetOnLog_Landroid_content_Context_Ljava_lang_String_IZHandler")]
		public virtual unsafe void OnLog (global::Android.Content.Context p0, string p1, int p2, bool p3)
		{
			// (Landroid/content/Context;Ljava/lang/String;IZ)V decodes as Context, String, int,
			// boolean, void, so a call OnLog(ctx, "x", 2, true) fills slots 0 to 3 in that order.
			const string __id = "onLog.(Landroid/content/Context;Ljava/lang/String;IZ)V";
			// Owned Java string for the message, created before the try.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// A managed bool becomes a JNI boolean in the last slot.
				__args [3] = new JniArgumentValue (p3);
				// Dispatched virtually or non-virtually by the threshold type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Deletes the message string's local reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for onNotificationMessageArrived, which returns a boolean to Java.
		/// </summary>
		static Delegate? cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnNotificationMessageArrived's Register attribute.
		/// </summary>
		static Delegate GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
		{
			// Func with a bool result, carrying the managed answer back to the Java caller.
			if (cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
			return cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// Native entry for a notification arrival; the second handle is wrapped as
		/// UPSNotificationMessage through its protected handle constructor.
		/// </summary>
		static bool n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The message wrapper does not take ownership of the Java reference.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed return value becomes the Java method's boolean result.
			return __this.OnNotificationMessageArrived (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onNotificationMessageArrived' and count(parameter)=2]"
		[Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public virtual unsafe bool OnNotificationMessageArrived (global::Android.Content.Context p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage p1)
		{
			// Signature ends in Z, so the boolean invocation variant is required below.
			const string __id = "onNotificationMessageArrived.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z";
			try {
				// Two slots, for the Context and the message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null message is passed to Java as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns the Java implementation's boolean when reached through base, or the
				// direct virtual result otherwise.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Keeps the message wrapper alive until Java returns.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for onNotificationMessageClicked, an abstract method that managed
		/// subclasses must implement.
		/// </summary>
		static Delegate? cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in both the abstract declaration's and the invoker's Register attributes.
		/// </summary>
		static Delegate GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
		{
			// Created once and reused.
			if (cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
			return cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// Native entry for a notification click; because the managed method is abstract, the call
		/// always lands in a subclass implementation or in the invoker.
		/// </summary>
		static void n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Void forwarding; nothing is returned to Java.
			__this.OnNotificationMessageClicked (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onNotificationMessageClicked' and count(parameter)=2]"
		[Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public abstract void OnNotificationMessageClicked (global::Android.Content.Context p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage p1);

		/// <summary>
		/// Cached delegate for onPublish, with the same native shape as onBind.
		/// </summary>
		static Delegate? cb_onPublish_Landroid_content_Context_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnPublish's Register attribute.
		/// </summary>
		static Delegate GetOnPublish_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			// Native shape: env, this, Context, int and String handle.
			if (cb_onPublish_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onPublish_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnPublish_Landroid_content_Context_ILjava_lang_String_);
			return cb_onPublish_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Native entry for onPublish; it converts the Context and the string and passes the int
		/// through.
		/// </summary>
		static void n_OnPublish_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Null Java string becomes a null managed string.
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Virtual call to the managed method.
			__this.OnPublish (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onPublish' and count(parameter)=3]"
		[Register ("onPublish", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnPublish_Landroid_content_Context_ILjava_lang_String_Handler")]
		public virtual unsafe void OnPublish (global::Android.Content.Context p0, int p1, string p2)
		{
			// (Context, int, String) returning void.
			const string __id = "onPublish.(Landroid/content/Context;ILjava/lang/String;)V";
			// Owned Java string for p2.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Dispatched according to the threshold type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Releases the string's local reference.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for onReceiveRegId, the second abstract callback.
		/// </summary>
		static Delegate? cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the abstract method and by the invoker override.
		/// </summary>
		static Delegate GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Native shape: env, this, Context handle, String handle.
			if (cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_);
			return cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry carrying the registration ID string into managed code.
		/// </summary>
		static void n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Always reaches a concrete override, since the managed method is abstract.
			__this.OnReceiveRegId (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onReceiveRegId' and count(parameter)=2]"
		[Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public abstract void OnReceiveRegId (global::Android.Content.Context p0, string p1);

		/// <summary>
		/// Cached delegate for onSetAlias, with the same shape as onDelAlias.
		/// </summary>
		static Delegate? cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnSetAlias's Register attribute.
		/// </summary>
		static Delegate GetOnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			// Seven native parameters, built into a delegate once.
			if (cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for onSetAlias: Context, int, two string lists and a string.
		/// </summary>
		static void n_OnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both lists are wrapped without ownership transfer.
			var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards in the original parameter order.
			__this.OnSetAlias (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onSetAlias' and count(parameter)=5]"
		[Register ("onSetAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSetAlias (global::Android.Content.Context p0, int p1, global::System.Collections.Generic.IList<string> p2, global::System.Collections.Generic.IList<string> p3, string p4)
		{
			// (Context, int, List, List, String) returning void.
			const string __id = "onSetAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			// Owned list reference for p2, and p3 follows the same way.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			// Owned Java string for p4.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Dispatched by the threshold type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Releases all three owned references in finally.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for onSetTags, with the same shape as the other set and delete
		/// callbacks.
		/// </summary>
		static Delegate? cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnSetTags's Register attribute.
		/// </summary>
		static Delegate GetOnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			// Built once, on first request.
			if (cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for onSetTags, converting its two lists and string.
		/// </summary>
		static void n_OnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the first list without taking its reference.
			var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method.
			__this.OnSetTags (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onSetTags' and count(parameter)=5]"
		[Register ("onSetTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSetTags (global::Android.Content.Context p0, int p1, global::System.Collections.Generic.IList<string> p2, global::System.Collections.Generic.IList<string> p3, string p4)
		{
			// Same signature as onSetAlias, with a distinct method ID key.
			const string __id = "onSetTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			// Owned list references for p2 and p3.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			// Owned Java string for p4.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Dispatched virtually or non-virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Deletes each of the three local references once.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for onTransmissionMessage.
		/// </summary>
		static Delegate? cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnTransmissionMessage's Register attribute.
		/// </summary>
		static Delegate GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler ()
		{
			// Native shape: env, this, Context handle, message handle.
			if (cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ == null)
				cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_);
			return cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
		}

		/// <summary>
		/// Native entry; the second handle is wrapped as UnvarnishedMessage.
		/// </summary>
		static void n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the message without ownership transfer.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UnvarnishedMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Void forwarding to the managed method.
			__this.OnTransmissionMessage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onTransmissionMessage' and count(parameter)=2]"
		[Register ("onTransmissionMessage", "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V", "GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler")]
		public virtual unsafe void OnTransmissionMessage (global::Android.Content.Context p0, global::Com.Selvabex.Push.Model.UnvarnishedMessage p1)
		{
			// (Context, UnvarnishedMessage) returning void; no strings or lists, so no local
			// references are created.
			const string __id = "onTransmissionMessage.(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V";
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Dispatched by the threshold type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Only KeepAlive calls are needed, since nothing here owns a JNI reference.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for onUnBind, with the same shape as onBind.
		/// </summary>
		static Delegate? cb_onUnBind_Landroid_content_Context_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnUnBind's Register attribute.
		/// </summary>
		static Delegate GetOnUnBind_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			// Native shape: env, this, Context, int, String handle.
			if (cb_onUnBind_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onUnBind_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnUnBind_Landroid_content_Context_ILjava_lang_String_);
			return cb_onUnBind_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Native entry for onUnBind.
		/// </summary>
		static void n_OnUnBind_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string.
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method.
			__this.OnUnBind (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onUnBind' and count(parameter)=3]"
		[Register ("onUnBind", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnUnBind_Landroid_content_Context_ILjava_lang_String_Handler")]
		public virtual unsafe void OnUnBind (global::Android.Content.Context p0, int p1, string p2)
		{
			// (Context, int, String) returning void.
			const string __id = "onUnBind.(Landroid/content/Context;ILjava/lang/String;)V";
			// Owned Java string created before the try.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Dispatched by the threshold type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Deletes the owned string reference.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

	[global::Android.Runtime.Register ("com/selvabex/push/sdk/BasePushMessageReceiver", DoNotGenerateAcw=true)]
	internal partial class BasePushMessageReceiverInvoker : BasePushMessageReceiver {
		public BasePushMessageReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate cache keyed on the same Java class but on the invoker type, so method IDs for
		/// the abstract methods are resolved here.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/selvabex/push/sdk/BasePushMessageReceiver", typeof (BasePushMessageReceiverInvoker));

		/// <summary>
		/// Invoker instances resolve members through the invoker's own cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold type is the invoker, so instances of it always get ordinary virtual Java
		/// calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Overrides the abstract click callback by calling the Java object's own implementation.
		/// </summary>
		[Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public override unsafe void OnNotificationMessageClicked (global::Android.Content.Context p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage p1)
		{
			// Same name and signature key as the abstract declaration.
			const string __id = "onNotificationMessageClicked.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V";
			try {
				// Two slots, for the Context and the message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Abstract invocation always calls virtually, because there is no managed base
				// implementation to reach non-virtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Keeps both wrappers alive through the Java call.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Overrides the abstract registration-ID callback by calling Java.
		/// </summary>
		[Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void OnReceiveRegId (global::Android.Content.Context p0, string p1)
		{
			// (Context, String) returning void.
			const string __id = "onReceiveRegId.(Landroid/content/Context;Ljava/lang/String;)V";
			// Owned Java string for the ID.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Always a virtual Java call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both cleanup steps run in finally whatever the outcome, so their order makes no
				// difference.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}

namespace Com.Selvabex.Push.Sdk.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk.service']/class[@name='LinkProxyActivity']"
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/service/LinkProxyActivity", DoNotGenerateAcw=true)]
	public class LinkProxyActivity : global::Android.App.Activity {
		/// <summary>
		/// LinkProxyActivity wraps an existing Java activity of the named class, with no bound
		/// members beyond the peer plumbing; its cache is keyed by the JNI class name and this
		/// managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/service/LinkProxyActivity", typeof (LinkProxyActivity));

		/// <summary>
		/// Cached JNI class handle for the activity class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Instance member resolution goes through this cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for the virtual or non-virtual dispatch choice.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed threshold type paired with the cache.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java activity reference; transfer governs ownership of the handle.
		/// </summary>
		protected LinkProxyActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

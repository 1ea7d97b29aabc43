/*
 * Wraps the Java class com/selvabex/push/LocalAliasTagsManager so .NET code can call it, and so
 * Java can call back into a managed subclass that overrides its members. C# calls go through
 * _members, which finds each Java method from a "name.signature" key. Java calls come back through
 * the cached cb_ delegates and the static n_ methods, which turn JNI handles into managed values
 * and re-enter the virtual C# member. Each outgoing call turns strings and lists into JNI local
 * references and deletes them in a finally block. GC.KeepAlive keeps managed arguments reachable
 * until Java returns. The nested invoker lets a Java object that implements LocalMessageCallback
 * be used as ILocalMessageCallback.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Selvabex.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']"
	[global::Android.Runtime.Register ("com/selvabex/push/LocalAliasTagsManager", DoNotGenerateAcw=true)]
	public class LocalAliasTagsManager : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/field[@name='DEFAULT_LOCAL_REQUEST_ID']"
		[Register ("DEFAULT_LOCAL_REQUEST_ID")]
		public const string DefaultLocalRequestId = (string) "push_cache_sp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "LocalAliasTagsManager";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/field[@name='WORK_POOL']"
		[Register ("WORK_POOL")]
		public static global::Java.Util.Concurrent.IExecutorService WorkPool {
			// Nothing is cached: every read fetches the current value of the Java static field
			// WORK_POOL.
			get {
				// The key joins the field name and its JNI type descriptor after a dot.
				// TransferLocalRef gives the fetched local reference to GetObject, which releases
				// it once the managed wrapper exists.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (_members.StaticFields.GetObjectValue ("WORK_POOL.Ljava/util/concurrent/ExecutorService;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the bound Java class, taken from _members. Inside the nested invoker
		/// an instance field of the same name hides this one.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this type's member table, so every
		/// InstanceMethods and StaticMethods lookup below resolves against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks where the bound Java class ends. When the
		/// instance is a managed subclass, the InvokeVirtual calls below call the Java method
		/// non-virtually, so a C# override that calls base does not loop back into itself through
		/// Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; transfer says whether the
		/// wrapper takes over javaReference. No public constructor is declared, so code gets
		/// instances from GetInstance or from Java.
		/// </summary>
		protected LocalAliasTagsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Marshalling delegate for getLocalAlias, built on first request and then reused. Holding
		/// it in a static field keeps it reachable while Java may still call through it.
		/// </summary>
		static Delegate cb_getLocalAlias;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the LocalAlias getter. The
		/// runtime finds it by that name when it registers native methods for a managed subclass;
		/// no C# code calls it directly.
		/// </summary>
		static Delegate GetGetLocalAliasHandler ()
		{
			// Lazy creation is a plain null check; a second call after the first returns the same
			// delegate.
			if (cb_getLocalAlias == null)
				cb_getLocalAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalAlias);
			return cb_getLocalAlias;
		}

		/// <summary>
		/// Runs when Java calls getLocalAlias on a managed subclass. It looks up the managed peer
		/// for native__this without taking the caller's reference, then reads the virtual
		/// LocalAlias so a C# override runs.
		/// </summary>
		static IntPtr n_GetLocalAlias (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString returns a new local reference, which goes back to the Java caller as the
			// method result; a null alias becomes a Java null.
			return JNIEnv.NewString (__this.LocalAlias);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setLocalAlias, created the same way as cb_getLocalAlias.
		/// </summary>
		static Delegate cb_setLocalAlias_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocalAlias_Ljava_lang_String_Handler ()
		{
			if (cb_setLocalAlias_Ljava_lang_String_ == null)
				cb_setLocalAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalAlias_Ljava_lang_String_);
			return cb_setLocalAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// The reverse of the getter path: Java hands in a string, and this method stores it
		/// through the virtual LocalAlias setter.
		/// </summary>
		static void n_SetLocalAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string, and a zero handle gives
			// null. DoNotTransfer leaves the argument reference to the JNI frame that owns it.
			string? alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			__this.LocalAlias = alias;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='getLocalAlias' and count(parameter)=0]"
		public virtual unsafe string? LocalAlias {
			// The third Register argument names the handler above; the first two give the Java
			// method name and its JNI signature.
			[Register ("getLocalAlias", "()Ljava/lang/String;", "GetGetLocalAliasHandler")]
			get {
				// The key splits at the dot into the Java method name and its signature. Here
				// "()Ljava/lang/String;" means no parameters and a String result. It must match
				// the Java declaration exactly, or the lookup fails.
				const string __id = "getLocalAlias.()Ljava/lang/String;";

				// A null argument pointer suits a method with no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying it, so repeated reads do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to setLocalAlias, which takes one String and returns void, as the
			// "V" in the signature shows.
			[Register ("setLocalAlias", "(Ljava/lang/String;)V", "GetSetLocalAlias_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLocalAlias.(Ljava/lang/String;)V";
				// A null value gives IntPtr.Zero, which Java sees as null.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally makes sure the local reference is deleted even if the Java call
				// throws.
				try {
					// A single argument slot on the stack is enough, because JNI reads the
					// arguments only during the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references are limited per JNI frame, so this method releases its own
					// rather than waiting for the frame to return.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getLocalTags.
		/// </summary>
		static Delegate cb_getLocalTags;
#pragma warning disable 0169
		static Delegate GetGetLocalTagsHandler ()
		{
			if (cb_getLocalTags == null)
				cb_getLocalTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalTags);
			return cb_getLocalTags;
		}

		/// <summary>
		/// Runs when Java calls getLocalTags on a managed subclass, reading the virtual C#
		/// LocalTags property.
		/// </summary>
		static IntPtr n_GetLocalTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed list into a Java list local reference, which Java
			// receives as the return value.
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (__this.LocalTags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setLocalTags; the Java parameter type is ArrayList, while
		/// getLocalTags returns List.
		/// </summary>
		static Delegate cb_setLocalTags_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetLocalTags_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setLocalTags_Ljava_util_ArrayList_ == null)
				cb_setLocalTags_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalTags_Ljava_util_ArrayList_);
			return cb_setLocalTags_Ljava_util_ArrayList_;
		}

		static void n_SetLocalTags_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the incoming Java list as an IList without taking over the
			// caller's reference.
			var tags = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			__this.LocalTags = tags;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='getLocalTags' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? LocalTags {
			// The getter reads through getLocalTags, which returns java.util.List. The setter
			// below writes through setLocalTags, which takes java.util.ArrayList.
			[Register ("getLocalTags", "()Ljava/util/List;", "GetGetLocalTagsHandler")]
			get {
				const string __id = "getLocalTags.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java list is wrapped, not copied, and TransferLocalRef gives the returned
				// local reference to the wrapper. A Java null gives a null IList.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocalTags", "(Ljava/util/ArrayList;)V", "GetSetLocalTags_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setLocalTags.(Ljava/util/ArrayList;)V";
				// Builds a Java list local reference from the managed list, and a null value gives
				// a zero handle. The Java method's signature requires an ArrayList argument.
				IntPtr native_value = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has returned. If it is
					// itself a Java-backed list, its Java object therefore cannot be finalized
					// while its handle is still in use.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for delLocalAlias.
		/// </summary>
		static Delegate cb_delLocalAlias_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDelLocalAlias_Ljava_lang_String_Handler ()
		{
			if (cb_delLocalAlias_Ljava_lang_String_ == null)
				cb_delLocalAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DelLocalAlias_Ljava_lang_String_);
			return cb_delLocalAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls delLocalAlias on a managed subclass. It copies the alias and
		/// forwards it to the virtual DelLocalAlias.
		/// </summary>
		static void n_DelLocalAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			__this.DelLocalAlias (alias);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='delLocalAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("delLocalAlias", "(Ljava/lang/String;)V", "GetDelLocalAlias_Ljava_lang_String_Handler")]
		public virtual unsafe void DelLocalAlias (string? alias)
		{
			// The key is the Java method delLocalAlias with signature "(Ljava/lang/String;)V": one
			// String parameter and no result.
			const string __id = "delLocalAlias.(Ljava/lang/String;)V";
			// The local reference is created before the try, so the finally only ever deletes a
			// handle that was actually made.
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		/// <summary>
		/// Cached delegate for delLocalTags.
		/// </summary>
		static Delegate cb_delLocalTags_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetDelLocalTags_Ljava_util_ArrayList_Handler ()
		{
			if (cb_delLocalTags_Ljava_util_ArrayList_ == null)
				cb_delLocalTags_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DelLocalTags_Ljava_util_ArrayList_);
			return cb_delLocalTags_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Runs when Java calls delLocalTags on a managed subclass. It wraps the Java list and
		/// forwards it to the virtual DelLocalTags.
		/// </summary>
		static void n_DelLocalTags_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tags = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			__this.DelLocalTags (tags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='delLocalTags' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("delLocalTags", "(Ljava/util/ArrayList;)V", "GetDelLocalTags_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void DelLocalTags (global::System.Collections.Generic.IList<string?>? tags)
		{
			// As with setLocalTags, the Java parameter type is ArrayList, so the managed list
			// becomes a Java list before the call.
			const string __id = "delLocalTags.(Ljava/util/ArrayList;)V";
			IntPtr native_tags = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted first, then the managed list is kept alive up to
				// this point. Both steps run whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/selvabex/push/LocalAliasTagsManager;", "")]
		public static unsafe global::Com.Selvabex.Push.LocalAliasTagsManager? GetInstance (global::Android.Content.Context? context)
		{
			// This is a static Java method, so it goes through StaticMethods with no instance.
			// There is no handler name in its Register attribute because Java never calls it on a
			// managed object.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/selvabex/push/LocalAliasTagsManager;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes a Java null. Otherwise the context's existing handle is
			// passed as is, with no new local reference to release.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The call returns the Java result as a local reference that this method now owns.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef gives that reference to GetObject. If a managed peer already exists
			// for the Java object, GetObject can return it, so repeated calls may yield the same
			// wrapper.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// The context must stay reachable until after the Java call, because only its raw
			// handle was passed.
			GC.KeepAlive (context);
			return __r;
		}

		/// <summary>
		/// Cached delegate for init.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Runs when Java calls init on a managed subclass, so a C# override of Init runs.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// The signature "()V" means no parameters and no result.
			const string __id = "init.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onDelAlias; its Java signature takes a List and a String.
		/// </summary>
		static Delegate cb_onDelAlias_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDelAlias_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onDelAlias_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelAlias_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDelAlias_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelAlias_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onDelAlias on a managed subclass. It wraps the list and copies
		/// requestId without owning either argument reference.
		/// </summary>
		static void n_OnDelAlias_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sucessAliases, IntPtr native_requestId)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sucessAliases = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_sucessAliases, JniHandleOwnership.DoNotTransfer);
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			__this.OnDelAlias (sucessAliases, requestId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='onDelAlias' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDelAlias", "(Ljava/util/List;Ljava/lang/String;)V", "GetOnDelAlias_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDelAlias (global::System.Collections.Generic.IList<string?>? sucessAliases, string? requestId)
		{
			// Both arguments become local references before the try. The finally releases both, so
			// a Java exception leaks neither.
			const string __id = "onDelAlias.(Ljava/util/List;Ljava/lang/String;)V";
			IntPtr native_sucessAliases = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (sucessAliases);
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				// Two slots, filled in declaration order: the list first, then the request id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sucessAliases);
				__args [1] = new JniArgumentValue (native_requestId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only sucessAliases is kept alive, because requestId was copied into a new Java
				// string and nothing then depends on the managed one.
				JNIEnv.DeleteLocalRef (native_sucessAliases);
				JNIEnv.DeleteLocalRef (native_requestId);
				GC.KeepAlive (sucessAliases);
			}
		}

		/// <summary>
		/// Cached delegate for onDelTags.
		/// </summary>
		static Delegate cb_onDelTags_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDelTags_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onDelTags_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelTags_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDelTags_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelTags_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onDelTags on a managed subclass, following the same conversion path
		/// as n_OnDelAlias.
		/// </summary>
		static void n_OnDelTags_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sucessTags, IntPtr native_requestId)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sucessTags = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_sucessTags, JniHandleOwnership.DoNotTransfer);
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			__this.OnDelTags (sucessTags, requestId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='onDelTags' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDelTags", "(Ljava/util/List;Ljava/lang/String;)V", "GetOnDelTags_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDelTags (global::System.Collections.Generic.IList<string?>? sucessTags, string? requestId)
		{
			// This has the same shape as OnDelAlias: the List and String arguments each become
			// local references, released in the finally.
			const string __id = "onDelTags.(Ljava/util/List;Ljava/lang/String;)V";
			IntPtr native_sucessTags = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (sucessTags);
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sucessTags);
				__args [1] = new JniArgumentValue (native_requestId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sucessTags);
				JNIEnv.DeleteLocalRef (native_requestId);
				GC.KeepAlive (sucessTags);
			}
		}

		/// <summary>
		/// Cached delegate for onReceiverMsg. The Java method takes a message object and a
		/// LocalMessageCallback.
		/// </summary>
		static Delegate cb_onReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_;
#pragma warning disable 0169
		static Delegate GetOnReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_Handler ()
		{
			if (cb_onReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_ == null)
				cb_onReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_);
			return cb_onReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_;
		}

		/// <summary>
		/// Runs when Java calls onReceiverMsg on a managed subclass. Both object arguments become
		/// managed peers, and a zero handle becomes null.
		/// </summary>
		static void n_OnReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unvarnishedMessage, IntPtr native_pushMessageCallback)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Selvabex.Push.Model.UnvarnishedMessage? unvarnishedMessage = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UnvarnishedMessage> (native_unvarnishedMessage, JniHandleOwnership.DoNotTransfer);
			// The callback is looked up as the interface type. For a Java object with no managed
			// implementation, the runtime uses the invoker named in the interface's Register
			// attribute.
			global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback? pushMessageCallback = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback> (native_pushMessageCallback, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiverMsg (unvarnishedMessage, pushMessageCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='onReceiverMsg' and count(parameter)=2 and parameter[1][@type='com.selvabex.push.model.UnvarnishedMessage'] and parameter[2][@type='com.selvabex.push.LocalAliasTagsManager.LocalMessageCallback']]"
		[Register ("onReceiverMsg", "(Lcom/selvabex/push/model/UnvarnishedMessage;Lcom/selvabex/push/LocalAliasTagsManager$LocalMessageCallback;)V", "GetOnReceiverMsg_Lcom_selvabex_push_model_UnvarnishedMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_Handler")]
		public virtual unsafe void OnReceiverMsg (global::Com.Selvabex.Push.Model.UnvarnishedMessage? unvarnishedMessage, global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback? pushMessageCallback)
		{
			// The "$" in LocalAliasTagsManager$LocalMessageCallback is the JNI form of a nested
			// Java type.
			const string __id = "onReceiverMsg.(Lcom/selvabex/push/model/UnvarnishedMessage;Lcom/selvabex/push/LocalAliasTagsManager$LocalMessageCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// These arguments are already Java objects, so their existing handles are passed
			// directly. No local reference is made, which is why there is no finally block here.
			__args [0] = new JniArgumentValue ((unvarnishedMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unvarnishedMessage).Handle);
			__args [1] = new JniArgumentValue ((pushMessageCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushMessageCallback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both arguments stay reachable until Java returns, because only their raw handles
			// were handed over.
			GC.KeepAlive (unvarnishedMessage);
			GC.KeepAlive (pushMessageCallback);
		}

		/// <summary>
		/// Cached delegate for onReceiverNotification. Its delegate type ends in bool because the
		/// Java method returns boolean ("Z").
		/// </summary>
		static Delegate cb_onReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_;
#pragma warning disable 0169
		static Delegate GetOnReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_Handler ()
		{
			if (cb_onReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_ == null)
				cb_onReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_);
			return cb_onReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_;
		}

		/// <summary>
		/// Returns the C# override's result to Java as the JNI boolean value.
		/// </summary>
		static bool n_OnReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_pushMessageCallback)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Selvabex.Push.Model.UPSNotificationMessage? msg = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_msg, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback? pushMessageCallback = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback> (native_pushMessageCallback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnReceiverNotification (msg, pushMessageCallback);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='onReceiverNotification' and count(parameter)=2 and parameter[1][@type='com.selvabex.push.model.UPSNotificationMessage'] and parameter[2][@type='com.selvabex.push.LocalAliasTagsManager.LocalMessageCallback']]"
		[Register ("onReceiverNotification", "(Lcom/selvabex/push/model/UPSNotificationMessage;Lcom/selvabex/push/LocalAliasTagsManager$LocalMessageCallback;)Z", "GetOnReceiverNotification_Lcom_selvabex_push_model_UPSNotificationMessage_Lcom_selvabex_push_LocalAliasTagsManager_LocalMessageCallback_Handler")]
		public virtual unsafe bool OnReceiverNotification (global::Com.Selvabex.Push.Model.UPSNotificationMessage? msg, global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback? pushMessageCallback)
		{
			// The trailing "Z" in the signature selects InvokeVirtualBooleanMethod below.
			const string __id = "onReceiverNotification.(Lcom/selvabex/push/model/UPSNotificationMessage;Lcom/selvabex/push/LocalAliasTagsManager$LocalMessageCallback;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
			__args [1] = new JniArgumentValue ((pushMessageCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushMessageCallback).Handle);
			// The result comes back as a plain bool, with no reference to release.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// KeepAlive runs after the call and before the return, so neither argument can be
			// collected while Java may still be using its handle.
			GC.KeepAlive (msg);
			GC.KeepAlive (pushMessageCallback);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for onSetAlias.
		/// </summary>
		static Delegate cb_onSetAlias_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSetAlias_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onSetAlias_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetAlias_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSetAlias_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetAlias_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onSetAlias on a managed subclass. The list is wrapped and requestId
		/// copied before the virtual OnSetAlias runs.
		/// </summary>
		static void n_OnSetAlias_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sucessAliases, IntPtr native_requestId)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sucessAliases = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_sucessAliases, JniHandleOwnership.DoNotTransfer);
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			__this.OnSetAlias (sucessAliases, requestId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='onSetAlias' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("onSetAlias", "(Ljava/util/List;Ljava/lang/String;)V", "GetOnSetAlias_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSetAlias (global::System.Collections.Generic.IList<string?>? sucessAliases, string? requestId)
		{
			// This follows the same argument handling as OnDelAlias, but calls the Java method
			// onSetAlias.
			const string __id = "onSetAlias.(Ljava/util/List;Ljava/lang/String;)V";
			IntPtr native_sucessAliases = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (sucessAliases);
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sucessAliases);
				__args [1] = new JniArgumentValue (native_requestId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sucessAliases);
				JNIEnv.DeleteLocalRef (native_requestId);
				GC.KeepAlive (sucessAliases);
			}
		}

		/// <summary>
		/// Cached delegate for onSetTags.
		/// </summary>
		static Delegate cb_onSetTags_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSetTags_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onSetTags_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetTags_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSetTags_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetTags_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onSetTags on a managed subclass, passing the wrapped list and the
		/// copied request id.
		/// </summary>
		static void n_OnSetTags_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sucessTags, IntPtr native_requestId)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sucessTags = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_sucessTags, JniHandleOwnership.DoNotTransfer);
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			__this.OnSetTags (sucessTags, requestId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='onSetTags' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("onSetTags", "(Ljava/util/List;Ljava/lang/String;)V", "GetOnSetTags_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSetTags (global::System.Collections.Generic.IList<string?>? sucessTags, string? requestId)
		{
			// This follows the same argument handling as OnDelTags, but calls onSetTags.
			const string __id = "onSetTags.(Ljava/util/List;Ljava/lang/String;)V";
			IntPtr native_sucessTags = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (sucessTags);
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sucessTags);
				__args [1] = new JniArgumentValue (native_requestId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sucessTags);
				JNIEnv.DeleteLocalRef (native_requestId);
				GC.KeepAlive (sucessTags);
			}
		}

		/// <summary>
		/// Cached delegate for setSubscribeAppAliasManager.
		/// </summary>
		static Delegate cb_setSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_;
#pragma warning disable 0169
		static Delegate GetSetSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_Handler ()
		{
			if (cb_setSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_ == null)
				cb_setSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_);
			return cb_setSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_;
		}

		/// <summary>
		/// Runs when Java calls setSubscribeAppAliasManager on a managed subclass. It resolves the
		/// argument to its managed peer before forwarding it.
		/// </summary>
		static void n_SetSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mSubscribeAppAliasManager)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Selvabex.Push.Cache.ISubscribeAppAliasManager? mSubscribeAppAliasManager = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppAliasManager> (native_mSubscribeAppAliasManager, JniHandleOwnership.DoNotTransfer);
			__this.SetSubscribeAppAliasManager (mSubscribeAppAliasManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='setSubscribeAppAliasManager' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.cache.ISubscribeAppAliasManager']]"
		[Register ("setSubscribeAppAliasManager", "(Lcom/selvabex/push/cache/ISubscribeAppAliasManager;)V", "GetSetSubscribeAppAliasManager_Lcom_selvabex_push_cache_ISubscribeAppAliasManager_Handler")]
		public virtual unsafe void SetSubscribeAppAliasManager (global::Com.Selvabex.Push.Cache.ISubscribeAppAliasManager? mSubscribeAppAliasManager)
		{
			// The argument is an interface type from the cache package. Its handle is passed
			// directly, as in OnReceiverMsg.
			const string __id = "setSubscribeAppAliasManager.(Lcom/selvabex/push/cache/ISubscribeAppAliasManager;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null manager becomes a Java null.
			__args [0] = new JniArgumentValue ((mSubscribeAppAliasManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mSubscribeAppAliasManager).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument reachable until the Java call has finished with its handle.
			GC.KeepAlive (mSubscribeAppAliasManager);
		}

		/// <summary>
		/// Cached delegate for setSubscribeAppTagManager.
		/// </summary>
		static Delegate cb_setSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_;
#pragma warning disable 0169
		static Delegate GetSetSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_Handler ()
		{
			if (cb_setSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_ == null)
				cb_setSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_);
			return cb_setSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_;
		}

		/// <summary>
		/// Runs when Java calls setSubscribeAppTagManager on a managed subclass.
		/// </summary>
		static void n_SetSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mSubscribeAppTagManager)
		{
			global::Com.Selvabex.Push.LocalAliasTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager? mSubscribeAppTagManager = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (native_mSubscribeAppTagManager, JniHandleOwnership.DoNotTransfer);
			__this.SetSubscribeAppTagManager (mSubscribeAppTagManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager']/method[@name='setSubscribeAppTagManager' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.cache.ISubscribeAppTagManager']]"
		[Register ("setSubscribeAppTagManager", "(Lcom/selvabex/push/cache/ISubscribeAppTagManager;)V", "GetSetSubscribeAppTagManager_Lcom_selvabex_push_cache_ISubscribeAppTagManager_Handler")]
		public virtual unsafe void SetSubscribeAppTagManager (global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager? mSubscribeAppTagManager)
		{
			// This mirrors SetSubscribeAppAliasManager for the tag manager interface.
			const string __id = "setSubscribeAppTagManager.(Lcom/selvabex/push/cache/ISubscribeAppTagManager;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((mSubscribeAppTagManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mSubscribeAppTagManager).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (mSubscribeAppTagManager);
		}

		/// <summary>
		/// Member table shared by every lookup in this class. It is built once per type from the
		/// Java class name and the managed type, and it caches the method IDs it resolves.
		/// </summary>
		internal static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/selvabex/push/LocalAliasTagsManager", typeof (LocalAliasTagsManager));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='LocalAliasTagsManager.LocalMessageCallback']"
		[Register ("com/selvabex/push/LocalAliasTagsManager$LocalMessageCallback", DoNotGenerateAcw=true)]
		internal class ILocalMessageCallbackInvoker : global::Java.Lang.Object, ILocalMessageCallback {

			/// <summary>
			/// The handle of the LocalMessageCallback interface class, used only by Validate to
			/// check incoming objects.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the invoker its own member table, separate from the outer class's _members.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Inside the invoker, class_ref is the instance field declared below. It holds the
			/// wrapped object's actual runtime class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for handle, creating an invoker when needed. transfer says
			/// who owns the reference afterwards.
			/// </summary>
			public static ILocalMessageCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILocalMessageCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong type is rejected before
			/// any wrapper exists. For example, a handle whose class does not implement the
			/// interface throws InvalidCastException naming that class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.LocalAliasTagsManager.LocalMessageCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference this instance took in its constructor. Setting
			/// the field to zero afterwards makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global reference owned by this invoker instance; it stays valid across threads and
			/// calls until Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate has already checked the handle when this body runs, and Handle is set by
			/// the base constructor.
			/// </summary>
			public ILocalMessageCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives this call, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onNotificationMessageArrived. The interface's Register attribute
			/// names its handler together with this invoker type, so managed implementations are
			/// connected through here.
			/// </summary>
			static Delegate cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
#pragma warning disable 0169
			static Delegate GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
			{
				if (cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
					cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
				return cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
			}

			/// <summary>
			/// Runs when Java calls onNotificationMessageArrived on a managed ILocalMessageCallback
			/// implementation. The two arguments become managed peers, and the bool result goes
			/// back to Java.
			/// </summary>
			static bool n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnNotificationMessageArrived (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for this invoker instance. It starts as zero and is filled on the
			/// first call.
			/// </summary>
			IntPtr id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
			public unsafe bool OnNotificationMessageArrived (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1)
			{
				// The ID is looked up on the object's runtime class, so it finds that class's
				// implementation of the interface method.
				if (id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == IntPtr.Zero)
					id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNIEnv.GetMethodID (class_ref, "onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z");
				JValue* __args = stackalloc JValue [2];
				// Each JValue takes the argument's Java handle, so a null context or message
				// reaches Java as null.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// CallBooleanMethod makes a normal virtual JNI call, so the Java object's own
				// implementation runs.
				var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_, __args);
				return __rm;
			}

			/// <summary>
			/// Cached delegate for onTransmissionMessage, which returns void.
			/// </summary>
			static Delegate cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
#pragma warning disable 0169
			static Delegate GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler ()
			{
				if (cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ == null)
					cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_);
				return cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
			}

			/// <summary>
			/// Runs when Java calls onTransmissionMessage on a managed ILocalMessageCallback
			/// implementation.
			/// </summary>
			static void n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.LocalAliasTagsManager.ILocalMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UnvarnishedMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnTransmissionMessage (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for onTransmissionMessage, cached per invoker like the one
			/// above.
			/// </summary>
			IntPtr id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
			public unsafe void OnTransmissionMessage (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1)
			{
				// Looked up on class_ref, the global reference taken in the constructor, so
				// calling after Dispose would use a zero class handle.
				if (id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ == IntPtr.Zero)
					id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ = JNIEnv.GetMethodID (class_ref, "onTransmissionMessage", "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V");
				// Two arguments, the context and the message, in the order the Java signature
				// lists them.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// No result to convert; any Java exception comes back through the JNI call.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_, __args);
			}

			/// <summary>
			/// Plain JniPeerMembers keyed by the nested interface's JNI name, with this invoker as
			/// the managed type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/selvabex/push/LocalAliasTagsManager$LocalMessageCallback", typeof (ILocalMessageCallbackInvoker));

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push']/interface[@name='LocalAliasTagsManager.LocalMessageCallback']"
		[Register ("com/selvabex/push/LocalAliasTagsManager$LocalMessageCallback", "", "Com.Selvabex.Push.LocalAliasTagsManager/ILocalMessageCallbackInvoker")]
		public interface ILocalMessageCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/interface[@name='LocalAliasTagsManager.LocalMessageCallback']/method[@name='onNotificationMessageArrived' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UPSNotificationMessage']]"
			[Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler:Com.Selvabex.Push.LocalAliasTagsManager/ILocalMessageCallbackInvoker, AliThirdPushBinding")]
			bool OnNotificationMessageArrived (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/interface[@name='LocalAliasTagsManager.LocalMessageCallback']/method[@name='onTransmissionMessage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UnvarnishedMessage']]"
			[Register ("onTransmissionMessage", "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V", "GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler:Com.Selvabex.Push.LocalAliasTagsManager/ILocalMessageCallbackInvoker, AliThirdPushBinding")]
			void OnTransmissionMessage (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1);

		}
	}
}

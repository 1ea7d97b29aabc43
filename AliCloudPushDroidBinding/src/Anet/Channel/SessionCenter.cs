/*
 * Exposes the Java class anet/channel/SessionCenter to C# by forwarding each member through JNI,
 * and holds no state of its own beyond cached lookups. C#-to-Java calls pack their arguments into
 * a stack array of JniArgumentValue. They then resolve the Java method through the shared _members
 * cache, keyed by a name-plus-signature id, and wrap any returned Java object in a managed peer.
 * Java-to-C# calls reach overridable methods through static n_ methods, found by the connector
 * name in each Register attribute; these rebuild managed arguments and call the virtual C# method
 * so subclass overrides run. String arguments become Java local references that are deleted in
 * finally blocks, and object arguments are kept reachable until each call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Java.Lang;

namespace Anet.Channel {
	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper class is produced for this type. The Java class
	/// already exists, so instances of this class wrap objects that the Java library itself
	/// creates.
	/// </summary>
	[Register ("anet/channel/SessionCenter", DoNotGenerateAcw=true)]
	public class SessionCenter : global::Java.Lang.Object {

		/// <summary>
		/// Maps to the Java static field TAG. Because this is a C# const, its value is copied into
		/// calling assemblies at compile time, so changing it only reaches callers once they are
		/// rebuilt.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = (string) "awcn.SessionCenter";
		/// <summary>
		/// One cache shared by every member of this class, keyed by the Java class name. Each __id
		/// string below is resolved against it, and the first use of an id looks up the JNI method
		/// ID and keeps it for later calls. Static and instance calls both go through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/SessionCenter", typeof (SessionCenter));

		/// <summary>
		/// Returns the JNI class reference held by _members; `new` hides the inherited member of
		/// the same name rather than overriding it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared cache to the Java.Lang.Object base so that base-class machinery
		/// resolves members against anet/channel/SessionCenter and not against the base Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. This lets it tell a plain SessionCenter apart from a managed
		/// subclass when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object handle rather than create a new Java
		/// object. The transfer value decides whether this wrapper takes over the incoming
		/// reference (TransferLocalRef releases the local reference after the wrapper makes its
		/// own) or leaves it to the caller (DoNotTransfer).
		/// </summary>
		protected SessionCenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads map to the Java static getInstance() with no arguments. Every read makes a fresh
		/// JNI call; nothing is cached on the C# side.
		/// </summary>
		public static unsafe global::Anet.Channel.SessionCenter Instance {
			[Register ("getInstance", "()Lanet/channel/SessionCenter;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lanet/channel/SessionCenter;";
				try {
					// A null argument pointer is passed because the Java method takes no
					// parameters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef releases the local reference returned by JNI once the
					// managed peer holds its own reference. GetObject may hand back a peer already
					// registered for the same Java object instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java call into an override of A; it starts empty and is
		/// filled on first request by the handler below.
		/// </summary>
		static Delegate cb_a_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_;
#pragma warning disable 0169
		/// <summary>
		/// This method's name is the connector string in A's Register attribute. The runtime finds
		/// it by that name when a managed subclass overriding A is registered with Java, so nothing
		/// calls it directly, which is why warning 0169 is suppressed around it.
		/// </summary>
		static Delegate GetA_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_Handler ()
		{
			// Builds the delegate once and reuses it afterwards. JNINativeWrapper.CreateDelegate
			// wraps the n_ method so that a managed exception thrown inside it is reported to Java
			// rather than escaping across the native boundary. The Func type arguments follow the
			// Java signature: environment, this, p0 handle, int, long, p3 handle, returning a
			// handle.
			if (cb_a_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_ == null)
				cb_a_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, IntPtr, IntPtr>) n_A_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_);
			return cb_a_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_;
		}

		/// <summary>
		/// Entry point when Java calls "a" on an object whose class overrides A. The incoming
		/// handles belong to the JNI call frame, so DoNotTransfer wraps them without taking
		/// ownership.
		/// </summary>
		static IntPtr n_A_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2, IntPtr native_p3)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Util.HttpUrl p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Util.HttpUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.ISessionGetCallback p3 = global::Java.Lang.Object.GetObject<global::Anet.Channel.ISessionGetCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed A, so a subclass override runs here rather than the Java
			// implementation.
			global::Anet.Channel.NewSession __ret = __this.A (p0, p1, p2, p3);
			// Converts the managed result to a new local reference that the Java caller receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("a", "(Lanet/channel/util/HttpUrl;IJLanet/channel/SessionGetCallback;)Lanet/channel/Session;", "GetA_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_Handler")]
		protected virtual unsafe global::Anet.Channel.NewSession A (global::Anet.Channel.Util.HttpUrl p0, int p1, long p2, global::Anet.Channel.ISessionGetCallback p3)
		{
			// The id is the Java name followed by the exact JNI signature. It must match the Java
			// method character for character, or the lookup in _members fails on the first call.
			const string __id = "a.(Lanet/channel/util/HttpUrl;IJLanet/channel/SessionGetCallback;)Lanet/channel/Session;";
			try {
				// Four slots are reserved on the stack, one for each Java parameter, in signature
				// order. Stack memory is released when the method returns, so nothing here needs
				// freeing by hand.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is sent as a zero handle, which JNI hands to Java as
				// null; otherwise the wrapper's own handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// When `this` is exactly SessionCenter, this is an ordinary virtual JNI call. When
				// `this` is a managed subclass, the call is made non-virtually against
				// SessionCenter's Java method, so an override that calls base.A reaches Java
				// instead of looping back into itself. A Java exception raised here surfaces as a
				// managed exception after the finally block runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the p0 and p3 wrappers reachable until the JNI call has returned, so that
				// garbage collection cannot release their handles while Java is still reading
				// them. The primitive arguments need no such step.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java reach an override of AsyncGet; it is filled lazily by
		/// the handler below.
		/// </summary>
		static Delegate cb_asyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AsyncGet's Register attribute, reached only by name when an
		/// overriding subclass is registered with Java.
		/// </summary>
		static Delegate GetAsyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_Handler ()
		{
			// The Action type has no return slot because asyncGet is void in Java. The remaining
			// type arguments follow the same parameter shape as the delegate for A.
			if (cb_asyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_ == null)
				cb_asyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long, IntPtr>) n_AsyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_);
			return cb_asyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_;
		}

		/// <summary>
		/// Java-side entry for asyncGet: it wraps the handles without taking ownership and calls
		/// the virtual AsyncGet, so an override runs. Nothing is returned.
		/// </summary>
		static void n_AsyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2, IntPtr native_p3)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Util.HttpUrl p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Util.HttpUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.ISessionGetCallback p3 = global::Java.Lang.Object.GetObject<global::Anet.Channel.ISessionGetCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AsyncGet (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same Java parameter list as "a", but the signature ends in V, so the call
		/// returns nothing and no result is wrapped.
		/// </summary>
		[Register ("asyncGet", "(Lanet/channel/util/HttpUrl;IJLanet/channel/SessionGetCallback;)V", "GetAsyncGet_Lanet_channel_util_HttpUrl_IJLanet_channel_SessionGetCallback_Handler")]
		public virtual unsafe void AsyncGet (global::Anet.Channel.Util.HttpUrl p0, int p1, long p2, global::Anet.Channel.ISessionGetCallback p3)
		{
			const string __id = "asyncGet.(Lanet/channel/util/HttpUrl;IJLanet/channel/SessionGetCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The void variant of the virtual call. Dispatch follows the same rule as in A:
				// virtual for a plain SessionCenter, non-virtual for a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the two object arguments are kept alive; p1 and p2 are copied by value into
				// the argument array.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// The empty connector string marks a static method. Static Java methods cannot be
		/// overridden from C#, so there is no Java-to-C# callback path and no delegate cache.
		/// </summary>
		[Register ("checkAndStartAccsSession", "()V", "")]
		public static unsafe void CheckAndStartAccsSession ()
		{
			const string __id = "checkAndStartAccsSession.()V";
			try {
				// Static dispatch goes through the class and not an instance, so no `this` is
				// passed, and there are no arguments either.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an override of EnterBackground.
		/// </summary>
		static Delegate cb_enterBackground;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in EnterBackground's Register attribute; it is looked up by name only.
		/// </summary>
		static Delegate GetEnterBackgroundHandler ()
		{
			// The Action<IntPtr, IntPtr> shape carries only the environment and `this`, matching
			// the Java signature ()V.
			if (cb_enterBackground == null)
				cb_enterBackground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterBackground);
			return cb_enterBackground;
		}

		/// <summary>
		/// Wraps the Java `this` without taking ownership and calls the virtual method, so that a
		/// subclass override runs.
		/// </summary>
		static void n_EnterBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnterBackground ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments, so the call passes null for the argument array.
		/// </summary>
		[Register ("enterBackground", "()V", "GetEnterBackgroundHandler")]
		public virtual unsafe void EnterBackground ()
		{
			const string __id = "enterBackground.()V";
			try {
				// Virtual or non-virtual dispatch depends on whether `this` is exactly
				// SessionCenter, as in A.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an override of EnterForeground; it mirrors the
		/// background pair above.
		/// </summary>
		static Delegate cb_enterForeground;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in EnterForeground's Register attribute.
		/// </summary>
		static Delegate GetEnterForegroundHandler ()
		{
			if (cb_enterForeground == null)
				cb_enterForeground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterForeground);
			return cb_enterForeground;
		}

		/// <summary>
		/// Java-side entry: it wraps `this` with DoNotTransfer because the reference belongs to the
		/// JNI frame, then calls the virtual method.
		/// </summary>
		static void n_EnterForeground (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnterForeground ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless instance call; nothing needs to be kept alive or released afterwards.
		/// </summary>
		[Register ("enterForeground", "()V", "GetEnterForegroundHandler")]
		public virtual unsafe void EnterForeground ()
		{
			const string __id = "enterForeground.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an override of ForceRecreateAccsSession.
		/// </summary>
		static Delegate cb_forceRecreateAccsSession;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ForceRecreateAccsSession's Register attribute.
		/// </summary>
		static Delegate GetForceRecreateAccsSessionHandler ()
		{
			if (cb_forceRecreateAccsSession == null)
				cb_forceRecreateAccsSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceRecreateAccsSession);
			return cb_forceRecreateAccsSession;
		}

		/// <summary>
		/// Java-side entry that forwards to the virtual C# method.
		/// </summary>
		static void n_ForceRecreateAccsSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceRecreateAccsSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method with no arguments, unlike the static CheckAndStartAccsSession, which
		/// needs no instance.
		/// </summary>
		[Register ("forceRecreateAccsSession", "()V", "GetForceRecreateAccsSessionHandler")]
		public virtual unsafe void ForceRecreateAccsSession ()
		{
			const string __id = "forceRecreateAccsSession.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the get overload taking HttpUrl, TypeLevel and long.
		/// </summary>
		static Delegate cb_get_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for this get overload. Each overload of get has its own connector and cache,
		/// because the delegate shape follows the parameter types.
		/// </summary>
		static Delegate GetGet_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_JHandler ()
		{
			if (cb_get_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J == null)
				cb_get_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_Get_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J);
			return cb_get_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J;
		}

		/// <summary>
		/// Java-side entry for get(HttpUrl, TypeLevel, long). Both object handles are wrapped
		/// without ownership before the virtual Get is called.
		/// </summary>
		static IntPtr n_Get_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Util.HttpUrl p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Util.HttpUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// TypeLevel is the nested Java class ConnType$TypeLevel; the $ in the signature marks
			// the nesting.
			global::Anet.Channel.Entity.ConnType.TypeLevel p1 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.Get (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java has four get overloads here. They differ in the first parameter (HttpUrl or String)
		/// and in the second (TypeLevel, int, or none). Because HttpUrl and string are unrelated
		/// types, a call such as Get(null, level, 0) matches both Get(HttpUrl, TypeLevel, long) and
		/// Get(string, TypeLevel, long) and fails to compile as ambiguous, so a null first argument
		/// needs a cast.
		/// </summary>
		[Register ("get", "(Lanet/channel/util/HttpUrl;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;", "GetGet_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_JHandler")]
		public virtual unsafe global::Anet.Channel.NewSession Get (global::Anet.Channel.Util.HttpUrl p0, global::Anet.Channel.Entity.ConnType.TypeLevel p1, long p2)
		{
			const string __id = "get.(Lanet/channel/util/HttpUrl;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// TypeLevel is an object, not an enum value, so it is passed as a handle and a
				// null becomes a zero handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// The returned Java Session arrives as a local reference, which is wrapped on the
				// next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments are held until the call returns; p2 is a primitive long.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for the get overload taking HttpUrl, int and long.
		/// </summary>
		static Delegate cb_get_Lanet_channel_util_HttpUrl_IJ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for get(HttpUrl, int, long). Its delegate shape matches the one for A, minus
		/// the callback parameter.
		/// </summary>
		static Delegate GetGet_Lanet_channel_util_HttpUrl_IJHandler ()
		{
			if (cb_get_Lanet_channel_util_HttpUrl_IJ == null)
				cb_get_Lanet_channel_util_HttpUrl_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, IntPtr>) n_Get_Lanet_channel_util_HttpUrl_IJ);
			return cb_get_Lanet_channel_util_HttpUrl_IJ;
		}

		/// <summary>
		/// Java-side entry that wraps only p0. The int and long arrive by value and are passed
		/// straight through.
		/// </summary>
		static IntPtr n_Get_Lanet_channel_util_HttpUrl_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Util.HttpUrl p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Util.HttpUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.Get (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("get", "(Lanet/channel/util/HttpUrl;IJ)Lanet/channel/Session;", "GetGet_Lanet_channel_util_HttpUrl_IJHandler")]
		public virtual unsafe global::Anet.Channel.NewSession Get (global::Anet.Channel.Util.HttpUrl p0, int p1, long p2)
		{
			const string __id = "get.(Lanet/channel/util/HttpUrl;IJ)Lanet/channel/Session;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p0 is an object here, so it is the only argument kept alive.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the get overload taking a String, a TypeLevel and a long.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_JHandler ()
		{
			if (cb_get_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J == null)
				cb_get_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_Get_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J);
			return cb_get_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J;
		}

		/// <summary>
		/// Java-side entry: GetString copies the Java string into a managed string. DoNotTransfer
		/// leaves the caller's reference untouched.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Entity.ConnType.TypeLevel p1 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.Get (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as the HttpUrl overload, but the first parameter is a Java String, so it is
		/// marshalled by value instead of by object handle.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;", "GetGet_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_JHandler")]
		public virtual unsafe global::Anet.Channel.NewSession Get (string p0, global::Anet.Channel.Entity.ConnType.TypeLevel p1, long p2)
		{
			const string __id = "get.(Ljava/lang/String;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;";
			// The Java string is created before the try. If creating it throws, there is no
			// reference to delete; once it exists, the finally block always deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference after the call keeps references from piling up on
				// the calling thread across repeated calls. This happens even when Java threw. p1
				// is still held by KeepAlive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument get overload taking a String and a long.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_JHandler ()
		{
			if (cb_get_Ljava_lang_String_J == null)
				cb_get_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_Get_Ljava_lang_String_J);
			return cb_get_Ljava_lang_String_J;
		}

		/// <summary>
		/// Java-side entry: it copies the string and passes the long through to the virtual Get.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.Get (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The shortest get overload has no level or int selector; the Java signature carries only
		/// the String and the J long.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;J)Lanet/channel/Session;", "GetGet_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Anet.Channel.NewSession Get (string p0, long p1)
		{
			const string __id = "get.(Ljava/lang/String;J)Lanet/channel/Session;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, matching the two Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No object arguments are passed, so only the string reference needs cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A static lookup taking a Config. It is separate from the Instance property, which calls
		/// the no-argument getInstance, and the empty connector means it cannot be overridden.
		/// </summary>
		[Register ("getInstance", "(Lanet/channel/Config;)Lanet/channel/SessionCenter;", "")]
		public static unsafe global::Anet.Channel.SessionCenter GetInstance (global::Anet.Channel.Config p0)
		{
			const string __id = "getInstance.(Lanet/channel/Config;)Lanet/channel/SessionCenter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static invocation passes no `this`; the returned instance is wrapped and its
				// local reference released.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A static getInstance overload taking a String. Its argument is created as a Java string
		/// and deleted after the call.
		/// </summary>
		[Register ("getInstance", "(Ljava/lang/String;)Lanet/channel/SessionCenter;", "")]
		public static unsafe global::Anet.Channel.SessionCenter GetInstance (string p0)
		{
			const string __id = "getInstance.(Ljava/lang/String;)Lanet/channel/SessionCenter;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same static call path as the Config overload; only the argument marshalling
				// differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getThrowsException(HttpUrl, TypeLevel, long).
		/// </summary>
		static Delegate cb_getThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for this overload. The getThrowsException family mirrors the four get
		/// overloads, with the same parameters and return type under a different Java name.
		/// </summary>
		static Delegate GetGetThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_JHandler ()
		{
			if (cb_getThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J == null)
				cb_getThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J);
			return cb_getThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J;
		}

		/// <summary>
		/// Java-side entry: wraps both object handles without ownership, calls the virtual method
		/// and returns a new local reference.
		/// </summary>
		static IntPtr n_GetThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Util.HttpUrl p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Util.HttpUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Entity.ConnType.TypeLevel p1 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.GetThrowsException (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Any Java exception from getThrowsException is raised in C# from the invoke call; the
		/// finally block still keeps the arguments alive until then.
		/// </summary>
		[Register ("getThrowsException", "(Lanet/channel/util/HttpUrl;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;", "GetGetThrowsException_Lanet_channel_util_HttpUrl_Lanet_channel_entity_ConnType_TypeLevel_JHandler")]
		public virtual unsafe global::Anet.Channel.NewSession GetThrowsException (global::Anet.Channel.Util.HttpUrl p0, global::Anet.Channel.Entity.ConnType.TypeLevel p1, long p2)
		{
			const string __id = "getThrowsException.(Lanet/channel/util/HttpUrl;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments stay reachable until the JNI call completes.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for getThrowsException(HttpUrl, int, long).
		/// </summary>
		static Delegate cb_getThrowsException_Lanet_channel_util_HttpUrl_IJ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int-selector overload of getThrowsException.
		/// </summary>
		static Delegate GetGetThrowsException_Lanet_channel_util_HttpUrl_IJHandler ()
		{
			if (cb_getThrowsException_Lanet_channel_util_HttpUrl_IJ == null)
				cb_getThrowsException_Lanet_channel_util_HttpUrl_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, IntPtr>) n_GetThrowsException_Lanet_channel_util_HttpUrl_IJ);
			return cb_getThrowsException_Lanet_channel_util_HttpUrl_IJ;
		}

		/// <summary>
		/// Java-side entry: only p0 needs wrapping, since p1 and p2 are primitives.
		/// </summary>
		static IntPtr n_GetThrowsException_Lanet_channel_util_HttpUrl_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Util.HttpUrl p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Util.HttpUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.GetThrowsException (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same parameter list as Get(HttpUrl, int, long); only the Java method name in the id
		/// differs.
		/// </summary>
		[Register ("getThrowsException", "(Lanet/channel/util/HttpUrl;IJ)Lanet/channel/Session;", "GetGetThrowsException_Lanet_channel_util_HttpUrl_IJHandler")]
		public virtual unsafe global::Anet.Channel.NewSession GetThrowsException (global::Anet.Channel.Util.HttpUrl p0, int p1, long p2)
		{
			const string __id = "getThrowsException.(Lanet/channel/util/HttpUrl;IJ)Lanet/channel/Session;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p0 is an object, so only it is kept alive.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getThrowsException(String, TypeLevel, long).
		/// </summary>
		static Delegate cb_getThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the String and TypeLevel overload.
		/// </summary>
		static Delegate GetGetThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_JHandler ()
		{
			if (cb_getThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J == null)
				cb_getThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J);
			return cb_getThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J;
		}

		/// <summary>
		/// Java-side entry: copies the string, wraps the TypeLevel and calls the virtual method.
		/// </summary>
		static IntPtr n_GetThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Entity.ConnType.TypeLevel p1 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.GetThrowsException (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the matching Get overload, a null first argument here is ambiguous with the HttpUrl
		/// overload unless it is cast.
		/// </summary>
		[Register ("getThrowsException", "(Ljava/lang/String;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;", "GetGetThrowsException_Ljava_lang_String_Lanet_channel_entity_ConnType_TypeLevel_JHandler")]
		public virtual unsafe global::Anet.Channel.NewSession GetThrowsException (string p0, global::Anet.Channel.Entity.ConnType.TypeLevel p1, long p2)
		{
			const string __id = "getThrowsException.(Ljava/lang/String;Lanet/channel/entity/ConnType$TypeLevel;J)Lanet/channel/Session;";
			// The string reference is created before the try, so the finally block only runs
			// cleanup for a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted and p1 is kept alive, covering both kinds of
				// reference-type argument.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for getThrowsException(String, long).
		/// </summary>
		static Delegate cb_getThrowsException_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument getThrowsException overload.
		/// </summary>
		static Delegate GetGetThrowsException_Ljava_lang_String_JHandler ()
		{
			if (cb_getThrowsException_Ljava_lang_String_J == null)
				cb_getThrowsException_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetThrowsException_Ljava_lang_String_J);
			return cb_getThrowsException_Ljava_lang_String_J;
		}

		/// <summary>
		/// Java-side entry: copies the string and forwards the long unchanged.
		/// </summary>
		static IntPtr n_GetThrowsException_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.NewSession __ret = __this.GetThrowsException (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two-argument variant with no level selector, mirroring Get(string, long).
		/// </summary>
		[Register ("getThrowsException", "(Ljava/lang/String;J)Lanet/channel/Session;", "GetGetThrowsException_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Anet.Channel.NewSession GetThrowsException (string p0, long p1)
		{
			const string __id = "getThrowsException.(Ljava/lang/String;J)Lanet/channel/Session;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.NewSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string needs releasing; the long is passed by value.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Four static init overloads follow, each taking an Android Context first. They differ in
		/// whether they also take a Config, a String, or a String plus an ENV.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0)
		{
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A static void call: it passes the argument array but no instance.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Overload that also takes a Config; both objects are passed by handle.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Lanet/channel/Config;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, global::Anet.Channel.Config p1)
		{
			const string __id = "init.(Landroid/content/Context;Lanet/channel/Config;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null Config is sent as a zero handle, like any other object argument here.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Overload taking a String after the Context; the string becomes a Java local reference.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, string p1)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;)V";
			// Created before the try so that the finally block only deletes a reference that was
			// actually made.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The string reference is released and the Context is kept alive until the call is
				// done.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The widest init overload, taking a Context, a String and an ENV in that order.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Lanet/channel/entity/ENV;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, string p1, global::Anet.Channel.Entity.ENV p2)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Lanet/channel/entity/ENV;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// ENV is a Java object, so it is passed by handle; a null ENV becomes a zero
				// handle.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Cleanup covers all three arguments: the string is deleted, while the Context and
				// ENV are kept alive.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an override of RegisterPublicKey.
		/// </summary>
		static Delegate cb_registerPublicKey_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in RegisterPublicKey's Register attribute.
		/// </summary>
		static Delegate GetRegisterPublicKey_Ljava_lang_String_IHandler ()
		{
			if (cb_registerPublicKey_Ljava_lang_String_I == null)
				cb_registerPublicKey_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterPublicKey_Ljava_lang_String_I);
			return cb_registerPublicKey_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-side entry: copies the string and passes the int through to the virtual method.
		/// </summary>
		static void n_RegisterPublicKey_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPublicKey (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java signature takes a String and an int (I) and returns void.
		/// </summary>
		[Register ("registerPublicKey", "(Ljava/lang/String;I)V", "GetRegisterPublicKey_Ljava_lang_String_IHandler")]
		public virtual unsafe void RegisterPublicKey (string p0, int p1)
		{
			const string __id = "registerPublicKey.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Dispatch follows the same virtual or non-virtual rule as the other instance
				// calls, depending on whether `this` is exactly SessionCenter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an override of RegisterSessionInfo.
		/// </summary>
		static Delegate cb_registerSessionInfo_Lanet_channel_SessionInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in RegisterSessionInfo's Register attribute.
		/// </summary>
		static Delegate GetRegisterSessionInfo_Lanet_channel_SessionInfo_Handler ()
		{
			if (cb_registerSessionInfo_Lanet_channel_SessionInfo_ == null)
				cb_registerSessionInfo_Lanet_channel_SessionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterSessionInfo_Lanet_channel_SessionInfo_);
			return cb_registerSessionInfo_Lanet_channel_SessionInfo_;
		}

		/// <summary>
		/// Java-side entry: wraps the SessionInfo handle without ownership before calling the
		/// virtual method.
		/// </summary>
		static void n_RegisterSessionInfo_Lanet_channel_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.SessionInfo p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterSessionInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a SessionInfo object, whereas UnregisterSessionInfo below takes a String, so the
		/// two are not mirror images in their arguments.
		/// </summary>
		[Register ("registerSessionInfo", "(Lanet/channel/SessionInfo;)V", "GetRegisterSessionInfo_Lanet_channel_SessionInfo_Handler")]
		public virtual unsafe void RegisterSessionInfo (global::Anet.Channel.SessionInfo p0)
		{
			const string __id = "registerSessionInfo.(Lanet/channel/SessionInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the SessionInfo wrapper reachable until Java returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an override of SwitchEnv.
		/// </summary>
		static Delegate cb_switchEnv_Lanet_channel_entity_ENV_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SwitchEnv's Register attribute.
		/// </summary>
		static Delegate GetSwitchEnv_Lanet_channel_entity_ENV_Handler ()
		{
			if (cb_switchEnv_Lanet_channel_entity_ENV_ == null)
				cb_switchEnv_Lanet_channel_entity_ENV_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SwitchEnv_Lanet_channel_entity_ENV_);
			return cb_switchEnv_Lanet_channel_entity_ENV_;
		}

		/// <summary>
		/// Java-side entry: wraps the ENV handle and calls the virtual SwitchEnv.
		/// </summary>
		static void n_SwitchEnv_Lanet_channel_entity_ENV_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Entity.ENV p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ENV> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SwitchEnv (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method taking an ENV. It sits beside the static SwitchEnvironment, which takes
		/// the same argument type but needs no instance and cannot be overridden.
		/// </summary>
		[Register ("switchEnv", "(Lanet/channel/entity/ENV;)V", "GetSwitchEnv_Lanet_channel_entity_ENV_Handler")]
		public virtual unsafe void SwitchEnv (global::Anet.Channel.Entity.ENV p0)
		{
			const string __id = "switchEnv.(Lanet/channel/entity/ENV;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static counterpart with an empty connector, so there is no Java-to-C# path for it.
		/// </summary>
		[Register ("switchEnvironment", "(Lanet/channel/entity/ENV;)V", "")]
		public static unsafe void SwitchEnvironment (global::Anet.Channel.Entity.ENV p0)
		{
			const string __id = "switchEnvironment.(Lanet/channel/entity/ENV;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static dispatch with a single ENV argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an override of UnregisterSessionInfo.
		/// </summary>
		static Delegate cb_unregisterSessionInfo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in UnregisterSessionInfo's Register attribute.
		/// </summary>
		static Delegate GetUnregisterSessionInfo_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterSessionInfo_Ljava_lang_String_ == null)
				cb_unregisterSessionInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterSessionInfo_Ljava_lang_String_);
			return cb_unregisterSessionInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry: copies the Java string into a managed string and calls the virtual
		/// method.
		/// </summary>
		static void n_UnregisterSessionInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.SessionCenter __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterSessionInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a String where RegisterSessionInfo takes a SessionInfo object.
		/// </summary>
		[Register ("unregisterSessionInfo", "(Ljava/lang/String;)V", "GetUnregisterSessionInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterSessionInfo (string p0)
		{
			const string __id = "unregisterSessionInfo.(Ljava/lang/String;)V";
			// The string reference is created before the try and deleted in the finally, the same
			// pattern used by every string-taking call here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

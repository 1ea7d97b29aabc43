/*
 * Wraps the Java class anet/channel/Config and its nested Builder for C#. Config is sealed and has
 * no public constructor, so callers get instances from DefaultConfig, GetConfig, GetConfigByTag or
 * Builder.Build; its read-only properties call Java getters nonvirtually. Builder can be
 * subclassed, so each setter is virtual and has a static callback pair: a Get…Handler that creates
 * and caches a delegate on first use, and an n_ method. Java calls the n_ method, which finds the
 * managed Builder, converts the arguments and runs the C# method. Setters return a Builder, so
 * calls can be chained before ending with Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel']/class[@name='Config']"
	[global::Android.Runtime.Register ("anet/channel/Config", DoNotGenerateAcw=true)]
	public sealed partial class Config : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel']/class[@name='Config']/field[@name='DEFAULT_CONFIG']"
		[global::Android.Runtime.Register ("DEFAULT_CONFIG")]
		public static global::Anet.Channel.Config? DefaultConfig {
			// Reads the static Java field on every access instead of caching it. The key is the
			// field name, a dot, then its JNI type "Lanet/channel/Config;". GetObject wraps the
			// returned local reference and releases it, giving null when Java returns a null
			// reference.
			get {
				const string __id = "DEFAULT_CONFIG.Lanet/channel/Config;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the lookup table for every call in Config. The nested Builder declares its own
		/// table so that its lookups resolve against Config$Builder.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/Config", typeof (Config));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Because this is internal, code outside this assembly cannot wrap an arbitrary handle as
		/// a Config. Callers receive instances only as wrappers around handles that Java returns.
		/// </summary>
		internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config']/method[@name='getAppkey' and count(parameter)=0]"
		public unsafe string? Appkey {
			[global::Android.Runtime.Register ("getAppkey", "()Ljava/lang/String;", "GetGetAppkeyHandler")]
			get {
				const string __id = "getAppkey.()Ljava/lang/String;";
				// Config is sealed, so no managed override can exist and the getter calls the Java
				// method nonvirtually. Because of TransferLocalRef, JNIEnv.GetString copies the
				// Java string and frees the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config']/method[@name='getEnv' and count(parameter)=0]"
		public unsafe global::Anet.Channel.Entity.ENV? Env {
			[global::Android.Runtime.Register ("getEnv", "()Lanet/channel/entity/ENV;", "GetGetEnvHandler")]
			get {
				const string __id = "getEnv.()Lanet/channel/entity/ENV;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned object is wrapped as ENV. A null handle gives null, which matches
				// the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ENV> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config']/method[@name='getSecurity' and count(parameter)=0]"
		public unsafe global::Anet.Channel.Security.ISecurity? Security {
			[global::Android.Runtime.Register ("getSecurity", "()Lanet/channel/security/ISecurity;", "GetGetSecurityHandler")]
			get {
				const string __id = "getSecurity.()Lanet/channel/security/ISecurity;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is typed as the ISecurity interface, so GetObject yields a wrapper
				// that calls through that interface, whatever Java class stands behind it.
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Security.ISecurity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config']/method[@name='getTag' and count(parameter)=0]"
		public unsafe string? Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// Replaces object.ToString with the Java toString, so C# string formatting and
			// debugger views show the Java text.
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config']/method[@name='getConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='anet.channel.entity.ENV']]"
		[global::Android.Runtime.Register ("getConfig", "(Ljava/lang/String;Lanet/channel/entity/ENV;)Lanet/channel/Config;", "")]
		public static unsafe global::Anet.Channel.Config? GetConfig (string? p0, global::Anet.Channel.Entity.ENV? p1)
		{
			// Fills two argument slots. The string becomes a local reference that is freed in
			// finally. ENV passes its existing handle, or IntPtr.Zero for null, without creating a
			// new reference.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getConfig.(Ljava/lang/String;Lanet/channel/entity/ENV;)Lanet/channel/Config;", __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive holds the ENV wrapper until the Java call has returned. Without it,
				// the garbage collector could finalize the wrapper and release its handle while
				// Java still used it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config']/method[@name='getConfigByTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConfigByTag", "(Ljava/lang/String;)Lanet/channel/Config;", "")]
		public static unsafe global::Anet.Channel.Config? GetConfigByTag (string? p0)
		{
			// Follows the same flow as GetConfig with only one string argument. If Java returns a
			// null reference, the result is null rather than a wrapper.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getConfigByTag.(Ljava/lang/String;)Lanet/channel/Config;", __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']"
		[global::Android.Runtime.Register ("anet/channel/Config$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder has its own lookup table, bound to the nested Java class name
			/// "anet/channel/Config$Builder" with the dollar sign that JNI uses.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/Config$Builder", typeof (Builder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder. Subclasses and the runtime use this constructor when
			/// a Java object already exists.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']/constructor[@name='Config.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, for example by a subclass, no second Java
				// Builder is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			/// <summary>
			/// Caches the delegate for the Java-to-C# path of build. It stays null until the
			/// handler named in Build's Register attribute is first requested, and is reused after
			/// that.
			/// </summary>
			static Delegate? cb_build;
			static Delegate GetBuildHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_Build so that a managed exception is
				// handled at the JNI boundary instead of escaping into Java frames.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_Build));
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// This is the entry point Java calls for build on a managed subclass. The Java
				// this pointer is looked up with DoNotTransfer because the caller still owns it.
				// Build then runs on the managed object, and ToLocalJniHandle returns a fresh
				// local reference for Java to take.
				var __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lanet/channel/Config;", "GetBuildHandler")]
			public virtual unsafe global::Anet.Channel.Config? Build ()
			{
				const string __id = "build.()Lanet/channel/Config;";
				// Unlike the nonvirtual calls in Config, this uses virtual invocation, so an
				// override of build further down the class chain takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_setAppSecret_Ljava_lang_String_;
			static Delegate GetSetAppSecret_Ljava_lang_String_Handler ()
			{
				// Creates the delegate for setAppSecret on first use and reuses it on every later
				// request, as GetBuildHandler does.
				if (cb_setAppSecret_Ljava_lang_String_ == null)
					cb_setAppSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetAppSecret_Ljava_lang_String_));
				return cb_setAppSecret_Ljava_lang_String_;
			}

			static IntPtr n_SetAppSecret_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string argument is copied into a C# string with DoNotTransfer, because
				// its local reference belongs to the Java caller and must not be freed here.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAppSecret (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']/method[@name='setAppSecret' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAppSecret", "(Ljava/lang/String;)Lanet/channel/Config$Builder;", "GetSetAppSecret_Ljava_lang_String_Handler")]
			public virtual unsafe global::Anet.Channel.Config.Builder? SetAppSecret (string? p0)
			{
				const string __id = "setAppSecret.(Ljava/lang/String;)Lanet/channel/Config$Builder;";
				// The argument's local reference is deleted in finally whether or not the Java
				// call throws. The Builder used for chaining is whatever Java returns, wrapped by
				// GetObject.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_setAppkey_Ljava_lang_String_;
			static Delegate GetSetAppkey_Ljava_lang_String_Handler ()
			{
				// Caches the setAppkey delegate the same way. The delegate type takes the JNI
				// environment, this and one argument, and returns a handle.
				if (cb_setAppkey_Ljava_lang_String_ == null)
					cb_setAppkey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetAppkey_Ljava_lang_String_));
				return cb_setAppkey_Ljava_lang_String_;
			}

			static IntPtr n_SetAppkey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// As in the other string callbacks, the Java caller keeps ownership of its string
				// reference.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAppkey (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']/method[@name='setAppkey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAppkey", "(Ljava/lang/String;)Lanet/channel/Config$Builder;", "GetSetAppkey_Ljava_lang_String_Handler")]
			public virtual unsafe global::Anet.Channel.Config.Builder? SetAppkey (string? p0)
			{
				const string __id = "setAppkey.(Ljava/lang/String;)Lanet/channel/Config$Builder;";
				// Has the same shape as SetAppSecret: one string slot, a virtual Java call, and
				// cleanup of the local reference in finally.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_setAuthCode_Ljava_lang_String_;
			static Delegate GetSetAuthCode_Ljava_lang_String_Handler ()
			{
				// Caches the setAuthCode delegate after its first creation.
				if (cb_setAuthCode_Ljava_lang_String_ == null)
					cb_setAuthCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetAuthCode_Ljava_lang_String_));
				return cb_setAuthCode_Ljava_lang_String_;
			}

			static IntPtr n_SetAuthCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a C# string without taking its reference.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAuthCode (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']/method[@name='setAuthCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAuthCode", "(Ljava/lang/String;)Lanet/channel/Config$Builder;", "GetSetAuthCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Anet.Channel.Config.Builder? SetAuthCode (string? p0)
			{
				const string __id = "setAuthCode.(Ljava/lang/String;)Lanet/channel/Config$Builder;";
				// Has the same shape as SetAppkey. A null C# string is passed through as the
				// nullable parameter allows.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_setEnv_Lanet_channel_entity_ENV_;
			static Delegate GetSetEnv_Lanet_channel_entity_ENV_Handler ()
			{
				// Caches the setEnv delegate. Its argument is an object handle rather than a
				// string.
				if (cb_setEnv_Lanet_channel_entity_ENV_ == null)
					cb_setEnv_Lanet_channel_entity_ENV_ = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetEnv_Lanet_channel_entity_ENV_));
				return cb_setEnv_Lanet_channel_entity_ENV_;
			}

			static IntPtr n_SetEnv_Lanet_channel_entity_ENV_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The ENV argument is wrapped with DoNotTransfer, so the Java caller keeps its
				// reference and no string copy is made.
				var p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ENV> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetEnv (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']/method[@name='setEnv' and count(parameter)=1 and parameter[1][@type='anet.channel.entity.ENV']]"
			[global::Android.Runtime.Register ("setEnv", "(Lanet/channel/entity/ENV;)Lanet/channel/Config$Builder;", "GetSetEnv_Lanet_channel_entity_ENV_Handler")]
			public virtual unsafe global::Anet.Channel.Config.Builder? SetEnv (global::Anet.Channel.Entity.ENV? p0)
			{
				const string __id = "setEnv.(Lanet/channel/entity/ENV;)Lanet/channel/Config$Builder;";
				// There is no string to free here. The finally block only keeps the ENV wrapper
				// alive so its handle outlives the Java call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the ENV wrapper's existing handle, or IntPtr.Zero when the argument
					// is null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_setTag_Ljava_lang_String_;
			static Delegate GetSetTag_Ljava_lang_String_Handler ()
			{
				// Caches the setTag delegate after its first creation.
				if (cb_setTag_Ljava_lang_String_ == null)
					cb_setTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetTag_Ljava_lang_String_));
				return cb_setTag_Ljava_lang_String_;
			}

			static IntPtr n_SetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the tag string from Java without taking ownership of its reference.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTag (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel']/class[@name='Config.Builder']/method[@name='setTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setTag", "(Ljava/lang/String;)Lanet/channel/Config$Builder;", "GetSetTag_Ljava_lang_String_Handler")]
			public virtual unsafe global::Anet.Channel.Config.Builder? SetTag (string? p0)
			{
				const string __id = "setTag.(Ljava/lang/String;)Lanet/channel/Config$Builder;";
				// Works like the other string setters: the local reference is freed in finally,
				// and the returned Builder allows further chained calls before Build.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}

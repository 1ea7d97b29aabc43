/*
 * Wraps a Java login-request object as a managed peer, so C# code can read and write its five
 * values through properties that each forward to the matching Java getter or setter over JNI. The
 * cb_ delegates and n_ methods carry calls the other way. When a managed subclass overrides a
 * property, the runtime asks the named Get...Handler for a delegate, and Java calls the n_ method,
 * which finds the managed peer and uses the same property. Every member shares the static _members
 * table, which caches the Java class and method lookups. String values cross as JNI local
 * references that are created and released around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {
	
	
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameLoginRequest']"
	[global::Android.Runtime.Register("com/galvorio/hms/support/api/entity/game/GameLoginRequest", DoNotGenerateAcw=true)]
	public class GameLoginRequest : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {
		/// <summary>
		/// Binds this type to the named Java class. Every constructor and property finds its Java
		/// method through this table by a "name.signature" id, so the class path must match the
		/// Java class exactly or those lookups fail.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/hms/support/api/entity/game/GameLoginRequest", typeof (GameLoginRequest));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cached peer type that _members
		/// resolved.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning the shared table lets the base invocation code resolve methods against this
		/// Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// Together with ThresholdType, this reports this binding's Java class and managed type to
		/// the base runtime for dispatching calls made on subclasses.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected GameLoginRequest (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameLoginRequest']/constructor[@name='GameLoginRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GameLoginRequest () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			
			// Passing the runtime type rather than GameLoginRequest lets a managed subclass get
			// its own Java-side type; the null argument list matches the no-argument "()V"
			// constructor.
			var __ho = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to this peer, which keeps its own
			// reference and releases the local one.
			SetHandle (__ho.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction only after the handle is set, so any callback into this peer
			// during the Java constructor can already find it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Delegate cache, one field per Java accessor. Each stays null until its handler method is
		/// first asked for it, then it is reused.
		/// </summary>
		static global::System.Delegate cb_getCpID;
		static global::System.Delegate cb_setCpID_Ljava_lang_String_;
		static global::System.Delegate cb_getFlag;
		static global::System.Delegate cb_setFlag_I;
		static global::System.Delegate cb_getHmsSdkVersionName;
		static global::System.Delegate cb_setHmsSdkVersionName_Ljava_lang_String_;
		static global::System.Delegate cb_getIsForceLogin;
		static global::System.Delegate cb_setIsForceLogin_I;
		static global::System.Delegate cb_getPlayerId;
		static global::System.Delegate cb_setPlayerId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CpID getter. The runtime calls it when
		/// registering native methods for an overriding subclass. It builds the delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetCpIDHandler ()
		{
			if (cb_getCpID == null)
				cb_getCpID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCpID);
			return cb_getCpID;
		}

		/// <summary>
		/// Java calls this with its env and object reference. GetObject finds the managed peer
		/// without taking the reference (DoNotTransfer), reads the possibly overridden CpID, and
		/// returns it as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetCpID (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CpID);
		}

		static Delegate GetSetCpID_Ljava_lang_String_Handler ()
		{
			if (cb_setCpID_Ljava_lang_String_ == null)
				cb_setCpID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCpID_Ljava_lang_String_);
			return cb_setCpID_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string belongs to the caller, so it is converted with DoNotTransfer
		/// and not freed here before assigning through the virtual property.
		/// </summary>
		static void n_SetCpID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CpID = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameLoginRequest']/method[@name='setCpID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string CpID {
			// The Java name, the JNI signature and the handler name here must all agree with the
			// Java class, or registration and calls fail.
			[global::Android.Runtime.Register ("getCpID", "()Ljava/lang/String;", "GetGetCpIDHandler")]
			get {
				// The "name.signature" key that _members uses to look up and cache the Java method
				// ID.
				const string __id = "getCpID.()Ljava/lang/String;";
				// Virtual invocation, so an override in a Java subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and frees its local reference in the same
				// step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCpID", "(Ljava/lang/String;)V", "GetSetCpID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCpID.(Ljava/lang/String;)V";
				// Creates a Java string local reference that exists only for the duration of this
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument array on the stack, which matches the single parameter in
					// the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so repeated sets do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetFlagHandler ()
		{
			if (cb_getFlag == null)
				cb_getFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlag);
			return cb_getFlag;
		}

		/// <summary>
		/// Ints cross JNI as plain values, so no string conversion or reference cleanup is needed.
		/// </summary>
		static int n_GetFlag (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Flag;
		}

		static Delegate GetSetFlag_IHandler ()
		{
			if (cb_setFlag_I == null)
				cb_setFlag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlag_I);
			return cb_setFlag_I;
		}

		/// <summary>
		/// Applies the Java-supplied int to the managed peer through the virtual property.
		/// </summary>
		static void n_SetFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flag = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameLoginRequest']/method[@name='setFlag' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Flag {
			[global::Android.Runtime.Register ("getFlag", "()I", "GetGetFlagHandler")]
			get {
				const string __id = "getFlag.()I";
				// Same virtual dispatch as the string getters, but the result is a raw int with
				// nothing to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setFlag", "(I)V", "GetSetFlag_IHandler")]
			set {
				const string __id = "setFlag.(I)V";
				// No try/finally is needed here because the argument holds no JNI reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for HmsSdkVersionName overrides; it follows the same lazy caching as the CpID
		/// handler.
		/// </summary>
		static Delegate GetGetHmsSdkVersionNameHandler ()
		{
			if (cb_getHmsSdkVersionName == null)
				cb_getHmsSdkVersionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHmsSdkVersionName);
			return cb_getHmsSdkVersionName;
		}

		static IntPtr n_GetHmsSdkVersionName (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new Java string that the calling Java code takes over.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HmsSdkVersionName);
		}

		static Delegate GetSetHmsSdkVersionName_Ljava_lang_String_Handler ()
		{
			if (cb_setHmsSdkVersionName_Ljava_lang_String_ == null)
				cb_setHmsSdkVersionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHmsSdkVersionName_Ljava_lang_String_);
			return cb_setHmsSdkVersionName_Ljava_lang_String_;
		}

		static void n_SetHmsSdkVersionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The converted string is assigned through the virtual property, so a managed override
			// sees it.
			__this.HmsSdkVersionName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameLoginRequest']/method[@name='setHmsSdkVersionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string HmsSdkVersionName {
			[global::Android.Runtime.Register ("getHmsSdkVersionName", "()Ljava/lang/String;", "GetGetHmsSdkVersionNameHandler")]
			get {
				const string __id = "getHmsSdkVersionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the returned local reference after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHmsSdkVersionName", "(Ljava/lang/String;)V", "GetSetHmsSdkVersionName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHmsSdkVersionName.(Ljava/lang/String;)V";
				// Same create, call and free pattern as the CpID setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument string whether or not the Java call threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for IsForceLogin overrides; it is built once and reused.
		/// </summary>
		static Delegate GetGetIsForceLoginHandler ()
		{
			if (cb_getIsForceLogin == null)
				cb_getIsForceLogin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIsForceLogin);
			return cb_getIsForceLogin;
		}

		static int n_GetIsForceLogin (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the int straight from the managed peer for Java.
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsForceLogin;
		}

		static Delegate GetSetIsForceLogin_IHandler ()
		{
			if (cb_setIsForceLogin_I == null)
				cb_setIsForceLogin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIsForceLogin_I);
			return cb_setIsForceLogin_I;
		}

		static void n_SetIsForceLogin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsForceLogin = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameLoginRequest']/method[@name='setIsForceLogin' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int IsForceLogin {
			[global::Android.Runtime.Register ("getIsForceLogin", "()I", "GetGetIsForceLoginHandler")]
			get {
				const string __id = "getIsForceLogin.()I";
				// The int comes back directly, with no reference bookkeeping.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setIsForceLogin", "(I)V", "GetSetIsForceLogin_IHandler")]
			set {
				const string __id = "setIsForceLogin.(I)V";
				// The stack slot holds the raw int value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for PlayerId overrides, with the same lazy caching as the others.
		/// </summary>
		static Delegate GetGetPlayerIdHandler ()
		{
			if (cb_getPlayerId == null)
				cb_getPlayerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerId);
			return cb_getPlayerId;
		}

		static IntPtr n_GetPlayerId (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed PlayerId into a new Java string for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayerId);
		}

		static Delegate GetSetPlayerId_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayerId_Ljava_lang_String_ == null)
				cb_setPlayerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayerId_Ljava_lang_String_);
			return cb_setPlayerId_Ljava_lang_String_;
		}

		static void n_SetPlayerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GameLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts with DoNotTransfer because Java still owns the incoming reference.
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayerId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameLoginRequest']/method[@name='setPlayerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string PlayerId {
			[global::Android.Runtime.Register ("getPlayerId", "()Ljava/lang/String;", "GetGetPlayerIdHandler")]
			get {
				const string __id = "getPlayerId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java result and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlayerId", "(Ljava/lang/String;)V", "GetSetPlayerId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPlayerId.(Ljava/lang/String;)V";
				// The local reference is released in the finally block below, after the Java
				// setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument string even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}

/*
 * Maps a Java response object derived from AbstractMessageEntity onto managed properties: two
 * integers, LimitTimes and StatusCode, and one string, PackageName. The integer properties go
 * straight through JNI as 32-bit values, with no references to create or free. PackageName builds
 * and releases a temporary Java string on every write. Each property pairs a Java-calling accessor
 * with an n_ callback, reached through a cached delegate, so that Java calls can reach a managed
 * override. The public constructor attaches the Java peer that every accessor uses.
 */
using Android.Runtime;
using Com.Galvorio.Hms.Core.Aidl;
using Java.Interop;
using System;
namespace Com.Galvorio.Hms.Support.Api.Entity.Game {
	/// <java-name>com/galvorio/hms/support/api/entity/game/RegisterGameResp</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/RegisterGameResp", DoNotGenerateAcw=true)]
	public class RegisterGameResp : global::Com.Galvorio.Hms.Core.Aidl.AbstractMessageEntity {
		/// <summary>
		/// Hides the inherited class_ref with the handle for this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table in place of the base class's.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer says whether this object now owns it.
		/// </summary>
		protected RegisterGameResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegates, one per Java accessor, each filled on first request by its matching
		/// handler.
		/// </summary>
		static Delegate cb_getLimitTimes;
		static Delegate cb_setLimitTimes_I;
		static Delegate cb_getPackageName;
		static Delegate cb_setPackageName_Ljava_lang_String_;
		static Delegate cb_getStatusCode;
		static Delegate cb_setStatusCode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='RegisterGameResp']/constructor[@name='RegisterGameResp' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RegisterGameResp ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the actual runtime type. SetHandle takes ownership of
			// the local reference, and FinishCreateInstance then completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The delegate type is Func&lt;IntPtr, IntPtr, int&gt; because getLimitTimes returns a
		/// Java int, which maps to a .NET int with no reference involved.
		/// </summary>
		static Delegate GetGetLimitTimesHandler ()
		{
			if (cb_getLimitTimes == null)
				cb_getLimitTimes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLimitTimes);
			return cb_getLimitTimes;
		}

		/// <summary>
		/// Returns the managed value straight to Java; an int needs no conversion and no reference.
		/// </summary>
		static int n_GetLimitTimes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LimitTimes;
		}

		static Delegate GetSetLimitTimes_IHandler ()
		{
			if (cb_setLimitTimes_I == null)
				cb_setLimitTimes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLimitTimes_I);
			return cb_setLimitTimes_I;
		}

		/// <summary>
		/// The int argument arrives by value, so only native__this needs resolving to its managed
		/// wrapper.
		/// </summary>
		static void n_SetLimitTimes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LimitTimes = p0;
		}

		public virtual unsafe int LimitTimes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='RegisterGameResp']/method[@name='getLimitTimes' and count(parameter)=0]"
			[Register ("getLimitTimes", "()I", "GetGetLimitTimesHandler")]
			get {
				const string __id = "getLimitTimes.()I";
				try {
					// InvokeVirtualInt32Method returns the Java int directly, so there is no
					// reference to release afterwards.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='RegisterGameResp']/method[@name='setLimitTimes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLimitTimes", "(I)V", "GetSetLimitTimes_IHandler")]
			set {
				const string __id = "setLimitTimes.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A Java int is 32 bits like the .NET int, so any value, negatives included,
					// is passed unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageName);
			return cb_getPackageName;
		}

		/// <summary>
		/// Converts the managed PackageName into a new Java string for the caller; a null value
		/// becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackageName);
		}

		static Delegate GetSetPackageName_Ljava_lang_String_Handler ()
		{
			if (cb_setPackageName_Ljava_lang_String_ == null)
				cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackageName_Ljava_lang_String_);
			return cb_setPackageName_Ljava_lang_String_;
		}

		static void n_SetPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of native_p0, so GetString copies it without deleting it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PackageName = p0;
		}

		public virtual unsafe string PackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='RegisterGameResp']/method[@name='getPackageName' and count(parameter)=0]"
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				const string __id = "getPackageName.()Ljava/lang/String;";
				try {
					// GetString takes over the returned local reference, frees it after copying,
					// and yields null for a null result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='RegisterGameResp']/method[@name='setPackageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPackageName", "(Ljava/lang/String;)V", "GetSetPackageName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPackageName.(Ljava/lang/String;)V";
				// The temporary Java string lives until the finally block below, which deletes it
				// even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
			return cb_getStatusCode;
		}

		/// <summary>
		/// Same shape as n_GetLimitTimes, for the status code.
		/// </summary>
		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusCode;
		}

		static Delegate GetSetStatusCode_IHandler ()
		{
			if (cb_setStatusCode_I == null)
				cb_setStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatusCode_I);
			return cb_setStatusCode_I;
		}

		/// <summary>
		/// Assigns through the virtual property, so a managed override sees the new status code.
		/// </summary>
		static void n_SetStatusCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StatusCode = p0;
		}

		public virtual unsafe int StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='RegisterGameResp']/method[@name='getStatusCode' and count(parameter)=0]"
			[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				const string __id = "getStatusCode.()I";
				try {
					// Reads the value from the Java object on every access; nothing is cached in
					// managed code.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='RegisterGameResp']/method[@name='setStatusCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStatusCode", "(I)V", "GetSetStatusCode_IHandler")]
			set {
				const string __id = "setStatusCode.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, setting StatusCode to 200 puts 200 in the single argument slot
					// and calls setStatusCode(I)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds the Java class name to RegisterGameResp; the constructor and every accessor go
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/RegisterGameResp", typeof (RegisterGameResp));
	}
}

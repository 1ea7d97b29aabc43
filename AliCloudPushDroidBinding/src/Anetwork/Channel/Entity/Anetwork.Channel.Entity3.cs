/*
 * Wraps a Java object that holds a string key and a string value, so managed code can create one
 * and read both strings through JNI. Java code calling getKey or getValue can also reach managed
 * overrides. The static _members binding resolves the Java class and dispatches every constructor
 * and method call. Each property getter calls the Java method and turns the returned reference
 * into a managed string. The static handler methods lazily build callback delegates that route a
 * Java call back to the virtual property on the managed wrapper.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Anetwork.Channel.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.entity']/class[@name='StringParam']"
	[global::Android.Runtime.Register ("anetwork/channel/entity/StringParam", DoNotGenerateAcw=true)]
	public partial class StringParam : global::Java.Lang.Object, global::Anetwork.Channel.Entity.IParam {
		/// <summary>
		/// Every class handle lookup and call dispatch goes through this single binding, keyed by
		/// the JNI class name, so that name must match the Java class exactly.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("anetwork/channel/entity/StringParam", typeof (StringParam));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected StringParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.entity']/class[@name='StringParam']/constructor[@name='StringParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe StringParam (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means a Java object exists for this wrapper, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both Java strings are created before the try block so that the finally block can
			// release them after the constructor call.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// GetType() passes the runtime type, so a managed subclass is created as its own
				// Java peer type. The handle must be set on this before FinishCreateInstance
				// receives this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The local references are only needed for the constructor call, so they are
				// released whether it succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		static Delegate? cb_getKey;
		#pragma warning restore 0169
		static Delegate GetGetKeyHandler ()
		{
			// The delegate is built on first use and reused for all later registrations of getKey.
			if (cb_getKey == null)
				cb_getKey = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetKey));
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller keeps ownership of the this reference
			// during the call. Reading the virtual Key returns any subclass override to Java.
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Entity.StringParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this!.Key);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.entity']/class[@name='StringParam']/method[@name='getKey' and count(parameter)=0]"
		public virtual unsafe string? Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
			
				// TransferLocalRef lets GetString release the returned local reference once it has
				// converted it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		static Delegate? cb_getValue;
		#pragma warning restore 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetValue));
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			// This mirrors n_GetKey but reads the virtual Value, so a subclass override of Value
			// is what Java receives.
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Entity.StringParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this!.Value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.entity']/class[@name='StringParam']/method[@name='getValue' and count(parameter)=0]"
		public virtual unsafe string? Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

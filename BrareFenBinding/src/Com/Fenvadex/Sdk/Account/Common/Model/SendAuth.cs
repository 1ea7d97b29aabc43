/*
 * Maps a Java class and its two nested Java classes to managed types: Request carries string
 * fields such as scope, state and redirect URI plus an int orientation field, and Response carries
 * an auth code, granted permissions and state. Every property reads or writes the Java field
 * directly through the JniPeerMembers table of its own class, keyed by the JNI name, with nested
 * classes written as Outer$Inner. Request derives from BaseReq and Response from BaseResp, and
 * each hides the inherited _members with its own, so lookups resolve against the nested Java class
 * and not its parent. Both nested types can be built empty or from an Android Bundle, and their
 * overridable getters come with static handlers through which Java reaches a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Common.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/model/SendAuth", DoNotGenerateAcw=true)]
	public class SendAuth : global::Java.Lang.Object
	{

		/// <summary>
		/// Java class handle of the outer class; the nested classes keep separate handles in their
		/// own tables.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks where this class's bindings stop, which the runtime
		/// compares with the instance's real type when forwarding calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the given reference is taken
		/// over.
		/// </summary>
		protected SendAuth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth']/constructor[@name='SendAuth' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SendAuth () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means a Java object already belongs to this instance, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass get its own Java class instead of plain SendAuth.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Setting the handle before FinishCreateInstance lets calls back from the Java
			// constructor find this instance.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Keyed by the outer JNI name; only the outer class's constructor uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/model/SendAuth", typeof (SendAuth));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']"
		[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/model/SendAuth$Request", DoNotGenerateAcw=true)]
		public class Request : global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/field[@name='optionalScope0']"
			[Register ("optionalScope0")]
			public string OptionalScope0 {
				get {
					// Read from Java on each access; TransferLocalRef lets GetString free the
					// local reference after copying the text.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("optionalScope0.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The new string's local reference is deleted in finally even if SetValue
					// throws; the Java field keeps its own reference.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("optionalScope0.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/field[@name='optionalScope1']"
			[Register ("optionalScope1")]
			public string OptionalScope1 {
				get {
					// Same read pattern as OptionalScope0, against the optionalScope1 field.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("optionalScope1.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same create, set and delete order as the OptionalScope0 setter, so no local
					// reference is left behind.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("optionalScope1.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/field[@name='redirectUri']"
			[Register ("redirectUri")]
			public string RedirectUri {
				get {
					// The Java field is read fresh each time, so changes made on the Java side
					// show here.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("redirectUri.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Writes a new Java string into redirectUri; the temporary local reference is
					// released in finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("redirectUri.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/field[@name='scope']"
			[Register ("scope")]
			public string Scope {
				get {
					// The lookup key names the field and its JNI type; a mismatch with the Java
					// declaration makes the lookup fail.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("scope.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Replaces the Java scope field with a new string built from value.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("scope.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/field[@name='state']"
			[Register ("state")]
			public string State {
				get {
					// This is the Request's own state field; Response has a separate state field
					// on a separate object, so setting one leaves the other unchanged.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("state.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Writes the Request's state field only; the local reference is deleted in
					// finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("state.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/field[@name='wapRequestedOrientation']"
			[Register ("wapRequestedOrientation")]
			public int WapRequestedOrientation {
				get {
					return _members.InstanceFields.GetInt32Value ("wapRequestedOrientation.I", this);
				}
				set {
					// Writes straight into the Java object with no managed copy.
					_members.InstanceFields.SetValue ("wapRequestedOrientation.I", this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Class handle for the nested class, from the Request table rather than
					// BaseReq's.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the nested class's own handle so threshold checks compare against Request and
			/// not BaseReq.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Request; transfer says whether the reference is taken over.
			/// </summary>
			protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/constructor[@name='SendAuth.Request' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Request () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when one is already paired with this instance.
				if (Handle != IntPtr.Zero)
					return;

				// The ()V signature selects the Java no-argument constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set first, so callbacks made during the Java constructor reach
				// this instance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/constructor[@name='SendAuth.Request' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register (".ctor", "(Landroid/os/Bundle;)V", "")]
			public unsafe Request (global::Android.OS.Bundle? bundle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the handle is already set, so one managed object never owns
				// two Java objects.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle becomes a zero handle, which the Java constructor receives as
				// null.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				// The (Landroid/os/Bundle;)V signature selects the one-Bundle constructor over the
				// no-argument one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;)V", this, __args);
				// Keeps the managed Bundle wrapper alive until the Java constructor has finished,
				// so its handle stays valid while Java uses it.
				global::System.GC.KeepAlive (bundle);
			}

			static Delegate? cb_getClientKey;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on ClientKey; builds the delegate once and caches it
			/// in cb_getClientKey.
			/// </summary>
			static Delegate GetGetClientKeyHandler ()
			{
				if (cb_getClientKey == null)
					cb_getClientKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientKey);
				return cb_getClientKey;
			}

			static IntPtr n_GetClientKey (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed peer without taking ownership of the Java caller's
				// reference.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed string is turned into a new Java string whose local reference is
				// handed back to Java as the return value.
				return JNIEnv.NewString (__this.ClientKey);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/method[@name='getClientKey' and count(parameter)=0]"
			[Register ("getClientKey", "()Ljava/lang/String;", "GetGetClientKeyHandler")]
			public virtual unsafe string ClientKey {
				get {
					// Calls the Java getClientKey and copies the result; TransferLocalRef frees
					// the returned local reference afterwards.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getClientKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getType;
#pragma warning disable 0169
			/// <summary>
			/// Shadows BaseReq's handler with one bound to Request's own n_GetType.
			/// </summary>
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
				return cb_getType;
			}

			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				// Type is overridden here, so a managed subclass of Request can override it again
				// and answer Java's getType.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Type;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Request']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			public override unsafe int Type {
				get {
					// For a managed subclass the Java getType is called non-virtually, so an
					// override calling base.Type doesn't recurse.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
				}
			}

			/// <summary>
			/// The new member hides BaseReq._members so every field and method key above resolves
			/// against SendAuth$Request.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/model/SendAuth$Request", typeof (SendAuth.Request));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Response']"
		[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/model/SendAuth$Response", DoNotGenerateAcw=true)]
		public class Response : global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Response']/field[@name='authCode']"
			[Register ("authCode")]
			public string AuthCode {
				get {
					// Read from the Java Response on each access; the local reference is freed by
					// GetString.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("authCode.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The local reference to the new string is released in finally, even when
					// SetValue fails.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("authCode.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Response']/field[@name='grantedPermissions']"
			[Register ("grantedPermissions")]
			public string GrantedPermissions {
				get {
					// Same per-access read, against the grantedPermissions field.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("grantedPermissions.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Writes a new Java string into grantedPermissions; the temporary reference is
					// dropped in finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("grantedPermissions.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Response']/field[@name='state']"
			[Register ("state")]
			public string State {
				get {
					// The Response's own state field, looked up through the Response table, not
					// the Request's.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("state.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Changes only this Response's state; a Request's state is a different field
					// on a different object.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("state.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					// Class handle for SendAuth$Response from its own table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses Response's own class handle, so threshold checks compare against Response and
			/// not BaseResp.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Response; transfer decides ownership of the reference.
			/// </summary>
			protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Response']/constructor[@name='SendAuth.Response' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Response () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means this instance is already paired, so construction stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument Java constructor is chosen by the ()V signature.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance so callbacks from the Java
				// constructor find this instance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Response']/constructor[@name='SendAuth.Response' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register (".ctor", "(Landroid/os/Bundle;)V", "")]
			public unsafe Response (global::Android.OS.Bundle? bundle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already paired with this instance.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed on as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				// The one-Bundle constructor is chosen by its JNI signature; the same args are
				// passed again to finish construction.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;)V", this, __args);
				// Keeps the Bundle wrapper reachable until the Java constructor returns, so its
				// handle isn't released mid-call.
				global::System.GC.KeepAlive (bundle);
			}

			static Delegate? cb_getType;
#pragma warning disable 0169
			/// <summary>
			/// Handler for Response only; it builds the delegate once and caches it in cb_getType.
			/// </summary>
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
				return cb_getType;
			}

			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed Response without taking ownership, then calls the
				// overridable Type.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Type;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='SendAuth.Response']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			public override unsafe int Type {
				get {
					// For a managed subclass the call goes to the Java getType non-virtually,
					// which stops an override that uses base.Type from recursing.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
				}
			}

			/// <summary>
			/// Hides BaseResp._members, so the fields and getType here resolve against
			/// SendAuth$Response.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/model/SendAuth$Response", typeof (SendAuth.Response));
		}
	}
}

/*
 * Wraps a Java sign-in account object so managed code can read its strings, two ints and its set
 * of granted scopes. Each property getter calls the matching Java getter through the shared
 * _members table and turns the returned local reference into a managed value. Each paired n_
 * method works the other way: Java reaches an overriding managed getter through a delegate that
 * its Get…Handler method creates once and then caches. Build creates new Java instances from
 * twelve values, packing them into one static JNI call and releasing its temporary references
 * afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Hwid {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/SignInGalvorioId", DoNotGenerateAcw=true)]
	public class SignInGalvorioId : global::Java.Lang.Object {


		/// <summary>
		/// The runtime calls this when it wraps a Java object that already exists, such as the
		/// result of Build or SignInResult.SignInGalvorioId. Ownership of javaReference passes as
		/// transfer says. Without this constructor, those wrappers cannot be created.
		/// </summary>
		protected SignInGalvorioId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the JNI-callable delegate for n_GetAccessToken. It stays null until the runtime
		/// first asks for the handler named in the Register attribute on AccessToken.
		/// </summary>
		static Delegate? cb_getAccessToken;
		/// <summary>
		/// The Register attribute on AccessToken names this method, so the runtime calls it when a
		/// managed subclass overrides the getter. It wraps n_GetAccessToken on the first call and
		/// returns that same delegate on every later call.
		/// </summary>
		internal static Delegate GetGetAccessTokenHandler ()
		{
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetAccessToken);
			return cb_getAccessToken;
		}

		/// <summary>
		/// Entry point for Java calls to getAccessToken on an object whose managed peer overrides
		/// AccessToken. The peer is looked up with DoNotTransfer because native__this still belongs
		/// to the caller. The managed string is then copied into a new Java string, and that local
		/// reference is returned to Java.
		/// </summary>
		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccessToken);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getAccessToken' and count(parameter)=0]"
		public virtual unsafe string? AccessToken {
			[global::Android.Runtime.Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
			get {
				const string __id = "getAccessToken.()Ljava/lang/String;";
				// __id joins the Java method name and its JNI signature. InvokeVirtualObjectMethod
				// resolves it through _members and dispatches virtually, so a Java subclass's
				// override of getAccessToken answers as well.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the characters, so each read of the property leaves no reference behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getAccessToken, here for getCountryCode.
		/// </summary>
		static Delegate? cb_getCountryCode;
		internal static Delegate GetGetCountryCodeHandler ()
		{
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetCountryCode);
			return cb_getCountryCode;
		}

		static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CountryCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getCountryCode' and count(parameter)=0]"
		public virtual unsafe string? CountryCode {
			// The third Register argument links this getter to GetGetCountryCodeHandler, and
			// through it to n_GetCountryCode for Java callers.
			[global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				const string __id = "getCountryCode.()Ljava/lang/String;";
				// Follows the same call-then-convert path as AccessToken; the key string must
				// match the Java name and signature exactly, or the method cannot be resolved.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDisplayName;
		internal static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			// Like n_GetAccessToken, this reads the overriding managed DisplayName and hands Java
			// a new local string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DisplayName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getDisplayName' and count(parameter)=0]"
		public virtual unsafe string? DisplayName {
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getGender;
		internal static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_GetGender);
			return cb_getGender;
		}

		static int n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			// The value crosses JNI as a plain int, so there is no string to create and no
			// reference to hand back.
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Gender;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getGender' and count(parameter)=0]"
		public virtual unsafe int Gender {
			[global::Android.Runtime.Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				const string __id = "getGender.()I";
				// InvokeVirtualInt32Method returns the Java int directly, so unlike the string
				// getters there is nothing to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getGrantedScopes;
		internal static Delegate GetGetGrantedScopesHandler ()
		{
			if (cb_getGrantedScopes == null)
				cb_getGrantedScopes = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetGrantedScopes);
			return cb_getGrantedScopes;
		}

		static IntPtr n_GetGrantedScopes (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle converts the managed Scope collection into a local reference to a
			// Java Set, which Java receives as the return value.
			return global::Android.Runtime.JavaSet<Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GrantedScopes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getGrantedScopes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>? GrantedScopes {
			[global::Android.Runtime.Register ("getGrantedScopes", "()Ljava/util/Set;", "GetGetGrantedScopesHandler")]
			get {
				const string __id = "getGrantedScopes.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.Set as an ICollection of Scope. It
				// takes over the local reference through TransferLocalRef.
				return global::Android.Runtime.JavaSet<Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOpenId;
		internal static Delegate GetGetOpenIdHandler ()
		{
			if (cb_getOpenId == null)
				cb_getOpenId = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetOpenId);
			return cb_getOpenId;
		}

		static IntPtr n_GetOpenId (IntPtr jnienv, IntPtr native__this)
		{
			// Same string-returning path as n_GetAccessToken, for OpenId.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OpenId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getOpenId' and count(parameter)=0]"
		public virtual unsafe string? OpenId {
			[global::Android.Runtime.Register ("getOpenId", "()Ljava/lang/String;", "GetGetOpenIdHandler")]
			get {
				const string __id = "getOpenId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPhotoUrl;
		internal static Delegate GetGetPhotoUrlHandler ()
		{
			if (cb_getPhotoUrl == null)
				cb_getPhotoUrl = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoUrl);
			return cb_getPhotoUrl;
		}

		static IntPtr n_GetPhotoUrl (IntPtr jnienv, IntPtr native__this)
		{
			// Same string-returning path as n_GetAccessToken, for PhotoUrl.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PhotoUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getPhotoUrl' and count(parameter)=0]"
		public virtual unsafe string? PhotoUrl {
			[global::Android.Runtime.Register ("getPhotoUrl", "()Ljava/lang/String;", "GetGetPhotoUrlHandler")]
			get {
				const string __id = "getPhotoUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getServerAuthCode;
		internal static Delegate GetGetServerAuthCodeHandler ()
		{
			if (cb_getServerAuthCode == null)
				cb_getServerAuthCode = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetServerAuthCode);
			return cb_getServerAuthCode;
		}

		static IntPtr n_GetServerAuthCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ServerAuthCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getServerAuthCode' and count(parameter)=0]"
		public virtual unsafe string? ServerAuthCode {
			[global::Android.Runtime.Register ("getServerAuthCode", "()Ljava/lang/String;", "GetGetServerAuthCodeHandler")]
			get {
				// Same pattern as the other string getters; only the method name in the key
				// changes.
				const string __id = "getServerAuthCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getServiceCountryCode;
		internal static Delegate GetGetServiceCountryCodeHandler ()
		{
			if (cb_getServiceCountryCode == null)
				cb_getServiceCountryCode = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetServiceCountryCode);
			return cb_getServiceCountryCode;
		}

		static IntPtr n_GetServiceCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ServiceCountryCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getServiceCountryCode' and count(parameter)=0]"
		public virtual unsafe string? ServiceCountryCode {
			[global::Android.Runtime.Register ("getServiceCountryCode", "()Ljava/lang/String;", "GetGetServiceCountryCodeHandler")]
			get {
				const string __id = "getServiceCountryCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStatus;
		internal static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Like n_GetGender, this returns the managed Status value as a Java int with no
		/// conversion.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Status;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe int Status {
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				// Status, like Gender, comes back as a primitive int, so there is no reference
				// handling.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getUid;
		internal static Delegate GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetUid);
			return cb_getUid;
		}

		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			// Same string-returning path as n_GetAccessToken, for Uid.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Uid);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getUid' and count(parameter)=0]"
		public virtual unsafe string? Uid {
			[global::Android.Runtime.Register ("getUid", "()Ljava/lang/String;", "GetGetUidHandler")]
			get {
				const string __id = "getUid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUnionId;
		internal static Delegate GetGetUnionIdHandler ()
		{
			if (cb_getUnionId == null)
				cb_getUnionId = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetUnionId);
			return cb_getUnionId;
		}

		static IntPtr n_GetUnionId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UnionId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='getUnionId' and count(parameter)=0]"
		public virtual unsafe string? UnionId {
			[global::Android.Runtime.Register ("getUnionId", "()Ljava/lang/String;", "GetGetUnionIdHandler")]
			get {
				const string __id = "getUnionId.()Ljava/lang/String;";
				// Last of the string getters; it follows the same call, copy and release steps as
				// AccessToken.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInGalvorioId']/method[@name='build' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.util.Set'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("build", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/util/Set;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;", "")]
		public static unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId? Build (string? p0, string? p1, string? p2, string? p3, string? p4, string? p5, int p6, int p7, global::System.Collections.Generic.ICollection<Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>? p8, string? p9, string? p10, string? p11)
		{
			// Each string becomes a JNI local reference. Every handle created here is deleted
			// after the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// The scope collection is converted to a Java Set local reference. It is the only
			// argument that is neither a string nor an int.
			IntPtr native_p8 = global::Android.Runtime.JavaSet<Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p8);
			IntPtr native_p9 = JNIEnv.NewString (p9);
			IntPtr native_p10 = JNIEnv.NewString (p10);
			IntPtr native_p11 = JNIEnv.NewString (p11);
			// Twelve stack slots, one per Java parameter, in the exact order of the signature. A
			// wrong count or order would feed values into the wrong Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [12];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue (native_p4);
			__args [5] = new JniArgumentValue (native_p5);
			// p6 and p7 are Java ints and go in by value. They need no local reference and nothing
			// to delete later.
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (p7);
			__args [8] = new JniArgumentValue (native_p8);
			__args [9] = new JniArgumentValue (native_p9);
			__args [10] = new JniArgumentValue (native_p10);
			__args [11] = new JniArgumentValue (native_p11);
			// The lookup key is the Java name plus the full signature, character for character. It
			// must match the Register attribute's signature, or the static method cannot be found.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("build.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/util/Set;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;", __args);
			// GetObject takes over the returned local reference and wraps it as a SignInGalvorioId
			// before the argument references are released.
			var __return = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Deleting the ten argument references once the call is done keeps repeated Build
			// calls from filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p8);
			JNIEnv.DeleteLocalRef (native_p9);
			JNIEnv.DeleteLocalRef (native_p10);
			JNIEnv.DeleteLocalRef (native_p11);
			// Keeps the managed scope collection reachable until the Java call has finished, so
			// nothing it owns is released while Java may still be using it.
			GC.KeepAlive (p8);
			return __return;
		}

		/// <summary>
		/// Ties this type to its Java class by JNI name. Every getter and Build resolve their Java
		/// methods through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/hms/support/api/hwid/SignInGalvorioId", typeof (SignInGalvorioId));
		/// <summary>
		/// Returns the JNI handle of the Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Overriding this makes the base Java.Lang.Object machinery use this class's member table
		/// instead of an inherited one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for. The runtime uses them when deciding how to dispatch calls on instances of
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

/*
 * Wraps a Java sign-in options object and its nested Builder so managed code can read the object's
 * scope and permission lists, get the shared default instance and compose new options. Every
 * member goes through a static JniPeerMembers table (_members) keyed by the Java class name. It
 * calls Java methods by their name-plus-JNI-signature strings and wraps each returned local
 * reference in a managed peer. Each constructor creates its Java object only when the peer has no
 * handle yet, and it does so by calling StartCreateInstance, then SetHandle, then
 * FinishCreateInstance. The two list getters also expose handler methods so Java can call back
 * into overriding managed properties. The Builder's Request methods return a Builder so calls can
 * be chained, and the chain ends in Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Hwid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions']"

	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions", DoNotGenerateAcw=true)]
	public class GalvorioIdSignInOptions : global::Java.Lang.Object, global::Com.Galvorio.Hms.Api.Api.IApiOptionsHasOptions
	{
		/// <summary>
		/// Cached callback delegate for getPermissionInfos. It stays null until
		/// GetGetPermissionInfosHandler first runs, and from then on that method hands back this
		/// same instance.
		/// </summary>
		static Delegate cb_getPermissionInfos;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.PermissionInfo> PermissionInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions']/method[@name='getPermissionInfos' and count(parameter)=0]"
			[Register ("getPermissionInfos", "()Ljava/util/List;", "GetGetPermissionInfosHandler")]
			get {
				// Invokes Java getPermissionInfos virtually and wraps the returned java.util.List
				// in a JavaList. TransferLocalRef gives the local reference to the wrapper, so the
				// reference is not left for this method to release.
				return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.PermissionInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPermissionInfos.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps this property to the Java static field DEFAULT_SIGN_IN rather than to a method.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_SIGN_IN")]
		public static global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions DefaultSignIn {
			get {
				// Reads the static field on every access; nothing is cached on the managed side.
				var __v = _members.StaticFields.GetObjectValue ("DEFAULT_SIGN_IN.Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions;");
				// GetObject finds or creates the managed peer for the returned reference and takes
				// over the local reference because of TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class reference held by the shared peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the per-class member table, so base Java.Lang.Object logic resolves methods and
		/// fields against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class. The base class compares them with the runtime type to tell this exact
		/// type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether the new peer
		/// takes ownership of that reference or only borrows it.
		/// </summary>
		protected GalvorioIdSignInOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getScopeList, filled lazily by GetGetScopeListHandler in
		/// the same way as cb_getPermissionInfos.
		/// </summary>
		static Delegate cb_getScopeList;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope> ScopeList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions']/method[@name='getScopeList' and count(parameter)=0]"
			[Register ("getScopeList", "()Ljava/util/List;", "GetGetScopeListHandler")]
			get {
				// Same pattern as PermissionInfos: a virtual Java call whose returned List local
				// reference is handed to a JavaList wrapper.
				return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getScopeList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on PermissionInfos. It builds the JNI-callable
		/// delegate around n_GetPermissionInfos on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetPermissionInfosHandler ()
		{
			if (cb_getPermissionInfos == null)
				cb_getPermissionInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPermissionInfos);
			return cb_getPermissionInfos;
		}

		/// <summary>
		/// Entry point Java calls for getPermissionInfos. It looks up the managed peer for
		/// native__this and reads the managed property, which may be an override. It then converts
		/// the result back into a fresh local JNI list reference for the Java caller.
		/// </summary>
		static IntPtr n_GetPermissionInfos (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, and the peer
			// must not delete it.
			global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (__this.PermissionInfos);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ScopeList. It creates the delegate around
		/// n_GetScopeList once and then reuses it.
		/// </summary>
		static Delegate GetGetScopeListHandler ()
		{
			if (cb_getScopeList == null)
				cb_getScopeList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeList);
			return cb_getScopeList;
		}

		/// <summary>
		/// Java-to-managed bridge for getScopeList. It resolves the peer without taking the
		/// reference, then returns the managed ScopeList as a new local Java list reference.
		/// </summary>
		static IntPtr n_GetScopeList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (__this.ScopeList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions']/constructor[@name='GalvorioIdSignInOptions' and count(parameter)=2 and (parameter[1]/@type='java.util.Set&lt;com.galvorio.hms.support.api.entity.auth.Scope&gt;' or parameter[1]/@type='java.util.ArrayList&lt;com.galvorio.hms.support.api.entity.auth.Scope&gt;') and (parameter[2]/@type='java.util.Set&lt;com.galvorio.hms.support.api.entity.auth.PermissionInfo&gt;' or parameter[2]/@type='java.util.ArrayList&lt;com.galvorio.hms.support.api.entity.auth.PermissionInfo&gt;')]"
		[Register (".ctor", "(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", "")]
		public unsafe GalvorioIdSignInOptions (global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>? p0, global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.PermissionInfo>? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object first and the managed
			// peer is being attached to it; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Converts both managed lists into Java ArrayList local references. These are
			// temporary and are deleted in the finally block whether or not construction succeeds.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);
			try {
				// The argument slots follow the constructor signature: scopes first, then
				// permissions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Passing GetType() lets a managed subclass be created as its own Java type rather
				// than as the bound base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance, so the peer is already
				// registered while the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// The local references are only needed for the call itself, so they are released
				// here even if construction threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed lists reachable until the native constructor has finished
				// using the converted handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions']/constructor[@name='GalvorioIdSignInOptions' and count(parameter)=2 and (parameter[1]/@type='java.util.Set&lt;com.galvorio.hms.support.api.entity.auth.Scope&gt;' or parameter[1]/@type='java.util.ArrayList&lt;com.galvorio.hms.support.api.entity.auth.Scope&gt;') and (parameter[2]/@type='java.util.Set&lt;com.galvorio.hms.support.api.entity.auth.PermissionInfo&gt;' or parameter[2]/@type='java.util.ArrayList&lt;com.galvorio.hms.support.api.entity.auth.PermissionInfo&gt;')]"
		[Register (".ctor", "(Ljava/util/Set;Ljava/util/Set;)V", "")]
		public unsafe GalvorioIdSignInOptions (global::System.Collections.Generic.ICollection<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>? p0, global::System.Collections.Generic.ICollection<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.PermissionInfo>? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the ArrayList constructor. This overload takes ICollection and binds
			// to the Java constructor that accepts java.util.Set; an IList argument prefers the
			// more specific ArrayList overload above.
			if (Handle != IntPtr.Zero)
				return;

			// JavaSet converts each managed collection into a Java Set local reference instead of
			// a list.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaSet<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Uses the Set-based JNI signature, which must match the one passed to
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Ljava/util/Set;)V", this, __args);
			} finally {
				// Releases the temporary Set references and keeps the managed collections alive
				// through the call, exactly as in the ArrayList overload.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Member table shared by every instance, keyed by the JNI class name. All method, field
		/// and constructor lookups above go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions", typeof (GalvorioIdSignInOptions));

		/// <summary>
		/// Managed peer for the Java Builder nested class. It is sealed, so it has no managed
		/// subclasses and no Java callback handlers.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object
		{
			internal static IntPtr class_ref {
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
			/// Wraps an existing Java Builder reference. It is internal, so outside code creates
			/// builders only through the public constructors.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions;", "")]
			public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions Build ()
			{
				// Asks the Java builder for the finished options object and wraps the returned
				// local reference as a managed options peer.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/method[@name='requestAccessToken' and count(parameter)=0]"
			[Register ("requestAccessToken", "()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", "")]
			public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder RequestAccessToken ()
			{
				// Each Request method calls its Java counterpart and wraps the Builder that Java
				// returns, which is what allows chained calls.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("requestAccessToken.()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/method[@name='requestOpenId' and count(parameter)=0]"
			[Register ("requestOpenId", "()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", "")]
			public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder RequestOpenId ()
			{
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("requestOpenId.()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/method[@name='requestScopes' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.entity.auth.Scope'] and parameter[2][@type='com.galvorio.hms.support.api.entity.auth.Scope...']]"
			[Register ("requestScopes", "(Lcom/galvorio/hms/support/api/entity/auth/Scope;[Lcom/galvorio/hms/support/api/entity/auth/Scope;)Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", "")]
			public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder RequestScopes (global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope? p0, params global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope? []? p1)
			{
				// Copies the params array into a new Java array. The finally block cleans it up
				// only when p1 is non-null.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder __ret;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null first scope is passed to Java as a null reference rather than
					// rejected here.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("requestScopes.(Lcom/galvorio/hms/support/api/entity/auth/Scope;[Lcom/galvorio/hms/support/api/entity/auth/Scope;)Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p1 != null) {
						// Copies any elements Java wrote into its array back into the managed
						// array before the local array reference is deleted.
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					// Keeps both arguments alive until the JNI call has returned.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
				// The result is assigned inside try and returned after finally, so cleanup runs
				// before the caller sees the builder.
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/method[@name='requestServerAuthCode' and count(parameter)=0]"
			[Register ("requestServerAuthCode", "()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", "")]
			public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder RequestServerAuthCode ()
			{
				// Same chaining pattern with no arguments: call the Java method, take over its
				// returned local reference, wrap it as a Builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("requestServerAuthCode.()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/method[@name='requestUid' and count(parameter)=0]"
			[Register ("requestUid", "()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", "")]
			public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder RequestUid ()
			{
				// Another no-argument chaining call; the returned reference is wrapped with
				// TransferLocalRef just like the others.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("requestUid.()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/method[@name='requestUnionId' and count(parameter)=0]"
			[Register ("requestUnionId", "()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", "")]
			public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder RequestUnionId ()
			{
				// Last of the no-argument chaining calls, following the same invoke-and-wrap
				// steps.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("requestUnionId.()Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/constructor[@name='GalvorioIdSignInOptions.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle already exists, so an already-created Java builder
				// is never duplicated.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor passes a null argument pointer because the "()V"
				// signature takes nothing.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdSignInOptions.Builder']/constructor[@name='GalvorioIdSignInOptions.Builder' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.hwid.GalvorioIdSignInOptions']]"
			[Register (".ctor", "(Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions;)V", "")]
			public unsafe Builder (global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdSignInOptions? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors before any Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null options argument becomes a null Java reference. Otherwise the
					// existing peer's handle is passed without copying or transferring it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions;)V", this, __args);
				} finally {
					// Keeps p0 reachable until the Java constructor has used its handle.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Separate member table for the nested Builder, keyed by its own JNI class name so
			/// lookups do not go to the outer class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/hwid/GalvorioIdSignInOptions$Builder", typeof (Builder));
		}
	}
}

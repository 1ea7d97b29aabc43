/*
 * Wraps four Java types from one package so .NET code can use them over JNI: a managed invoker for
 * an annotation interface, a holder of string constants, an abstract response entity carrying an
 * Intent and an integer return code, and a parcelable label type. Calls from .NET resolve each
 * Java method by its name and JNI signature, either through per-instance method IDs or through the
 * class's JniPeerMembers. Calls from Java into overridden members arrive through static n_
 * handlers, which are built lazily by the Get…Handler methods named in the Register attributes.
 * Constructors that create a Java object first obtain the reference, then attach it with
 * SetHandle, and only then finish construction.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Hwid
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/interface[@name='Checked']"
	[Register ("com/galvorio/hms/support/api/entity/hwid/Checked", DoNotGenerateAcw=true)]
	internal partial class ICheckedInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked {
		/// <summary>
		/// Shared JNI lookup for the annotation interface; java_class_ref and the managed peer type
		/// both come from it, and it is resolved once per process.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/hms/support/api/entity/hwid/Checked", typeof (ICheckedInvoker));

		/// <summary>
		/// Static handle of the interface class itself, used only by Validate; instance calls use
		/// the per-object class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class, so
		/// lookups that use the threshold class see the concrete Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor and freed
		/// in Dispose. Every id_ field below is resolved against it, so it must stay valid for as
		/// long as those IDs are used.
		/// </summary>
		IntPtr class_ref;


		/// <summary>
		/// Returns the managed peer that is already registered for the handle, or wraps the handle
		/// in a new one. The transfer argument decides whether ownership of the JNI reference
		/// passes to the returned object.
		/// </summary>
		public static new global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked? GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before any peer is set up. The
		/// message names the actual Java class of the instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses and other implementers; only unrelated classes
			// are rejected.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.support.api.entity.hwid.Checked"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base releases the object handle. Zeroing the field
		/// makes a second Dispose skip the delete instead of freeing the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid inside the current JNI
		/// frame. It is promoted to a global reference so the cached method IDs keep a valid class,
		/// and the local one is released immediately.
		/// </summary>
		public ICheckedInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Caches the marshalling delegate for Java-to-.NET calls of permission(); it is created on
		/// first request and reused afterwards.
		/// </summary>
		static Delegate? cb_permission;
#pragma warning disable 0169
		/// <summary>
		/// Named in no attribute here; the field stays null until this method is first called.
		/// </summary>
		static Delegate GetPermissionHandler ()
		{
			if (cb_permission == null)
				cb_permission = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Permission);
			return cb_permission;
		}

		/// <summary>
		/// Entry point when Java calls permission() on a managed implementation. It finds the peer
		/// without taking ownership of native__this, calls Permission, and returns the result as a
		/// new Java string local reference.
		/// </summary>
		static IntPtr n_Permission (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Permission ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID is not resolved yet; it is then looked up once per instance and
		/// reused.
		/// </summary>
		IntPtr id_permission;
		public string Permission ()
		{
			if (id_permission == IntPtr.Zero)
				id_permission = JNIEnv.GetMethodID (class_ref, "permission", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference. TransferLocalRef lets GetString release
			// it after copying the characters into a .NET string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_permission), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Same delegate cache as cb_permission, for scope().
		/// </summary>
		static Delegate? cb_scope;
#pragma warning disable 0169
		static Delegate GetScopeHandler ()
		{
			if (cb_scope == null)
				cb_scope = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Scope);
			return cb_scope;
		}

		/// <summary>
		/// Java-to-.NET path for scope(): looks up the managed peer without transferring ownership
		/// and returns its string as a new Java string.
		/// </summary>
		static IntPtr n_Scope (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Scope ());
		}
#pragma warning restore 0169

		IntPtr id_scope;
		/// <summary>
		/// Resolves scope once per instance against class_ref, then calls it on the wrapped object
		/// each time.
		/// </summary>
		public string Scope ()
		{
			if (id_scope == IntPtr.Zero)
				id_scope = JNIEnv.GetMethodID (class_ref, "scope", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_scope), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Same delegate cache pattern, for value().
		/// </summary>
		static Delegate? cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Value ());
		}
#pragma warning restore 0169

		IntPtr id_value;
		/// <summary>
		/// Looks up the signature ()Ljava/lang/String; once per instance; the returned local string
		/// reference is released after conversion.
		/// </summary>
		public string Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for annotationType(), a member that comes from
		/// java.lang.annotation.Annotation.
		/// </summary>
		static Delegate? cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Casts the peer to IAnnotation because annotationType is declared there. ToLocalJniHandle
		/// hands Java a fresh local reference, so the managed Class wrapper keeps its own
		/// reference.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public global::Java.Lang.Class? AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// Wraps the returned Class, taking over the local reference. A Java null comes back as
			// a zero handle and yields null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// native_obj may be a zero handle, in which case GetObject gives null and Equals is called
		/// with null. DoNotTransfer is used for both references because Java still owns them.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this!).Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Calls the Java equals(Object) through a one-element stack-allocated argument array; a
		/// null obj is sent as a Java null.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Delegate cache for hashCode(); its handler returns a plain int, so no reference
		/// conversion is needed.
		/// </summary>
		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Java-to-.NET hashCode: routed through IAnnotation.GetHashCode on the managed peer.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			return ((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		/// <summary>
		/// Delegate cache for toString().
		/// </summary>
		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// Converts the managed ToString result into a new Java string local reference, which the
		/// caller on the Java side receives.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IChecked> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// Calls the Java toString on the wrapped object and copies the result, releasing the local
		/// reference.
		/// </summary>
		public string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='HwIDNaming']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/hwid/HwIDNaming", DoNotGenerateAcw=true)]
	public abstract partial class HwIDNaming : global::Java.Lang.Object {
		/// <summary>
		/// Each Register name is the Java static field, and the C# value is the literal. Because
		/// these are C# const values, callers compile the literal in, so changing one needs callers
		/// to be rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("loginIntent")]
		public const global::System.String LoginIntent = (string)@"hwid.loginintent";

		[global::Android.Runtime.Register ("queryShippingAddress")]
		public const global::System.String QueryShippingAddress = (string)@"hwid.queryShippingAddress";

		[global::Android.Runtime.Register ("signin")]
		public const global::System.String Signin = (string)@"hwid.signin";

		[global::Android.Runtime.Register ("signout")]
		public const global::System.String Signout = (string)@"hwid.signout";

		[global::Android.Runtime.Register ("singinbackend")]
		public const global::System.String Singinbackend = (string)@"hwid.signinbackend";

		/// <summary>
		/// Internal constructor on an abstract class: code outside this assembly can neither
		/// subclass nor instantiate it, and it serves only as a holder of constants.
		/// </summary>
		internal HwIDNaming ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='HwIDNamingConsts']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/hwid/HwIDNaming", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'HwIDNaming' type. This type will be removed in a future release.")]
	public abstract partial class HwIDNamingConsts : global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.HwIDNaming {
		/// <summary>
		/// The private constructor blocks all subclassing and instantiation; the type only
		/// re-exposes the constants it inherits from HwIDNaming.
		/// </summary>
		private HwIDNamingConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='IHwIDRespEntity']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/hwid/IHwIDRespEntity", DoNotGenerateAcw=true)]
	public abstract partial class IHwIDRespEntity : global::Com.Galvorio.Hms.Core.Aidl.AbstractMessageEntity {
		/// <summary>
		/// Peer lookup for the abstract entity class; the getData/setData and getRetCode/setRetCode
		/// calls below are resolved through it by their name.signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/hwid/IHwIDRespEntity", typeof (IHwIDRespEntity));

		/// <summary>
		/// Static handle of the Java class, resolved through _members and shared by every instance.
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
		/// Unlike the invoker above, this uses the declared class, so the threshold is the bound
		/// class even for instances of Java subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the invoker type and runtime activation use it rather
		/// than creating a new Java instance.
		/// </summary>
		protected IHwIDRespEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object when a managed subclass is constructed.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IHwIDRespEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is being activated for a Java object that already
			// exists, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance takes GetType(), so a managed subclass gets an instance of
				// its own Java class rather than the abstract one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance so that, if the Java
				// constructor calls back into overridden members, the callbacks find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for getData(); the handler is named in the Data getter's Register
		/// attribute.
		/// </summary>
		static Delegate? cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Java-to-.NET getter: returns the peer's Data as a new local reference, or a zero handle
		/// when Data is null.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IHwIDRespEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Data);
		}
#pragma warning restore 0169

		static Delegate? cb_setData_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSetData_Landroid_content_Intent_Handler ()
		{
			if (cb_setData_Landroid_content_Intent_ == null)
				cb_setData_Landroid_content_Intent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetData_Landroid_content_Intent_);
			return cb_setData_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-.NET setter: wraps the incoming Intent without owning it; a zero handle becomes
		/// a null Data.
		/// </summary>
		static void n_SetData_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IHwIDRespEntity __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IHwIDRespEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Data = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so managed subclasses can override it; Java calls to the overridden methods then
		/// arrive through the n_ handlers above.
		/// </summary>
		public virtual unsafe global::Android.Content.Intent? Data {
			[global::Android.Runtime.Register ("getData", "()Landroid/content/Intent;", "GetGetDataHandler")]
			get {
				// The id string joins the Java method name and its JNI signature with a dot, which
				// is how JniPeerMembers finds the method.
				const string __id = "getData.()Landroid/content/Intent;";
				try {
					// The returned local reference is handed to the Intent wrapper; a Java null
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setData", "(Landroid/content/Intent;)V", "GetSetData_Landroid_content_Intent_Handler")]
			set {
				const string __id = "setData.(Landroid/content/Intent;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRetCode(); the int crosses JNI unchanged in both directions.
		/// </summary>
		static Delegate? cb_getRetCode;
#pragma warning disable 0169
		static Delegate GetGetRetCodeHandler ()
		{
			if (cb_getRetCode == null)
				cb_getRetCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetRetCode);
			return cb_getRetCode;
		}

		/// <summary>
		/// Returns the peer's RetCode straight to Java with no conversion.
		/// </summary>
		static int n_GetRetCode (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IHwIDRespEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.RetCode;
		}
#pragma warning restore 0169

		static Delegate? cb_setRetCode_I;
#pragma warning disable 0169
		static Delegate GetSetRetCode_IHandler ()
		{
			if (cb_setRetCode_I == null)
				cb_setRetCode_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetRetCode_I);
			return cb_setRetCode_I;
		}

		/// <summary>
		/// Java-to-.NET setter: forwards the int to the managed RetCode property.
		/// </summary>
		static void n_SetRetCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IHwIDRespEntity __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IHwIDRespEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RetCode = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int RetCode {
			[global::Android.Runtime.Register ("getRetCode", "()I", "GetGetRetCodeHandler")]
			get {
				const string __id = "getRetCode.()I";
				try {
					// Invokes getRetCode virtually, so a Java or managed override supplies the
					// value.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRetCode", "(I)V", "GetSetRetCode_IHandler")]
			set {
				const string __id = "setRetCode.(I)V";
				try {
					// The int is passed by value in a one-element stack array; nothing needs to be
					// released afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/hwid/IHwIDRespEntity", DoNotGenerateAcw=true)]
	internal partial class IHwIDRespEntityInvoker : global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.IHwIDRespEntity {

		/// <summary>
		/// Concrete type used to wrap Java instances of the abstract IHwIDRespEntity, since the
		/// abstract class cannot be instantiated; it adds only its own peer lookup.
		/// </summary>
		public IHwIDRespEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Hides the base _members with one keyed to the invoker type, so JniPeerMembers and
		/// ThresholdType report the invoker while calls still target the same Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/hms/support/api/entity/hwid/IHwIDRespEntity", typeof (IHwIDRespEntityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='LabelInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/hwid/LabelInfo", DoNotGenerateAcw=true)]
	public partial class LabelInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Peer lookup for LabelInfo. The property and method calls below are resolved through it
		/// by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/hwid/LabelInfo", typeof (LabelInfo));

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

		protected LabelInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads the Java static CREATOR field on every access instead of caching it; the local
		/// reference is handed to the returned wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				JniObjectReference value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates a new Java LabelInfo with the no-argument constructor, unless the peer already
		/// has a handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LabelInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='LabelInfo']/constructor[@name='LabelInfo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe LabelInfo (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper from being collected while Java still uses its handle,
				// since finalizing the wrapper could release that reference mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}
		static Delegate? cb_getLabelName;
#pragma warning disable 0169
		static Delegate GetGetLabelNameHandler ()
		{
			if (cb_getLabelName == null)
				cb_getLabelName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetLabelName);
			return cb_getLabelName;
		}

		/// <summary>
		/// Java-to-.NET getter for the label name; a null result is returned to Java as null.
		/// </summary>
		static IntPtr n_GetLabelName (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.LabelName);
		}
#pragma warning restore 0169

		static Delegate? cb_setLabelName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLabelName_Ljava_lang_String_Handler ()
		{
			if (cb_setLabelName_Ljava_lang_String_ == null)
				cb_setLabelName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetLabelName_Ljava_lang_String_);
			return cb_setLabelName_Ljava_lang_String_;
		}

		static void n_SetLabelName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the string argument belongs to the Java caller; GetString only
			// copies its text.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LabelName = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? LabelName {
			[global::Android.Runtime.Register ("getLabelName", "()Ljava/lang/String;", "GetGetLabelNameHandler")]
			get {
				const string __id = "getLabelName.()Ljava/lang/String;";
				try {
					// Converts the returned Java string and releases its local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLabelName", "(Ljava/lang/String;)V", "GetSetLabelName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLabelName.(Ljava/lang/String;)V";
				// Creates a Java string for the argument before the call; it is released in the
				// finally block, so it is freed even if the Java method throws.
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

		static Delegate? cb_getLabelType;
#pragma warning disable 0169
		static Delegate GetGetLabelTypeHandler ()
		{
			if (cb_getLabelType == null)
				cb_getLabelType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetLabelType);
			return cb_getLabelType;
		}

		/// <summary>
		/// Returns the peer's label type as a plain int.
		/// </summary>
		static int n_GetLabelType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.LabelType;
		}
#pragma warning restore 0169

		static Delegate? cb_setLabelType_I;
#pragma warning disable 0169
		static Delegate GetSetLabelType_IHandler ()
		{
			if (cb_setLabelType_I == null)
				cb_setLabelType_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetLabelType_I);
			return cb_setLabelType_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed LabelType setter.
		/// </summary>
		static void n_SetLabelType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LabelType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual int property backed by the Java getLabelType/setLabelType pair.
		/// </summary>
		public virtual unsafe int LabelType {
			[global::Android.Runtime.Register ("getLabelType", "()I", "GetGetLabelTypeHandler")]
			get {
				const string __id = "getLabelType.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLabelType", "(I)V", "GetSetLabelType_IHandler")]
			set {
				const string __id = "setLabelType.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java-to-.NET path for describeContents, as required by the Parcelable contract.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='LabelInfo']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Calls the Java describeContents virtually and returns its int unchanged.
			const string __id = "describeContents.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_isEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_;
#pragma warning disable 0169
		static Delegate GetIsEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_Handler ()
		{
			if (cb_isEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_ == null)
				cb_isEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_IsEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_);
			return cb_isEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_;
		}

		/// <summary>
		/// The argument may be a zero handle, in which case IsEquals receives null.
		/// </summary>
		static bool n_IsEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsEquals (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='LabelInfo']/method[@name='isEquals' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.entity.hwid.LabelInfo']]"
		[global::Android.Runtime.Register ("isEquals", "(Lcom/galvorio/hms/support/api/entity/hwid/LabelInfo;)Z", "GetIsEquals_Lcom_galvorio_hms_support_api_entity_hwid_LabelInfo_Handler")]
		public virtual unsafe bool IsEquals (global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo? p0)
		{
			// Comparison runs in Java. The argument is kept alive until the call returns, so its
			// handle is not released early.
			const string __id = "isEquals.(Lcom/galvorio/hms/support/api/entity/hwid/LabelInfo;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent to Java as null rather than causing a managed exception here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The Java int flags are cast straight to ParcelableWriteFlags; bits that no enum member
		/// names are kept because the cast preserves the numeric value.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Hwid.LabelInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.hwid']/class[@name='LabelInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// Writes the object's state into the Parcel in Java. The flags go back to Java as the
			// same int, for example 1 stays 1.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing, just as the
				// Parcel constructor does.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
#pragma warning restore 1591

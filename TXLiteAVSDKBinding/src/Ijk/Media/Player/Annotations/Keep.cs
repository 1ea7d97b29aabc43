/*
 * Wraps a Java object of the CalledByNative annotation type in two directions: managed code can
 * call its value, annotationType, equals, hashCode and toString methods, and Java can call back
 * into a managed implementation. For managed-to-Java calls, each method looks up its JNI method ID
 * against the instance's own class reference the first time it runs, keeps it in a per-instance
 * field, and dispatches through JNIEnv. For Java-to-managed calls, entry arrives at the static n_
 * methods, whose delegates are built on demand by the Get...Handler methods named in each Register
 * attribute. The constructor validates the handle and pins its class before any call, and Dispose
 * releases that pin.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/annotation[@name='CalledByNative']"
	[Register ("com/tencent/ijk/media/player/annotations/CalledByNative", DoNotGenerateAcw=true)]
	internal class ICalledByNativeInvoker : global::Java.Lang.Object, ICalledByNative, global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. It is
		/// the base for every GetMethodID lookup below and is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the CalledByNative class itself, resolved through the shared _members.
		/// Validate uses it for the instance check.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the per-instance runtime class rather than the interface's class, so the
		/// threshold is the object's concrete Java type.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps or reuses a managed peer for the handle. The transfer value decides whether the
		/// caller's reference is taken over or left alone.
		/// </summary>
		public static ICalledByNative? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICalledByNative> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base() argument, so a handle of an unrelated Java class throws
			// InvalidCastException, naming both classes, before the base object is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.ijk.media.player.annotations.CalledByNative"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a second Dispose skips DeleteGlobalRef
			// instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICalledByNativeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that would not outlive the current JNI
			// frame. It is promoted to a global reference for the object's lifetime, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate? cb_value;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate for n_Value on first request and reuses the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
			return cb_value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for value(): finds the managed peer without taking ownership of
		/// the Java reference (DoNotTransfer), calls Value, and returns the result as a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value ());
		}

		/// <summary>
		/// Zero until the first Value call, then holds the resolved method ID for reuse.
		/// </summary>
		IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/annotation[@name='CalledByNative']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler")]
		public string Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString consume and free the returned local reference after
			// converting it. The ! asserts a non-null string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}
#pragma warning restore 0169

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			// The cast routes the call through the IAnnotation interface method. ToLocalJniHandle
			// hands the resulting Class back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).AnnotationType ());
		}

		IntPtr id_annotationType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/annotation[@name='CalledByNative']/method[@name='annotationType' and count(parameter)=0]"
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
		public global::Java.Lang.Class? AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The argument object is wrapped with DoNotTransfer because Java still owns that reference
		/// during the callback.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			ICalledByNative __this = global::Java.Lang.Object.GetObject<ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
		}

		IntPtr id_equals_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/annotation[@name='CalledByNative']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// One stack-allocated JValue carries the single argument. A null obj is passed as a
			// zero handle, which Java sees as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}
#pragma warning restore 0169

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			return ((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).GetHashCode ();
		}

		IntPtr id_hashCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/annotation[@name='CalledByNative']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// Returns the hash code computed by the Java object, not a .NET object hash.
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}
#pragma warning restore 0169

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).ToString ());
		}

		IntPtr id_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/annotation[@name='CalledByNative']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// May return null when the Java call returns a null string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the JNI type name to this managed type. It backs JniPeerMembers, ThresholdType and
		/// java_class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/ijk/media/player/annotations/CalledByNative", typeof (ICalledByNativeInvoker));
	}
}

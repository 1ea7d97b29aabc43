/*
 * Exposes a Java class to managed code through JNI: every static method packs its arguments into a
 * stack-allocated JniArgumentValue array, calls the Java method by its "name.signature" key
 * through the shared _members cache, and converts the JNI result back to a managed value. A
 * Context argument travels as its handle, and a null Context becomes IntPtr.Zero. A string
 * argument becomes a JNI local reference that is deleted in a finally block. GC.KeepAlive holds
 * each Context wrapper reachable until the call returns, so its handle stays valid for the whole
 * call. The constructors and the overridden properties let the runtime create or wrap Java
 * instances and find the class reference through the same _members.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Org.Android.Agoo.Common
{
	// org/android/agoo/common/Config
	[Register("org/android/agoo/common/Config", DoNotGenerateAcw = true)]
	public class Config : Java.Lang.Object
	{
		/// <summary>
		/// Caches the JNI class and method lookups for the Java type. Every call and override below
		/// goes through it, so the class name here must match the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/android/agoo/common/Config", typeof (Config));

		[Register (".ctor", "()V", "")]
		public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this runs during activation of an existing Java object,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// StartCreateInstance creates the Java object through its no-argument constructor
			// "()V". The handle has to be set before FinishCreateInstance links the two objects.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef lets the wrapper take over the returned local reference and release
			// it once it holds its own reference.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("a", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string A (global::Android.Content.Context p0)
		{
			// The cast through Java.Lang.Object reads the JNI handle of any Context wrapper.
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			// The array lives on the stack and is freed on return; its length must equal the
			// parameter count in the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			// GetString with TransferLocalRef turns the returned local reference into a managed
			// string and releases it. The ! only silences a nullability warning and does not check
			// the value.
			string __rm = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("a.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;

			// Without this, p0 could be collected after its handle was read and before the JNI
			// call finished.
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// The C# type of p1 picks the Java overload. For example, A(ctx, true) sends signature
		/// "Z", A(ctx, 5) sends "I", A(ctx, 5L) sends "J" and a string sends "Ljava/lang/String;".
		/// </summary>
		[Register ("a", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void A (global::Android.Content.Context p0, bool p1)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("a.(Landroid/content/Context;Z)V", __args);
			GC.KeepAlive (p0);
		}

		[Register ("a", "(Landroid/content/Context;I)V", "")]
		public static unsafe void A (global::Android.Content.Context p0, int p1)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("a.(Landroid/content/Context;I)V", __args);
			GC.KeepAlive (p0);
		}

		[Register ("a", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void A (global::Android.Content.Context p0, string p1)
		{
			// The Java string is created before the try, so the finally block always has a
			// reference to delete.
			IntPtr __p1 = JNIEnv.NewString (p1);
			try {
				var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				_members.StaticMethods.InvokeVoidMethod ("a.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				// Deleting the reference here frees it even when the Java method throws. Repeated
				// calls then do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (__p1);
				GC.KeepAlive (p0);
			}
		}

		[Register ("a", "(Landroid/content/Context;J)V", "")]
		public static unsafe void A (global::Android.Content.Context p0, long p1)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("a.(Landroid/content/Context;J)V", __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Returns a string through the same local-reference conversion as the string-returning A
		/// overload.
		/// </summary>
		[Register ("b", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string B (global::Android.Content.Context p0)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			string __rm = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("b.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;

			GC.KeepAlive (p0);
			return __rm;
		}

		[Register ("b", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void B (global::Android.Content.Context p0, string p1)
		{
			// Uses the same string lifetime pattern as A(Context, string): create the reference,
			// call, then delete it in finally.
			IntPtr __p1 = JNIEnv.NewString (p1);
			try {
				var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				_members.StaticMethods.InvokeVoidMethod ("b.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (__p1);
				GC.KeepAlive (p0);
			}
		}

		[Register ("b", "(Landroid/content/Context;J)Z", "")]
		public static unsafe bool B (global::Android.Content.Context p0, long p1)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__p0);
			__args [1] = new JniArgumentValue (p1);
			// The JNI boolean comes back as a primitive, so there is no reference to release.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod ("b.(Landroid/content/Context;J)Z", __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		[Register ("c", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool C (global::Android.Content.Context p0)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			// The single Context argument passes the same way as in the other one-argument
			// overloads.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod ("c.(Landroid/content/Context;)Z", __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		[Register ("d", "(Landroid/content/Context;)V", "")]
		public static unsafe void D (global::Android.Content.Context p0)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			// The method returns void, so only the argument marshaling and KeepAlive matter here.
			_members.StaticMethods.InvokeVoidMethod ("d.(Landroid/content/Context;)V", __args);
			GC.KeepAlive (p0);
		}

		[Register ("e", "(Landroid/content/Context;)I", "")]
		public static unsafe int E (global::Android.Content.Context p0)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			// JNI "I" maps directly to a 32-bit int.
			int __rm = _members.StaticMethods.InvokeInt32Method ("e.(Landroid/content/Context;)I", __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		[Register ("f", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool F (global::Android.Content.Context p0)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			// Follows the same boolean pattern as C, with a different name key.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod ("f.(Landroid/content/Context;)Z", __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		[Register ("g", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string G (global::Android.Content.Context p0)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			// Follows the same string conversion as A(Context); a null Java result yields a null
			// managed string.
			string __rm = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("g.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;

			GC.KeepAlive (p0);
			return __rm;
		}

		[Register ("h", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string H (global::Android.Content.Context p0)
		{
			var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			// The lookup key must match the Register attribute exactly, or the method lookup fails
			// at run time.
			string __rm = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("h.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;

			GC.KeepAlive (p0);
			return __rm;
		}

		[Register ("setAgooAppKey", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetAgooAppKey (global::Android.Content.Context p0, string p1)
		{
			// Follows the same create, call and delete sequence as the other string-argument
			// methods.
			IntPtr __p1 = JNIEnv.NewString (p1);
			try {
				var __p0 = (p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				_members.StaticMethods.InvokeVoidMethod ("setAgooAppKey.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (__p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This class handle is owned by _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's own lookup cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		/// <summary>
		/// The base class uses this class handle, with ThresholdType, to tell an instance of
		/// exactly this type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// This is compared with GetType() during that check.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime calls this when a Java object already exists. transfer tells the wrapper
		/// whether it takes ownership of javaReference.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// These are compile-time constants, so their values are copied into calling assemblies.
		/// Changing one here needs callers to be rebuilt, and it does not change the Java field
		/// that Register names.
		/// </summary>
		[Register ("AGOO_CLEAR_TIME")]
		public const string AgooClearTime = (string) "agoo_clear_time";
		[Register ("AGOO_ENABLE_DAEMONSERVER")]
		public const string AgooEnableDaemonserver = (string) "agoo_enable_daemonserver";
		[Register ("AGOO_UNREPORT_TIMES")]
		public const string AgooUnreportTimes = (string) "agoo_UnReport_times";
		[Register ("KEY_DEVICE_TOKEN")]
		public const string KeyDeviceToken = (string) "deviceId";
		/// <summary>
		/// Like the other constants, this is a plain string value that code passes on.
		/// </summary>
		[Register ("PREFERENCES")]
		public const string Preferences = (string) "Agoo_AppStore";
		[Register ("PROPERTY_AGOO_SERVICE_MODE")]
		public const string PropertyAgooServiceMode = (string) "agoo_service_mode";
		[Register ("PROPERTY_APP_KEY")]
		public const string PropertyAppKey = (string) "agoo_app_key";
		[Register ("PROPERTY_APP_VERSION")]
		public const string PropertyAppVersion = (string) "app_version";
		[Register ("PROPERTY_DEVICE_TOKEN")]
		public const string PropertyDeviceToken = (string) "app_device_token";
		[Register ("PROPERTY_PUSH_USER_TOKEN")]
		public const string PropertyPushUserToken = (string) "app_push_user_token";
		[Register ("PROPERTY_TT_ID")]
		public const string PropertyTtId = (string) "app_tt_id";
		/// <summary>
		/// The name is matched to the Java TAG field through Register.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = (string) "Config";
	}
}

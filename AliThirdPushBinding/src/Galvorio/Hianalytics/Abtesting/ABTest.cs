/*
 * Calls static methods of a Java class through JNI, so C# code can set it up with a context and a
 * config object, fetch a parameter string, send events and trigger report and sync calls. Each
 * method packs its arguments into a stack array of JNI values. It then looks up the Java method in
 * the shared _members table by an id made of the method name and its JNI signature. Strings become
 * temporary Java local references that finally blocks release. Object arguments pass their handle,
 * or zero for null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Abtesting {

	[Register ("com/galvorio/hianalytics/abtesting/ABTest", DoNotGenerateAcw=true)]
	public class ABTest : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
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
		/// Every id string below, such as "onReport.()V", must match a Java method name and JNI
		/// signature in this class; a mismatch fails only at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/abtesting/ABTest", typeof (ABTest));

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over the
		/// given reference.
		/// </summary>
		protected ABTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ABTest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so a second Java instance
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Creates the Java object and binds its handle to this wrapper before
				// FinishCreateInstance is called; keep that order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		[Register ("getExpParam", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetExpParam (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getExpParam.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference after
				// reading it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		[Register ("initABTest", "(Landroid/content/Context;Lcom/galvorio/hianalytics/abtesting/ABTestConfig;)V", "")]
		public static unsafe void InitABTest (global::Android.Content.Context p0, global::Com.Galvorio.Hianalytics.Abtesting.ABTestConfig p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("initABTest.(Landroid/content/Context;Lcom/galvorio/hianalytics/abtesting/ABTestConfig;)V", __args);
			// Keeps both wrappers reachable until the call returns, so their handles stay valid
			// during it.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}


		[Register ("onEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/LinkedHashMap;)V", "")]
		public static unsafe void OnEvent (string p0, string p1, global::Java.Util.LinkedHashMap p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Only the two strings are local references created here; the map's handle belongs
				// to its wrapper and is not deleted.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onEvent.(Ljava/lang/String;Ljava/lang/String;Ljava/util/LinkedHashMap;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}


		[Register ("onReport", "()V", "")]
		public static unsafe void OnReport ()
		{
			const string __id = "onReport.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}


		[Register ("setExpSyncInterval", "(I)V", "")]
		public static unsafe void SetExpSyncInterval (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value, so nothing needs releasing.
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("setExpSyncInterval.(I)V", __args);
		}


		[Register ("syncExpParameters", "()V", "")]
		public static unsafe void SyncExpParameters ()
		{
			const string __id = "syncExpParameters.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

	}
}

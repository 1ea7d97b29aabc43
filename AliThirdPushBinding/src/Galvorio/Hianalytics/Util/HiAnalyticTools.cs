/*
 * Makes a Java utility class reachable from .NET for Android code. Its two static EnableLog
 * overloads forward a Context, and in one of them an int as well, to Java static methods. The
 * class is abstract, and HiAnalyticToolsInvoker is the concrete type the runtime uses to wrap a
 * Java instance whose declared type is this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Util {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/hianalytics/util/HiAnalyticTools", DoNotGenerateAcw=true)]
	public abstract class HiAnalyticTools : global::Java.Lang.Object {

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

		protected HiAnalyticTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Only a managed subclass can run this, because the class is abstract; GetType() then
		/// names that subclass so its own Java counterpart is created.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe HiAnalyticTools ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static call that needs no instance; a null Context reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("enableLog", "(Landroid/content/Context;)V", "")]
		public static unsafe void EnableLog (global::Android.Content.Context p0)
		{
			const string __id = "enableLog.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Adds p1, passed unchanged as a Java int in the second argument slot after the Context.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("enableLog", "(Landroid/content/Context;I)V", "")]
		public static unsafe void EnableLog (global::Android.Content.Context p0, int p1)
		{
			const string __id = "enableLog.(Landroid/content/Context;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/util/HiAnalyticTools", typeof (HiAnalyticTools));
	}

	// The base class com.galvorio.hianalytics.util.HiAnalyticTools is abstract so we must override and implement all of its methods (0 missing)
	[global::Android.Runtime.Register ("com/galvorio/hianalytics/util/HiAnalyticTools", DoNotGenerateAcw=true)]
	internal class HiAnalyticToolsInvoker : HiAnalyticTools {
		/// <summary>
		/// Wraps an existing Java object; it adds no members because the abstract class has nothing
		/// left to implement.
		/// </summary>
		public HiAnalyticToolsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Maps the same Java class name to HiAnalyticToolsInvoker, so ThresholdType reports the
		/// invoker type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/hianalytics/util/HiAnalyticTools", typeof (HiAnalyticToolsInvoker));
	}
}

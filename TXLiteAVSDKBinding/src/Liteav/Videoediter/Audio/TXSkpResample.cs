/*
 * Wraps a second Java resampler class with a smaller surface: Init takes two ints, DoResample
 * turns one short array into another, and Destroy is forwarded unchanged. Each call packs its
 * arguments, invokes the Java method by its "name.(signature)" id through _members, and converts
 * any array result. Static n_ connectors with cached delegates route Java calls into managed
 * overrides. No order between Init, DoResample and Destroy is checked here.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tencent.Liteav.Videoediter.Audio {
	[global::Android.Runtime.Register ("com/tencent/liteav/videoediter/audio/TXSkpResample", DoNotGenerateAcw=true)]
	public class TXSkpResample : global::Java.Lang.Object {
		/// <summary>
		/// This lookup table is keyed by the JNI class name; class_ref, ThresholdClass and every
		/// InvokeVirtual call in this class go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/videoediter/audio/TXSkpResample", typeof (TXSkpResample));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected TXSkpResample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TXSkpResample () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java object is already attached, as happens when Java
			// constructs a managed subclass.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Ownership of the new local reference must pass to this wrapper before
			// FinishCreateInstance runs the Java constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXSkpResample __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXSkpResample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}

		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_doResample_arrayS;
#pragma warning disable 0169
		static Delegate GetDoResample_arraySHandler ()
		{
			if (cb_doResample_arrayS == null)
				cb_doResample_arrayS = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DoResample_arrayS));
			return cb_doResample_arrayS;
		}

		static IntPtr n_DoResample_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXSkpResample __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXSkpResample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed array before DoResample runs. Afterwards the
			// copy is written back, so in-place edits made by an override reach the Java array.
			short[]? p0 = (short[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (short));
			IntPtr __ret = JNIEnv.NewArray (__this.DoResample (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		[Register ("doResample", "([S)[S", "GetDoResample_arraySHandler")]
		public virtual unsafe short[]? DoResample (short[]? p0)
		{
			const string __id = "doResample.([S)[S";
			// DoResample works on a Java copy of p0. The finally block writes that copy back into
			// p0 and releases it, skipping both for null, so p0 reflects any change Java made to
			// its array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is a separate new managed array; TransferLocalRef releases the Java
				// result's local reference after copying.
				return (short[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_init_II;
#pragma warning disable 0169
		static Delegate GetInit_IIHandler ()
		{
			if (cb_init_II == null)
				cb_init_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_Init_II));
			return cb_init_II;
		}

		static void n_Init_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXSkpResample __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXSkpResample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init (p0, p1);
		}

		[Register ("init", "(II)V", "GetInit_IIHandler")]
		public virtual unsafe void Init (int p0, int p1)
		{
			const string __id = "init.(II)V";

			// p0 and p1 are passed in that order as the two "I" arguments of "(II)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}

/*
 * Wraps a Java audio resampler object so managed code can drive it through JNI. Each public
 * virtual member packs its arguments, invokes the matching Java method through the shared _members
 * table, and converts any returned short array back into a managed array. Each method also has a
 * static n_ connector and a cached delegate, named in its Register attribute, through which Java
 * calls reach a managed override of that method. The wrapper keeps no state of its own beyond the
 * Java handle, so any required order of SetSampleRate, SetChannelCount, SetSpeed, Resample,
 * FlushBuffer and Destroy is whatever the Java class imposes.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tencent.Liteav.Videoediter.Audio {
	[global::Android.Runtime.Register ("com/tencent/liteav/videoediter/audio/TXJNIAudioResampler", DoNotGenerateAcw=true)]
	public class TXJNIAudioResampler : global::Java.Lang.Object {
		/// <summary>
		/// Every call in this class goes through this one shared table, which finds Java methods by
		/// the JNI class name plus a "name.(signature)" id.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/videoediter/audio/TXJNIAudioResampler", typeof (TXJNIAudioResampler));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, which the runtime consults when dispatching calls on instances that may be
		/// managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists; transfer
		/// says whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected TXJNIAudioResampler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TXJNIAudioResampler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java object is already attached, for example when Java
			// instantiated a managed subclass, so a second Java object must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this, which may be a managed
			// subclass. SetHandle must take ownership of the returned local reference before
			// FinishCreateInstance runs the Java "()V" constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the cached connector delegate, which GetDestroyHandler builds on the first request
		/// and reuses afterwards.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Runs when Java calls destroy on a managed subclass. It finds the managed peer for the
		/// Java this without taking over its reference, then calls the virtual Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}

		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_flushBuffer;
#pragma warning disable 0169
		static Delegate GetFlushBufferHandler ()
		{
			if (cb_flushBuffer == null)
				cb_flushBuffer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_FlushBuffer));
			return cb_flushBuffer;
		}

		static IntPtr n_FlushBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java short array, and that array's reference
			// is returned to the Java caller.
			return JNIEnv.NewArray (__this.FlushBuffer ());
		}

		[Register ("flushBuffer", "()[S", "GetFlushBufferHandler")]
		public virtual unsafe short[]? FlushBuffer ()
		{
			const string __id = "flushBuffer.()[S";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef frees the Java array's local reference once its contents are copied
			// into the managed short array.
			return (short[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
		}

		static Delegate cb_resample_arrayS;
#pragma warning disable 0169
		static Delegate GetResample_arraySHandler ()
		{
			if (cb_resample_arrayS == null)
				cb_resample_arrayS = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Resample_arrayS));
			return cb_resample_arrayS;
		}

		static IntPtr n_Resample_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed array. After Resample returns, the copy is
			// written back so changes an override made to p0 in place are visible to the Java
			// caller.
			short[]? p0 = (short[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (short));
			IntPtr __ret = JNIEnv.NewArray (__this.Resample (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		[Register ("resample", "([S)[S", "GetResample_arraySHandler")]
		public virtual unsafe short[]? Resample (short[]? p0)
		{
			const string __id = "resample.([S)[S";
			// The managed samples are copied into a fresh Java short array, which is the object
			// the Java method actually sees.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (short[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				// Copying back after the call keeps p0 in step with any in-place change Java made,
				// and this runs even if the call throws. For a null p0, both the copy and the
				// reference release are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setChannelCount_I;
#pragma warning disable 0169
		static Delegate GetSetChannelCount_IHandler ()
		{
			if (cb_setChannelCount_I == null)
				cb_setChannelCount_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetChannelCount_I));
			return cb_setChannelCount_I;
		}

		static void n_SetChannelCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetChannelCount (p0);
		}

		[Register ("setChannelCount", "(I)V", "GetSetChannelCount_IHandler")]
		public virtual unsafe void SetChannelCount (int p0)
		{
			const string __id = "setChannelCount.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSampleRate_II;
#pragma warning disable 0169
		static Delegate GetSetSampleRate_IIHandler ()
		{
			if (cb_setSampleRate_II == null)
				cb_setSampleRate_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_SetSampleRate_II));
			return cb_setSampleRate_II;
		}

		static void n_SetSampleRate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSampleRate (p0, p1);
		}

		[Register ("setSampleRate", "(II)V", "GetSetSampleRate_IIHandler")]
		public virtual unsafe void SetSampleRate (int p0, int p1)
		{
			const string __id = "setSampleRate.(II)V";

			// Arguments go to Java by position, so p0 fills the first int and p1 the second of
			// "(II)V". Swapping them would swap their meaning on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetSpeed_FHandler ()
		{
			if (cb_setSpeed_F == null)
				cb_setSpeed_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetSpeed_F));
			return cb_setSpeed_F;
		}

		static void n_SetSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Videoediter.Audio.TXJNIAudioResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSpeed (p0);
		}

		[Register ("setSpeed", "(F)V", "GetSetSpeed_FHandler")]
		public virtual unsafe void SetSpeed (float p0)
		{
			const string __id = "setSpeed.(F)V";

			// The float is passed unchanged as the single "F" argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}

/*
 * Exposes a Java activity tracker to managed code. Every member forwards to the Java class of the
 * same name through the shared _members table, so all state lives on the Java object and not in
 * this wrapper. That state includes the last activity and the registered pause, resume and
 * destroyed callbacks. The single instance is read from the Java static field INST, and the
 * internal constructor only wraps an existing Java reference, so managed code never creates its
 * own. Each call builds a stack-allocated JNI argument array, sends null arguments as Java null,
 * invokes the method by its name-and-signature key, and then keeps the managed arguments reachable
 * until the call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Android.Hms.Agent.Common
{
	/// <summary>
	/// <para>ActivityMgr</para>
	/// <para>This activity is a helper class for mgr all of the activity in android application.</para>
	/// </summary>
	/// <java-name>com/galvorio/android/hms/agent/common/ActivityMgr</java-name>
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/common/ActivityMgr", DoNotGenerateAcw=true)]
	public sealed class ActivityMgr : global::Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks {

		/// <java-name>
		/// INST
		/// </java-name>
		[global::Android.Runtime.Register ("INST")]
		public static global::Com.Galvorio.Android.Hms.Agent.Common.ActivityMgr Inst {
			// INST is read afresh on every access. The returned local reference is handed to the
			// wrapper with TransferLocalRef, so the wrapper owns it and the JNI local is not left
			// behind. A null field yields a null result.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Common.ActivityMgr> (_members.StaticFields.GetObjectValue ("INST.Lcom/galvorio/android/hms/agent/common/ActivityMgr;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle of the bound Java class, as resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes every field and method lookup on this object to the shared _members table, so
		/// method IDs are resolved once per class rather than on every call.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and which managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		internal ActivityMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Android.App.Activity LastActivity {
			[global::Android.Runtime.Register ("getLastActivity", "()Landroid/app/Activity;", "GetGetLastActivityHandler")]
			get {
				// The key is the Java method name followed by its JNI signature. It must match the
				// Java method exactly or the lookup fails at run time. A Java null comes back as a
				// null Activity.
				const string __id = "getLastActivity.()Landroid/app/Activity;";
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para> clear callback for activity pause event </para>
		/// </summary>
		/// <java-name>
		/// clearActivitPauseCallbacks
		/// </java-name>
		[global::Android.Runtime.Register ("clearActivitPauseCallbacks", "()V", "")]
		public unsafe void ClearActivitPauseCallbacks ()
		{
			// The Java method takes no parameters, so null is passed in place of an argument
			// array.
			const string __id = "clearActivitPauseCallbacks.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para> clear callback for activity resume event </para>
		/// </summary>
		/// <java-name>
		/// clearActivitResumeCallbacks
		/// </java-name>
		[global::Android.Runtime.Register ("clearActivitResumeCallbacks", "()V", "")]
		public unsafe void ClearActivitResumeCallbacks ()
		{
			// Same shape as the pause variant above; only the method key differs.
			const string __id = "clearActivitResumeCallbacks.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para>init with last Activity</para>
		/// </summary>
		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Landroid/app/Application;Landroid/app/Activity;)V", "")]
		public unsafe void Init (global::Android.App.Application app, global::Android.App.Activity initActivity)
		{
			// The key must match init(Application, Activity) on the Java class. A wrong signature
			// only shows up as a failed lookup on the first call.
			const string __id = "init.(Landroid/app/Application;Landroid/app/Activity;)V";
			// One slot per Java parameter, allocated on the stack so the call needs no heap array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Application is sent as a zero handle, which Java sees as null. The cast to
			// Java.Lang.Object is how the JNI handle is reached.
			__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
			__args [1] = new JniArgumentValue ((initActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initActivity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps app and initActivity reachable until the Java call has returned. Without this,
			// the managed wrappers could be collected during the call and their handles released
			// while Java still uses them.
			GC.KeepAlive (app);
			GC.KeepAlive (initActivity);
		}

		[global::Android.Runtime.Register ("onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
		public unsafe void OnActivityCreated (global::Android.App.Activity activity, global::Android.OS.Bundle savedInstanceState)
		{
			// Lifecycle callback from Application.IActivityLifecycleCallbacks. The event is passed
			// straight to the Java implementation, which does any bookkeeping.
			const string __id = "onActivityCreated.(Landroid/app/Activity;Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// savedInstanceState is null when an activity is created fresh rather than restored;
			// it is then sent as a zero handle.
			__args [1] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
			GC.KeepAlive (savedInstanceState);
		}

		[global::Android.Runtime.Register ("onActivityDestroyed", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityDestroyed (global::Android.App.Activity activity)
		{
			// The destroy event is forwarded as is. Any notification of registered destroyed
			// callbacks happens on the Java side, not in this wrapper.
			const string __id = "onActivityDestroyed.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		[global::Android.Runtime.Register ("onActivityPaused", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityPaused (global::Android.App.Activity activity)
		{
			// The pause event is forwarded with the activity handle unchanged.
			const string __id = "onActivityPaused.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		[global::Android.Runtime.Register ("onActivityResumed", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityResumed (global::Android.App.Activity activity)
		{
			// The resume event is forwarded with the activity handle unchanged.
			const string __id = "onActivityResumed.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		[global::Android.Runtime.Register ("onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
		public unsafe void OnActivitySaveInstanceState (global::Android.App.Activity activity, global::Android.OS.Bundle outState)
		{
			// outState is the Bundle the platform hands in for saving state. Passing its handle
			// gives the Java side that same Bundle, not a copy.
			const string __id = "onActivitySaveInstanceState.(Landroid/app/Activity;Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((outState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outState).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
			GC.KeepAlive (outState);
		}

		[global::Android.Runtime.Register ("onActivityStarted", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityStarted (global::Android.App.Activity activity)
		{
			// The start event is forwarded with only the activity handle.
			const string __id = "onActivityStarted.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		[global::Android.Runtime.Register ("onActivityStopped", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityStopped (global::Android.App.Activity activity)
		{
			// The stop event is forwarded with only the activity handle.
			const string __id = "onActivityStopped.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		/// <summary>
		/// <para> register callback for activity destroy event </para>
		/// </summary>
		/// <java-name>
		/// registerActivitDestroyedEvent
		/// </java-name>
		[global::Android.Runtime.Register ("registerActivitDestroyedEvent", "(Lcom/galvorio/android/hms/agent/common/IActivityDestroyedCallback;)V", "")]
		public unsafe void RegisterActivitDestroyedEvent (global::Com.Galvorio.Android.Hms.Agent.Common.IActivityDestroyedCallback callback)
		{
			const string __id = "registerActivitDestroyedEvent.(Lcom/galvorio/android/hms/agent/common/IActivityDestroyedCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The callback is cast to Java.Lang.Object to reach its handle, so an implementer of
			// the interface that is not a Java.Lang.Object subclass throws InvalidCastException
			// here. A null callback is sent as Java null.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// <para>register callback for activity pause event</para>
		/// </summary>
		/// <java-name>
		/// registerActivitPauseEvent
		/// </java-name>
		[global::Android.Runtime.Register ("registerActivitPauseEvent", "(Lcom/galvorio/android/hms/agent/common/IActivityPauseCallback;)V", "")]
		public unsafe void RegisterActivitPauseEvent (global::Com.Galvorio.Android.Hms.Agent.Common.IActivityPauseCallback callback)
		{
			const string __id = "registerActivitPauseEvent.(Lcom/galvorio/android/hms/agent/common/IActivityPauseCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same marshalling as the destroyed-event registration, keyed to the pause-callback
			// interface signature.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// <para>register callback for activity resume event</para>
		/// </summary>
		/// <java-name>
		/// registerActivitResumeEvent
		/// </java-name>
		[global::Android.Runtime.Register ("registerActivitResumeEvent", "(Lcom/galvorio/android/hms/agent/common/IActivityResumeCallback;)V", "")]
		public unsafe void RegisterActivitResumeEvent (global::Com.Galvorio.Android.Hms.Agent.Common.IActivityResumeCallback callback)
		{
			const string __id = "registerActivitResumeEvent.(Lcom/galvorio/android/hms/agent/common/IActivityResumeCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same marshalling as the other registrations, keyed to the resume-callback interface
			// signature.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// <para>release all of the callbacks</para>
		/// </summary>
		/// <java-name>
		/// release
		/// </java-name>
		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			// No arguments are sent, so what gets released is decided entirely by the Java
			// implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para>unregister callback for activity destroy event</para>
		/// </summary>
		/// <java-name>
		/// unRegisterActivitDestroyedEvent
		/// </java-name>
		[global::Android.Runtime.Register ("unRegisterActivitDestroyedEvent", "(Lcom/galvorio/android/hms/agent/common/IActivityDestroyedCallback;)V", "")]
		public unsafe void UnRegisterActivitDestroyedEvent (global::Com.Galvorio.Android.Hms.Agent.Common.IActivityDestroyedCallback callback)
		{
			const string __id = "unRegisterActivitDestroyedEvent.(Lcom/galvorio/android/hms/agent/common/IActivityDestroyedCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The callback is passed by its Java handle, just as at registration; a null callback
			// is sent as Java null.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// <para>unregister callback for activity pause event</para>
		/// </summary>
		/// <java-name>
		/// unRegisterActivitPauseEvent
		/// </java-name>
		[global::Android.Runtime.Register ("unRegisterActivitPauseEvent", "(Lcom/galvorio/android/hms/agent/common/IActivityPauseCallback;)V", "")]
		public unsafe void UnRegisterActivitPauseEvent (global::Com.Galvorio.Android.Hms.Agent.Common.IActivityPauseCallback callback)
		{
			const string __id = "unRegisterActivitPauseEvent.(Lcom/galvorio/android/hms/agent/common/IActivityPauseCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Mirrors RegisterActivitPauseEvent, with the unregister method key.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// <para>unregister callback for activity resume event</para>
		/// </summary>
		/// <java-name>
		/// unRegisterActivitResumeEvent
		/// </java-name>
		[global::Android.Runtime.Register ("unRegisterActivitResumeEvent", "(Lcom/galvorio/android/hms/agent/common/IActivityResumeCallback;)V", "")]
		public unsafe void UnRegisterActivitResumeEvent (global::Com.Galvorio.Android.Hms.Agent.Common.IActivityResumeCallback callback)
		{
			const string __id = "unRegisterActivitResumeEvent.(Lcom/galvorio/android/hms/agent/common/IActivityResumeCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Mirrors RegisterActivitResumeEvent, with the unregister method key.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every member above resolves
		/// through this table, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/common/ActivityMgr", typeof (ActivityMgr));
	}
}

/*
 * Exposes a Java beacon class and its nested types to C# through JNI. Each managed peer wraps a
 * Java object by handle, and each call marshals its arguments into JNI values, invokes the Java
 * member by name and signature, and wraps any returned reference. Builder collects appKey,
 * appSecret, extras and loopInterval, and its Build yields the Beacon; Start and Stop drive that
 * instance, Configs reads its key/value Config list, and SetPrepare is a static call on the Java
 * class. Callbacks travel both ways: Invoker classes let C# call a Java-side listener, while
 * Implementor classes are Java-visible objects that forward onErr and onUpdate to the handlers
 * behind the ServiceErr and Update events. Each wrapper type keeps a static peer-member table that
 * caches class and member lookups, and local references made for string, list and map arguments
 * are deleted after use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Sdk.Android.Beacon {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']"
	[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon", DoNotGenerateAcw=true)]
	public sealed class Beacon : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/interface[@name='OnServiceErrListener']"
		[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon$OnServiceErrListener", "", "Com.Alibaba.Sdk.Android.Beacon.Beacon/IOnServiceErrListenerInvoker")]
		public interface IOnServiceErrListener : IJavaObject {

			/// <summary>
			/// The third Register argument names GetOnErr_..._Handler on
			/// IOnServiceErrListenerInvoker, which supplies the native callback Java uses to reach
			/// a C# implementation of OnErr; renaming either side breaks that lookup.
			/// </summary>
			[global::Android.Runtime.Register ("onErr", "(Lcom/alibaba/sdk/android/beacon/Beacon$Error;)V", "GetOnErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_Handler:Com.Alibaba.Sdk.Android.Beacon.Beacon/IOnServiceErrListenerInvoker, AliCloudPushDroidBinding")]
			void OnErr (global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error p0);

		}

		/// <summary>
		/// Wraps a Java object that implements OnServiceErrListener so C# code can call it through
		/// the interface; the constructor type-checks the handle and keeps the object's class, and
		/// OnErr forwards through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon$OnServiceErrListener", DoNotGenerateAcw=true)]
		internal class IOnServiceErrListenerInvoker : global::Java.Lang.Object, IOnServiceErrListener {

			/// <summary>
			/// Peer-member table for the Java interface; java_class_ref reads the interface class
			/// handle from it for the type check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/alibaba/sdk/android/beacon/Beacon$OnServiceErrListener", typeof (IOnServiceErrListenerInvoker));

			/// <summary>
			/// Global reference to the run-time class of the wrapped object, created in the
			/// constructor and released in Dispose; OnErr looks up its method ID against this class
			/// rather than the interface.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for a handle; transfer tells whether this call takes
			/// ownership of the JNI reference.
			/// </summary>
			public static IOnServiceErrListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs inside the base constructor call, before the handle is bound, so
				// an object of another class fails with InvalidCastException naming both classes
				// instead of being wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.sdk.android.beacon.Beacon.OnServiceErrListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing class_ref after the delete makes a repeated Dispose skip the release, so
				// the global reference is never deleted twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnServiceErrListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lives only for the current native
				// frame; it is promoted to a global one for later calls, and the local one is
				// freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Native delegate shared by all instances; it is built on the first request and reused
			/// after that.
			/// </summary>
			static Delegate cb_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_;
			static Delegate GetOnErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_OnErr_... so an exception thrown in
				// managed code is handled by the runtime rather than unwinding through the JNI
				// frame.
				if (cb_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_ == null)
					cb_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_);
				return cb_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_;
			}

			static void n_OnErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Entry point Java invokes: the receiver handle maps back to its C# implementation
				// and the argument handle to an Error peer, both with DoNotTransfer because those
				// references belong to the JNI call; then OnErr runs.
				Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListener __this = global::Java.Lang.Object.GetObject<Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error p0 = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnErr (p0);
			}

			/// <summary>
			/// Method ID cached per invoker on first use; IntPtr.Zero means it has not been looked
			/// up yet.
			/// </summary>
			IntPtr id_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_;
			public unsafe void OnErr (global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error p0)
			{
				if (id_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_ == IntPtr.Zero)
					id_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_ = JNIEnv.GetMethodID (class_ref, "onErr", "(Lcom/alibaba/sdk/android/beacon/Beacon$Error;)V");
				// One JValue on the stack carries the Error's own handle; no new reference is
				// made, so nothing is deleted after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onErr_Lcom_alibaba_sdk_android_beacon_Beacon_Error_, __args);
			}

		}

		/// <summary>
		/// Carries the Error argument of one onErr callback to ServiceErr handlers; P0 is whatever
		/// Java passed, including null.
		/// </summary>
		public class ServiceErrEventArgs : global::System.EventArgs
		{
			public ServiceErrEventArgs (global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error p0)
			{
				this.p0 = p0;
			}
			global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error p0;
			public global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener created from C#: once handed to AddServiceErrListener, Java's
		/// onErr calls land here and are raised on Handler with the owning Beacon as sender. The
		/// ServiceErr event shares one instance among all its subscribers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/alibaba/sdk/android/beacon/Beacon_OnServiceErrListenerImplementor")]
		internal sealed class IOnServiceErrListenerImplementor : global::Java.Lang.Object, IOnServiceErrListener {
			object sender;

			public IOnServiceErrListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/alibaba/sdk/android/beacon/Beacon_OnServiceErrListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// StartCreateInstance made the Java object with the no-argument constructor and
				// the base took ownership of that local reference; FinishCreateInstance runs the
				// constructor once the peer is bound to the handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<ServiceErrEventArgs> Handler;
			public void OnErr (global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Error p0)
			{
				// Handler is copied to a local first, so a += or -= on another thread between the
				// null check and the call cannot leave a null delegate to invoke; with no handlers
				// the callback is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ServiceErrEventArgs (p0));
			}
			/// <summary>
			/// Called after a handler is removed to learn whether the last one is gone.
			/// </summary>
			internal static bool __IsEmpty (IOnServiceErrListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/interface[@name='OnUpdateListener']"
		[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon$OnUpdateListener", "", "Com.Alibaba.Sdk.Android.Beacon.Beacon/IOnUpdateListenerInvoker")]
		public interface IOnUpdateListener : IJavaObject {

			/// <summary>
			/// Connector string for the Java onUpdate callback, resolved on
			/// IOnUpdateListenerInvoker the same way as onErr.
			/// </summary>
			[global::Android.Runtime.Register ("onUpdate", "(Ljava/util/List;)V", "GetOnUpdate_Ljava_util_List_Handler:Com.Alibaba.Sdk.Android.Beacon.Beacon/IOnUpdateListenerInvoker, AliCloudPushDroidBinding")]
			void OnUpdate (global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> p0);

		}

		/// <summary>
		/// Lets C# call a Java object that implements OnUpdateListener; same handle check, class
		/// reference and disposal rules as the error-listener invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon$OnUpdateListener", DoNotGenerateAcw=true)]
		internal class IOnUpdateListenerInvoker : global::Java.Lang.Object, IOnUpdateListener {

			static readonly JniPeerMembers _members = new JniPeerMembers ("com/alibaba/sdk/android/beacon/Beacon$OnUpdateListener", typeof (IOnUpdateListenerInvoker));

			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.sdk.android.beacon.Beacon.OnUpdateListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate rejects a handle of another class before the base constructor binds it; the
			/// class reference is then promoted to global as for the error listener.
			/// </summary>
			public IOnUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onUpdate_Ljava_util_List_;
			/// <summary>
			/// Built once on first request; the wrapper catches managed exceptions before they
			/// reach the JNI frame.
			/// </summary>
			static Delegate GetOnUpdate_Ljava_util_List_Handler ()
			{
				if (cb_onUpdate_Ljava_util_List_ == null)
					cb_onUpdate_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpdate_Ljava_util_List_);
				return cb_onUpdate_Ljava_util_List_;
			}

			static void n_OnUpdate_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListener __this = global::Java.Lang.Object.GetObject<Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaList.FromJniHandle wraps the Java list of Config objects as an IList without
				// taking ownership, since the reference belongs to the JNI call.
				global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> p0 = global::Android.Runtime.JavaList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdate (p0);
			}

			IntPtr id_onUpdate_Ljava_util_List_;
			public unsafe void OnUpdate (global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> p0)
			{
				if (id_onUpdate_Ljava_util_List_ == IntPtr.Zero)
					id_onUpdate_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUpdate", "(Ljava/util/List;)V");
				// ToLocalJniHandle yields a local reference to a Java list for p0; it is deleted
				// after the call because Java got its own use of it during the call.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onUpdate_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Carries the Config list of one onUpdate callback to Update handlers.
		/// </summary>
		public class UpdateEventArgs : global::System.EventArgs
		{
			public UpdateEventArgs (global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> p0)
			{
				this.p0 = p0;
			}
			global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> p0;
			public global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible OnUpdateListener that raises Handler with the owning Beacon as sender; the
		/// Update event shares one instance among its subscribers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/alibaba/sdk/android/beacon/Beacon_OnUpdateListenerImplementor")]
		internal sealed class IOnUpdateListenerImplementor : global::Java.Lang.Object, IOnUpdateListener {
			object sender;

			public IOnUpdateListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/alibaba/sdk/android/beacon/Beacon_OnUpdateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<UpdateEventArgs> Handler;
			public void OnUpdate (global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> p0)
			{
				// The local copy guards against Handler changing between the check and the call;
				// with no handlers the update is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new UpdateEventArgs (p0));
			}
			/// <summary>
			/// Tells the event code whether every Update handler has been removed.
			/// </summary>
			internal static bool __IsEmpty (IOnUpdateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon.Builder']"
		[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Caches the Java Builder class and its member IDs, keyed by name and signature
			/// strings.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/beacon/Beacon$Builder", typeof (Builder));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java Builder, as the fluent setters below do with the object Java
			/// returns.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when the peer is being built around an existing Java
				// object; in that case no second Java object is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// StartCreateInstance allocates the Java object for the run-time managed type;
				// SetHandle takes ownership of the local reference before FinishCreateInstance
				// runs the Java constructor.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


			[global::Android.Runtime.Register ("appKey", "(Ljava/lang/String;)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", "")]
			public unsafe global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder AppKey (string p0)
			{
				// Each setter returns the Builder that Java hands back, wrapped as a peer, so
				// calls can be chained; the Java string made from p0 is released in finally even
				// if the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("appKey.(Ljava/lang/String;)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", this, __args);
					// TransferLocalRef hands the returned local reference to the peer, so nothing
					// else must delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("appSecret", "(Ljava/lang/String;)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", "")]
			public unsafe global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder AppSecret (string p0)
			{
				// Same pattern as AppKey: convert, call, wrap the returned Builder, free the
				// string in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("appSecret.(Ljava/lang/String;)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("build", "()Lcom/alibaba/sdk/android/beacon/Beacon;", "")]
			public unsafe global::Com.Alibaba.Sdk.Android.Beacon.Beacon Build ()
			{
				// No arguments, so null is passed for the argument array; the returned Beacon
				// reference is owned by the new peer.
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Sdk.Android.Beacon.Beacon> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/alibaba/sdk/android/beacon/Beacon;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("extras", "(Ljava/util/Map;)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", "")]
			public unsafe global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder Extras (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				// ToLocalJniHandle gives a local reference to a Java Map for the dictionary; it is
				// deleted only after the returned Builder has been wrapped.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("extras.(Ljava/util/Map;)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", this, __args);
				var __return = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call and cleanup are done.
				GC.KeepAlive (p0);
				return __return;
			}

			[global::Android.Runtime.Register ("loopInterval", "(J)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", "")]
			public unsafe global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder LoopInterval (long p0)
			{
				// A primitive long goes straight into the argument slot as a Java long, so no
				// reference needs cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("loopInterval.(J)Lcom/alibaba/sdk/android/beacon/Beacon$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon.Config']"
		[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon$Config", DoNotGenerateAcw=true)]
		public sealed class Config : global::Java.Lang.Object {
			/// <summary>
			/// Caches the Java Config class and its field and constructor IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/beacon/Beacon$Config", typeof (Config));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java Config, as when Configs or onUpdate supply list items.
			/// </summary>
			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Config (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when the handle is already bound.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Both strings are converted to Java strings before the try; finally deletes both
				// local references after construction, whether or not it throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Creates the Java Config with the two-string constructor, binds the handle,
					// then runs the constructor with the same arguments.
					global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon.Config']/field[@name='key']"
			[Register ("key")]
			public string Key {
				get {
					// Reads the Java field on every access, so the value reflects any Java-side
					// change; GetString converts it and takes ownership of the local reference,
					// and a null field yields null.
					IntPtr __v = _members.InstanceFields.GetObjectValue ("key.Ljava/lang/String;", this).Handle;
					return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Stores a new Java string in the field; the local reference is freed once the
					// field holds the object.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("key.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon.Config']/field[@name='value']"
			[Register ("value")]
			public string Value {
				get {
					// Same live field read as Key.
					IntPtr __v = _members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle;
					return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same write and cleanup as the Key setter.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon.Error']"
		[global::Android.Runtime.Register ("com/alibaba/sdk/android/beacon/Beacon$Error", DoNotGenerateAcw=true)]
		public sealed class Error : global::Java.Lang.Object {
			/// <summary>
			/// Caches the Java Error class and its field IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/beacon/Beacon$Error", typeof (Error));

			internal static new IntPtr class_ref {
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
			/// Only this wrapping constructor exists, so Error peers come from Java objects, as in
			/// onErr callbacks.
			/// </summary>
			internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon.Error']/field[@name='errCode']"
			[Register ("errCode")]
			public string ErrCode {
				get {
					// Reads errCode from the Java object each time; a null field yields null.
					IntPtr __v = _members.InstanceFields.GetObjectValue ("errCode.Ljava/lang/String;", this).Handle;
					return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Writes a new Java string into errCode and frees the local reference
					// afterwards.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("errCode.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon.Error']/field[@name='errMsg']"
			[Register ("errMsg")]
			public string ErrMsg {
				get {
					// Reads errMsg live from the Java object; a null field yields null.
					IntPtr __v = _members.InstanceFields.GetObjectValue ("errMsg.Ljava/lang/String;", this).Handle;
					return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Writes errMsg and frees the temporary Java string.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("errMsg.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}

		/// <summary>
		/// Peer-member table for the beacon class itself, used by the instance calls and by static
		/// SetPrepare.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/beacon/Beacon", typeof (Beacon));

		internal static new IntPtr class_ref {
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
		/// A Beacon peer is only made by wrapping a Java reference, as Builder.Build does.
		/// </summary>
		internal Beacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Weak reference to the single error-listener implementor shared by all ServiceErr
		/// subscribers.
		/// </summary>
		WeakReference weak_implementor_AddServiceErrListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='addServiceErrListener' and count(parameter)=1 and parameter[1][@type='com.alibaba.sdk.android.beacon.Beacon.OnServiceErrListener']]"
		public event EventHandler<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.ServiceErrEventArgs> ServiceErr {
			add {
				// EventHelper reuses the implementor in the weak reference if it is still alive;
				// otherwise it creates one with __CreateIOnServiceErrListenerImplementor and
				// registers it through AddServiceErrListener. Then value is appended to its
				// Handler, so Java sees one listener however many C# handlers subscribe.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListener, global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListenerImplementor>(
						ref weak_implementor_AddServiceErrListener,
						__CreateIOnServiceErrListenerImplementor,
						AddServiceErrListener,
						__h => __h.Handler += value);
			}
			remove {
				// Handler -= value runs first; when __IsEmpty then reports no handlers left,
				// EventHelper calls the unregister callback, which throws NotSupportedException.
				// Removing the last subscriber therefore throws, and the Java listener stays
				// registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListener, global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListenerImplementor>(
						ref weak_implementor_AddServiceErrListener,
						global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListenerImplementor.__IsEmpty,
						__v => { throw new NotSupportedException ("Cannot unregister from Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListener.AddServiceErrListener"); },
						__h => __h.Handler -= value);
			}
		}

		IOnServiceErrListenerImplementor __CreateIOnServiceErrListenerImplementor ()
		{
			// Passes this Beacon as sender, so handlers receive the Beacon whose event they
			// joined.
			return new IOnServiceErrListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the single update-listener implementor shared by all Update
		/// subscribers.
		/// </summary>
		WeakReference weak_implementor_AddUpdateListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='addUpdateListener' and count(parameter)=1 and parameter[1][@type='com.alibaba.sdk.android.beacon.Beacon.OnUpdateListener']]"
		public event EventHandler<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.UpdateEventArgs> Update {
			add {
				// Reuses or creates the implementor, registers a new one through
				// AddUpdateListener, and adds value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListener, global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListenerImplementor>(
						ref weak_implementor_AddUpdateListener,
						__CreateIOnUpdateListenerImplementor,
						AddUpdateListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing the last Update handler reaches the unregister callback, which throws
				// NotSupportedException.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListener, global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListenerImplementor>(
						ref weak_implementor_AddUpdateListener,
						global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListenerImplementor.__IsEmpty,
						__v => { throw new NotSupportedException ("Cannot unregister from Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListener.AddUpdateListener"); },
						__h => __h.Handler -= value);
			}
		}

		IOnUpdateListenerImplementor __CreateIOnUpdateListenerImplementor ()
		{
			return new IOnUpdateListenerImplementor (this);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='getConfigs' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config> Configs
		{
			[Register ("getConfigs", "()Ljava/util/List;", "GetGetConfigsHandler")]
			get {
				// Each read calls getConfigs again; nothing is cached on the C# side.
				const string __id = "getConfigs.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned java.util.List is wrapped as an IList of Config peers that owns the
				// local reference.
				return global::Android.Runtime.JavaList<global::Com.Alibaba.Sdk.Android.Beacon.Beacon.Config>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='addServiceErrListener' and count(parameter)=1 and parameter[1][@type='com.alibaba.sdk.android.beacon.Beacon.OnServiceErrListener']]"
		[Register ("addServiceErrListener", "(Lcom/alibaba/sdk/android/beacon/Beacon$OnServiceErrListener;)V", "")]
		public unsafe void AddServiceErrListener (global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnServiceErrListener p0)
		{
			const string __id = "addServiceErrListener.(Lcom/alibaba/sdk/android/beacon/Beacon$OnServiceErrListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener goes to Java as a null reference; otherwise the listener's own
			// handle is passed, so no reference is created or deleted.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 reachable, and its handle valid, until Java has received it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='addUpdateListener' and count(parameter)=1 and parameter[1][@type='com.alibaba.sdk.android.beacon.Beacon.OnUpdateListener']]"
		[Register ("addUpdateListener", "(Lcom/alibaba/sdk/android/beacon/Beacon$OnUpdateListener;)V", "")]
		public unsafe void AddUpdateListener (global::Com.Alibaba.Sdk.Android.Beacon.Beacon.IOnUpdateListener p0)
		{
			const string __id = "addUpdateListener.(Lcom/alibaba/sdk/android/beacon/Beacon$OnUpdateListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes a null Java reference; otherwise the listener's handle is passed as is.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the listener alive through the Java call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='setPrepare' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPrepare", "(Z)V", "")]
		public static unsafe void SetPrepare (bool p0)
		{
			const string __id = "setPrepare.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed as a Java boolean through StaticMethods, so this call needs no
			// Beacon instance.
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("start", "(Landroid/content/Context;)V", "")]
		public unsafe void Start (global::Android.Content.Context p0)
		{
			const string __id = "start.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Context's existing reference is passed, so nothing is deleted afterwards.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the Context reachable until Java has received it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.sdk.android.beacon']/class[@name='Beacon']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			// Calls stop on this Beacon's Java object with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}

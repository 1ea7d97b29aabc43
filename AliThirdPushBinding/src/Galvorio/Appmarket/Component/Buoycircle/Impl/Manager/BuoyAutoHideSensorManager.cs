/*
 * Exposes a Java sensor manager class and its nested callback interface to C#. Each managed call
 * is forwarded across JNI to the Java method with the matching name and signature, and Java calls
 * on managed subclasses are routed back to their C# overrides. Calls go through the shared static
 * _members table, which resolves and caches Java class and method IDs from "name.signature" keys.
 * Each virtual method pairs a public wrapper that invokes Java with a static n_ callback and a
 * lazily built delegate, which the runtime binds when a managed subclass overrides that method.
 * ISensorCallbackInvoker lets any Java object that implements the callback be used in C# as
 * ISensorCallback.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyAutoHideSensorManager']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager", DoNotGenerateAcw=true)]
	public class BuoyAutoHideSensorManager : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class path; every instance and static call below resolves
		/// its Java method through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager", typeof (BuoyAutoHideSensorManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members so it is the same handle
		/// ThresholdClass returns.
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
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type, so it can tell a plain bound instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected BuoyAutoHideSensorManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Wraps a Java object that implements SensorCallback but has no managed peer, so
		/// OnReverseUp calls made from C# run the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager$SensorCallback", DoNotGenerateAcw=true)]
		internal class ISensorCallbackInvoker : global::Java.Lang.Object,  global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager.ISensorCallback {
	
			/// <summary>
			/// Keyed on the interface name, so type checks here match any implementing Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager$SensorCallback", typeof (ISensorCallbackInvoker));

			/// <summary>
			/// Handle of the interface class itself, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface; method IDs are looked up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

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
			/// Returns the managed peer already tied to handle if there is one, otherwise an
			/// ISensorCallbackInvoker around it.
			/// </summary>
			public static global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager.ISensorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager.ISensorCallback> (handle, transfer);
			}
	
			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the interface throws InvalidCastException and no wrapper is ever created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.appmarket.component.buoycircle.impl.manager.BuoyAutoHideSensorManager.SensorCallback"));
				return handle;
			}
	
			/// <summary>
			/// Zeroing class_ref after deleting it makes a second Dispose skip the delete instead
			/// of freeing the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
	
			/// <summary>
			/// GetObjectClass returns a local reference that is only valid in the current JNI
			/// frame, so it is promoted to a global reference for the life of this wrapper and then
			/// the local one is freed.
			/// </summary>
			public ISensorCallbackInvoker  (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		
			/// <summary>
			/// Holds the delegate after its first creation so every registration reuses one
			/// instance.
			/// </summary>
			static Delegate cb_onReverseUp;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on ISensorCallback.OnReverseUp; the runtime asks for
			/// it when a managed class implementing the interface is registered with Java.
			/// </summary>
			static Delegate GetOnReverseUpHandler ()
			{
				if (cb_onReverseUp == null)
					cb_onReverseUp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReverseUp);
				return cb_onReverseUp;
			}
	
			/// <summary>
			/// Entry point when Java calls onReverseUp on a managed implementation: finds the
			/// managed object for native__this without taking ownership of that reference and calls
			/// its OnReverseUp.
			/// </summary>
			static void n_OnReverseUp (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager.ISensorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnReverseUp ();
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Method ID cached per wrapper after the first call; zero means not yet looked up.
			/// </summary>
			IntPtr id_onReverseUp;
			public unsafe void OnReverseUp ()
			{
				// "()V" is the JNI signature for no arguments and a void return.
				if (id_onReverseUp == IntPtr.Zero)
					id_onReverseUp = JNIEnv.GetMethodID (class_ref, "onReverseUp", "()V");
				// CallVoidMethod dispatches virtually, so the override in the object's concrete
				// Java class runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReverseUp);
			}
	
		}
		
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/interface[@name='BuoyAutoHideSensorManager.SensorCallback']"
		[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager$SensorCallback", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager/ISensorCallbackInvoker")]
		public interface ISensorCallback : global::Android.Runtime.IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/interface[@name='BuoyAutoHideSensorManager.SensorCallback']/method[@name='onReverseUp' and count(parameter)=0]"
			[Register ("onReverseUp", "()V", "GetOnReverseUpHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager/ISensorCallbackInvoker, AliThirdPushBinding")]
			void OnReverseUp ();
			
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyAutoHideSensorManager']/constructor[@name='BuoyAutoHideSensorManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuoyAutoHideSensorManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime already attached a Java object, for example when
			// Java itself constructed a managed subclass, so a second Java object must not be
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// class; the returned local reference is handed to SetHandle with
				// TransferLocalRef, and FinishCreateInstance then completes construction through
				// the ()V constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// <para>Get the instance of <c> BuoyAutoHideSensorManager </c> .</para>
		/// </summary>
		/// <returns>
		/// <para>Instance of <c> BuoyAutoHideSensorManager </c> </para>
		/// </returns>
		/// <java-name>
		/// getInstance
		/// </java-name>
		public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyAutoHideSensorManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager;", "GetGetInstanceHandler")]
			get {
				// Calls the static Java getInstance on every read; GetObject takes over the
				// returned local reference and gives back the existing managed peer for that Java
				// object if one exists, or a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the isSupportSensor callback, built on first request.
		/// </summary>
		static Delegate cb_isSupportSensor_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsSupportSensor_Landroid_content_Context_Handler ()
		{
			if (cb_isSupportSensor_Landroid_content_Context_ == null)
				cb_isSupportSensor_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupportSensor_Landroid_content_Context_);
			return cb_isSupportSensor_Landroid_content_Context_;
		}

		/// <summary>
		/// Runs when Java calls isSupportSensor on a managed subclass: both references are wrapped
		/// without taking ownership, and the override's bool is returned to Java.
		/// </summary>
		static bool n_IsSupportSensor_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSupportSensor (context);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyAutoHideSensorManager']/method[@name='isSupportSensor' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isSupportSensor", "(Landroid/content/Context;)Z", "GetIsSupportSensor_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsSupportSensor (global::Android.Content.Context context)
		{
			// Lookup key for _members: method name, then JNI signature, where Z means a boolean
			// return.
			const string __id = "isSupportSensor.(Landroid/content/Context;)Z";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the context wrapper reachable until the Java call returns, so its handle
				// cannot be released mid-call.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the registerSensor callback, built on first request.
		/// </summary>
		static Delegate cb_registerSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_Handler ()
		{
			if (cb_registerSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_ == null)
				cb_registerSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_);
			return cb_registerSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_;
		}

		/// <summary>
		/// Runs when Java calls registerSensor on a managed subclass; a Java callback with no
		/// managed peer arrives as an ISensorCallbackInvoker.
		/// </summary>
		static void n_RegisterSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sensorCallback)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager.ISensorCallback sensorCallback = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager.ISensorCallback> (native_sensorCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterSensor (sensorCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyAutoHideSensorManager']/method[@name='registerSensor' and count(parameter)=1 and parameter[1][@type='com.galvorio.appmarket.component.buoycircle.impl.manager.BuoyAutoHideSensorManager.SensorCallback']]"
		[Register ("registerSensor", "(Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager$SensorCallback;)V", "GetRegisterSensor_Lcom_galvorio_appmarket_component_buoycircle_impl_manager_BuoyAutoHideSensorManager_SensorCallback_Handler")]
		public virtual unsafe void RegisterSensor (global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager.ISensorCallback sensorCallback)
		{
			const string __id = "registerSensor.(Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyAutoHideSensorManager$SensorCallback;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed implementation is passed by its Java peer's handle, and null becomes a
				// null Java reference.
				__args [0] = new JniArgumentValue ((sensorCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sensorCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until the Java call has taken its reference.
				GC.KeepAlive (sensorCallback);
			}
		}

		/// <summary>
		/// Cached delegate for the unRegisterSensor callback, built on first request.
		/// </summary>
		static Delegate cb_unRegisterSensor;
#pragma warning disable 0169
		static Delegate GetUnRegisterSensorHandler ()
		{
			if (cb_unRegisterSensor == null)
				cb_unRegisterSensor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnRegisterSensor);
			return cb_unRegisterSensor;
		}

		/// <summary>
		/// Runs when Java calls unRegisterSensor on a managed subclass and forwards to its
		/// override.
		/// </summary>
		static void n_UnRegisterSensor (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyAutoHideSensorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnRegisterSensor ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyAutoHideSensorManager']/method[@name='unRegisterSensor' and count(parameter)=0]"
		[Register ("unRegisterSensor", "()V", "GetUnRegisterSensorHandler")]
		public virtual unsafe void UnRegisterSensor ()
		{
			const string __id = "unRegisterSensor.()V";
			
			try {
				// The method takes no arguments, so no argument array is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
	}
}

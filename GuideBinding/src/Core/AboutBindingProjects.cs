/*
 * Exposes the Java view class GuideLayout, a FrameLayout, to managed code by forwarding its field,
 * constructor and method calls across JNI through the shared _members table. Java calls into
 * managed overrides enter through the static n_ methods. The registered Get...Handler methods wrap
 * those n_ methods in cached delegates. For the dismiss listener, an invoker wraps Java-side
 * listener objects, and an implementor turns Java's callback into the managed GuideLayoutDismiss
 * event. Adding a handler goes through EventHelper, which creates or reuses the implementor and
 * passes it to SetOnGuideLayoutDismissListener. Once __IsEmpty reports no handlers, removal clears
 * the listener with null.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='GuideLayout']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/core/GuideLayout", DoNotGenerateAcw=true)]
	public class GuideLayout : global::Android.Widget.FrameLayout {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='GuideLayout']/field[@name='guidePage']"
		[Register ("guidePage")]
		public global::Com.App.Bririnex.Guide.Model.GuidePage GuidePage {
			// The id joins the Java field name and its JNI type signature, and lookups into
			// _members are keyed on it.
			get {
				const string __id = "guidePage.Lcom/app/bririnex/guide/model/GuidePage;";

				// GetObjectValue returns a local reference. Passing TransferLocalRef to GetObject
				// makes the wrapper own it, so no explicit delete follows here.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.GuidePage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "guidePage.Lcom/app/bririnex/guide/model/GuidePage;";

				// The setter makes its own local reference to the value's Java object. The finally
				// deletes it even if SetValue throws, so repeated sets don't fill the local
				// reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='GuideLayout']/field[@name='DEFAULT_BACKGROUND_COLOR']"
		[Register ("DEFAULT_BACKGROUND_COLOR")]
		public const int DefaultBackgroundColor = (int) -1308622848;

		/// <summary>
		/// Caches the Java class and member ids for GuideLayout. Every field access, constructor
		/// call and method call in this class is resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/core/GuideLayout", typeof (GuideLayout));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime reads this to find the member table for calls made on this object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
		/// these bindings belong to. They are used to choose between virtual and non-virtual Java
		/// calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an already existing Java object. Here,
		/// transfer says whether the wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected GuideLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.core']/interface[@name='GuideLayout.OnGuideLayoutDismissListener']"
		[Register ("com/app/bririnex/guide/core/GuideLayout$OnGuideLayoutDismissListener", "", "Com.App.Bririnex.Guide.Core.GuideLayout/IOnGuideLayoutDismissListenerInvoker")]
		public interface IOnGuideLayoutDismissListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// The third string names the handler factory in the invoker class that Java uses when
			/// a managed class implements this interface.
			/// </summary>
			[global::Android.Runtime.Register ("onGuideLayoutDismiss", "(Lcom/app/bririnex/guide/core/GuideLayout;)V", "GetOnGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_Handler:Com.App.Bririnex.Guide.Core.GuideLayout/IOnGuideLayoutDismissListenerInvoker, GuideBinding")]
			void OnGuideLayoutDismiss (global::Com.App.Bririnex.Guide.Core.GuideLayout p0);

		}

		/// <summary>
		/// Lets managed code call a listener object that was created on the Java side, through the
		/// managed interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/app/bririnex/guide/core/GuideLayout$OnGuideLayoutDismissListener", DoNotGenerateAcw=true)]
		internal class IOnGuideLayoutDismissListenerInvoker : global::Java.Lang.Object, IOnGuideLayoutDismissListener {
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/app/bririnex/guide/core/GuideLayout$OnGuideLayoutDismissListener", typeof (IOnGuideLayoutDismissListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Holds a global reference to the wrapped object's actual runtime class. The
			/// constructor sets it, method ids are looked up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			public static IOnGuideLayoutDismissListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGuideLayoutDismissListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs before the base constructor, so a handle of an unrelated Java type
				// throws here before any wrapper exists. The message names both the actual class
				// and the expected class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.app.bririnex.guide.core.GuideLayout.OnGuideLayoutDismissListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the delete means a second Dispose skips the delete
				// instead of freeing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnGuideLayoutDismissListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference only lives for the current JNI frame. It is promoted
				// to a global reference for the invoker's lifetime, then freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate is built on first request and cached in a static field. Later
			/// registrations get the same instance, and the static reference keeps it from being
			/// collected while Java can call it.
			/// </summary>
			static Delegate GetOnGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_Handler ()
			{
				if (cb_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_ == null)
					cb_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_);
				return cb_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_;
			}

			static void n_OnGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java still owns both handles, so both are wrapped with DoNotTransfer. The
				// managed OnGuideLayoutDismiss is then called with the wrapped layout.
				global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListener __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.App.Bririnex.Guide.Core.GuideLayout p0 = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.GuideLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnGuideLayoutDismiss (p0);
			}
#pragma warning restore 0169

			IntPtr id_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_;
			public unsafe void OnGuideLayoutDismiss (global::Com.App.Bririnex.Guide.Core.GuideLayout p0)
			{
				// The method id is looked up on the first call and reused for later calls on this
				// invoker.
				if (id_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_ == IntPtr.Zero)
					id_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_ = JNIEnv.GetMethodID (class_ref, "onGuideLayoutDismiss", "(Lcom/app/bririnex/guide/core/GuideLayout;)V");
				// The one-element argument array lives on the stack and holds the layout argument
				// for the Java call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGuideLayoutDismiss_Lcom_app_bririnex_guide_core_GuideLayout_, __args);
			}

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='GuideLayout']/constructor[@name='GuideLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.app.bririnex.guide.model.GuidePage'] and parameter[3][@type='com.app.bririnex.guide.core.Controller']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/app/bririnex/guide/model/GuidePage;Lcom/app/bririnex/guide/core/Controller;)V", "")]
		public unsafe GuideLayout (global::Android.Content.Context context, global::Com.App.Bririnex.Guide.Model.GuidePage page, global::Com.App.Bririnex.Guide.Core.Controller controller) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, for example when Java
			// created the object, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/app/bririnex/guide/model/GuidePage;Lcom/app/bririnex/guide/core/Controller;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null arguments become IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
			__args [2] = new JniArgumentValue ((controller == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controller).Handle);
			// GetType() is passed so that a managed subclass creates its own Java class rather
			// than plain GuideLayout. SetHandle binds the new object before FinishCreateInstance
			// runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the argument wrappers reachable until after the JNI call has used their
			// handles.
			GC.KeepAlive (context);
			GC.KeepAlive (page);
			GC.KeepAlive (controller);
		}

		static Delegate cb_remove;
		/// <summary>
		/// Lets Java reach a managed override of Remove. The delegate is cached like the listener
		/// handler.
		/// </summary>
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.App.Bririnex.Guide.Core.GuideLayout __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.GuideLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='GuideLayout']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			const string __id = "remove.()V";
			try {
				// Passes null because remove takes no arguments. Virtual or non-virtual dispatch
				// is chosen through the threshold members above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_;
		static Delegate GetSetOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_Handler ()
		{
			if (cb_setOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_ == null)
				cb_setOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_);
			return cb_setOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_;
		}

		static void n_SetOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.App.Bririnex.Guide.Core.GuideLayout __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.GuideLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListener listener = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGuideLayoutDismissListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='GuideLayout']/method[@name='setOnGuideLayoutDismissListener' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.core.GuideLayout.OnGuideLayoutDismissListener']]"
		[Register ("setOnGuideLayoutDismissListener", "(Lcom/app/bririnex/guide/core/GuideLayout$OnGuideLayoutDismissListener;)V", "GetSetOnGuideLayoutDismissListener_Lcom_app_bririnex_guide_core_GuideLayout_OnGuideLayoutDismissListener_Handler")]
		public virtual unsafe void SetOnGuideLayoutDismissListener (global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListener listener)
		{
			const string __id = "setOnGuideLayoutDismissListener.(Lcom/app/bririnex/guide/core/GuideLayout$OnGuideLayoutDismissListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed as IntPtr.Zero, so Java receives null.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's wrapper alive until the Java call has returned.
				GC.KeepAlive (listener);
			}
		}

		public event EventHandler<GuideLayoutDismissEventArgs> GuideLayoutDismiss {
			add {
				// EventHelper reuses the implementor held in
				// weak_implementor_SetOnGuideLayoutDismissListener if it is still alive. Otherwise
				// it builds one with __CreateIOnGuideLayoutDismissListenerImplementor and
				// registers it through SetOnGuideLayoutDismissListener, then adds the handler.
				EventHelper.AddEventHandler<global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListener, global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListenerImplementor>(
						ref weak_implementor_SetOnGuideLayoutDismissListener,
						__CreateIOnGuideLayoutDismissListenerImplementor,
						SetOnGuideLayoutDismissListener,
						__h => __h.Handler += value);
			}
			remove {
				// The handler is removed from the implementor's delegate. When __IsEmpty reports
				// no handlers, the Java listener is cleared by setting it to null.
				EventHelper.RemoveEventHandler<global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListener, global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListenerImplementor>(
						ref weak_implementor_SetOnGuideLayoutDismissListener,
						global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListenerImplementor.__IsEmpty,
						__v => SetOnGuideLayoutDismissListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// A WeakReference does not keep the implementor alive on its own.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnGuideLayoutDismissListener;

		global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListenerImplementor __CreateIOnGuideLayoutDismissListenerImplementor ()
		{
			// The layout itself is stored as the sender of the events the implementor raises.
			return new global::Com.App.Bririnex.Guide.Core.GuideLayout.IOnGuideLayoutDismissListenerImplementor (this);
		}

		/// <summary>
		/// The implementor is a Java object, so it can be handed to setOnGuideLayoutDismissListener
		/// as a real Java listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/app/bririnex/guide/core/GuideLayout_OnGuideLayoutDismissListenerImplementor")]
		internal sealed class IOnGuideLayoutDismissListenerImplementor : global::Java.Lang.Object, IOnGuideLayoutDismissListener {

			object sender;

			public IOnGuideLayoutDismissListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/app/bririnex/guide/core/GuideLayout_OnGuideLayoutDismissListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The Java peer is created with its no-argument constructor and finished before
				// sender is stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The event's add and remove accessors combine handlers into this delegate with += and
			/// -=.
			/// </summary>
			public EventHandler<GuideLayoutDismissEventArgs> Handler;

			public void OnGuideLayoutDismiss (global::Com.App.Bririnex.Guide.Core.GuideLayout p0)
			{
				// Copying to a local means a handler removed between the null check and the call
				// cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new GuideLayoutDismissEventArgs (p0));
			}

			internal static bool __IsEmpty (IOnGuideLayoutDismissListenerImplementor value)
			{
				// Tells EventHelper when the last handler has been removed.
				return value.Handler == null;
			}
		}

		public class GuideLayoutDismissEventArgs : global::System.EventArgs {
			public GuideLayoutDismissEventArgs (global::Com.App.Bririnex.Guide.Core.GuideLayout p0)
			{
				this.p0 = p0;
			}

			global::Com.App.Bririnex.Guide.Core.GuideLayout p0;
			/// <summary>
			/// The layout that Java reported as dismissed.
			/// </summary>
			public global::Com.App.Bririnex.Guide.Core.GuideLayout P0 {
				get { return p0; }
			}
		}
	}
}

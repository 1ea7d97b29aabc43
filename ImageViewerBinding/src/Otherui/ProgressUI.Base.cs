/*
 * Lets managed code both subclass and call a Java abstract class with two methods: one builds a
 * progress view for a context, the other receives a float progress value. When Java calls either
 * method on an object created from C#, the registered handler delegate finds the managed peer and
 * runs its override. When a Java instance has no managed peer, ProgressUIInvoker wraps it and
 * forwards each call back to Java through cached method IDs. The Java class handle is looked up
 * lazily and cached in java_class_handle, which both classes share.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;

namespace Eldarel.Solsavan.Viewer.Otherui
{
	// Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='ProgressUI']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/otherui/ProgressUI", DoNotGenerateAcw=true)]
	public abstract partial class ProgressUI : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with the ref field resolves the class on first access and then returns
				// the stored handle.
				return JNIEnv.FindClass ("eldarel/solsavan/viewer/otherui/ProgressUI", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ProgressUI); }
		}

		protected ProgressUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='ProgressUI']/constructor[@name='ProgressUI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ProgressUI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer handle is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is built from the subclass's own Java type,
			// so Java-side calls reach its overrides; the local reference is handed over to this
			// object.
			if (GetType () != typeof (ProgressUI)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='ProgressUI']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createView", "(Landroid/content/Context;)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Handler")]
		public abstract global::Android.Views.View? CreateView (global::Android.Content.Context? p0);

#pragma warning disable 0169
		static Delegate? cb_createView_Landroid_content_Context_;
		/// <summary>
		/// The delegate is made on first request and then cached; the Register attribute on
		/// CreateView names this method, so Java's createView can be bound to it.
		/// </summary>
		static Delegate GetCreateView_Landroid_content_Context_Handler () => cb_createView_Landroid_content_Context_ ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateView_Landroid_content_Context_));

		/// <summary>
		/// Looks up the managed object for the Java this, wraps the context without taking over its
		/// reference, and returns the view as a new local JNI handle for Java to use.
		/// </summary>
		static IntPtr n_CreateView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<ProgressUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateView (global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)));
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='ProgressUI']/method[@name='handleProgress' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("handleProgress", "(F)V", "GetHandleProgress_FHandler")]
		public abstract void HandleProgress (float p0);

#pragma warning disable 0169
		static Delegate? cb_handleProgress_F;
		static Delegate GetHandleProgress_FHandler () => cb_handleProgress_F ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_HandleProgress_F));

		static void n_HandleProgress_F (IntPtr jnienv, IntPtr native__this, float p0)
			=> global::Java.Lang.Object.GetObject<ProgressUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HandleProgress (p0);
#pragma warning restore 0169
	}

	/// <summary>
	/// ProgressUI is abstract, so Java instances that no managed object created are wrapped in this
	/// concrete type. Its members forward the abstract methods to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/otherui/ProgressUI", DoNotGenerateAcw=true)]
	internal partial class ProgressUIInvoker : ProgressUI {
		public ProgressUIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override System.Type ThresholdType {
			get { return typeof (ProgressUIInvoker); }
		}

		[Register ("createView", "(Landroid/content/Context;)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Handler")]
		public override unsafe global::Android.Views.View? CreateView (global::Android.Content.Context? p0)
		{
			if (id_createView_Landroid_content_Context_ == IntPtr.Zero)
				id_createView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "createView", "(Landroid/content/Context;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is transferred to the wrapper, which then owns it;
			// GC.KeepAlive keeps p0 reachable until the Java call has finished.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_createView_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		static IntPtr id_createView_Landroid_content_Context_;

		[Register ("handleProgress", "(F)V", "GetHandleProgress_FHandler")]
		public override unsafe void HandleProgress (float p0)
		{
			// The method ID is resolved against the ProgressUI class once and then reused by every
			// invoker.
			if (id_handleProgress_F == IntPtr.Zero)
				id_handleProgress_F = JNIEnv.GetMethodID (class_ref, "handleProgress", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_handleProgress_F, __args);
		}

		static IntPtr id_handleProgress_F;
	}
}

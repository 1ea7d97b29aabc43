/*
 * Wraps the Java class DefaultProgressUI, a concrete ProgressUI, so managed code can create it and
 * call its createView and handleProgress methods, and Java can call managed overrides back. Each
 * managed-to-Java call caches its method ID on first use, packs arguments into a stack-allocated
 * JValue array, and calls virtually when the object is exactly DefaultProgressUI, otherwise
 * non-virtually against this class. The n_ methods are the Java-to-managed side, reached through
 * delegates that the Get...Handler methods named in the Register attributes create once and cache.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Android.Content;

namespace Eldarel.Solsavan.Viewer.Otherui
{
	// Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultProgressUI']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/otherui/DefaultProgressUI", DoNotGenerateAcw=true)]
	public class DefaultProgressUI : global::Eldarel.Solsavan.Viewer.Otherui.ProgressUI {
		// The following are fields from: eldarel.solsavan.viewer.otherui.DefaultProgressUI
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class reference is resolved on first access and cached in java_class_handle for
		/// later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("eldarel/solsavan/viewer/otherui/DefaultProgressUI", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (DefaultProgressUI); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultProgressUI']/constructor[@name='DefaultProgressUI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DefaultProgressUI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle already set means this wrapper is bound to a Java object, so no new one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses get their own generated Java type instantiated, so Java-side
			// calls reach their overrides.
			if (GetType () != typeof (DefaultProgressUI)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Direct construction of DefaultProgressUI itself: "()V" is the no-argument Java
			// constructor, whose ID is looked up once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Wraps a Java DefaultProgressUI that already exists, without calling any Java
		/// constructor.
		/// </summary>
		protected DefaultProgressUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultProgressUI']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createView", "(Landroid/content/Context;)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Handler")]
		public override unsafe global::Android.Views.View? CreateView (global::Android.Content.Context? p0)
		{
			if (id_createView_Landroid_content_Context_ == IntPtr.Zero)
				id_createView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "createView", "(Landroid/content/Context;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View? __rm;
			// For a managed subclass, createView runs non-virtually as DefaultProgressUI's Java
			// code rather than going through the subclass's Java override back into managed code.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_createView_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createView", "(Landroid/content/Context;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Context wrapper reachable until Java has finished with it.
			GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate? cb_createView_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetCreateView_Landroid_content_Context_Handler () => cb_createView_Landroid_content_Context_ ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateView_Landroid_content_Context_));

		/// <summary>
		/// Java calls of createView run the managed CreateView here; the returned View is handed
		/// back as a new local JNI reference.
		/// </summary>
		static IntPtr n_CreateView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DefaultProgressUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateView (global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)));
#pragma warning restore 0169

		static IntPtr id_createView_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultProgressUI']/method[@name='handleProgress' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("handleProgress", "(F)V", "GetHandleProgress_FHandler")]
		public override unsafe void HandleProgress (float p0)
		{
			// "(F)V" takes one float and returns nothing; HandleProgress(0.5f) places 0.5 in the
			// single JValue slot.
			if (id_handleProgress_F == IntPtr.Zero)
				id_handleProgress_F = JNIEnv.GetMethodID (class_ref, "handleProgress", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the non-virtual call runs DefaultProgressUI's own Java
			// handleProgress instead of re-entering the subclass override through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleProgress_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleProgress", "(F)V"), __args);
		}

		static Delegate? cb_handleProgress_F;
#pragma warning disable 0169
		static Delegate GetHandleProgress_FHandler () => cb_handleProgress_F ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_HandleProgress_F));

		/// <summary>
		/// Java calls of handleProgress arrive here and run the managed HandleProgress, so a
		/// managed override also receives calls made from Java.
		/// </summary>
		static void n_HandleProgress_F (IntPtr jnienv, IntPtr native__this, float p0)
			=> global::Java.Lang.Object.GetObject<DefaultProgressUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HandleProgress (p0);
#pragma warning restore 0169

		static IntPtr id_handleProgress_F;
	}
}

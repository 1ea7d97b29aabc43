/*
 * Wraps the Java class DefaultIndexUI so managed code can construct it and call its createView,
 * init and handleItemChanged methods over JNI, and so Java can call managed overrides back. Each
 * managed-to-Java call looks up and caches a JNI method ID, packs its arguments into a
 * stack-allocated JValue array, then calls virtually or, for managed subclasses, non-virtually
 * against this class's Java code. The static n_ methods run the other way: Java reaches them
 * through delegates that the Get...Handler methods named in each Register attribute build once and
 * cache, and they forward to the managed virtual method. Static fields marked new hide the
 * same-named IndexUI statics, so this class keeps its own class handle and method-ID caches.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Android.Content;

namespace Eldarel.Solsavan.Viewer.Otherui
{
	// Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultIndexUI']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/otherui/DefaultIndexUI", DoNotGenerateAcw=true)]
	public class DefaultIndexUI : global::Eldarel.Solsavan.Viewer.Otherui.IndexUI {
		// The following are fields from: eldarel.solsavan.viewer.otherui.DefaultIndexUI
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first use and stores it in java_class_handle through the ref
		/// argument, so later reads skip the lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("eldarel/solsavan/viewer/otherui/DefaultIndexUI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this tells the call paths below which class owns the Java
		/// implementation; when GetType() differs from ThresholdType the object is a managed
		/// subclass and calls go non-virtually to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (DefaultIndexUI); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultIndexUI']/constructor[@name='DefaultIndexUI' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe DefaultIndexUI (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot, matching the single boolean in the "(Z)V" constructor signature.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);

			// For a managed subclass, the Java object is created from the subclass's own generated
			// Java type so that Java-side calls route back to its managed overrides; the cached
			// DefaultIndexUI constructor ID would build the wrong class.
			if (GetType () != typeof (DefaultIndexUI)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Z)V", __args);
				return;
			}

			// Direct path for DefaultIndexUI itself: the constructor ID is looked up once and
			// reused, and TransferLocalRef hands the new local reference to this wrapper.
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args);
		}

		static IntPtr id_ctor_Z;

		protected DefaultIndexUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultIndexUI']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createView", "(Landroid/content/Context;)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Handler")]
		public override unsafe global::Android.Views.View? CreateView (global::Android.Content.Context? p0)
		{
			if (id_createView_Landroid_content_Context_ == IntPtr.Zero)
				id_createView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "createView", "(Landroid/content/Context;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View? __rm;
			// Example: for a managed class deriving from DefaultIndexUI, GetType() is that
			// subclass, not ThresholdType, so createView runs non-virtually as DefaultIndexUI's
			// Java code; a virtual call would land in the subclass's Java override, which forwards
			// back into the managed override.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_createView_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createView", "(Landroid/content/Context;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the managed Context wrapper reachable until the JNI call returns, so its
			// handle is not released while Java is still using it.
			GC.KeepAlive (p0);
			return __rm;
		}

		static new Delegate? cb_createView_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and cached; this method's name appears in
		/// the Register attribute so the runtime can find it when registering the native method.
		/// </summary>
		static new Delegate GetCreateView_Landroid_content_Context_Handler () => cb_createView_Landroid_content_Context_ ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateView_Landroid_content_Context_));

		/// <summary>
		/// Java-to-managed entry point: wraps the incoming references without taking ownership,
		/// runs the managed CreateView (possibly a subclass override) and returns the View as a new
		/// local JNI reference for Java.
		/// </summary>
		static new IntPtr n_CreateView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DefaultIndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateView (global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)));
#pragma warning restore 0169

		static IntPtr id_createView_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultIndexUI']/method[@name='init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("init", "(II)V", "GetInit_IIHandler")]
		public override unsafe void Init (int p0, int p1)
		{
			if (id_init_II == IntPtr.Zero)
				id_init_II = JNIEnv.GetMethodID (class_ref, "init", "(II)V");
			JValue* __args = stackalloc JValue [2];
			// Arguments are packed in the order of the "(II)V" signature; Init(3, 5) puts 3 in
			// slot 0 and 5 in slot 1.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(II)V"), __args);
		}

		static new Delegate? cb_init_II;
#pragma warning disable 0169
		static new Delegate GetInit_IIHandler () => cb_init_II ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_Init_II));

		/// <summary>
		/// Forwards a Java call of init to the managed Init, so a managed override also receives
		/// calls that start in Java.
		/// </summary>
		static new void n_Init_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			=> global::Java.Lang.Object.GetObject<DefaultIndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Init (p0, p1);
#pragma warning restore 0169

		static IntPtr id_init_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='DefaultIndexUI']/method[@name='handleItemChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("handleItemChanged", "(II)V", "GetHandleItemChanged_IIHandler")]
		public override unsafe void HandleItemChanged (int p0, int p1)
		{
			if (id_handleItemChanged_II == IntPtr.Zero)
				id_handleItemChanged_II = JNIEnv.GetMethodID (class_ref, "handleItemChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as CreateView: virtual for DefaultIndexUI itself, non-virtual
			// against this class for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleItemChanged_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleItemChanged", "(II)V"), __args);
		}

		static new Delegate? cb_handleItemChanged_II;
#pragma warning disable 0169
		static new Delegate GetHandleItemChanged_IIHandler () => cb_handleItemChanged_II ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_HandleItemChanged_II));

		/// <summary>
		/// Java calls of handleItemChanged arrive here and run the managed HandleItemChanged with
		/// the two ints unchanged.
		/// </summary>
		static new void n_HandleItemChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			=> global::Java.Lang.Object.GetObject<DefaultIndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HandleItemChanged (p0, p1);
#pragma warning restore 0169

		static IntPtr id_handleItemChanged_II;
	}
}

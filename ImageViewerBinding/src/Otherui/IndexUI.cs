/*
 * Binds the abstract Java class IndexUI and supplies IndexUIInvoker, the concrete wrapper for Java
 * objects typed as IndexUI. Non-abstract members (the IndexView getter, setup, hide, show) call
 * Java through cached method IDs and choose virtual or non-virtual dispatch by comparing GetType()
 * with ThresholdType. Abstract members (createView, init, handleItemChanged) have no call body
 * here; only their Java-to-managed callbacks live here, and IndexUIInvoker implements them by
 * calling Java virtually. Each Get...Handler method named in a Register attribute builds on first
 * request, then caches, the delegate that lets Java reach the matching n_ method.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Android.Content;

namespace Eldarel.Solsavan.Viewer.Otherui
{
	// Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/otherui/IndexUI", DoNotGenerateAcw=true)]
	public abstract class IndexUI : global::Java.Lang.Object {
		// The following are fields from: eldarel.solsavan.viewer.otherui.IndexUI
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class once and caches it in java_class_handle; DefaultIndexUI hides
		/// this field with its own, so the two caches stay separate.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("eldarel/solsavan/viewer/otherui/IndexUI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Subclasses compare GetType() against ThresholdType to choose between virtual calls and
		/// non-virtual calls against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IndexUI); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected IndexUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/constructor[@name='IndexUI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IndexUI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java object created from its own generated Java type, so
			// Java-side calls reach its managed overrides.
			if (GetType () != typeof (IndexUI)) {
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

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='getIndexView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View? IndexView {
			// The Register attribute sits on the getter because Java's getIndexView maps to this
			// property's get accessor.
			[Register ("getIndexView", "()Landroid/view/View;", "GetGetIndexViewHandler")]
			get {
				if (id_getIndexView == IntPtr.Zero)
					id_getIndexView = JNIEnv.GetMethodID (class_ref, "getIndexView", "()Landroid/view/View;");
				// TransferLocalRef lets the wrapper returned by GetObject take ownership of the
				// local reference Java handed back.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getIndexView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndexView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getIndexView, created on first request by
		/// GetGetIndexViewHandler.
		/// </summary>
		static Delegate? cb_getIndexView;
#pragma warning disable 0169
		static Delegate GetGetIndexViewHandler () => cb_getIndexView ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetIndexView));

		/// <summary>
		/// Java calls of getIndexView land here and read the managed IndexView property, so a
		/// managed override answers Java callers; the result goes back as a new local JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetIndexView (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IndexView);
#pragma warning restore 0169

		static IntPtr id_getIndexView;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createView", "(Landroid/content/Context;)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Handler")]
		public abstract global::Android.Views.View? CreateView (global::Android.Content.Context? p0);

#pragma warning disable 0169
		/// <summary>
		/// Abstract members keep only the Java-to-managed half of the binding: this delegate and
		/// its n_ method let Java reach whichever managed subclass implements CreateView.
		/// </summary>
		static Delegate? cb_createView_Landroid_content_Context_;
		static Delegate GetCreateView_Landroid_content_Context_Handler () => cb_createView_Landroid_content_Context_ ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateView_Landroid_content_Context_));

		static IntPtr n_CreateView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateView (global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)));
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='setup' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setup", "(Landroid/view/ViewGroup;II)V", "GetSetup_Landroid_view_ViewGroup_IIHandler")]
		public virtual unsafe void Setup (global::Android.Views.ViewGroup? p0, int p1, int p2)
		{
			if (id_setup_Landroid_view_ViewGroup_II == IntPtr.Zero)
				id_setup_Landroid_view_ViewGroup_II = JNIEnv.GetMethodID (class_ref, "setup", "(Landroid/view/ViewGroup;II)V");
			// Three JValue slots in the order of the "(Landroid/view/ViewGroup;II)V" signature:
			// the ViewGroup reference first, then the two ints.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setup_Landroid_view_ViewGroup_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setup", "(Landroid/view/ViewGroup;II)V"), __args);
		}

		static Delegate? cb_setup_Landroid_view_ViewGroup_II;
#pragma warning disable 0169
		static Delegate GetSetup_Landroid_view_ViewGroup_IIHandler () => cb_setup_Landroid_view_ViewGroup_II ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, int> (n_Setup_Landroid_view_ViewGroup_II));

		/// <summary>
		/// Wraps the Java object and the ViewGroup without taking ownership, since those references
		/// belong to the calling JNI frame, then runs the managed Setup.
		/// </summary>
		static void n_Setup_Landroid_view_ViewGroup_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Setup (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_setup_Landroid_view_ViewGroup_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("init", "(II)V", "GetInit_IIHandler")]
		public abstract void Init (int p0, int p1);

#pragma warning disable 0169
		/// <summary>
		/// Callback plumbing for the abstract Init: Java's init reaches the managed implementation
		/// through n_Init_II.
		/// </summary>
		static Delegate? cb_init_II;
		static Delegate GetInit_IIHandler () => cb_init_II ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_Init_II));

		static void n_Init_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			=> global::Java.Lang.Object.GetObject<IndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Init (p0, p1);
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='handleItemChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("handleItemChanged", "(II)V", "GetHandleItemChanged_IIHandler")]
		public abstract void HandleItemChanged (int p0, int p1);

#pragma warning disable 0169
		/// <summary>
		/// Same callback plumbing for the abstract HandleItemChanged, passing both ints through
		/// unchanged.
		/// </summary>
		static Delegate? cb_handleItemChanged_II;
		static Delegate GetHandleItemChanged_IIHandler () => cb_handleItemChanged_II ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_HandleItemChanged_II));

		static void n_HandleItemChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			=> global::Java.Lang.Object.GetObject<IndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HandleItemChanged (p0, p1);
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			// Example: for a managed subclass of IndexUI, GetType() is that subclass while
			// ThresholdType is IndexUI, so hide runs non-virtually as IndexUI's Java code; a
			// virtual call would reach the subclass's generated Java override, which forwards back
			// into managed Hide.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_hide);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "()V"));
		}

		static Delegate? cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler () => cb_hide ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Hide));

		static void n_Hide (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<IndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Hide ();
#pragma warning restore 0169

		static IntPtr id_hide;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			// Show follows the same look-up-once and dispatch rule as Hide.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
		}

		static Delegate? cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler () => cb_show ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Show));

		static void n_Show (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<IndexUI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Show ();
#pragma warning restore 0169

		static IntPtr id_show;
	}

	/// <summary>
	/// Registered under the same Java class name as IndexUI; it wraps existing Java objects
	/// declared as the abstract IndexUI and gives the abstract members concrete bodies that call
	/// into Java.
	/// </summary>
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/otherui/IndexUI", DoNotGenerateAcw=true)]
	internal class IndexUIInvoker : IndexUI {
		public IndexUIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Because ThresholdType equals GetType() here, every inherited call (IndexView, Setup,
		/// Hide, Show) takes the virtual path, so Java dispatches to the wrapped object's real
		/// class.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (IndexUIInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createView", "(Landroid/content/Context;)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Handler")]
		public override unsafe global::Android.Views.View?  CreateView (global::Android.Content.Context? p0)
		{
			// The method ID comes from IndexUI's class, but CallObjectMethod is a virtual JNI
			// call, so it runs the implementation of the wrapped Java object's actual class.
			if (id_createView_Landroid_content_Context_ == IntPtr.Zero)
				id_createView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "createView", "(Landroid/content/Context;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_createView_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p0's managed wrapper alive until the Java call has returned.
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// IndexUIInvoker keeps its own method-ID cache here because IndexUI's abstract CreateView
		/// has no method-ID field.
		/// </summary>
		static IntPtr id_createView_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("init", "(II)V", "GetInit_IIHandler")]
		public override unsafe void Init (int p0, int p1)
		{
			if (id_init_II == IntPtr.Zero)
				id_init_II = JNIEnv.GetMethodID (class_ref, "init", "(II)V");
			// Two slots matching "(II)V"; p0 goes first, p1 second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_init_II, __args);
		}

		static IntPtr id_init_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.otherui']/class[@name='IndexUI']/method[@name='handleItemChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("handleItemChanged", "(II)V", "GetHandleItemChanged_IIHandler")]
		public override unsafe void HandleItemChanged (int p0, int p1)
		{
			if (id_handleItemChanged_II == IntPtr.Zero)
				id_handleItemChanged_II = JNIEnv.GetMethodID (class_ref, "handleItemChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Always a virtual call: the wrapped Java object's own handleItemChanged runs.
			JNIEnv.CallVoidMethod  (Handle, id_handleItemChanged_II, __args);
		}

		static IntPtr id_handleItemChanged_II;
	}
}

/*
 * Abstract managed counterpart of a Java image loader, whose one operation displays a source
 * object in an ImageView and reports through a load callback. A managed subclass implements
 * DisplayImage, and Java calls reach it through the cached delegate from the handler method, which
 * wraps all three arguments in managed peers first. A Java loader not created from managed code is
 * wrapped in ImageLoaderInvoker, which calls the Java method directly through a cached method ID.
 * The nested ILoadCallback declares no members, and ILoadCallbackInvoker only validates and wraps
 * Java objects of that type.
 */
using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer {

	// Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageLoader']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/ImageLoader", DoNotGenerateAcw=true)]
	public abstract partial class ImageLoader : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer']/interface[@name='ImageLoader.LoadCallback']"
		[Register ("eldarel/solsavan/viewer/ImageLoader$LoadCallback", "", "Eldarel.Solsavan.Viewer.ImageLoader/ILoadCallbackInvoker")]
		public partial interface ILoadCallback : IJavaObject, IDisposable {
		}

		[global::Android.Runtime.Register ("eldarel/solsavan/viewer/ImageLoader$LoadCallback", DoNotGenerateAcw=true)]
		internal partial class ILoadCallbackInvoker : global::Java.Lang.Object, ILoadCallback {
			/// <summary>
			/// Looked up once when the nested type is first used; Validate is its only reader.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("eldarel/solsavan/viewer/ImageLoader$LoadCallback");

			/// <summary>
			/// Global reference to the wrapped callback's runtime class, owned by this instance
			/// until Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ILoadCallbackInvoker); }
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException for a handle that is not a LoadCallback, before the
				// base constructor binds it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					                                                   JNIEnv.GetClassNameFromInstance (handle), "eldarel.solsavan.viewer.ImageLoader.LoadCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class reference only while one is held and zeroes it, so a second
				// Dispose does nothing.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILoadCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives this call,
				// and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Cache for the class handle; it stays Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("eldarel/solsavan/viewer/ImageLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageLoader); }
		}

		/// <summary>
		/// Wraps an existing Java loader; the ownership mode decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected ImageLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageLoader']/constructor[@name='ImageLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ImageLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, construction stops here, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, a Java instance of the class registered for that subclass is
			// created, so Java calls on it route back to the managed overrides.
			if (GetType () != typeof (ImageLoader)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor's method ID is looked up once and cached in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor; it is Zero until first needed.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageLoader']/method[@name='displayImage' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.widget.ImageView'] and parameter[3][@type='eldarel.solsavan.viewer.ImageLoader.LoadCallback']]"
		[Register ("displayImage", "(Ljava/lang/Object;Landroid/widget/ImageView;Lindi/solsavan/viewer/ImageLoader$LoadCallback;)V", "GetDisplayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_Handler")]
		public abstract void DisplayImage (global::Java.Lang.Object p0, global::Android.Widget.ImageView p1, global::Eldarel.Solsavan.Viewer.ImageLoader.ILoadCallback p2);

#pragma warning disable 0169
		static Delegate? cb_displayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_;
		/// <summary>
		/// The ??= builds the delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetDisplayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_Handler () => cb_displayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_ ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_DisplayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_));

		static void n_DisplayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The callback handle is wrapped as ILoadCallback; DoNotTransfer leaves each
			// argument's reference owned by the Java caller.
			var p2 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageLoader.ILoadCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.DisplayImage (p0, p1, p2);
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// ImageLoader is abstract, so Java instances that no managed object created are wrapped in
	/// this concrete type, which forwards displayImage to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/ImageLoader", DoNotGenerateAcw=true)]
	internal partial class ImageLoaderInvoker : ImageLoader {
		/// <summary>
		/// Binds an existing Java loader handle; the base constructor stores it with the given
		/// ownership.
		/// </summary>
		public ImageLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override System.Type ThresholdType {
			// Reports the invoker type rather than the abstract ImageLoader.
			get { return typeof (ImageLoaderInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageLoader']/method[@name='displayImage' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.widget.ImageView'] and parameter[3][@type='eldarel.solsavan.viewer.ImageLoader.LoadCallback']]"
		[Register ("displayImage", "(Ljava/lang/Object;Landroid/widget/ImageView;Lindi/solsavan/viewer/ImageLoader$LoadCallback;)V", "GetDisplayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_Handler")]
		public override unsafe void DisplayImage (global::Java.Lang.Object p0, global::Android.Widget.ImageView p1, global::Eldarel.Solsavan.Viewer.ImageLoader.ILoadCallback p2)
		{
			// The method ID is looked up against the ImageLoader class on the first call and
			// reused for every later call.
			if (id_displayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_ == IntPtr.Zero)
				id_displayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_ = JNIEnv.GetMethodID (class_ref, "displayImage", "(Ljava/lang/Object;Landroid/widget/ImageView;Lindi/solsavan/viewer/ImageLoader$LoadCallback;)V");
			// Three stack slots, one per argument, valid only for the duration of this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A virtual JNI call, so the wrapped Java object's own displayImage implementation
			// runs.
			JNIEnv.CallVoidMethod  (Handle, id_displayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_, __args);
		}

		/// <summary>
		/// Cached method ID, shared by all invoker instances; it is Zero until the first
		/// DisplayImage call.
		/// </summary>
		static IntPtr id_displayImage_Ljava_lang_Object_Landroid_widget_ImageView_Lindi_solsavan_viewer_ImageLoader_LoadCallback_;
	}
}

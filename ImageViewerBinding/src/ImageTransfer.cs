/*
 * Exposes a Java class to managed code over JNI. Managed code can construct it, chain setters that
 * each return an ImageTransfer (image view, background drawable, duration, view data, callback),
 * and start it with Play. Every call forwards to the Java object behind Handle through a JNI
 * method ID that is looked up once against class_ref and cached in a static field. Each
 * overridable method also has a static connector delegate, so Java can call back into a managed
 * subclass's override. Dispatch is virtual when the runtime type is exactly ImageTransfer and
 * nonvirtual against ThresholdClass otherwise. The nested callback interface and its invoker let a
 * Java object implementing that interface be used as a managed IOnTransCallback.
 */
using Android.Runtime;
using System;

namespace Eldarel.Solsavan.Viewer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']"
    [global::Android.Runtime.Register("eldarel/solsavan/viewer/ImageTransfer", DoNotGenerateAcw = true)]
    public class ImageTransfer : global::Java.Lang.Object
    {
        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, rather than create one;
        /// transfer says whether this wrapper takes over the incoming reference or leaves it to the
        /// caller.
        /// </summary>
        protected ImageTransfer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI method ID of the two-int constructor; it stays zero until the first
        /// construction whose runtime type is exactly ImageTransfer, and only that path reads it.
        /// </summary>
        static IntPtr id_ctor_II;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/constructor[@name='ImageTransfer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(II)V", "")]
        public unsafe ImageTransfer(int p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the base has already bound this wrapper to a Java
            // object, so the constructor stops rather than create a second Java instance for the
            // same managed object.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Both ints are packed as JNI values in parameter order, and the same array feeds both
            // the allocation call and the constructor call in either branch below.
            global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // For a managed subclass, the Java object must be an instance of that subclass's own
            // Java type, so creation resolves the "(II)V" constructor from GetType(); the cached
            // id_ctor_II belongs to ImageTransfer's class and cannot serve that type.
            if (GetType() != typeof(ImageTransfer))
            {
                // StartCreateInstance allocates the Java object, and TransferLocalRef hands its
                // local reference to this wrapper, which becomes the owner of the handle.
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(II)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only after SetHandle has bound the handle, so the
                // object is already tied to this wrapper while its constructor executes.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(II)V", __args);
                return;
            }

            // Lazy lookup: a second thread arriving before the field is set repeats the lookup and
            // stores the same ID, so the race only costs a redundant call.
            if (id_ctor_II == IntPtr.Zero)
                id_ctor_II = JNIEnv.GetMethodID(class_ref, "<init>", "(II)V");
            // Same two-step create as the subclass branch, but against ImageTransfer's own class
            // with the cached constructor ID.
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_II, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, class_ref, id_ctor_II, __args);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/field[@name='ACTION_DRAG_EXIT_AGILE']"
        [Register("ACTION_DRAG_EXIT_AGILE")]
        public const int ActionDragExitAgile = 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/field[@name='ACTION_DRAG_EXIT_SIMPLE']"
        [Register("ACTION_DRAG_EXIT_SIMPLE")]
        public const int ActionDragExitSimple = 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/field[@name='ACTION_DRAG_RESTORE']"
        [Register("ACTION_DRAG_RESTORE")]
        public const int ActionDragRestore = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/field[@name='ACTION_ENTER']"
        [Register("ACTION_ENTER")]
        public const int ActionEnter = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/field[@name='ACTION_EXIT']"
        [Register("ACTION_EXIT")]
        public const int ActionExit = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/field[@name='ACTION_IDEL']"
        [Register("ACTION_IDEL")]
        public const int ActionIdel = -1;

        /// <summary>
        /// Holds the Java class handle once class_ref has found it; passing it by ref lets
        /// FindClass fill it on the first read and reuse it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every cached method ID in ImageTransfer is looked up against this class, and
        /// ThresholdClass returns it as well.
        /// </summary>
        internal static IntPtr class_ref
        {
            // Lookup happens on first access, not at type load, so merely touching ImageTransfer
            // does not require the Java class to be present.
            get { return JNIEnv.FindClass("eldarel/solsavan/viewer/ImageTransfer", ref java_class_handle); }
        }

        /// <summary>
        /// Names the Java class whose own implementations the nonvirtual branches call when the
        /// managed object is a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each instance method compares GetType() with this value; equality means no managed
        /// override can exist, so a plain virtual JNI call is used.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(ImageTransfer); }
        }

        static Delegate cb_background_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and reuses it; JNINativeWrapper.CreateDelegate wraps
        /// n_Background so it can be registered as the native implementation Java calls when a
        /// managed subclass overrides Background.
        /// </summary>
        static Delegate GetBackground_Landroid_graphics_drawable_Drawable_Handler()
        {
            if (cb_background_Landroid_graphics_drawable_Drawable_ == null)
                cb_background_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Background_Landroid_graphics_drawable_Drawable_);
            return cb_background_Landroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// Java-to-managed entry point: it finds the managed peers for the receiver and the
        /// drawable and calls the virtual Background, so a subclass override runs.
        /// </summary>
        static IntPtr n_Background_Landroid_graphics_drawable_Drawable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because these references belong to the JNI caller's frame; the
            // wrappers must not take them over or release them.
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.Background(p0);
            // The managed result goes back to Java as a new local reference; a null result becomes
            // a zero handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the background method, resolved against class_ref and reused by later
        /// calls that take the virtual branch.
        /// </summary>
        static IntPtr id_background_Landroid_graphics_drawable_Drawable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='background' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
        [Register("background", "(Landroid/graphics/drawable/Drawable;)Lindi/solsavan/viewer/ImageTransfer;", "GetBackground_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer Background(global::Android.Graphics.Drawables.Drawable p0)
        {
            // This ID is used only by the virtual branch; the nonvirtual branch looks its ID up
            // against ThresholdClass on every call.
            if (id_background_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
                id_background_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID(class_ref, "background", "(Landroid/graphics/drawable/Drawable;)Lindi/solsavan/viewer/ImageTransfer;");
            // A one-slot argument buffer on the stack, which is why the method is marked unsafe;
            // it lives only for this call.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // For a subclass, a nonvirtual call targets ImageTransfer's Java code directly. A
            // virtual call from an override that calls base.Background would re-enter the
            // connector and recurse without end.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_background_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "background", "(Landroid/graphics/drawable/Drawable;)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the drawable wrapper reachable until the Java call has returned, so its handle
            // cannot be collected while Java is still using it.
            GC.KeepAlive(p0);
            // The wrapper around the returned Java object; TransferLocalRef above means the
            // returned local reference is owned by this wrapper.
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for callback, created on first request by the getter below.
        /// </summary>
        static Delegate cb_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Reached through the Register attribute when a managed subclass overrides Callback, so
        /// that Java calls route into that override.
        /// </summary>
        static Delegate GetCallback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler()
        {
            if (cb_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == null)
                cb_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_);
            return cb_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
        }

        /// <summary>
        /// Resolves the Java callback argument to a managed IOnTransCallback. A plain Java
        /// implementation comes back wrapped by IOnTransCallbackInvoker, as named in the
        /// interface's Register attribute.
        /// </summary>
        static IntPtr n_Callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so the most derived managed override handles the call that arrived
            // from Java.
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.Callback(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for callback, filled on the first call that reaches the check below.
        /// </summary>
        static IntPtr id_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='callback' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.ImageTransfer.OnTransCallback']]"
        [Register("callback", "(Lindi/solsavan/viewer/ImageTransfer$OnTransCallback;)Lindi/solsavan/viewer/ImageTransfer;", "GetCallback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer Callback(global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p0)
        {
            // Looked up against class_ref, so the ID is valid for ImageTransfer and any Java
            // subclass of it.
            if (id_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == IntPtr.Zero)
                id_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNIEnv.GetMethodID(class_ref, "callback", "(Lindi/solsavan/viewer/ImageTransfer$OnTransCallback;)Lindi/solsavan/viewer/ImageTransfer;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // A managed implementation of IOnTransCallback is converted to its Java peer's handle
            // here, so Java receives an object of the Java interface type.
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Same dispatch rule as Background: a virtual call for the exact type, and a
            // nonvirtual call for subclasses to avoid re-entering an override.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_callback_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "callback", "(Lindi/solsavan/viewer/ImageTransfer$OnTransCallback;)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the callback wrapper alive across the JNI call; any longer-lived hold on the
            // callback is left to the Java side.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for duration; the argument is a primitive long, so no peer
        /// lookup is needed on entry.
        /// </summary>
        static Delegate cb_duration_J;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type matches the "(J)" signature: the JNI environment, the receiver, then a
        /// long passed through unchanged.
        /// </summary>
        static Delegate GetDuration_JHandler()
        {
            if (cb_duration_J == null)
                cb_duration_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_Duration_J);
            return cb_duration_J;
        }

        /// <summary>
        /// The long arrives as a plain value, so only the receiver has to be resolved to its
        /// managed peer before the call.
        /// </summary>
        static IntPtr n_Duration_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The subclass override, or the base implementation, produces the returned wrapper,
            // which is then converted to a local reference for Java.
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.Duration(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for duration; the signature "(J)" means a Java long, which matches a C# long
        /// exactly (64 bits each).
        /// </summary>
        static IntPtr id_duration_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='duration' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("duration", "(J)Lindi/solsavan/viewer/ImageTransfer;", "GetDuration_JHandler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer Duration(long p0)
        {
            if (id_duration_J == IntPtr.Zero)
                id_duration_J = JNIEnv.GetMethodID(class_ref, "duration", "(J)Lindi/solsavan/viewer/ImageTransfer;");
            // The long is copied into the JValue slot by value, so there is no managed object to
            // keep alive after the call.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Same dispatch rule: a virtual call for the exact type, and a nonvirtual call against
            // ThresholdClass for subclasses.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_duration_J, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "duration", "(J)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // There is no GC.KeepAlive here, unlike the reference-taking methods, because the only
            // argument is a value type.
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for loadDragExitDataInAgile.
        /// </summary>
        static Delegate cb_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the connector once; later requests return the same delegate instance.
        /// </summary>
        static Delegate GetLoadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_Handler()
        {
            if (cb_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_ == null)
                cb_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_);
            return cb_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_;
        }

        /// <summary>
        /// Resolves both the receiver and the ViewData argument to managed peers without taking
        /// ownership, then calls the virtual method.
        /// </summary>
        static IntPtr n_LoadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ViewData p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ViewData>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The value returned by the managed method, possibly an override's, is what Java
            // receives, as a local reference.
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.LoadDragExitDataInAgile(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for loadDragExitDataInAgile, shared by every instance because it is static.
        /// </summary>
        static IntPtr id_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='loadDragExitDataInAgile' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.ViewData']]"
        [Register("loadDragExitDataInAgile", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;", "GetLoadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_Handler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer LoadDragExitDataInAgile(global::Eldarel.Solsavan.Viewer.ViewData p0)
        {
            // Resolved against class_ref on first use, like the other method IDs in ImageTransfer.
            if (id_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_ == IntPtr.Zero)
                id_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_ = JNIEnv.GetMethodID(class_ref, "loadDragExitDataInAgile", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // The ViewData wrapper is passed as its Java handle.
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Same virtual or nonvirtual choice as the other setters, based on whether GetType()
            // equals ThresholdType.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_loadDragExitDataInAgile_Lindi_solsavan_viewer_ViewData_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadDragExitDataInAgile", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the ViewData wrapper reachable until Java has returned from the call.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for loadDragExitDataInSimple, paired in shape with the Agile
        /// variant above.
        /// </summary>
        static Delegate cb_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate, creating it on the first request.
        /// </summary>
        static Delegate GetLoadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_Handler()
        {
            if (cb_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_ == null)
                cb_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_);
            return cb_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_;
        }

        /// <summary>
        /// Java's call arrives here for a managed override; the ViewData argument is resolved
        /// without taking its reference.
        /// </summary>
        static IntPtr n_LoadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ViewData p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ViewData>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed subclass's LoadDragExitDataInSimple handles it.
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.LoadDragExitDataInSimple(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for loadDragExitDataInSimple.
        /// </summary>
        static IntPtr id_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='loadDragExitDataInSimple' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.ViewData']]"
        [Register("loadDragExitDataInSimple", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;", "GetLoadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_Handler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer LoadDragExitDataInSimple(global::Eldarel.Solsavan.Viewer.ViewData p0)
        {
            // Lazy lookup against class_ref; the nonvirtual branch below does its own lookup
            // against ThresholdClass on each call.
            if (id_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_ == IntPtr.Zero)
                id_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_ = JNIEnv.GetMethodID(class_ref, "loadDragExitDataInSimple", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // One JValue slot holds the ViewData handle.
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Exact type gets a virtual call; a subclass gets a nonvirtual call so its override
            // can reach the Java base without recursion.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_loadDragExitDataInSimple_Lindi_solsavan_viewer_ViewData_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadDragExitDataInSimple", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the argument wrapper alive until the call completes.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for the parameterless loadDragRestoreData.
        /// </summary>
        static Delegate cb_loadDragRestoreData;
#pragma warning disable 0169
        /// <summary>
        /// The delegate takes only the environment and receiver, matching the "()" signature.
        /// </summary>
        static Delegate GetLoadDragRestoreDataHandler()
        {
            if (cb_loadDragRestoreData == null)
                cb_loadDragRestoreData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_LoadDragRestoreData);
            return cb_loadDragRestoreData;
        }

        /// <summary>
        /// With no arguments, only the receiver is resolved before the virtual call.
        /// </summary>
        static IntPtr n_LoadDragRestoreData(IntPtr jnienv, IntPtr native__this)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.LoadDragRestoreData();
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for loadDragRestoreData.
        /// </summary>
        static IntPtr id_loadDragRestoreData;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='loadDragRestoreData' and count(parameter)=0]"
        [Register("loadDragRestoreData", "()Lindi/solsavan/viewer/ImageTransfer;", "GetLoadDragRestoreDataHandler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer LoadDragRestoreData()
        {
            // With no arguments there is no argument buffer, so the JNI calls below use the
            // overloads that take none.
            if (id_loadDragRestoreData == IntPtr.Zero)
                id_loadDragRestoreData = JNIEnv.GetMethodID(class_ref, "loadDragRestoreData", "()Lindi/solsavan/viewer/ImageTransfer;");

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Same dispatch rule; both branches take over the returned local reference through
            // TransferLocalRef.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_loadDragRestoreData), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadDragRestoreData", "()Lindi/solsavan/viewer/ImageTransfer;")), JniHandleOwnership.TransferLocalRef);
            // Nothing to keep alive, since no managed argument was passed.
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for loadEnterData.
        /// </summary>
        static Delegate cb_loadEnterData_Lindi_solsavan_viewer_ViewData_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the connector once, on the first request from the runtime.
        /// </summary>
        static Delegate GetLoadEnterData_Lindi_solsavan_viewer_ViewData_Handler()
        {
            if (cb_loadEnterData_Lindi_solsavan_viewer_ViewData_ == null)
                cb_loadEnterData_Lindi_solsavan_viewer_ViewData_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadEnterData_Lindi_solsavan_viewer_ViewData_);
            return cb_loadEnterData_Lindi_solsavan_viewer_ViewData_;
        }

        /// <summary>
        /// Entry from Java: it resolves the receiver and ViewData peers, calls the virtual
        /// LoadEnterData, and converts the result.
        /// </summary>
        static IntPtr n_LoadEnterData_Lindi_solsavan_viewer_ViewData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ViewData p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ViewData>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.LoadEnterData(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for loadEnterData.
        /// </summary>
        static IntPtr id_loadEnterData_Lindi_solsavan_viewer_ViewData_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='loadEnterData' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.ViewData']]"
        [Register("loadEnterData", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;", "GetLoadEnterData_Lindi_solsavan_viewer_ViewData_Handler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer LoadEnterData(global::Eldarel.Solsavan.Viewer.ViewData p0)
        {
            // Lookup happens once and then the field is reused; a zero value means not yet looked
            // up.
            if (id_loadEnterData_Lindi_solsavan_viewer_ViewData_ == IntPtr.Zero)
                id_loadEnterData_Lindi_solsavan_viewer_ViewData_ = JNIEnv.GetMethodID(class_ref, "loadEnterData", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Virtual dispatch only when no managed subclass is involved.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_loadEnterData_Lindi_solsavan_viewer_ViewData_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadEnterData", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the ViewData wrapper reachable until Java returns.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for loadExitData.
        /// </summary>
        static Delegate cb_loadExitData_Lindi_solsavan_viewer_ViewData_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first use and reuses it afterwards.
        /// </summary>
        static Delegate GetLoadExitData_Lindi_solsavan_viewer_ViewData_Handler()
        {
            if (cb_loadExitData_Lindi_solsavan_viewer_ViewData_ == null)
                cb_loadExitData_Lindi_solsavan_viewer_ViewData_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadExitData_Lindi_solsavan_viewer_ViewData_);
            return cb_loadExitData_Lindi_solsavan_viewer_ViewData_;
        }

        /// <summary>
        /// Resolves both peers without ownership, then the override or the base LoadExitData
        /// produces the result for Java.
        /// </summary>
        static IntPtr n_LoadExitData_Lindi_solsavan_viewer_ViewData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ViewData p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ViewData>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.LoadExitData(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for loadExitData.
        /// </summary>
        static IntPtr id_loadExitData_Lindi_solsavan_viewer_ViewData_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='loadExitData' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.ViewData']]"
        [Register("loadExitData", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;", "GetLoadExitData_Lindi_solsavan_viewer_ViewData_Handler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer LoadExitData(global::Eldarel.Solsavan.Viewer.ViewData p0)
        {
            // Resolved on first use against class_ref.
            if (id_loadExitData_Lindi_solsavan_viewer_ViewData_ == IntPtr.Zero)
                id_loadExitData_Lindi_solsavan_viewer_ViewData_ = JNIEnv.GetMethodID(class_ref, "loadExitData", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Same virtual or nonvirtual choice as the other methods, keyed on ThresholdType.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_loadExitData_Lindi_solsavan_viewer_ViewData_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadExitData", "(Lindi/solsavan/viewer/ViewData;)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the argument alive through the call.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Cached connector delegate for play. Its type is an Action because the Java method
        /// returns void.
        /// </summary>
        static Delegate cb_play;
#pragma warning disable 0169
        /// <summary>
        /// Returns the play connector, creating it on the first request.
        /// </summary>
        static Delegate GetPlayHandler()
        {
            if (cb_play == null)
                cb_play = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Play);
            return cb_play;
        }

        /// <summary>
        /// Java-to-managed entry for play; nothing is returned to Java.
        /// </summary>
        static void n_Play(IntPtr jnienv, IntPtr native__this)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Play();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for play, with signature "()V".
        /// </summary>
        static IntPtr id_play;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='play' and count(parameter)=0]"
        [Register("play", "()V", "GetPlayHandler")]
        public virtual unsafe void Play()
        {
            // Lazy lookup; Play is the only method in ImageTransfer that neither takes nor returns
            // a value.
            if (id_play == IntPtr.Zero)
                id_play = JNIEnv.GetMethodID(class_ref, "play", "()V");
            // Even a void call needs the dispatch split, so that a subclass override of Play
            // calling base.Play reaches Java's play and not itself.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_play);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "play", "()V"));
        }

        /// <summary>
        /// Cached connector delegate for with, the setter that takes an ImageView.
        /// </summary>
        static Delegate cb_with_Landroid_widget_ImageView_;
#pragma warning disable 0169
        /// <summary>
        /// Created once and handed to the runtime by name through the Register attribute.
        /// </summary>
        static Delegate GetWith_Landroid_widget_ImageView_Handler()
        {
            if (cb_with_Landroid_widget_ImageView_ == null)
                cb_with_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_With_Landroid_widget_ImageView_);
            return cb_with_Landroid_widget_ImageView_;
        }

        /// <summary>
        /// Resolves the ImageView argument to its managed wrapper without owning the reference,
        /// then calls the virtual With.
        /// </summary>
        static IntPtr n_With_Landroid_widget_ImageView_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ImageTransfer __this = global::Java.Lang.Object.GetObject<ImageTransfer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Widget.ImageView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret = __this.With(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for with.
        /// </summary>
        static IntPtr id_with_Landroid_widget_ImageView_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/method[@name='with' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
        [Register("with", "(Landroid/widget/ImageView;)Lindi/solsavan/viewer/ImageTransfer;", "GetWith_Landroid_widget_ImageView_Handler")]
        public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageTransfer With(global::Android.Widget.ImageView p0)
        {
            // Looked up against class_ref on first use.
            if (id_with_Landroid_widget_ImageView_ == IntPtr.Zero)
                id_with_Landroid_widget_ImageView_ = JNIEnv.GetMethodID(class_ref, "with", "(Landroid/widget/ImageView;)Lindi/solsavan/viewer/ImageTransfer;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // The ImageView is passed to Java as its handle.
            __args[0] = new JValue(p0);

            global::Eldarel.Solsavan.Viewer.ImageTransfer __ret;
            // Same dispatch split as the other setters.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_with_Landroid_widget_ImageView_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "with", "(Landroid/widget/ImageView;)Lindi/solsavan/viewer/ImageTransfer;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the ImageView wrapper reachable until Java returns.
            GC.KeepAlive(p0);
            return __ret;
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/interface[@name='OnTransCallback']"
        [Register("eldarel/solsavan/viewer/ImageTransfer$OnTransCallback", "", "Eldarel.Solsavan.Viewer.ImageTransfer/IOnTransCallbackInvoker")]
        public interface IOnTransCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/interface[@name='OnTransCallback']/method[@name='onEnd' and count(parameter)=0]"
            [Register("onEnd", "()V", "GetOnEndHandler:Eldarel.Solsavan.Viewer.ImageTransfer/IOnTransCallbackInvoker, ImageViewerBinding")]
            void OnEnd();

            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/interface[@name='OnTransCallback']/method[@name='onRunning' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register("onRunning", "(F)V", "GetOnRunning_FHandler:Eldarel.Solsavan.Viewer.ImageTransfer/IOnTransCallbackInvoker, ImageViewerBinding")]
            void OnRunning(float p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageTransfer']/interface[@name='OnTransCallback']/method[@name='onStart' and count(parameter)=0]"
            [Register("onStart", "()V", "GetOnStartHandler:Eldarel.Solsavan.Viewer.ImageTransfer/IOnTransCallbackInvoker, ImageViewerBinding")]
            void OnStart();

        }

        /// <summary>
        /// Managed wrapper for any Java object that implements the callback interface. Interface
        /// calls on it go straight to that object through JNI.
        /// </summary>
        [global::Android.Runtime.Register("eldarel/solsavan/viewer/ImageTransfer$OnTransCallback", DoNotGenerateAcw = true)]
        internal class IOnTransCallbackInvoker : global::Java.Lang.Object, IOnTransCallback
        {

            /// <summary>
            /// Per-instance global reference to the wrapped object's actual Java class, because
            /// different implementations have different classes; the method IDs below are cached
            /// against it per instance.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the object's own class, not the interface, so base-class operations see the
            /// concrete Java type.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// A fixed value; the invoker's own methods never compare it, because interface calls
            /// are always virtual.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof(IOnTransCallbackInvoker); }
            }

            /// <summary>
            /// Returns the managed peer for a handle, reusing an existing wrapper where the runtime
            /// already has one; transfer decides ownership of the handle.
            /// </summary>
            public static IOnTransCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnTransCallback>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the constructor's base() call, so a handle that is not an instance of
            /// the interface throws InvalidCastException before any wrapper state is set up.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "eldarel.solsavan.viewer.ImageTransfer.OnTransCallback"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference, then clears it so a repeated Dispose does not
            /// delete the reference twice, and then lets the base release the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate checks the handle's type before the base stores it.
            /// </summary>
            public IOnTransCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass yields a local reference that is valid only in the current native
                // frame, so it is promoted to a global reference and the local one is deleted
                // right away.
                IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cached connector delegate for onEnd, shared by all invoker instances.
            /// </summary>
            static Delegate cb_onEnd;
#pragma warning disable 0169
            /// <summary>
            /// Named in the interface's Register attribute; the runtime uses it when a managed
            /// class implements IOnTransCallback.
            /// </summary>
            static Delegate GetOnEndHandler()
            {
                if (cb_onEnd == null)
                    cb_onEnd = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnEnd);
                return cb_onEnd;
            }

            /// <summary>
            /// Java calling onEnd on a managed implementation arrives here; the receiver resolves
            /// to that implementation and its OnEnd runs.
            /// </summary>
            static void n_OnEnd(IntPtr jnienv, IntPtr native__this)
            {
                global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnEnd();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance ID, because it is looked up against this instance's class_ref, which
            /// can differ between wrapped objects.
            /// </summary>
            IntPtr id_onEnd;
            /// <summary>
            /// A direct virtual JNI call: the invoker only wraps Java implementations, so there is
            /// no managed override to guard against.
            /// </summary>
            public void OnEnd()
            {
                if (id_onEnd == IntPtr.Zero)
                    id_onEnd = JNIEnv.GetMethodID(class_ref, "onEnd", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onEnd);
            }

            /// <summary>
            /// Cached connector delegate for onRunning, which carries one float.
            /// </summary>
            static Delegate cb_onRunning_F;
#pragma warning disable 0169
            /// <summary>
            /// The delegate signature matches "(F)V": environment, receiver, and a float.
            /// </summary>
            static Delegate GetOnRunning_FHandler()
            {
                if (cb_onRunning_F == null)
                    cb_onRunning_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_OnRunning_F);
                return cb_onRunning_F;
            }

            /// <summary>
            /// Passes the float from Java straight to the managed OnRunning implementation.
            /// </summary>
            static void n_OnRunning_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnRunning(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cached ID for onRunning.
            /// </summary>
            IntPtr id_onRunning_F;
            /// <summary>
            /// Forwards the float to the Java object's onRunning.
            /// </summary>
            public unsafe void OnRunning(float p0)
            {
                if (id_onRunning_F == IntPtr.Zero)
                    id_onRunning_F = JNIEnv.GetMethodID(class_ref, "onRunning", "(F)V");
                // A one-slot stack buffer holds the float for the JNI call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onRunning_F, __args);
            }

            /// <summary>
            /// Cached connector delegate for onStart.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Builds the onStart connector on the first request.
            /// </summary>
            static Delegate GetOnStartHandler()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Routes Java's onStart call to the managed implementation that the receiver resolves
            /// to.
            /// </summary>
            static void n_OnStart(IntPtr jnienv, IntPtr native__this)
            {
                global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cached ID for onStart.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Looks up onStart against this object's class on first use, then calls it virtually
            /// with no arguments.
            /// </summary>
            public void OnStart()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID(class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onStart);
            }

            /// <summary>
            /// Looked up once when the invoker type is initialized, and used by Validate to check
            /// every incoming handle against the interface.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("eldarel/solsavan/viewer/ImageTransfer$OnTransCallback");
        }
    }
}

/*
 * Wraps the Java view class registered under the name given in the Register attribute, presenting
 * it to managed code as an Android View whose constructors, properties and methods forward through
 * JNI to Java members of the same name and signature. Each forwarding member looks up its JNI
 * method ID on first use and keeps it in a static field. It then calls virtually when the object
 * is exactly ProgressWheel, or non-virtually against ThresholdClass when it is a managed subclass,
 * so a base call made from an override does not re-enter that override. In the other direction,
 * each member pairs with a static n_ callback and a lazily built delegate, whose getter is named
 * in the member's Register attribute, so Java can reach a managed override. The class handle,
 * method IDs and delegates are static and shared by all instances, while every forwarding call
 * passes Handle and so relies on a Java peer already bound by a constructor.
 */
using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Progrv
{
    /// <summary>
    /// Binds this managed type to the Java class name given here. DoNotGenerateAcw = true stops a
    /// Java wrapper class from being produced for this type itself, because the Java class already
    /// exists. Managed subclasses still get wrappers of their own.
    /// </summary>
    [global::Android.Runtime.Register("eldarel/solsavan/viewer/progrv/ProgressWheel", DoNotGenerateAcw = true)]
    public class ProgressWheel : global::Android.Views.View
    {
        /// <summary>
        /// Holds the JNI class reference once FindClass has resolved it; IntPtr.Zero means it has
        /// not been looked up yet. The new modifier hides View's field of the same name, so this
        /// type resolves its own Java class and not the base one.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every read calls FindClass with the cache field passed by ref, so the actual lookup
        /// happens on the first read and later reads reuse the stored handle. All cached method IDs
        /// below, including both constructor IDs, are fetched against this reference.
        /// </summary>
        internal static new IntPtr class_ref => JNIEnv.FindClass("eldarel/solsavan/viewer/progrv/ProgressWheel", ref java_class_handle);

        /// <summary>
        /// ThresholdClass and ThresholdType mark where the bound Java class ends and managed
        /// subclasses begin. Members compare GetType() with ThresholdType to choose between a
        /// virtual and a non-virtual call, and the non-virtual call uses ThresholdClass as its
        /// target.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Returns the bound class, not the runtime class of the object, so a non-virtual
                // call made from a subclass instance targets this class's Java implementation.
                return class_ref;
            }
        }
        /// <summary>
        /// The managed type paired with ThresholdClass; the forwarding members below compare it
        /// against GetType() to pick their dispatch path.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                // For an object of exactly ProgressWheel this equals GetType(), which selects the
                // plain virtual JNI call. For a subclass, say a MyWheel deriving from this class,
                // GetType() returns MyWheel, the comparison fails, and the non-virtual path is
                // taken.
                return typeof(ProgressWheel);
            }
        }

        /// <summary>Peer constructor; used by the runtime.</summary>
        protected ProgressWheel(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI ID of the Java (Context) constructor, fetched on the first construction of an
        /// exact ProgressWheel and reused afterwards. The constructor below passes IntPtr.Zero to
        /// the base, so the base creates no Java object. It then creates the Java peer itself and
        /// binds it with SetHandle.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/constructor[@name='ProgressWheel' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ProgressWheel(Android.Content.Context p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be present when the Java object was created first and the
            // runtime is building its managed peer. Construction stops here in that case, so no
            // second Java instance is created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The try/finally spans the whole creation, so p0 stays reachable until every JNI call
            // that reads its handle has returned, even if one of them throws.
            try
            {
                // Stack-allocated argument block for the one JNI argument. It lives only for this
                // call and needs no freeing.
                JValue* __args = stackalloc JValue[1];
                // The JValue holds only p0's JNI handle, which the garbage collector does not
                // track; that is why p0 is kept alive in the finally block.
                __args[0] = new JValue(p0);
                // A managed subclass has its own Java wrapper class with a matching constructor,
                // so creation targets GetType() instead of class_ref. A plain ProgressWheel Java
                // object built here would have no route back to the subclass's overrides.
                if (GetType() != typeof (ProgressWheel)) {
                    // StartCreateInstance allocates the Java object and returns a local reference.
                    // TransferLocalRef hands that reference to SetHandle, which takes ownership of
                    // it, so nothing here deletes it.
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance runs the Java constructor only after Handle is set. Any
                    // call the Java constructor makes back into managed code therefore finds this
                    // instance already bound.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", __args);
                    // Skips the bound-class path below, which serves only objects of exactly
                    // ProgressWheel.
                    return;
                }

                // Lazy lookup of the constructor ID: zero means it has not been fetched, and once
                // fetched it is shared by every later exact-type construction.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                // The same two-step creation as the subclass branch, but it addresses class_ref
                // with the cached ID instead of a type and a signature string.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs here with the argument block prepared above. Because
                // the handle is already stored, callbacks made during construction resolve to this
                // object.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            }
            finally
            {
                // Keeps the context wrapper alive through the JNI calls, since the argument block
                // carries only its raw handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached ID of the two-argument (Context, AttributeSet) constructor. It is kept apart from
        /// the one-argument ID because JNI identifies constructors by signature, and it is fetched
        /// on the first exact-type construction with two arguments.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/constructor[@name='ProgressWheel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe ProgressWheel(Android.Content.Context p0, Android.Util.IAttributeSet p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the one-argument constructor: if a Java handle is already bound,
            // no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The try/finally keeps both arguments reachable for the full span of the creation
            // calls, whether they succeed or throw.
            try
            {
                // Two slots filled in signature order, Context first and AttributeSet second;
                // swapping them would no longer match the signature string passed to JNI.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                // p1 also travels only as its JNI handle, so it is likewise kept alive in the
                // finally block.
                __args[1] = new JValue(p1);
                // Subclass path, as in the one-argument constructor, but with the two-parameter
                // signature string so the wrapper's matching constructor is chosen.
                if (GetType() != typeof (ProgressWheel)) {
                    // Allocates an instance of the subclass's Java wrapper and transfers its local
                    // reference to this object.
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the wrapper's Java constructor only after Handle is bound, so callbacks
                    // during construction find this object.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                    // Ends construction here, so the bound-class path below runs only for exact
                    // ProgressWheel objects.
                    return;
                }

                // Lazily fetched and cached on first use, exactly like the one-argument ID but
                // under the two-parameter signature.
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                // Allocates an instance of the bound class; SetHandle takes ownership of the
                // returned local reference.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the two-argument Java constructor on the object allocated above.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            }
            finally
            {
                // The context is kept reachable until all JNI calls that used its handle have
                // finished.
                GC.KeepAlive(p0);
                // The attribute set needs the same protection, since its handle sits in the second
                // slot of the argument block.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate for Java-to-managed calls of getBarColor. It stays null until the runtime asks
        /// for the handler named in the getter's Register attribute, which the runtime does when a
        /// managed subclass's Java wrapper routes this method to managed code.
        /// </summary>
        static Delegate cb_getBarColor;
#pragma warning disable 0169
        static Delegate GetGetBarColorHandler ()
        {
            // Null check makes creation lazy; later requests return the same delegate instance.
            if (cb_getBarColor == null)
                cb_getBarColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBarColor);
            return cb_getBarColor;
        }

        /// <summary>
        /// Native entry point that Java calls with the JNI environment and its this reference. It
        /// maps the Java object to its managed peer and reads the virtual BarColor, so a subclass
        /// override supplies the value Java receives.
        /// </summary>
        static int n_GetBarColor (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the caller for the duration of the
            // call, so this method must not release it.
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch here reaches a managed override if one exists. An override that
            // calls base.BarColor goes back to Java through the non-virtual path below, so the
            // call does not loop.
            return __this.BarColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setBarColor, built lazily by the handler getter below in the
        /// same way as the getter's delegate.
        /// </summary>
        static Delegate cb_setBarColor_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter callback delegate, creating it on first request; the runtime asks for
        /// it by the name in the setter's Register attribute.
        /// </summary>
        static Delegate GetSetBarColor_IHandler ()
        {
            if (cb_setBarColor_I == null)
                cb_setBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBarColor_I);
            return cb_setBarColor_I;
        }

        /// <summary>
        /// Receives the int from Java and assigns it through the virtual property, so an override
        /// of the setter sees the value Java passed.
        /// </summary>
        static void n_SetBarColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BarColor = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID for getBarColor; it is static, so one lookup serves every instance.
        /// </summary>
        static IntPtr id_getBarColor;
        /// <summary>
        /// Cached JNI ID for setBarColor, separate from the getter's because each Java method has
        /// its own ID.
        /// </summary>
        static IntPtr id_setBarColor_I;
        /// <summary>
        /// An int property backed by Java getBarColor and setBarColor. The int passes through
        /// unchanged in both directions, with no check or conversion on the managed side.
        /// </summary>
        public virtual unsafe int BarColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getBarColor' and count(parameter)=0]"
            [Register ("getBarColor", "()I", "GetGetBarColorHandler")]
            get {
                // The ID is fetched on the first read and reused afterwards; zero means it has not
                // been fetched yet.
                if (id_getBarColor == IntPtr.Zero)
                    id_getBarColor = JNIEnv.GetMethodID (class_ref, "getBarColor", "()I");
                // Exact type: an ordinary virtual JNI call, so Java's dispatch picks the
                // implementation. Subclass: a non-virtual call pinned to ThresholdClass, so an
                // override's base call reaches Java's own getBarColor. On this second path the
                // method ID is looked up on every call rather than cached.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBarColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarColor", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setBarColor", "(I)V", "GetSetBarColor_IHandler")]
            set {
                // Setter ID, cached on first assignment.
                if (id_setBarColor_I == IntPtr.Zero)
                    id_setBarColor_I = JNIEnv.GetMethodID (class_ref, "setBarColor", "(I)V");
                // One-slot argument block on the stack holding the new value.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same dispatch choice as the getter. A value of 0, for example, is passed to
                // setBarColor exactly as 0.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setBarColor_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarColor", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getBarLength, left null until the runtime requests it for a
        /// managed subclass.
        /// </summary>
        static Delegate cb_getBarLength;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the BarLength getter's Register attribute; it creates the
        /// delegate once and then returns the stored instance.
        /// </summary>
        static Delegate GetGetBarLengthHandler ()
        {
            if (cb_getBarLength == null)
                cb_getBarLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBarLength);
            return cb_getBarLength;
        }

        /// <summary>
        /// Maps the Java this to its managed peer and returns the virtual BarLength, so a managed
        /// override decides what Java reads.
        /// </summary>
        static int n_GetBarLength (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BarLength;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setBarLength, built on first request.
        /// </summary>
        static Delegate cb_setBarLength_I;
#pragma warning disable 0169
        static Delegate GetSetBarLength_IHandler ()
        {
            if (cb_setBarLength_I == null)
                cb_setBarLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBarLength_I);
            return cb_setBarLength_I;
        }

        /// <summary>
        /// Forwards the int Java passed into the virtual setter, so a managed override receives it.
        /// </summary>
        static void n_SetBarLength_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BarLength = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getBarLength ID, shared by every instance once fetched.
        /// </summary>
        static IntPtr id_getBarLength;
        static IntPtr id_setBarLength_I;
        /// <summary>
        /// Int property forwarding to getBarLength and setBarLength, following the same lazy-ID and
        /// dispatch pattern as BarColor.
        /// </summary>
        public virtual unsafe int BarLength {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getBarLength' and count(parameter)=0]"
            [Register ("getBarLength", "()I", "GetGetBarLengthHandler")]
            get {
                if (id_getBarLength == IntPtr.Zero)
                    id_getBarLength = JNIEnv.GetMethodID (class_ref, "getBarLength", "()I");
                // Virtual call for the exact type; for a subclass, a non-virtual call whose ID is
                // looked up on each call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBarLength);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarLength", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setBarLength' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setBarLength", "(I)V", "GetSetBarLength_IHandler")]
            set {
                // The setter has its own cached ID because Java's setBarLength is a separate
                // method with signature (I)V.
                if (id_setBarLength_I == IntPtr.Zero)
                    id_setBarLength_I = JNIEnv.GetMethodID (class_ref, "setBarLength", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Chooses virtual or non-virtual dispatch exactly as the getter does, so an
                // override's base call does not recurse into itself.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setBarLength_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarLength", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getBarWidth, created lazily and then kept for reuse.
        /// </summary>
        static Delegate cb_getBarWidth;
#pragma warning disable 0169
        static Delegate GetGetBarWidthHandler ()
        {
            if (cb_getBarWidth == null)
                cb_getBarWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBarWidth);
            return cb_getBarWidth;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership of native__this and returns its
        /// virtual BarWidth.
        /// </summary>
        static int n_GetBarWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BarWidth;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setBarWidth.
        /// </summary>
        static Delegate cb_setBarWidth_I;
#pragma warning disable 0169
        static Delegate GetSetBarWidth_IHandler ()
        {
            if (cb_setBarWidth_I == null)
                cb_setBarWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBarWidth_I);
            return cb_setBarWidth_I;
        }

        /// <summary>
        /// Passes Java's int argument to the virtual BarWidth setter on the resolved managed peer.
        /// </summary>
        static void n_SetBarWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BarWidth = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getBarWidth ID; zero until the first read.
        /// </summary>
        static IntPtr id_getBarWidth;
        static IntPtr id_setBarWidth_I;
        /// <summary>
        /// Int property over Java getBarWidth and setBarWidth; the managed side neither stores nor
        /// checks the value.
        /// </summary>
        public virtual unsafe int BarWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getBarWidth' and count(parameter)=0]"
            [Register ("getBarWidth", "()I", "GetGetBarWidthHandler")]
            get {
                if (id_getBarWidth == IntPtr.Zero)
                    id_getBarWidth = JNIEnv.GetMethodID (class_ref, "getBarWidth", "()I");
                // The exact type uses the cached ID with virtual dispatch; a subclass uses
                // ThresholdClass and a fresh ID lookup.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBarWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarWidth", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setBarWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setBarWidth", "(I)V", "GetSetBarWidth_IHandler")]
            set {
                // Fetches and caches the setBarWidth ID on the first assignment.
                if (id_setBarWidth_I == IntPtr.Zero)
                    id_setBarWidth_I = JNIEnv.GetMethodID (class_ref, "setBarWidth", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The argument block built just above is passed on both paths, so only the
                // dispatch kind differs between them.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setBarWidth_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarWidth", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getCircleColor, built when the runtime requests its handler.
        /// </summary>
        static Delegate cb_getCircleColor;
#pragma warning disable 0169
        static Delegate GetGetCircleColorHandler ()
        {
            if (cb_getCircleColor == null)
                cb_getCircleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCircleColor);
            return cb_getCircleColor;
        }

        /// <summary>
        /// Native callback that returns the managed peer's virtual CircleColor to Java.
        /// </summary>
        static int n_GetCircleColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CircleColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setCircleColor.
        /// </summary>
        static Delegate cb_setCircleColor_I;
#pragma warning disable 0169
        static Delegate GetSetCircleColor_IHandler ()
        {
            if (cb_setCircleColor_I == null)
                cb_setCircleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCircleColor_I);
            return cb_setCircleColor_I;
        }

        /// <summary>
        /// Assigns Java's int argument through the virtual CircleColor setter.
        /// </summary>
        static void n_SetCircleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CircleColor = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getCircleColor ID, shared across instances.
        /// </summary>
        static IntPtr id_getCircleColor;
        static IntPtr id_setCircleColor_I;
        /// <summary>
        /// Int property forwarding to getCircleColor and setCircleColor.
        /// </summary>
        public virtual unsafe int CircleColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getCircleColor' and count(parameter)=0]"
            [Register ("getCircleColor", "()I", "GetGetCircleColorHandler")]
            get {
                if (id_getCircleColor == IntPtr.Zero)
                    id_getCircleColor = JNIEnv.GetMethodID (class_ref, "getCircleColor", "()I");
                // Dispatch split as in the other getters: a virtual call for ProgressWheel itself,
                // a non-virtual call for managed subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getCircleColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCircleColor", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setCircleColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setCircleColor", "(I)V", "GetSetCircleColor_IHandler")]
            set {
                // Caches the setCircleColor ID on the first assignment.
                if (id_setCircleColor_I == IntPtr.Zero)
                    id_setCircleColor_I = JNIEnv.GetMethodID (class_ref, "setCircleColor", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Sends the one-slot argument block to setCircleColor by the dispatch path that
                // matches the runtime type.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCircleColor_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCircleColor", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getCircleRadius.
        /// </summary>
        static Delegate cb_getCircleRadius;
#pragma warning disable 0169
        static Delegate GetGetCircleRadiusHandler ()
        {
            if (cb_getCircleRadius == null)
                cb_getCircleRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCircleRadius);
            return cb_getCircleRadius;
        }

        /// <summary>
        /// Reads the virtual CircleRadius of the managed peer for Java, so an override takes
        /// effect.
        /// </summary>
        static int n_GetCircleRadius (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CircleRadius;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setCircleRadius.
        /// </summary>
        static Delegate cb_setCircleRadius_I;
#pragma warning disable 0169
        static Delegate GetSetCircleRadius_IHandler ()
        {
            if (cb_setCircleRadius_I == null)
                cb_setCircleRadius_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCircleRadius_I);
            return cb_setCircleRadius_I;
        }

        /// <summary>
        /// Routes Java's int into the virtual CircleRadius setter.
        /// </summary>
        static void n_SetCircleRadius_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CircleRadius = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getCircleRadius ID.
        /// </summary>
        static IntPtr id_getCircleRadius;
        static IntPtr id_setCircleRadius_I;
        /// <summary>
        /// Int property backed by getCircleRadius and setCircleRadius; the int is passed as-is,
        /// with no conversion or bounds applied here.
        /// </summary>
        public virtual unsafe int CircleRadius {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getCircleRadius' and count(parameter)=0]"
            [Register ("getCircleRadius", "()I", "GetGetCircleRadiusHandler")]
            get {
                if (id_getCircleRadius == IntPtr.Zero)
                    id_getCircleRadius = JNIEnv.GetMethodID (class_ref, "getCircleRadius", "()I");
                // Virtual call for the exact type; non-virtual through ThresholdClass for
                // subclasses, with a fresh ID lookup on that path.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getCircleRadius);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCircleRadius", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setCircleRadius' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setCircleRadius", "(I)V", "GetSetCircleRadius_IHandler")]
            set {
                // Caches the setCircleRadius ID on the first assignment.
                if (id_setCircleRadius_I == IntPtr.Zero)
                    id_setCircleRadius_I = JNIEnv.GetMethodID (class_ref, "setCircleRadius", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Dispatches the setter call on the same rule as the getter.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCircleRadius_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCircleRadius", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getContourColor.
        /// </summary>
        static Delegate cb_getContourColor;
#pragma warning disable 0169
        static Delegate GetGetContourColorHandler ()
        {
            if (cb_getContourColor == null)
                cb_getContourColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContourColor);
            return cb_getContourColor;
        }

        /// <summary>
        /// Returns the managed peer's virtual ContourColor to the Java caller.
        /// </summary>
        static int n_GetContourColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ContourColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setContourColor.
        /// </summary>
        static Delegate cb_setContourColor_I;
#pragma warning disable 0169
        static Delegate GetSetContourColor_IHandler ()
        {
            if (cb_setContourColor_I == null)
                cb_setContourColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContourColor_I);
            return cb_setContourColor_I;
        }

        /// <summary>
        /// Hands Java's int to the virtual ContourColor setter on the managed peer.
        /// </summary>
        static void n_SetContourColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ContourColor = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getContourColor ID.
        /// </summary>
        static IntPtr id_getContourColor;
        static IntPtr id_setContourColor_I;
        /// <summary>
        /// Int property over getContourColor and setContourColor, in the same pattern as the other
        /// colour properties here.
        /// </summary>
        public virtual unsafe int ContourColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getContourColor' and count(parameter)=0]"
            [Register ("getContourColor", "()I", "GetGetContourColorHandler")]
            get {
                if (id_getContourColor == IntPtr.Zero)
                    id_getContourColor = JNIEnv.GetMethodID (class_ref, "getContourColor", "()I");
                // Virtual call for the exact type; for subclasses, non-virtual through
                // ThresholdClass.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getContourColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContourColor", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setContourColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setContourColor", "(I)V", "GetSetContourColor_IHandler")]
            set {
                // Caches the setContourColor ID when it is first needed.
                if (id_setContourColor_I == IntPtr.Zero)
                    id_setContourColor_I = JNIEnv.GetMethodID (class_ref, "setContourColor", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Chooses dispatch by runtime type before passing the argument block.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setContourColor_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContourColor", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getContourSize; unlike the int properties, its delegate type
        /// returns float.
        /// </summary>
        static Delegate cb_getContourSize;
#pragma warning disable 0169
        static Delegate GetGetContourSizeHandler ()
        {
            if (cb_getContourSize == null)
                cb_getContourSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContourSize);
            return cb_getContourSize;
        }

        /// <summary>
        /// Returns the virtual ContourSize as a float, matching the ()F signature that Java
        /// expects.
        /// </summary>
        static float n_GetContourSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ContourSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setContourSize, typed with a float parameter to match (F)V.
        /// </summary>
        static Delegate cb_setContourSize_F;
#pragma warning disable 0169
        static Delegate GetSetContourSize_FHandler ()
        {
            if (cb_setContourSize_F == null)
                cb_setContourSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetContourSize_F);
            return cb_setContourSize_F;
        }

        /// <summary>
        /// Receives a float from Java and assigns it through the virtual ContourSize setter.
        /// </summary>
        static void n_SetContourSize_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ContourSize = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getContourSize ID, looked up under the float-returning signature ()F.
        /// </summary>
        static IntPtr id_getContourSize;
        static IntPtr id_setContourSize_F;
        /// <summary>
        /// Float property backed by getContourSize and setContourSize. Both directions use float
        /// JNI calls, so a value such as 2.5 passes through without rounding.
        /// </summary>
        public virtual unsafe float ContourSize {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getContourSize' and count(parameter)=0]"
            [Register ("getContourSize", "()F", "GetGetContourSizeHandler")]
            get {
                if (id_getContourSize == IntPtr.Zero)
                    id_getContourSize = JNIEnv.GetMethodID (class_ref, "getContourSize", "()F");
                // Uses CallFloatMethod or its non-virtual form; an int call would not match the
                // ()F signature.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getContourSize);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContourSize", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setContourSize' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setContourSize", "(F)V", "GetSetContourSize_FHandler")]
            set {
                // Caches the setContourSize ID under signature (F)V.
                if (id_setContourSize_F == IntPtr.Zero)
                    id_setContourSize_F = JNIEnv.GetMethodID (class_ref, "setContourSize", "(F)V");
                // The JValue here carries a float, matching the (F)V signature.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same virtual or non-virtual choice as every other setter in this class.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setContourSize_F, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContourSize", "(F)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getDelayMillis.
        /// </summary>
        static Delegate cb_getDelayMillis;
#pragma warning disable 0169
        static Delegate GetGetDelayMillisHandler ()
        {
            if (cb_getDelayMillis == null)
                cb_getDelayMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDelayMillis);
            return cb_getDelayMillis;
        }

        /// <summary>
        /// Returns the managed peer's virtual DelayMillis to Java as an int.
        /// </summary>
        static int n_GetDelayMillis (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DelayMillis;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setDelayMillis.
        /// </summary>
        static Delegate cb_setDelayMillis_I;
#pragma warning disable 0169
        static Delegate GetSetDelayMillis_IHandler ()
        {
            if (cb_setDelayMillis_I == null)
                cb_setDelayMillis_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDelayMillis_I);
            return cb_setDelayMillis_I;
        }

        /// <summary>
        /// Passes Java's int into the virtual DelayMillis setter.
        /// </summary>
        static void n_SetDelayMillis_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DelayMillis = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getDelayMillis ID.
        /// </summary>
        static IntPtr id_getDelayMillis;
        static IntPtr id_setDelayMillis_I;
        /// <summary>
        /// Int property forwarding to getDelayMillis and setDelayMillis; the managed side applies
        /// no unit conversion or bounds.
        /// </summary>
        public virtual unsafe int DelayMillis {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getDelayMillis' and count(parameter)=0]"
            [Register ("getDelayMillis", "()I", "GetGetDelayMillisHandler")]
            get {
                if (id_getDelayMillis == IntPtr.Zero)
                    id_getDelayMillis = JNIEnv.GetMethodID (class_ref, "getDelayMillis", "()I");
                // Virtual call for ProgressWheel itself; non-virtual through ThresholdClass for
                // subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getDelayMillis);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelayMillis", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setDelayMillis' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setDelayMillis", "(I)V", "GetSetDelayMillis_IHandler")]
            set {
                // Caches the setDelayMillis ID on the first assignment.
                if (id_setDelayMillis_I == IntPtr.Zero)
                    id_setDelayMillis_I = JNIEnv.GetMethodID (class_ref, "setDelayMillis", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Sends the argument by the dispatch path that matches the runtime type.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setDelayMillis_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelayMillis", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of isSpinning, with a bool return type to match ()Z.
        /// </summary>
        static Delegate cb_isSpinning;
#pragma warning disable 0169
        static Delegate GetIsSpinningHandler ()
        {
            if (cb_isSpinning == null)
                cb_isSpinning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSpinning);
            return cb_isSpinning;
        }

        /// <summary>
        /// Returns the managed peer's virtual IsSpinning to Java.
        /// </summary>
        static bool n_IsSpinning (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSpinning;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached isSpinning ID; there is no setter ID because this property is read-only.
        /// </summary>
        static IntPtr id_isSpinning;
        /// <summary>
        /// Read-only bool backed by Java isSpinning. It needs no unsafe modifier because it builds
        /// no argument block.
        /// </summary>
        public virtual bool IsSpinning {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='isSpinning' and count(parameter)=0]"
            [Register ("isSpinning", "()Z", "GetIsSpinningHandler")]
            get {
                if (id_isSpinning == IntPtr.Zero)
                    id_isSpinning = JNIEnv.GetMethodID (class_ref, "isSpinning", "()Z");
                // Uses the Boolean JNI call forms, with the usual split between virtual and
                // non-virtual dispatch.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isSpinning);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSpinning", "()Z"));
            }
        }

        /// <summary>
        /// Delegate for Java calls of getProgress.
        /// </summary>
        static Delegate cb_getProgress;
#pragma warning disable 0169
        static Delegate GetGetProgressHandler ()
        {
            if (cb_getProgress == null)
                cb_getProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProgress);
            return cb_getProgress;
        }

        /// <summary>
        /// Returns the virtual Progress of the managed peer, so a subclass override supplies what
        /// Java reads.
        /// </summary>
        static int n_GetProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Progress;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setProgress.
        /// </summary>
        static Delegate cb_setProgress_I;
#pragma warning disable 0169
        static Delegate GetSetProgress_IHandler ()
        {
            if (cb_setProgress_I == null)
                cb_setProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgress_I);
            return cb_setProgress_I;
        }

        /// <summary>
        /// Forwards Java's int to the virtual Progress setter.
        /// </summary>
        static void n_SetProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Progress = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getProgress ID.
        /// </summary>
        static IntPtr id_getProgress;
        static IntPtr id_setProgress_I;
        /// <summary>
        /// Int property over getProgress and setProgress. IncrementProgress and ResetCount below
        /// are separate Java calls; this wrapper keeps no progress state of its own.
        /// </summary>
        public virtual unsafe int Progress {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getProgress' and count(parameter)=0]"
            [Register ("getProgress", "()I", "GetGetProgressHandler")]
            get {
                if (id_getProgress == IntPtr.Zero)
                    id_getProgress = JNIEnv.GetMethodID (class_ref, "getProgress", "()I");
                // Virtual call for the exact type; non-virtual through ThresholdClass otherwise.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getProgress);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgress", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setProgress", "(I)V", "GetSetProgress_IHandler")]
            set {
                // Caches the setProgress ID on the first assignment.
                if (id_setProgress_I == IntPtr.Zero)
                    id_setProgress_I = JNIEnv.GetMethodID (class_ref, "setProgress", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // A value of, for example, 50 reaches setProgress unchanged on either dispatch
                // path.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setProgress_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getRimColor.
        /// </summary>
        static Delegate cb_getRimColor;
#pragma warning disable 0169
        static Delegate GetGetRimColorHandler ()
        {
            if (cb_getRimColor == null)
                cb_getRimColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRimColor);
            return cb_getRimColor;
        }

        /// <summary>
        /// Returns the managed peer's virtual RimColor to Java.
        /// </summary>
        static int n_GetRimColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RimColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setRimColor.
        /// </summary>
        static Delegate cb_setRimColor_I;
#pragma warning disable 0169
        static Delegate GetSetRimColor_IHandler ()
        {
            if (cb_setRimColor_I == null)
                cb_setRimColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRimColor_I);
            return cb_setRimColor_I;
        }

        /// <summary>
        /// Assigns Java's int argument through the virtual RimColor setter.
        /// </summary>
        static void n_SetRimColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RimColor = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getRimColor ID.
        /// </summary>
        static IntPtr id_getRimColor;
        static IntPtr id_setRimColor_I;
        /// <summary>
        /// Int property backed by getRimColor and setRimColor.
        /// </summary>
        public virtual unsafe int RimColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getRimColor' and count(parameter)=0]"
            [Register ("getRimColor", "()I", "GetGetRimColorHandler")]
            get {
                if (id_getRimColor == IntPtr.Zero)
                    id_getRimColor = JNIEnv.GetMethodID (class_ref, "getRimColor", "()I");
                // Virtual dispatch for the exact type; non-virtual through ThresholdClass for
                // subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getRimColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRimColor", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setRimColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setRimColor", "(I)V", "GetSetRimColor_IHandler")]
            set {
                // Caches the setRimColor ID on first use.
                if (id_setRimColor_I == IntPtr.Zero)
                    id_setRimColor_I = JNIEnv.GetMethodID (class_ref, "setRimColor", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Dispatches the setter call with the prepared argument block.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setRimColor_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRimColor", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getRimShader; it returns an IntPtr because object results
        /// cross JNI as handles.
        /// </summary>
        static Delegate cb_getRimShader;
#pragma warning disable 0169
        static Delegate GetGetRimShaderHandler ()
        {
            if (cb_getRimShader == null)
                cb_getRimShader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRimShader);
            return cb_getRimShader;
        }

        /// <summary>
        /// Returns a Java handle instead of a managed object, since the caller is Java code.
        /// </summary>
        static IntPtr n_GetRimShader (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference to the managed shader's Java object so
            // it can be returned to the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.RimShader);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setRimShader; its third parameter is the shader's raw JNI
        /// handle.
        /// </summary>
        static Delegate cb_setRimShader_Landroid_graphics_Shader_;
#pragma warning disable 0169
        static Delegate GetSetRimShader_Landroid_graphics_Shader_Handler ()
        {
            if (cb_setRimShader_Landroid_graphics_Shader_ == null)
                cb_setRimShader_Landroid_graphics_Shader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRimShader_Landroid_graphics_Shader_);
            return cb_setRimShader_Landroid_graphics_Shader_;
        }

        /// <summary>
        /// Converts the incoming shader handle to a managed wrapper, then assigns it through the
        /// virtual RimShader setter.
        /// </summary>
        static void n_SetRimShader_Landroid_graphics_Shader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because Java still owns native_p0; the wrapper is obtained without
            // taking over or releasing that reference.
            global::Android.Graphics.Shader p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RimShader = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getRimShader ID, looked up under a signature that returns
        /// android.graphics.Shader.
        /// </summary>
        static IntPtr id_getRimShader;
        static IntPtr id_setRimShader_Landroid_graphics_Shader_;
        /// <summary>
        /// Shader-valued property backed by getRimShader and setRimShader. It is the only property
        /// here whose value is a Java object, so it handles references instead of plain values.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Shader RimShader {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getRimShader' and count(parameter)=0]"
            [Register ("getRimShader", "()Landroid/graphics/Shader;", "GetGetRimShaderHandler")]
            get {
                if (id_getRimShader == IntPtr.Zero)
                    id_getRimShader = JNIEnv.GetMethodID (class_ref, "getRimShader", "()Landroid/graphics/Shader;");
                // CallObjectMethod returns a local reference; GetObject with TransferLocalRef
                // takes ownership of it while producing the managed Shader, so the getter leaves
                // no local reference behind.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader> (JNIEnv.CallObjectMethod  (Handle, id_getRimShader), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRimShader", "()Landroid/graphics/Shader;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setRimShader' and count(parameter)=1 and parameter[1][@type='android.graphics.Shader']]"
            [Register ("setRimShader", "(Landroid/graphics/Shader;)V", "GetSetRimShader_Landroid_graphics_Shader_Handler")]
            set {
                // Caches the setRimShader ID under the (Landroid/graphics/Shader;)V signature.
                if (id_setRimShader_Landroid_graphics_Shader_ == IntPtr.Zero)
                    id_setRimShader_Landroid_graphics_Shader_ = JNIEnv.GetMethodID (class_ref, "setRimShader", "(Landroid/graphics/Shader;)V");
                JValue* __args = stackalloc JValue [1];
                // The JValue stores only the shader's JNI handle, which is why value is kept alive
                // at the end of the setter.
                __args [0] = new JValue (value);
                // Virtual or non-virtual dispatch, chosen as in the other setters.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setRimShader_Landroid_graphics_Shader_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRimShader", "(Landroid/graphics/Shader;)V"), __args);
                // Keeps the shader wrapper reachable until the JNI call that reads its handle has
                // returned.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getRimWidth.
        /// </summary>
        static Delegate cb_getRimWidth;
#pragma warning disable 0169
        static Delegate GetGetRimWidthHandler ()
        {
            if (cb_getRimWidth == null)
                cb_getRimWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRimWidth);
            return cb_getRimWidth;
        }

        /// <summary>
        /// Returns the managed peer's virtual RimWidth to Java.
        /// </summary>
        static int n_GetRimWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RimWidth;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setRimWidth.
        /// </summary>
        static Delegate cb_setRimWidth_I;
#pragma warning disable 0169
        static Delegate GetSetRimWidth_IHandler ()
        {
            if (cb_setRimWidth_I == null)
                cb_setRimWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRimWidth_I);
            return cb_setRimWidth_I;
        }

        /// <summary>
        /// Forwards Java's int into the virtual RimWidth setter.
        /// </summary>
        static void n_SetRimWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RimWidth = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getRimWidth ID.
        /// </summary>
        static IntPtr id_getRimWidth;
        static IntPtr id_setRimWidth_I;
        /// <summary>
        /// Int property forwarding to getRimWidth and setRimWidth.
        /// </summary>
        public virtual unsafe int RimWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getRimWidth' and count(parameter)=0]"
            [Register ("getRimWidth", "()I", "GetGetRimWidthHandler")]
            get {
                if (id_getRimWidth == IntPtr.Zero)
                    id_getRimWidth = JNIEnv.GetMethodID (class_ref, "getRimWidth", "()I");
                // Virtual call for the exact type; non-virtual through ThresholdClass for
                // subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getRimWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRimWidth", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setRimWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setRimWidth", "(I)V", "GetSetRimWidth_IHandler")]
            set {
                // Caches the setRimWidth ID on the first assignment.
                if (id_setRimWidth_I == IntPtr.Zero)
                    id_setRimWidth_I = JNIEnv.GetMethodID (class_ref, "setRimWidth", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Dispatch follows the same runtime-type rule as the getter.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setRimWidth_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRimWidth", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getSpinSpeed, typed to return float.
        /// </summary>
        static Delegate cb_getSpinSpeed;
#pragma warning disable 0169
        static Delegate GetGetSpinSpeedHandler ()
        {
            if (cb_getSpinSpeed == null)
                cb_getSpinSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSpinSpeed);
            return cb_getSpinSpeed;
        }

        /// <summary>
        /// Returns the virtual SpinSpeed as a float to match the ()F signature.
        /// </summary>
        static float n_GetSpinSpeed (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SpinSpeed;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setSpinSpeed, taking a float.
        /// </summary>
        static Delegate cb_setSpinSpeed_F;
#pragma warning disable 0169
        static Delegate GetSetSpinSpeed_FHandler ()
        {
            if (cb_setSpinSpeed_F == null)
                cb_setSpinSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSpinSpeed_F);
            return cb_setSpinSpeed_F;
        }

        /// <summary>
        /// Assigns Java's float argument through the virtual SpinSpeed setter.
        /// </summary>
        static void n_SetSpinSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SpinSpeed = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getSpinSpeed ID under signature ()F.
        /// </summary>
        static IntPtr id_getSpinSpeed;
        static IntPtr id_setSpinSpeed_F;
        /// <summary>
        /// Float property over getSpinSpeed and setSpinSpeed; like ContourSize, it uses the float
        /// JNI call forms end to end.
        /// </summary>
        public virtual unsafe float SpinSpeed {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getSpinSpeed' and count(parameter)=0]"
            [Register ("getSpinSpeed", "()F", "GetGetSpinSpeedHandler")]
            get {
                if (id_getSpinSpeed == IntPtr.Zero)
                    id_getSpinSpeed = JNIEnv.GetMethodID (class_ref, "getSpinSpeed", "()F");
                // CallFloatMethod for the exact type, CallNonvirtualFloatMethod for subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getSpinSpeed);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpinSpeed", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setSpinSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setSpinSpeed", "(F)V", "GetSetSpinSpeed_FHandler")]
            set {
                // Caches the setSpinSpeed ID under (F)V.
                if (id_setSpinSpeed_F == IntPtr.Zero)
                    id_setSpinSpeed_F = JNIEnv.GetMethodID (class_ref, "setSpinSpeed", "(F)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The float argument block goes to setSpinSpeed by the dispatch path matching the
                // runtime type.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setSpinSpeed_F, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSpinSpeed", "(F)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getTextColor.
        /// </summary>
        static Delegate cb_getTextColor;
#pragma warning disable 0169
        static Delegate GetGetTextColorHandler ()
        {
            if (cb_getTextColor == null)
                cb_getTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextColor);
            return cb_getTextColor;
        }

        /// <summary>
        /// Returns the managed peer's virtual TextColor to Java.
        /// </summary>
        static int n_GetTextColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TextColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setTextColor.
        /// </summary>
        static Delegate cb_setTextColor_I;
#pragma warning disable 0169
        static Delegate GetSetTextColor_IHandler ()
        {
            if (cb_setTextColor_I == null)
                cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColor_I);
            return cb_setTextColor_I;
        }

        /// <summary>
        /// Passes Java's int to the virtual TextColor setter.
        /// </summary>
        static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TextColor = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getTextColor ID.
        /// </summary>
        static IntPtr id_getTextColor;
        static IntPtr id_setTextColor_I;
        /// <summary>
        /// Int property backed by getTextColor and setTextColor.
        /// </summary>
        public virtual unsafe int TextColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getTextColor' and count(parameter)=0]"
            [Register ("getTextColor", "()I", "GetGetTextColorHandler")]
            get {
                if (id_getTextColor == IntPtr.Zero)
                    id_getTextColor = JNIEnv.GetMethodID (class_ref, "getTextColor", "()I");
                // Virtual call for ProgressWheel itself; non-virtual through ThresholdClass
                // otherwise.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getTextColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextColor", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
            set {
                // Caches the setTextColor ID on the first assignment.
                if (id_setTextColor_I == IntPtr.Zero)
                    id_setTextColor_I = JNIEnv.GetMethodID (class_ref, "setTextColor", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Sends the argument block by the matching dispatch path.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setTextColor_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColor", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of getTextSize; unlike ContourSize and SpinSpeed, this size is
        /// an int.
        /// </summary>
        static Delegate cb_getTextSize;
#pragma warning disable 0169
        static Delegate GetGetTextSizeHandler ()
        {
            if (cb_getTextSize == null)
                cb_getTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextSize);
            return cb_getTextSize;
        }

        /// <summary>
        /// Returns the virtual TextSize to Java as an int.
        /// </summary>
        static int n_GetTextSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TextSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for Java calls of setTextSize.
        /// </summary>
        static Delegate cb_setTextSize_I;
#pragma warning disable 0169
        static Delegate GetSetTextSize_IHandler ()
        {
            if (cb_setTextSize_I == null)
                cb_setTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSize_I);
            return cb_setTextSize_I;
        }

        /// <summary>
        /// Forwards Java's int into the virtual TextSize setter.
        /// </summary>
        static void n_SetTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TextSize = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getTextSize ID under signature ()I.
        /// </summary>
        static IntPtr id_getTextSize;
        static IntPtr id_setTextSize_I;
        /// <summary>
        /// Int property over getTextSize and setTextSize; a float would not match the (I)V setter
        /// signature.
        /// </summary>
        public virtual unsafe int TextSize {
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='getTextSize' and count(parameter)=0]"
            [Register ("getTextSize", "()I", "GetGetTextSizeHandler")]
            get {
                if (id_getTextSize == IntPtr.Zero)
                    id_getTextSize = JNIEnv.GetMethodID (class_ref, "getTextSize", "()I");
                // Virtual dispatch for the exact type; non-virtual through ThresholdClass for
                // subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getTextSize);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextSize", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setTextSize", "(I)V", "GetSetTextSize_IHandler")]
            set {
                // Caches the setTextSize ID on first use.
                if (id_setTextSize_I == IntPtr.Zero)
                    id_setTextSize_I = JNIEnv.GetMethodID (class_ref, "setTextSize", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Chooses the dispatch path before passing the int argument.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setTextSize_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSize", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for Java calls of the no-argument incrementProgress overload.
        /// </summary>
        static Delegate cb_incrementProgress;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute of the no-argument IncrementProgress.
        /// </summary>
        static Delegate GetIncrementProgressHandler ()
        {
            if (cb_incrementProgress == null)
                cb_incrementProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementProgress);
            return cb_incrementProgress;
        }

        /// <summary>
        /// Calls the managed no-argument overload, so a managed override of it runs when Java
        /// invokes incrementProgress().
        /// </summary>
        static void n_IncrementProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IncrementProgress ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for incrementProgress with signature ()V. It is kept apart from the
        /// one-argument overload's ID because JNI tells overloads apart by signature.
        /// </summary>
        static IntPtr id_incrementProgress;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='incrementProgress' and count(parameter)=0]"
        [Register ("incrementProgress", "()V", "GetIncrementProgressHandler")]
        public virtual unsafe void IncrementProgress ()
        {
            // Fetched on the first call and reused by later calls.
            if (id_incrementProgress == IntPtr.Zero)
                id_incrementProgress = JNIEnv.GetMethodID (class_ref, "incrementProgress", "()V");
            // Takes no argument block; the call is virtual for the exact type and non-virtual for
            // subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_incrementProgress);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incrementProgress", "()V"));
        }

        /// <summary>
        /// Delegate for Java calls of the incrementProgress(int) overload.
        /// </summary>
        static Delegate cb_incrementProgress_I;
#pragma warning disable 0169
        static Delegate GetIncrementProgress_IHandler ()
        {
            if (cb_incrementProgress_I == null)
                cb_incrementProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_IncrementProgress_I);
            return cb_incrementProgress_I;
        }

        /// <summary>
        /// Passes Java's int to the managed one-argument overload, not to the no-argument one.
        /// </summary>
        static void n_IncrementProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IncrementProgress (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for incrementProgress with signature (I)V.
        /// </summary>
        static IntPtr id_incrementProgress_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='incrementProgress' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("incrementProgress", "(I)V", "GetIncrementProgress_IHandler")]
        public virtual unsafe void IncrementProgress (int p0)
        {
            // Looked up under (I)V, so the one-argument Java method is the one bound here.
            if (id_incrementProgress_I == IntPtr.Zero)
                id_incrementProgress_I = JNIEnv.GetMethodID (class_ref, "incrementProgress", "(I)V");
            // One-slot block holding the int passed to the Java method.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Virtual call for the exact type; for subclasses a non-virtual call whose ID is
            // resolved again on each call.
            if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_incrementProgress_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incrementProgress", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate for Java calls of resetCount.
        /// </summary>
        static Delegate cb_resetCount;
#pragma warning disable 0169
        static Delegate GetResetCountHandler ()
        {
            if (cb_resetCount == null)
                cb_resetCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetCount);
            return cb_resetCount;
        }

        /// <summary>
        /// Invokes the virtual ResetCount on the managed peer, so an override runs when Java calls
        /// resetCount.
        /// </summary>
        static void n_ResetCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetCount ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the no-argument resetCount.
        /// </summary>
        static IntPtr id_resetCount;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='resetCount' and count(parameter)=0]"
        [Register ("resetCount", "()V", "GetResetCountHandler")]
        public virtual unsafe void ResetCount ()
        {
            // Fetched on the first call; zero means it has not been looked up yet.
            if (id_resetCount == IntPtr.Zero)
                id_resetCount = JNIEnv.GetMethodID (class_ref, "resetCount", "()V");
            // No arguments; only the dispatch kind depends on the runtime type.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_resetCount);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetCount", "()V"));
        }

        /// <summary>
        /// Delegate for Java calls of setPaddingBottom.
        /// </summary>
        static Delegate cb_setPaddingBottom_I;
#pragma warning disable 0169
        static Delegate GetSetPaddingBottom_IHandler ()
        {
            if (cb_setPaddingBottom_I == null)
                cb_setPaddingBottom_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPaddingBottom_I);
            return cb_setPaddingBottom_I;
        }

        /// <summary>
        /// Forwards Java's int to the managed SetPaddingBottom, so an override receives it.
        /// </summary>
        static void n_SetPaddingBottom_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPaddingBottom (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for setPaddingBottom with signature (I)V. This is a method declared on the
        /// bound class, separate from View's padding members.
        /// </summary>
        static IntPtr id_setPaddingBottom_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setPaddingBottom' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setPaddingBottom", "(I)V", "GetSetPaddingBottom_IHandler")]
        public virtual unsafe void SetPaddingBottom (int p0)
        {
            // Looked up against class_ref on the first call.
            if (id_setPaddingBottom_I == IntPtr.Zero)
                id_setPaddingBottom_I = JNIEnv.GetMethodID (class_ref, "setPaddingBottom", "(I)V");
            // One-slot block carrying the int argument.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Virtual call for the exact type; non-virtual through ThresholdClass otherwise.
            if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPaddingBottom_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaddingBottom", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate for Java calls of setPaddingLeft.
        /// </summary>
        static Delegate cb_setPaddingLeft_I;
#pragma warning disable 0169
        static Delegate GetSetPaddingLeft_IHandler ()
        {
            if (cb_setPaddingLeft_I == null)
                cb_setPaddingLeft_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPaddingLeft_I);
            return cb_setPaddingLeft_I;
        }

        /// <summary>
        /// Routes Java's int into the managed SetPaddingLeft.
        /// </summary>
        static void n_SetPaddingLeft_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPaddingLeft (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for setPaddingLeft, one of four single-side padding methods, each with its own
        /// ID.
        /// </summary>
        static IntPtr id_setPaddingLeft_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setPaddingLeft' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setPaddingLeft", "(I)V", "GetSetPaddingLeft_IHandler")]
        public virtual unsafe void SetPaddingLeft (int p0)
        {
            // Fetched lazily on the first call.
            if (id_setPaddingLeft_I == IntPtr.Zero)
                id_setPaddingLeft_I = JNIEnv.GetMethodID (class_ref, "setPaddingLeft", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Dispatches with the argument block, as the other single-argument methods do.
            if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPaddingLeft_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaddingLeft", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate for Java calls of setPaddingRight.
        /// </summary>
        static Delegate cb_setPaddingRight_I;
#pragma warning disable 0169
        static Delegate GetSetPaddingRight_IHandler ()
        {
            if (cb_setPaddingRight_I == null)
                cb_setPaddingRight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPaddingRight_I);
            return cb_setPaddingRight_I;
        }

        /// <summary>
        /// Passes Java's int to the managed SetPaddingRight.
        /// </summary>
        static void n_SetPaddingRight_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPaddingRight (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for setPaddingRight with signature (I)V.
        /// </summary>
        static IntPtr id_setPaddingRight_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setPaddingRight' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setPaddingRight", "(I)V", "GetSetPaddingRight_IHandler")]
        public virtual unsafe void SetPaddingRight (int p0)
        {
            // Looked up on the first call and reused afterwards.
            if (id_setPaddingRight_I == IntPtr.Zero)
                id_setPaddingRight_I = JNIEnv.GetMethodID (class_ref, "setPaddingRight", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Virtual call for ProgressWheel itself, non-virtual for subclasses.
            if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPaddingRight_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaddingRight", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate for Java calls of setPaddingTop.
        /// </summary>
        static Delegate cb_setPaddingTop_I;
#pragma warning disable 0169
        static Delegate GetSetPaddingTop_IHandler ()
        {
            if (cb_setPaddingTop_I == null)
                cb_setPaddingTop_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPaddingTop_I);
            return cb_setPaddingTop_I;
        }

        /// <summary>
        /// Forwards Java's int to the managed SetPaddingTop.
        /// </summary>
        static void n_SetPaddingTop_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPaddingTop (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for setPaddingTop with signature (I)V.
        /// </summary>
        static IntPtr id_setPaddingTop_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setPaddingTop' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setPaddingTop", "(I)V", "GetSetPaddingTop_IHandler")]
        public virtual unsafe void SetPaddingTop (int p0)
        {
            // Fetched lazily against class_ref.
            if (id_setPaddingTop_I == IntPtr.Zero)
                id_setPaddingTop_I = JNIEnv.GetMethodID (class_ref, "setPaddingTop", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same dispatch rule as the other three padding methods.
            if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPaddingTop_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaddingTop", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate for Java calls of setText; the string arrives as a raw JNI handle.
        /// </summary>
        static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetText_Ljava_lang_String_Handler ()
        {
            if (cb_setText_Ljava_lang_String_ == null)
                cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
            return cb_setText_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string to a managed string before calling the virtual SetText, so an
        /// override receives ordinary .NET text.
        /// </summary>
        static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves native_p0 owned by the Java caller; GetString reads its
            // contents without releasing the reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetText (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for setText taking java.lang.String.
        /// </summary>
        static IntPtr id_setText_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
        public virtual unsafe void SetText (string p0)
        {
            // Looked up on the first call under the (Ljava/lang/String;)V signature.
            if (id_setText_Ljava_lang_String_ == IntPtr.Zero)
                id_setText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;)V");
            // Creates a new Java string from p0 as a local reference that this method owns and
            // must delete.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The try/finally makes sure the local string reference is deleted even if the JNI
            // call throws.
            try {
                JValue* __args = stackalloc JValue [1];
                // The argument block holds the handle of the Java string created above, not the
                // managed string.
                __args [0] = new JValue (native_p0);
                // Virtual call for the exact type, non-virtual for subclasses, as in the other
                // methods.
                if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setText_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the local reference from NewString; without this, each call would leave
                // one more local reference in the current JNI frame.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for Java calls of startSpinning.
        /// </summary>
        static Delegate cb_startSpinning;
#pragma warning disable 0169
        static Delegate GetStartSpinningHandler ()
        {
            if (cb_startSpinning == null)
                cb_startSpinning = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartSpinning);
            return cb_startSpinning;
        }

        /// <summary>
        /// Invokes the virtual StartSpinning on the managed peer, so a managed override handles
        /// Java's call.
        /// </summary>
        static void n_StartSpinning (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartSpinning ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the no-argument startSpinning.
        /// </summary>
        static IntPtr id_startSpinning;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='startSpinning' and count(parameter)=0]"
        [Register ("startSpinning", "()V", "GetStartSpinningHandler")]
        public virtual unsafe void StartSpinning ()
        {
            // Fetched lazily on the first call.
            if (id_startSpinning == IntPtr.Zero)
                id_startSpinning = JNIEnv.GetMethodID (class_ref, "startSpinning", "()V");
            // No arguments are passed; the call is virtual for the exact type and non-virtual for
            // subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_startSpinning);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSpinning", "()V"));
        }

        /// <summary>
        /// Delegate for Java calls of stopSpinning.
        /// </summary>
        static Delegate cb_stopSpinning;
#pragma warning disable 0169
        static Delegate GetStopSpinningHandler ()
        {
            if (cb_stopSpinning == null)
                cb_stopSpinning = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSpinning);
            return cb_stopSpinning;
        }

        /// <summary>
        /// Invokes the virtual StopSpinning on the managed peer.
        /// </summary>
        static void n_StopSpinning (IntPtr jnienv, IntPtr native__this)
        {
            global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Progrv.ProgressWheel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopSpinning ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the no-argument stopSpinning.
        /// </summary>
        static IntPtr id_stopSpinning;
        // Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.progrv']/class[@name='ProgressWheel']/method[@name='stopSpinning' and count(parameter)=0]"
        [Register ("stopSpinning", "()V", "GetStopSpinningHandler")]
        public virtual unsafe void StopSpinning ()
        {
            // Looked up against class_ref the first time it is needed.
            if (id_stopSpinning == IntPtr.Zero)
                id_stopSpinning = JNIEnv.GetMethodID (class_ref, "stopSpinning", "()V");
            // Dispatch by runtime type. For a subclass, the non-virtual call reaches the bound
            // class's Java stopSpinning, so an override's base call does not re-enter itself.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_stopSpinning);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSpinning", "()V"));
        }
    }
}

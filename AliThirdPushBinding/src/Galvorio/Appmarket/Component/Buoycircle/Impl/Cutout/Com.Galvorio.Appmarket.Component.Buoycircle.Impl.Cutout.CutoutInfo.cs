/*
 * Wraps a Java object that describes a screen cutout (a height, an orientation, a Rect and a
 * cutout flag), and converts it to and from JSON. Each property and method forwards its work to
 * the Java object through JNI. One static peer-members table ties this type to its Java class and
 * performs every lookup and call. Each Get…Handler method builds a delegate once and caches it, so
 * Java code can call back into a managed override through the JNI signature named in the matching
 * Register attribute.
 */
#nullable enable
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout {
    [global::Android.Runtime.RegisterAttribute("com/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo", DoNotGenerateAcw=true)]
    public class CutoutInfo : global::Java.Lang.Object {
        /// <summary>
        /// Every call in this class goes through this one table, which resolves the Java class by
        /// this exact slash-separated name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo", typeof (CutoutInfo));

        /// <summary>
        /// The `new` modifier hides the base member, so this returns the JNI class handle for this
        /// Java class, not the base class's handle.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this exact type to the base Java.Lang.Object,
        /// which uses them when dispatching calls for instances of managed subclasses.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java reference that already exists;
        /// `transfer` says whether this wrapper takes ownership of that reference.
        /// </summary>
        protected CutoutInfo (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// This field stays null until GetGetHeightHandler first runs; after that it holds the
        /// cached callback delegate.
        /// </summary>
        static Delegate? cb_getHeight;
        public virtual unsafe int Height {
            [global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
            get {
                // The key joins the Java method name to its JNI signature: `()I` means no
                // arguments and an int result. The null argument pointer means no arguments are
                // passed.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);
            }
        }

        static Delegate? cb_isCutoutScreen;
        public virtual unsafe bool IsCutoutScreen {
            [global::Android.Runtime.Register ("isCutoutScreen", "()Z", "GetIsCutoutScreenHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCutoutScreen.()Z", this, null);
            }
        }

        static Delegate? cb_getOrientation;
        static Delegate? cb_setOrientation_I;
        public virtual unsafe int Orientation {
            [global::Android.Runtime.Register ("getOrientation", "()I", "GetGetOrientationHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getOrientation.()I", this, null);
            }
            [global::Android.Runtime.Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
            set {
                // The argument buffer lives on the stack, so it is only valid for the duration of
                // this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setOrientation.(I)V", this, __args);
            }
        }

        static Delegate? cb_getRect;
        public virtual unsafe global::Android.Graphics.Rect? Rect {
            [global::Android.Runtime.Register ("getRect", "()Landroid/graphics/Rect;", "GetGetRectHandler")]
            get {
                // TransferLocalRef gives the wrapper ownership of the local reference Java
                // returned, so that reference is released instead of leaking.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRect.()Landroid/graphics/Rect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register (".ctor", "(IILandroid/graphics/Rect;)V", "")]
        public unsafe CutoutInfo (int height, int orientation, global::Android.Graphics.Rect? rect) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached, so creating a second one is
            // skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (height);
            __args [1] = new JniArgumentValue (orientation);
            // A null rect is passed as a zero handle, which Java receives as null.
            __args [2] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
            // StartCreateInstance allocates the Java object for the runtime type, which may be a
            // managed subclass. SetHandle attaches it before FinishCreateInstance runs the Java
            // constructor, so any callbacks made during construction can find this managed peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("(IILandroid/graphics/Rect;)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(IILandroid/graphics/Rect;)V", this, __args);
            // Keeps rect reachable until the Java constructor has returned, so the handle stored
            // in the argument buffer stays valid for the whole call.
            GC.KeepAlive (rect);
        }

        [global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo;", "")]
        public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo? FromJson (string? jsonText)
        {
            // This creates a JNI local reference to a Java string. The finally block deletes it
            // whether or not the call throws.
            nint native_jsonText = global::Android.Runtime.JNIEnv.NewString (jsonText);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_jsonText);
                // This is a static call with no instance; the Java side parses the text and
                // returns a new object.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonText);
            }
        }

        static Delegate? cb_toJson;
        [global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
        public virtual unsafe global::Org.Json.JSONObject? ToJson ()
        {
            // The wrapper takes ownership of the returned local reference, in the same way as the
            // Rect getter.
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The delegate is created on the first request and reused afterwards. The
        /// "GetGetHeightHandler" name in the Register attribute points to this method.
        /// </summary>
        private static Delegate GetGetHeightHandler ()
        {
            if (cb_getHeight is null)
                cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
            return cb_getHeight;
        }

        private static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            // Java enters here when it calls getHeight. DoNotTransfer is used because the caller
            // still owns the reference. Reading the virtual property lets a managed override
            // supply the value.
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Height;
        }

        private static Delegate GetIsCutoutScreenHandler ()
        {
            if (cb_isCutoutScreen is null)
                cb_isCutoutScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCutoutScreen);
            return cb_isCutoutScreen;
        }

        /// <summary>
        /// This runs the same lookup-then-virtual-read path as n_GetHeight, but for the boolean
        /// flag.
        /// </summary>
        private static bool n_IsCutoutScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsCutoutScreen;
        }

        private static Delegate GetGetOrientationHandler ()
        {
            if (cb_getOrientation is null)
                cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrientation);
            return cb_getOrientation;
        }

        private static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Orientation;
        }

        /// <summary>
        /// This caches the setter callback separately from the getter, since each has its own JNI
        /// signature.
        /// </summary>
        private static Delegate GetSetOrientation_IHandler ()
        {
            if (cb_setOrientation_I is null)
                cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
            return cb_setOrientation_I;
        }

        private static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int orientation)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the virtual property lets a managed override handle a set that
            // comes from Java.
            __this.Orientation = orientation;
        }

        private static Delegate GetGetRectHandler ()
        {
            if (cb_getRect is null)
                cb_getRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRect);
            return cb_getRect;
        }

        private static IntPtr n_GetRect (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle returns a new local reference to the Rect's Java object, which Java
            // then owns.
            return JNIEnv.ToLocalJniHandle (__this.Rect);
        }

        private static Delegate GetToJsonHandler ()
        {
            if (cb_toJson is null)
                cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
            return cb_toJson;
        }

        private static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The JSONObject from the managed ToJson is handed back to Java as a fresh local
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.ToJson ());
        }

    }
}

/*
 * Wraps a Java rectangle highlight that implements IHighLight. Managed code can read its options,
 * radius, round value, shape and rectangle for a view, and can set its options. Every property
 * access is a JNI call on the Java instance. The constructor creates the Java object from a RectF,
 * a shape and an int. Each virtual member has a handler getter, named in its Register attribute,
 * that caches a delegate to an n_ method. Java calls that method when a managed subclass overrides
 * the member; it finds the peer, calls the member and converts the result to a JNI value.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace Com.App.Bririnex.Guide.Model
{
    [global::Android.Runtime.Register("com/app/bririnex/guide/model/HighlightRectF", DoNotGenerateAcw = true)]
    public class HighlightRectF : global::Java.Lang.Object, global::Com.App.Bririnex.Guide.Model.IHighLight
    {

        /// <summary>
        /// Connector delegate for getOptions; it stays null until Java first asks for its handler.
        /// </summary>
        static Delegate cb_getOptions;
#pragma warning disable 0169
        static Delegate GetGetOptionsHandler()
        {
            if (cb_getOptions == null)
                cb_getOptions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetOptions);
            return cb_getOptions;
        }

        /// <summary>
        /// Returns a new local reference to the options' Java peer, or zero when Options is null.
        /// </summary>
        static IntPtr n_GetOptions(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightRectF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Options);
        }
#pragma warning restore 0169

        static Delegate cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_;
#pragma warning disable 0169
        static Delegate GetSetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_Handler()
        {
            if (cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_ == null)
                cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_);
            return cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_;
        }

        static void n_SetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_options)
        {
            global::Com.App.Bririnex.Guide.Model.HighlightRectF __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightRectF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // options is borrowed from the Java caller; a zero handle gives null, which is
            // assigned as is.
            global::Com.App.Bririnex.Guide.Model.HighlightOptions options = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions>(native_options, JniHandleOwnership.DoNotTransfer);
            __this.Options = options;
        }
#pragma warning restore 0169

        /// <summary>
        /// Backed by two Java methods rather than a field, so each accessor carries its own
        /// Register attribute and connector.
        /// </summary>
        public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions Options
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightRectF']/method[@name='getOptions' and count(parameter)=0]"
            [Register("getOptions", "()Lcom/app/bririnex/guide/model/HighlightOptions;", "GetGetOptionsHandler")]
            get
            {
                const string __id = "getOptions.()Lcom/app/bririnex/guide/model/HighlightOptions;";

                // Calls the Java getter virtually, or directly on this class when the instance is
                // a managed subclass, so a base call from an override does not loop.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightRectF']/method[@name='setOptions' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.model.HighlightOptions']]"
            [Register("setOptions", "(Lcom/app/bririnex/guide/model/HighlightOptions;)V", "GetSetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_Handler")]
            set
            {
                const string __id = "setOptions.(Lcom/app/bririnex/guide/model/HighlightOptions;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null value is passed as a zero reference, so Java receives null.
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);

                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                // Keeps the options wrapper alive until the void call returns, so its handle stays
                // valid during the call.
                GC.KeepAlive(value);
            }
        }

        static Delegate cb_getRadius;
#pragma warning disable 0169
        static Delegate GetGetRadiusHandler()
        {
            if (cb_getRadius == null)
                cb_getRadius = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetRadius);
            return cb_getRadius;
        }

        /// <summary>
        /// A float crosses JNI as a primitive, so unlike the object connectors no handle is made or
        /// released.
        /// </summary>
        static float n_GetRadius(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightRectF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Radius;
        }
#pragma warning restore 0169

        public virtual unsafe float Radius
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightRectF']/method[@name='getRadius' and count(parameter)=0]"
            [Register("getRadius", "()F", "GetGetRadiusHandler")]
            get
            {
                const string __id = "getRadius.()F";

                // InvokeVirtualSingleMethod matches the F signature; a Java float maps to a .NET
                // Single.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_getRound;
#pragma warning disable 0169
        static Delegate GetGetRoundHandler()
        {
            if (cb_getRound == null)
                cb_getRound = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetRound);
            return cb_getRound;
        }

        static int n_GetRound(IntPtr jnienv, IntPtr native__this)
        {
            // The int result is returned as a primitive, with no handle conversion.
            return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightRectF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Round;
        }
#pragma warning restore 0169

        public virtual unsafe int Round
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightRectF']/method[@name='getRound' and count(parameter)=0]"
            [Register("getRound", "()I", "GetGetRoundHandler")]
            get
            {
                const string __id = "getRound.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_getShape;
#pragma warning disable 0169
        static Delegate GetGetShapeHandler()
        {
            if (cb_getShape == null)
                cb_getShape = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShape);
            return cb_getShape;
        }

        static IntPtr n_GetShape(IntPtr jnienv, IntPtr native__this)
        {
            // The shape goes back as a new local reference, or zero when Shape is null.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightRectF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Shape);
        }
#pragma warning restore 0169

        /// <summary>
        /// HighLightShape wraps the Java nested class HighLight$Shape, as the JNI signature shows.
        /// </summary>
        public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighLightShape Shape
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightRectF']/method[@name='getShape' and count(parameter)=0]"
            [Register("getShape", "()Lcom/app/bririnex/guide/model/HighLight$Shape;", "GetGetShapeHandler")]
            get
            {
                const string __id = "getShape.()Lcom/app/bririnex/guide/model/HighLight$Shape;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned shape object is wrapped and its local reference released; null
                // stays null.
                return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighLightShape>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRectF_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetGetRectF_Landroid_view_View_Handler()
        {
            if (cb_getRectF_Landroid_view_View_ == null)
                cb_getRectF_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetRectF_Landroid_view_View_);
            return cb_getRectF_Landroid_view_View_;
        }

        static IntPtr n_GetRectF_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Com.App.Bririnex.Guide.Model.HighlightRectF __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightRectF>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // view is borrowed from the Java caller; a zero handle gives null.
            global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetRectF(view));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightRectF']/method[@name='getRectF' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register("getRectF", "(Landroid/view/View;)Landroid/graphics/RectF;", "GetGetRectF_Landroid_view_View_Handler")]
        public virtual unsafe global::Android.Graphics.RectF GetRectF(global::Android.Views.View view)
        {
            const string __id = "getRectF.(Landroid/view/View;)Landroid/graphics/RectF;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The cast reaches the Handle of Java.Lang.Object. A null view is passed to Java as
            // null.
            __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The RectF comes from the Java method on each call; this wrapper keeps nothing
            // between calls.
            var __r = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps view alive until after the call and result wrapping, so its handle stays
            // valid.
            GC.KeepAlive(view);
            return __r;
        }

        /// <summary>
        /// Caches the Java class and the method IDs for the keys used above; each key must match
        /// the Java declaration.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/app/bririnex/guide/model/HighlightRectF", typeof(HighlightRectF));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java HighlightRectF; transfer decides whether
        /// this wrapper owns the reference.
        /// </summary>
        protected HighlightRectF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightRectF']/constructor[@name='HighlightRectF' and count(parameter)=3 and parameter[1][@type='android.graphics.RectF'] and parameter[2][@type='com.app.bririnex.guide.model.HighLight.Shape'] and parameter[3][@type='int']]"
        [Register(".ctor", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;I)V", "")]
        public unsafe HighlightRectF(global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int round) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound, as when Java constructed a
            // managed subclass.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rectF).Handle);
            __args[1] = new JniArgumentValue((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object)shape).Handle);
            // round is a primitive copied into the slot, so only the two object arguments need
            // GC.KeepAlive below.
            __args[2] = new JniArgumentValue(round);
            // The same signature string must be passed to both StartCreateInstance and
            // FinishCreateInstance so they resolve the same Java constructor.
            var __o = _members.InstanceMethods.StartCreateInstance("(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;I)V", ((object)this).GetType(), __args);
            // Binding before FinishCreateInstance lets callbacks from the Java constructor find
            // this managed instance.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;I)V", this, __args);
            // rectF and shape stay reachable until the Java constructor has finished reading their
            // handles.
            GC.KeepAlive(rectF);
            GC.KeepAlive(shape);
        }
    }
}

/*
 * Abstract base bound to a Java page-transformer class that implements the AndroidX ViewPager
 * page-transformer interface, so any subclass can be handed to a ViewPager. The static
 * GetPageTransformer factory asks Java for a transformer matching a TransitionEffect value and
 * wraps whatever comes back. The three page handlers are abstract here. C# subclasses either
 * forward them to Java or implement them, and Java reaches those implementations through the n_
 * callbacks. BGAPageTransformerInvoker supplies a concrete wrapper for Java objects known only by
 * this abstract type, dispatching each handler to the Java object's own implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using AndroidX.ViewPager.Widget;
using Java.Interop;

namespace CN.Evbevia.Bgabanner.Transformer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']"
    [global::Android.Runtime.Register("cn/evbevia/bgabanner/transformer/BGAPageTransformer", DoNotGenerateAcw = true)]
    public abstract class BGAPageTransformer : global::Java.Lang.Object, global::AndroidX.ViewPager.Widget.ViewPager.IPageTransformer
    {
        /// <summary>
        /// Lookup table for the abstract Java class. Subclasses hide it with their own, while the
        /// static factory and TransformPage here always use this one.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("cn/evbevia/bgabanner/transformer/BGAPageTransformer", typeof(BGAPageTransformer));

        /// <summary>
        /// JNI handle of the abstract Java class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Subclasses override this so per-instance lookups go to their own Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType this marks the class where the wrappers were declared. A managed
        /// subclass calling TransformPage then gets a non-virtual call to this Java class, which
        /// stops base calls from recursing.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime entry for wrapping an existing Java object. The invoker below goes through it.
        /// </summary>
        protected BGAPageTransformer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/constructor[@name='BGAPageTransformer' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe BGAPageTransformer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already exists when Java created the object first and only the managed peer
            // is being built, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The managed runtime type is passed, so a C# subclass instantiates its own Java
            // counterpart rather than this abstract class.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType());
            // TransferLocalRef hands the new local reference to this wrapper, which then owns the
            // Java object's lifetime from the managed side.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='getPageTransformer' and count(parameter)=1 and parameter[1][@type='cn.evbevia.bgabanner.transformer.TransitionEffect']]"
        [Register("getPageTransformer", "(Lcn/evbevia/bgabanner/transformer/TransitionEffect;)Lcn/evbevia/bgabanner/transformer/BGAPageTransformer;", "")]
        public static unsafe global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer GetPageTransformer(global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect p0)
        {
            // Static call, so it goes through StaticMethods and needs no instance handle.
            const string __id = "getPageTransformer.(Lcn/evbevia/bgabanner/transformer/TransitionEffect;)Lcn/evbevia/bgabanner/transformer/BGAPageTransformer;";
            var __args = stackalloc JniArgumentValue[1];
            // A null effect is sent as a zero handle, i.e. Java null.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // The Java result comes back as a local reference owned by this method.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef lets GetObject take over and release that local reference. If the
            // Java object already has a managed peer, that peer is returned. Otherwise a new
            // wrapper is built, which for this abstract type is the invoker class. A null Java
            // result yields null.
            return global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for handleInvisiblePage, created on first use.
        /// </summary>
        static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the Register attribute on HandleInvisiblePage when a C# subclass
        /// implements the handler. Warning 0169 is silenced because no code here calls it.
        /// </summary>
        static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler()
        {
            if (cb_handleInvisiblePage_Landroid_view_View_F == null)
                cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, float>)n_HandleInvisiblePage_Landroid_view_View_F);
            return cb_handleInvisiblePage_Landroid_view_View_F;
        }

        static void n_HandleInvisiblePage_Landroid_view_View_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            // DoNotTransfer leaves the caller's references untouched. The abstract call then lands
            // in whatever subclass the receiver is.
            global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.HandleInvisiblePage(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='handleInvisiblePage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
        [Register("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
        public abstract void HandleInvisiblePage(global::Android.Views.View p0, float p1);

        /// <summary>
        /// Lazily built delegate for handleLeftPage callbacks from Java.
        /// </summary>
        static Delegate cb_handleLeftPage_Landroid_view_View_F;
#pragma warning disable 0169
        static Delegate GetHandleLeftPage_Landroid_view_View_FHandler()
        {
            if (cb_handleLeftPage_Landroid_view_View_F == null)
                cb_handleLeftPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, float>)n_HandleLeftPage_Landroid_view_View_F);
            return cb_handleLeftPage_Landroid_view_View_F;
        }

        static void n_HandleLeftPage_Landroid_view_View_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The view is wrapped without taking its reference, then passed with the float to the
            // subclass's HandleLeftPage.
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.HandleLeftPage(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='handleLeftPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
        [Register("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
        public abstract void HandleLeftPage(global::Android.Views.View p0, float p1);

        /// <summary>
        /// Lazily built delegate for handleRightPage callbacks from Java.
        /// </summary>
        static Delegate cb_handleRightPage_Landroid_view_View_F;
#pragma warning disable 0169
        static Delegate GetHandleRightPage_Landroid_view_View_FHandler()
        {
            if (cb_handleRightPage_Landroid_view_View_F == null)
                cb_handleRightPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, float>)n_HandleRightPage_Landroid_view_View_F);
            return cb_handleRightPage_Landroid_view_View_F;
        }

        static void n_HandleRightPage_Landroid_view_View_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same unwrapping as the left handler before dispatching to HandleRightPage.
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.HandleRightPage(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='handleRightPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
        [Register("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
        public abstract void HandleRightPage(global::Android.Views.View p0, float p1);

        /// <summary>
        /// Cached delegate for transformPage, so a C# override of TransformPage can be called from
        /// Java.
        /// </summary>
        static Delegate cb_transformPage_Landroid_view_View_F;
#pragma warning disable 0169
        static Delegate GetTransformPage_Landroid_view_View_FHandler()
        {
            if (cb_transformPage_Landroid_view_View_F == null)
                cb_transformPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, float>)n_TransformPage_Landroid_view_View_F);
            return cb_transformPage_Landroid_view_View_F;
        }

        /// <summary>
        /// ViewPager calls transformPage on its page transformer as pages scroll. When the Java
        /// object has a C# override, that call arrives here.
        /// </summary>
        static void n_TransformPage_Landroid_view_View_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TransformPage(p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='transformPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
        [Register("transformPage", "(Landroid/view/View;F)V", "GetTransformPage_Landroid_view_View_FHandler")]
        public virtual unsafe void TransformPage(global::Android.Views.View p0, float p1)
        {
            const string __id = "transformPage.(Landroid/view/View;F)V";
            var __args = stackalloc JniArgumentValue[2];
            // A null page view is sent to Java as null.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // Resolved against this class's table even for subclasses, with virtual or non-virtual
            // dispatch chosen by the threshold type.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }

    /// <summary>
    /// Carries the same Java class name with DoNotGenerateAcw, so no new Java class stands behind
    /// it. It only wraps existing Java objects of the abstract type.
    /// </summary>
    [global::Android.Runtime.Register("cn/evbevia/bgabanner/transformer/BGAPageTransformer", DoNotGenerateAcw = true)]
    internal class BGAPageTransformerInvoker : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer
    {
        /// <summary>
        /// Plain JniPeerMembers keyed to the abstract Java class. It hides the base table, so the
        /// three handlers below look methods up here.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new JniPeerMembers("cn/evbevia/bgabanner/transformer/BGAPageTransformer", typeof(BGAPageTransformerInvoker));

        /// <summary>
        /// Public so the runtime can build it when a Java object is known only by the abstract
        /// type, for example one returned by GetPageTransformer.
        /// </summary>
        public BGAPageTransformerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the invoker type, so this wrapper's own type is the one compared against when
        /// calls are dispatched.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='handleInvisiblePage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
        [Register("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
        public unsafe override void HandleInvisiblePage(global::Android.Views.View p0, float p1)
        {
            // Method id with the Java name and JNI signature of handleInvisiblePage.
            const string __id = "handleInvisiblePage.(Landroid/view/View;F)V";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // InvokeAbstractVoidMethod always dispatches virtually, so the Java object's concrete
            // handleInvisiblePage runs, whichever Java subclass it is.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            // Holds the view wrapper until the Java call is finished.
            GC.KeepAlive(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='handleLeftPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
        [Register("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
        public unsafe override void HandleLeftPage(global::Android.Views.View p0, float p1)
        {
            // Same pattern for handleLeftPage.
            const string __id = "handleLeftPage.(Landroid/view/View;F)V";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // Virtual dispatch reaches the concrete Java handleLeftPage.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            GC.KeepAlive(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='BGAPageTransformer']/method[@name='handleRightPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
        [Register("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
        public unsafe override void HandleRightPage(global::Android.Views.View p0, float p1)
        {
            // Same pattern for handleRightPage.
            const string __id = "handleRightPage.(Landroid/view/View;F)V";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // Virtual dispatch reaches the concrete Java handleRightPage, and the following
            // KeepAlive keeps the view alive through it.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            GC.KeepAlive(p0);
        }
    }
}

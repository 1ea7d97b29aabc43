/*
 * Exposes a Java highlight-options object and its builder to managed code over JNI.
 * HighlightOptions reads and writes three object fields and one boolean field directly on the Java
 * instance on every property access, so no value is held on the managed side. Builder forwards its
 * setters and Build to the Java methods of the same names. Each setter returns a Builder wrapper
 * so calls can be chained, and Build yields a HighlightOptions. For every virtual Builder method,
 * a static handler getter caches a delegate to an n_ method, letting Java calls reach a managed
 * override.
 */
using Android.Runtime;
using Android.Views;
using Com.App.Bririnex.Guide.Listener;
using Java.Interop;
using System;

namespace Com.App.Bririnex.Guide.Model
{
    /// <summary>
    /// DoNotGenerateAcw tells the build that the Java class already exists, so no Java wrapper
    /// class is produced for this managed type itself.
    /// </summary>
    [global::Android.Runtime.Register("com/app/bririnex/guide/model/HighlightOptions", DoNotGenerateAcw = true)]
    public class HighlightOptions : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("fetchLocationEveryTime")]
        public bool FetchLocationEveryTime
        {
            get
            {
                // The key is the field name plus its JNI type code Z (boolean). Each get reads the
                // live Java field, so a value changed on the Java side is seen at once.
                return _members.InstanceFields.GetBooleanValue("fetchLocationEveryTime.Z", this);
            }
            set
            {
                // Writes straight into the Java field without going through Builder, so options
                // can be changed even after Build has returned them.
                _members.InstanceFields.SetValue("fetchLocationEveryTime.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions']/field[@name='onClickListener']"
        [Register("onClickListener")]
        public global::Android.Views.View.IOnClickListener OnClickListener
        {
            get
            {
                // A null Java field gives a zero handle, which maps to null. TransferLocalRef
                // hands the local reference from GetObjectValue to the wrapper layer, which takes
                // charge of releasing it.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener>(_members.InstanceFields.GetObjectValue("onClickListener.Landroid/view/View$OnClickListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a new local reference to the listener's Java peer, or
                // zero for null, which clears the field. The finally deletes that reference even
                // if SetValue throws, so repeated calls do not fill the JNI local reference table.
                var __v = JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("onClickListener.Landroid/view/View$OnClickListener;", this, new JniObjectReference(__v)); } finally { JNIEnv.DeleteLocalRef(__v); }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions']/field[@name='onHighlightDrewListener']"
        [Register("onHighlightDrewListener")]
        public IOnHighlightDrewListener OnHighlightDrewListener
        {
            get
            {
                // Same handle rules as OnClickListener, with the listener's JNI type in the key.
                return global::Java.Lang.Object.GetObject<IOnHighlightDrewListener>(_members.InstanceFields.GetObjectValue("onHighlightDrewListener.Lcom/app/bririnex/guide/listener/OnHighlightDrewListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Zero for a null value clears the Java field. The local reference is deleted in
                // finally whether or not the write succeeds.
                var __v = JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("onHighlightDrewListener.Lcom/app/bririnex/guide/listener/OnHighlightDrewListener;", this, new JniObjectReference(__v)); } finally { JNIEnv.DeleteLocalRef(__v); }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions']/field[@name='relativeGuide']"
        [Register("relativeGuide")]
        public RelativeGuide RelativeGuide
        {
            get
            {
                // A null relativeGuide field comes back as null.
                return global::Java.Lang.Object.GetObject<RelativeGuide>(_members.InstanceFields.GetObjectValue("relativeGuide.Lcom/app/bririnex/guide/model/RelativeGuide;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same temporary local reference pattern as the two listener setters.
                var __v = JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("relativeGuide.Lcom/app/bririnex/guide/model/RelativeGuide;", this, new JniObjectReference(__v)); } finally { JNIEnv.DeleteLocalRef(__v); }
            }
        }

        /// <summary>
        /// Shared by every member of HighlightOptions. It resolves the Java class by its JNI name
        /// and caches field and method IDs by the name.signature keys used above, so each key must
        /// match the Java declaration exactly or the lookup fails at run time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/app/bririnex/guide/model/HighlightOptions", typeof(HighlightOptions));

        /// <summary>
        /// Hides the base class_ref so that code in this type gets the handle of the
        /// HighlightOptions Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's members makes Java.Lang.Object logic do its lookups against the
        /// HighlightOptions class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this type's own dispatch ends. A call made
        /// on an instance of a managed subclass goes non-virtually to this Java class, so an
        /// override that calls base does not loop back into itself.
        /// </summary>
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
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected HighlightOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions']/constructor[@name='HighlightOptions' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe HighlightOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, for example when Java
            // constructed a managed subclass and is now binding its peer. Creating another object
            // would leave two Java objects for one wrapper.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Allocates the Java object using the runtime type, so a managed subclass gets its own
            // Java class instead of this one.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // The peer is bound before FinishCreateInstance runs the Java no-argument constructor.
            // Any callbacks from that constructor into overrides then find this managed instance.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// The builder instance lives in Java, and each call below crosses JNI. The setters return
        /// a Builder so calls can be chained before Build.
        /// </summary>
        [global::Android.Runtime.Register("com/app/bririnex/guide/model/HighlightOptions$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {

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
            /// Used when an existing Java builder is wrapped, for example one returned by a setter.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions.Builder']/constructor[@name='HighlightOptions.Builder' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same creation steps as the HighlightOptions constructor: skip if already bound,
                // allocate, bind, then construct.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                var __o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Cached connector for build; it stays null until GetBuildHandler is first called.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Found by the name given in the Register attribute on Build when a managed subclass
            /// that overrides Build is registered with Java. The delegate is built once and reused.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Entry point when Java calls build on a managed subclass. The existing peer is looked
            /// up without taking the caller's reference (DoNotTransfer), and the result goes back
            /// as a new local reference, or zero for null.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build());
            }
#pragma warning restore 0169

            [Register("build", "()Lcom/app/bririnex/guide/model/HighlightOptions;", "GetBuildHandler")]
            public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions Build()
            {
                const string __id = "build.()Lcom/app/bririnex/guide/model/HighlightOptions;";

                // Calls the Java build virtually for this exact type. For a managed subclass it
                // calls the Java implementation directly, so an override calling base.Build does
                // not recurse through n_Build.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned object, or reuses its existing peer, and releases the local
                // reference. A null result from Java becomes null.
                return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_isFetchLocationEveryTime_Z;
#pragma warning disable 0169
            /// <summary>
            /// Handler for isFetchLocationEveryTime, built once and cached like the others.
            /// </summary>
            static Delegate GetIsFetchLocationEveryTime_ZHandler()
            {
                if (cb_isFetchLocationEveryTime_Z == null)
                    cb_isFetchLocationEveryTime_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_IsFetchLocationEveryTime_Z);
                return cb_isFetchLocationEveryTime_Z;
            }

            /// <summary>
            /// The Java boolean arrives already converted to bool in b and is passed through
            /// unchanged.
            /// </summary>
            static IntPtr n_IsFetchLocationEveryTime_Z(IntPtr jnienv, IntPtr native__this, bool b)
            {
                return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFetchLocationEveryTime(b));
            }
#pragma warning restore 0169

            [Register("isFetchLocationEveryTime", "(Z)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;", "GetIsFetchLocationEveryTime_ZHandler")]
            public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder IsFetchLocationEveryTime(bool b)
            {
                // Pairs the Java name with its signature: one boolean in, a Builder out.
                const string __id = "isFetchLocationEveryTime.(Z)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;";
                // One argument slot on the stack. It lives until this method returns, which covers
                // the synchronous JNI call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(b);

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Whatever Builder Java returns is wrapped and handed back, so chaining continues
                // on that result.
                return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setOnClickListener_Landroid_view_View_OnClickListener_;
#pragma warning disable 0169
            static Delegate GetSetOnClickListener_Landroid_view_View_OnClickListener_Handler()
            {
                if (cb_setOnClickListener_Landroid_view_View_OnClickListener_ == null)
                    cb_setOnClickListener_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOnClickListener_Landroid_view_View_OnClickListener_);
                return cb_setOnClickListener_Landroid_view_View_OnClickListener_;
            }

            /// <summary>
            /// native_listener is borrowed from the Java caller (DoNotTransfer), so the wrapper
            /// must not delete it.
            /// </summary>
            static IntPtr n_SetOnClickListener_Landroid_view_View_OnClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
            {
                global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.View.IOnClickListener listener = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetOnClickListener(listener));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions.Builder']/method[@name='setOnClickListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
            [Register("setOnClickListener", "(Landroid/view/View$OnClickListener;)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;", "GetSetOnClickListener_Landroid_view_View_OnClickListener_Handler")]
            public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder SetOnClickListener(global::Android.Views.View.IOnClickListener listener)
            {
                const string __id = "setOnClickListener.(Landroid/view/View$OnClickListener;)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener is passed as a zero reference, which Java receives as null.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Keeps listener reachable until the JNI call and result wrapping are done, so the
                // handle read above cannot be collected and released while Java still uses it.
                GC.KeepAlive(listener);
                return __ret;
            }

            static Delegate cb_setOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_;
#pragma warning disable 0169
            static Delegate GetSetOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_Handler()
            {
                if (cb_setOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_ == null)
                    cb_setOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_);
                return cb_setOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_;
            }

            static IntPtr n_SetOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
            {
                // Both this and the listener are borrowed references, as in the OnClickListener
                // connector.
                global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.App.Bririnex.Guide.Listener.IOnHighlightDrewListener listener = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Listener.IOnHighlightDrewListener>(native_listener, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetOnHighlightDrewListener(listener));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions.Builder']/method[@name='setOnHighlightDrewListener' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.listener.OnHighlightDrewListener']]"
            [Register("setOnHighlightDrewListener", "(Lcom/app/bririnex/guide/listener/OnHighlightDrewListener;)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;", "GetSetOnHighlightDrewListener_Lcom_app_bririnex_guide_listener_OnHighlightDrewListener_Handler")]
            public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder SetOnHighlightDrewListener(global::Com.App.Bririnex.Guide.Listener.IOnHighlightDrewListener listener)
            {
                const string __id = "setOnHighlightDrewListener.(Lcom/app/bririnex/guide/listener/OnHighlightDrewListener;)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null becomes a zero reference; otherwise the listener's own Java peer handle is
                // passed.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Holds the listener alive across the call, as in SetOnClickListener.
                GC.KeepAlive(listener);
                return __ret;
            }

            static Delegate cb_setRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_;
#pragma warning disable 0169
            static Delegate GetSetRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_Handler()
            {
                if (cb_setRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_ == null)
                    cb_setRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_);
                return cb_setRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_;
            }

            static IntPtr n_SetRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_(IntPtr jnienv, IntPtr native__this, IntPtr native_relativeGuide)
            {
                global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // relativeGuide is borrowed from Java; a zero handle gives null.
                global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.RelativeGuide>(native_relativeGuide, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetRelativeGuide(relativeGuide));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightOptions.Builder']/method[@name='setRelativeGuide' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.model.RelativeGuide']]"
            [Register("setRelativeGuide", "(Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;", "GetSetRelativeGuide_Lcom_app_bririnex_guide_model_RelativeGuide_Handler")]
            public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder SetRelativeGuide(global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
            {
                const string __id = "setRelativeGuide.(Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/HighlightOptions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // RelativeGuide is a Java.Lang.Object wrapper, so its Handle is read directly with
                // no cast.
                __args[0] = new JniArgumentValue((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Holds relativeGuide alive until Java has finished with its handle.
                GC.KeepAlive(relativeGuide);
                return __ret;
            }

            /// <summary>
            /// Declared after its uses, but as a static readonly field it is initialised before
            /// Builder's members first read it. Its class name uses $ because the Java builder is a
            /// nested class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/app/bririnex/guide/model/HighlightOptions$Builder", typeof(Builder));
        }

    }
}

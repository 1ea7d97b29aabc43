/*
 * Exposes a Java storage object to C#. Each public method packs its arguments into JNI values and
 * calls the Java method of the same name through the shared _members table, looked up by its
 * signature string. It then converts the returned reference back to a managed string, dictionary
 * or CutoutInfo. In the other direction, each Get...Handler builds and caches a delegate over an
 * n_ method, which lets Java reach a managed override; the n_ method wraps the raw handles without
 * taking ownership and forwards to the virtual method. Context arguments are kept alive with
 * GC.KeepAlive until the Java call returns, and local references the wrapper creates itself are
 * released in finally blocks.
 */
using Android.Runtime;
using Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage
{
    
    /// <summary>
    /// Ties this C# type to the named Java class; DoNotGenerateAcw means no new Java class is
    /// emitted for it, so it wraps the existing Java class.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/appmarket/component/buoycircle/impl/storage/BuoyStorage", DoNotGenerateAcw=true)]
    public class BuoyStorage : global::Java.Lang.Object {
        /// <summary>
        /// Shared lookup table for the Java class: every instance and static call below resolves
        /// its target by a "name.signature" key through this object, so the class path here must
        /// match the Java class exactly.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/storage/BuoyStorage", typeof (BuoyStorage));

        /// <summary>
        /// Delegates handed to the runtime when Java calls a method a managed subclass may
        /// override; each stays null until its Get...Handler runs once, and is then reused.
        /// </summary>
        static Delegate cb_getCutoutParams_Landroid_content_Context_;
        static Delegate cb_getHideGuideRecord_Landroid_content_Context_;
        static Delegate cb_getOrientationCutoutInfo_ILandroid_content_Context_;
        static Delegate cb_saveCutoutParams_Landroid_content_Context_Ljava_util_Map_;
        static Delegate cb_saveHideGuideRecord_Landroid_content_Context_;
        static Delegate cb_savePlayerId_Landroid_content_Context_Ljava_lang_String_;

        /// <summary>
        /// Raw handle of the Java class, read from the shared member table on each access.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base Java.Lang.Object machinery this wrapper's
        /// own Java class and managed type, to compare against the runtime type of an instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
        /// reference or leaves it with the caller.
        /// </summary>
        protected BuoyStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BuoyStorage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already bound means the Java object exists for this wrapper, so returning
            // here avoids creating a second Java object for one managed peer.
            if (Handle != IntPtr.Zero) {
                return;
            }

                // StartCreateInstance makes the Java object for the runtime type of this object
                // and returns a local reference, which SetHandle takes over because of
                // TransferLocalRef.
                SetHandle (
                        _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java "()V" constructor once the handle has been bound to this wrapper.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Static property over the Java getInstance method; every read makes a new JNI call
        /// instead of caching a managed value.
        /// </summary>
        public static unsafe new global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.BuoyStorage Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='BuoyStorage']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/storage/BuoyStorage;", "GetGetInstanceHandler")]
            get {
                const string __id = "getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/storage/BuoyStorage;";

                // The target is null because the call is static.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetObject takes ownership of the returned local reference and finds or creates a
                // managed wrapper for it; a null Java result yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.BuoyStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Called by the runtime when registering native methods for a managed subclass; the first
        /// call builds the delegate, and later calls return the cached one.
        /// </summary>
        static Delegate GetGetCutoutParams_Landroid_content_Context_Handler ()
        {
            if (cb_getCutoutParams_Landroid_content_Context_ == null)
                cb_getCutoutParams_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCutoutParams_Landroid_content_Context_);
            return cb_getCutoutParams_Landroid_content_Context_;
        }

        /// <summary>
        /// Entry point used when Java invokes getCutoutParams on an object whose managed class
        /// overrides GetCutoutParams.
        /// </summary>
        static IntPtr n_GetCutoutParams_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            // Both handles belong to the Java caller, so DoNotTransfer leaves them unreleased
            // here.
            BuoyStorage __this = global::Java.Lang.Object.GetObject<BuoyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            // The managed dictionary is turned into a java.util.Map local reference, which goes
            // back to Java as the result.
            return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo>.ToLocalJniHandle (__this.GetCutoutParams (context));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='BuoyStorage']/method[@name='getCutoutParams' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getCutoutParams", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetCutoutParams_Landroid_content_Context_Handler")]
        public virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> GetCutoutParams (global::Android.Content.Context context)
        {
            // Lookup key made of the Java name plus JNI signature; it has to match the Java
            // declaration or the method cannot be resolved.
            const string __id = "getCutoutParams.(Landroid/content/Context;)Ljava/util/Map;";
            // The argument block lives on the stack and is valid only for this call.
            var __args = stackalloc JniArgumentValue [1];
            // A null context is sent to Java as a null reference rather than raising an error
            // here.
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // FromJniHandle wraps the returned Map as a managed dictionary and takes over its
            // local reference.
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> __result = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the managed Context alive up to this point so its Java object cannot be
            // collected while Java is still using the handle from the argument block.
            GC.KeepAlive (context);
            return __result;
        }

        static Delegate GetGetHideGuideRecord_Landroid_content_Context_Handler ()
        {
            if (cb_getHideGuideRecord_Landroid_content_Context_ == null)
                cb_getHideGuideRecord_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHideGuideRecord_Landroid_content_Context_);
            return cb_getHideGuideRecord_Landroid_content_Context_;
        }

        /// <summary>
        /// Java-to-managed entry for getHideGuideRecord; it wraps the handles without ownership and
        /// forwards to the managed method.
        /// </summary>
        static IntPtr n_GetHideGuideRecord_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            BuoyStorage __this = global::Java.Lang.Object.GetObject<BuoyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            // The managed string is converted into a new Java string local reference, which is
            // returned to Java as the result.
            return JNIEnv.NewString (__this.GetHideGuideRecord (context));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='BuoyStorage']/method[@name='getHideGuideRecord' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getHideGuideRecord", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetHideGuideRecord_Landroid_content_Context_Handler")]
        public virtual unsafe string GetHideGuideRecord (global::Android.Content.Context context)
        {
            const string __id = "getHideGuideRecord.(Landroid/content/Context;)Ljava/lang/String;";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Converts the returned Java string to a managed string and releases the local
            // reference.
            var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (context);
            return __rsval;
        }

        static Delegate GetGetOrientationCutoutInfo_ILandroid_content_Context_Handler ()
        {
            if (cb_getOrientationCutoutInfo_ILandroid_content_Context_ == null)
                cb_getOrientationCutoutInfo_ILandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetOrientationCutoutInfo_ILandroid_content_Context_);
            return cb_getOrientationCutoutInfo_ILandroid_content_Context_;
        }

        /// <summary>
        /// orientation arrives as a plain int and needs no conversion, unlike the Context handle.
        /// </summary>
        static IntPtr n_GetOrientationCutoutInfo_ILandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int orientation, IntPtr native_context)
        {
            BuoyStorage __this = global::Java.Lang.Object.GetObject<BuoyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle yields a local reference to the CutoutInfo's Java object, so Java
            // receives it as the method result.
            return JNIEnv.ToLocalJniHandle (__this.GetOrientationCutoutInfo (orientation, context));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='BuoyStorage']/method[@name='getOrientationCutoutInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
        [Register ("getOrientationCutoutInfo", "(ILandroid/content/Context;)Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo;", "GetGetOrientationCutoutInfo_ILandroid_content_Context_Handler")]
        public virtual unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo GetOrientationCutoutInfo (int orientation, global::Android.Content.Context context)
        {
            const string __id = "getOrientationCutoutInfo.(ILandroid/content/Context;)Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo;";
            var __args = stackalloc JniArgumentValue [2];
            // The primitive int is passed by value; only object arguments need handles.
            __args [0] = new JniArgumentValue (orientation);
            __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // GetObject takes over the returned reference; a null result from Java comes back as
            // null.
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo __result = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (context);
            return __result;
        }

        static Delegate GetSaveCutoutParams_Landroid_content_Context_Ljava_util_Map_Handler ()
        {
            if (cb_saveCutoutParams_Landroid_content_Context_Ljava_util_Map_ == null)
                cb_saveCutoutParams_Landroid_content_Context_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveCutoutParams_Landroid_content_Context_Ljava_util_Map_);
            return cb_saveCutoutParams_Landroid_content_Context_Ljava_util_Map_;
        }

        /// <summary>
        /// Java calls here when saveCutoutParams is invoked on an object with a managed override;
        /// the incoming Map is wrapped without taking ownership and forwarded.
        /// </summary>
        static void n_SaveCutoutParams_Landroid_content_Context_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_cutoutInfoMap)
        {
            BuoyStorage __this = global::Java.Lang.Object.GetObject<BuoyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> cutoutInfoMap = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo>.FromJniHandle (native_cutoutInfoMap, JniHandleOwnership.DoNotTransfer);
            __this.SaveCutoutParams (context, cutoutInfoMap);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='BuoyStorage']/method[@name='saveCutoutParams' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map']]"
        [Register ("saveCutoutParams", "(Landroid/content/Context;Ljava/util/Map;)V", "GetSaveCutoutParams_Landroid_content_Context_Ljava_util_Map_Handler")]
        public virtual unsafe void SaveCutoutParams (global::Android.Content.Context context, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> cutoutInfoMap)
        {
            const string __id = "saveCutoutParams.(Landroid/content/Context;Ljava/util/Map;)V";
            // Converted before the try block so the finally can delete this local reference even
            // when the Java call throws.
            IntPtr native_cutoutInfoMap = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo>.ToLocalJniHandle (cutoutInfoMap);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_cutoutInfoMap);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the Map reference created above; this only drops the local reference
                // and does not affect anything Java kept from the call.
                JNIEnv.DeleteLocalRef (native_cutoutInfoMap);
                // Both managed arguments are held alive until the Java call has finished.
                GC.KeepAlive (context);
                GC.KeepAlive (cutoutInfoMap);
            }
        }

        static Delegate GetSaveHideGuideRecord_Landroid_content_Context_Handler ()
        {
            if (cb_saveHideGuideRecord_Landroid_content_Context_ == null)
                cb_saveHideGuideRecord_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveHideGuideRecord_Landroid_content_Context_);
            return cb_saveHideGuideRecord_Landroid_content_Context_;
        }

        /// <summary>
        /// Java-to-managed entry for saveHideGuideRecord, forwarding the wrapped context to a
        /// managed override.
        /// </summary>
        static void n_SaveHideGuideRecord_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            BuoyStorage __this = global::Java.Lang.Object.GetObject<BuoyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            __this.SaveHideGuideRecord (context);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='BuoyStorage']/method[@name='saveHideGuideRecord' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("saveHideGuideRecord", "(Landroid/content/Context;)V", "GetSaveHideGuideRecord_Landroid_content_Context_Handler")]
        public virtual unsafe void SaveHideGuideRecord (global::Android.Content.Context context)
        {
            const string __id = "saveHideGuideRecord.(Landroid/content/Context;)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // A void call, so there is no result to convert; only the context has to be kept alive
            // afterwards.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (context);
        }

        static Delegate GetSavePlayerId_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_savePlayerId_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_savePlayerId_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SavePlayerId_Landroid_content_Context_Ljava_lang_String_);
            return cb_savePlayerId_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for savePlayerId.
        /// </summary>
        static void n_SavePlayerId_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_playerId)
        {
            BuoyStorage __this = global::Java.Lang.Object.GetObject<BuoyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            // Reads the Java string into a managed string without releasing Java's reference to
            // it.
            string playerId = JNIEnv.GetString (native_playerId, JniHandleOwnership.DoNotTransfer);
            __this.SavePlayerId (context, playerId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='BuoyStorage']/method[@name='savePlayerId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("savePlayerId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSavePlayerId_Landroid_content_Context_Ljava_lang_String_Handler")]
        public virtual unsafe void SavePlayerId (global::Android.Content.Context context, string playerId)
        {
            const string __id = "savePlayerId.(Landroid/content/Context;Ljava/lang/String;)V";
            // New Java string local reference for playerId; the finally block deletes it after the
            // call.
            IntPtr native_playerId = JNIEnv.NewString (playerId);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_playerId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Runs whether or not the Java call throws, so the playerId reference is released
                // on every path.
                JNIEnv.DeleteLocalRef (native_playerId);
                GC.KeepAlive (context);
            }
        }

    }
}

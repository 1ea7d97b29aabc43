/*
 * Exposes the Java PushManager class to C# by forwarding each property and method across JNI.
 * Calls from C# to Java follow one pattern: convert strings and lists into local Java references,
 * put the arguments in a JniArgumentValue array on the stack, and invoke the Java method through
 * the shared _members table by its name-and-descriptor key. Afterwards each method deletes those
 * references and keeps the managed arguments alive until the call has returned. For calls from
 * Java to C#, each Register attribute names a static handler getter that builds and caches a
 * delegate to an n_ method; that method rebuilds the managed peer and arguments from raw handles
 * and calls the virtual member, so a C# subclass can override it. Instances come from GetInstance,
 * which wraps the returned Java handle through the protected handle constructor at the end of the
 * class.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Net;
using Javax.Crypto;

namespace Com.Selvabex.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']"
    [global::Android.Runtime.Register("com/selvabex/push/PushManager", DoNotGenerateAcw=true)]
    public class PushManager : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/field[@name='DEFAULT_REQUEST_ID']"
        [Register ("DEFAULT_REQUEST_ID")]
        public const string DefaultRequestId = (string) "1";

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='getClientId' and count(parameter)=0]"
        public unsafe virtual string? ClientId
        {
            // Binds the getter to Java getClientId with descriptor ()Ljava/lang/String;, meaning
            // no parameters and a String result. The third argument is the name of the handler
            // getter the runtime uses when a managed subclass overrides this property.
            [global::Android.Runtime.Register("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
            get
            {
                // The key is the Java method name and its JNI descriptor joined by a dot. _members
                // uses it to look up and cache the Java method ID, so it must match the Register
                // attribute exactly or the lookup fails at run time.
                const string __id = "getClientId.()Ljava/lang/String;";
                try
                {
                    // The result is a local reference. For a plain PushManager the call dispatches
                    // virtually; for a managed subclass _members calls the Java implementation
                    // non-virtually, so an override that calls base does not loop back into
                    // itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef gives the returned reference to GetString, which copies the
                    // Java text into a .NET string and releases the reference, so there is nothing
                    // left to delete here.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='getDebugInfo' and count(parameter)=0]"
        public unsafe virtual global::System.Collections.Generic.IDictionary<string, string>? DebugInfo
        {
            // getDebugInfo's descriptor returns java.util.Map without type arguments, so the
            // string-to-string shape is known only on the C# side.
            [global::Android.Runtime.Register("getDebugInfo", "()Ljava/util/Map;", "GetGetDebugInfoHandler")]
            get
            {
                const string __id = "getDebugInfo.()Ljava/util/Map;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // FromJniHandle takes ownership of the returned local reference through
                    // TransferLocalRef and presents the Java Map as an IDictionary<string,
                    // string>.
                    return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='isEnableNet' and count(parameter)=0]"
        public unsafe virtual bool IsEnableNet
        {
            // The descriptor ()Z means no parameters and a Java boolean result. It maps directly
            // to the C# bool returned below.
            [global::Android.Runtime.Register("isEnableNet", "()Z", "GetIsEnableNetHandler")]
            get
            {
                const string __id = "isEnableNet.()Z";
                try
                {
                    // A primitive result carries no JNI reference, so unlike the string getters
                    // there is no handle to release or convert.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='isEnablePush' and count(parameter)=0]"
        public unsafe virtual bool IsEnablePush
        {
            // Bound to Java isEnablePush with descriptor ()Z; it uses the same boolean call path
            // as IsEnableNet.
            [global::Android.Runtime.Register("isEnablePush", "()Z", "GetIsEnablePushHandler")]
            get
            {
                const string __id = "isEnablePush.()Z";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='isPushProcess' and count(parameter)=0]"
        public unsafe virtual bool IsPushProcess
        {
            // Bound to Java isPushProcess with descriptor ()Z. The key on the next line must keep
            // the same name and descriptor.
            [global::Android.Runtime.Register("isPushProcess", "()Z", "GetIsPushProcessHandler")]
            get
            {
                const string __id = "isPushProcess.()Z";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='getRegId' and count(parameter)=0]"
        public unsafe virtual string? RegId
        {
            // getRegId works like ClientId: the String's local reference is consumed by GetString
            // with TransferLocalRef.
            [global::Android.Runtime.Register("getRegId", "()Ljava/lang/String;", "GetGetRegIdHandler")]
            get
            {
                const string __id = "getRegId.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='getVersion' and count(parameter)=0]"
        public unsafe virtual string? Version
        {
            // getVersion returns a String the same way; the C# result is null-annotated because
            // the Java side may return null.
            [global::Android.Runtime.Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
            get
            {
                const string __id = "getVersion.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Holds the delegate the Java side calls when a managed subclass overrides ClientId. It
        /// stays null until GetGetClientIdHandler first runs, and is then reused for every later
        /// registration.
        /// </summary>
        static Delegate? cb_getClientId;
#pragma warning disable 0169
        static Delegate GetGetClientIdHandler() => cb_getClientId ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetClientId));
#pragma warning restore 0169

        /// <summary>
        /// Java-to-managed entry point for getClientId. GetObject with DoNotTransfer finds or
        /// creates the managed peer for the Java this without taking the caller's reference.
        /// NewString turns the overridable ClientId into a new local reference that the Java caller
        /// receives as the String result.
        /// </summary>
        static IntPtr n_GetClientId(IntPtr jnienv, IntPtr native__this)
            => JNIEnv.NewString(global::Java.Lang.Object.GetObject<PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClientId);

        /// <summary>
        /// Delegate cache for a managed override of DebugInfo; it is filled on first use by
        /// GetGetDebugInfoHandler.
        /// </summary>
        static Delegate? cb_getDebugInfo;
#pragma warning disable 0169
        /// <summary>
        /// The Func takes the environment pointer and the this handle and returns a handle,
        /// matching the ()Ljava/util/Map; descriptor seen from native code.
        /// </summary>
        static Delegate GetGetDebugInfoHandler() => cb_getDebugInfo ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDebugInfo));
#pragma warning restore 0169

        /// <summary>
        /// ToLocalJniHandle converts the managed dictionary returned by the override into a local
        /// Java Map reference, which becomes the Java method's return value.
        /// </summary>
        static IntPtr n_GetDebugInfo(IntPtr jnienv, IntPtr native__this)
            => global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DebugInfo);

        /// <summary>
        /// Delegate cache for a managed override of IsEnableNet.
        /// </summary>
        static Delegate? cb_isEnableNet;
#pragma warning disable 0169
        /// <summary>
        /// The delegate returns bool because the Java method returns a boolean. An object result
        /// would be an IntPtr handle, as in the string handlers.
        /// </summary>
        static Delegate GetIsEnableNetHandler() => cb_isEnableNet ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsEnableNet));
#pragma warning restore 0169

        /// <summary>
        /// Reads the virtual property on the managed peer, so a subclass's value is what Java
        /// receives. The ! only affects compile-time nullability and adds no check.
        /// </summary>
        static bool n_IsEnableNet(IntPtr jnienv, IntPtr native__this)
            => global::Java.Lang.Object.GetObject<PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsEnableNet;

        /// <summary>
        /// Delegate cache for a managed override of IsEnablePush.
        /// </summary>
        static Delegate? cb_isEnablePush;
#pragma warning disable 0169
        /// <summary>
        /// Built once on first request and then reused; the getter name must match the third
        /// argument of the IsEnablePush Register attribute.
        /// </summary>
        static Delegate GetIsEnablePushHandler() => cb_isEnablePush ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsEnablePush));
#pragma warning restore 0169

        /// <summary>
        /// Returns the managed peer's IsEnablePush value to the Java caller unchanged.
        /// </summary>
        static bool n_IsEnablePush(IntPtr jnienv, IntPtr native__this)
            => global::Java.Lang.Object.GetObject<PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsEnablePush;

        /// <summary>
        /// Delegate cache for a managed override of IsPushProcess.
        /// </summary>
        static Delegate? cb_isPushProcess;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy construction as the other boolean handlers, bound to n_IsPushProcess.
        /// </summary>
        static Delegate GetIsPushProcessHandler() => cb_isPushProcess ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsPushProcess));
#pragma warning restore 0169

        /// <summary>
        /// Passes the managed peer's IsPushProcess value straight back to Java.
        /// </summary>
        static bool n_IsPushProcess(IntPtr jnienv, IntPtr native__this)
            => global::Java.Lang.Object.GetObject<PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsPushProcess;

        /// <summary>
        /// Delegate cache for a managed override of RegId.
        /// </summary>
        static Delegate? cb_getRegId;
#pragma warning disable 0169
        /// <summary>
        /// The getter name matches the third Register argument on RegId; the delegate returns an
        /// IntPtr because the Java result is a String object.
        /// </summary>
        static Delegate GetGetRegIdHandler() => cb_getRegId ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRegId));
#pragma warning restore 0169

        /// <summary>
        /// The managed RegId string is turned into a new Java string local reference and returned
        /// to the Java caller.
        /// </summary>
        static IntPtr n_GetRegId(IntPtr jnienv, IntPtr native__this)
            => JNIEnv.NewString(global::Java.Lang.Object.GetObject<PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RegId);

        /// <summary>
        /// Delegate cache for a managed override of Version.
        /// </summary>
        static Delegate? cb_getVersion;
#pragma warning disable 0169
        /// <summary>
        /// Built on first request and reused afterwards, like every other cb_ field in this class.
        /// </summary>
        static Delegate GetGetVersionHandler() => cb_getVersion ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetVersion));
#pragma warning restore 0169

        /// <summary>
        /// Returns the overridable Version as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetVersion(IntPtr jnienv, IntPtr native__this)
            => JNIEnv.NewString(global::Java.Lang.Object.GetObject<PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Version);

        /// <summary>
        /// Delegate cache for Java calls to bindAlias that reach a managed override.
        /// </summary>
        static Delegate? cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
        /// <summary>
        /// The Action has four IntPtr parameters: environment, this, alias handle and listener
        /// handle, in that order.
        /// </summary>
        static Delegate GetBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler() => cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_BindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_));
#pragma warning restore 0169

        /// <summary>
        /// Both parameters arrive as raw handles owned by the Java caller, so every conversion uses
        /// DoNotTransfer and nothing is deleted here.
        /// </summary>
        static void n_BindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var alias = JNIEnv.GetString(native_alias, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the listener handle to its managed IPushActionListener peer, creating one
            // if none is registered yet.
            var listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            // Calls through the virtual member so that a managed override of BindAlias receives
            // the call.
            __this.BindAlias(alias, listener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='bindAlias' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
        [global::Android.Runtime.Register("bindAlias", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
        public unsafe virtual void BindAlias(string? alias, global::Com.Selvabex.Push.IPushActionListener? listener)
        {
            // Descriptor (Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V: a String,
            // then the listener interface, and no result.
            const string __id = "bindAlias.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V";
            // The alias is converted to a new Java string local reference before the try, so the
            // finally can delete it whether the call returns or throws.
            IntPtr native_alias = JNIEnv.NewString (alias);
            try 
            {
                // stackalloc puts the two-slot argument array on the stack, which is why the
                // method is marked unsafe; the array lives only for this call.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_alias);
                // A null listener is sent as IntPtr.Zero, which Java sees as null. Any other
                // listener must be a Java.Lang.Object, or the cast throws InvalidCastException
                // before the Java call is made.
                __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Slot order must follow the descriptor: alias first, listener second.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Local references count against a per-thread limit, so the one made for the alias
                // is released even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_alias);
                // Keeps the listener's managed peer from being collected while only its raw handle
                // is in use.
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of CheckManifest.
        /// </summary>
        static Delegate? cb_checkManifest;
#pragma warning disable 0169
        /// <summary>
        /// Action&lt;IntPtr, IntPtr&gt; matches a Java method with no parameters and no result,
        /// descriptor ()V.
        /// </summary>
        static Delegate GetCheckManifestHandler() => cb_checkManifest ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CheckManifest));
#pragma warning restore 0169

        /// <summary>
        /// Rebuilds the managed peer from the Java this and forwards to the virtual CheckManifest.
        /// </summary>
        static void n_CheckManifest(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckManifest();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='checkManifest' and count(parameter)=0]"
        [global::Android.Runtime.Register("checkManifest", "()V", "GetCheckManifestHandler")]
        public unsafe virtual void CheckManifest()
        {
            // checkManifest takes no arguments, so null is passed instead of an argument array.
            const string __id = "checkManifest.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for the String overload of checkParam; each overload gets its own field
        /// because each has its own descriptor.
        /// </summary>
        static Delegate? cb_checkParam_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The getter name contains the parameter descriptor so it can be told apart from the List
        /// overload's getter.
        /// </summary>
        static Delegate GetCheckParam_Ljava_lang_String_Handler() => cb_checkParam_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CheckParam_Ljava_lang_String_));
#pragma warning restore 0169

        /// <summary>
        /// The Java string is copied into a .NET string without taking ownership of the caller's
        /// reference.
        /// </summary>
        static void n_CheckParam_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_param)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var param = JNIEnv.GetString(native_param, JniHandleOwnership.DoNotTransfer)!;
            // Overload resolution picks CheckParam(string), which matches the Java descriptor
            // being serviced.
            __this.CheckParam(param);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='checkParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("checkParam", "(Ljava/lang/String;)V", "GetCheckParam_Ljava_lang_String_Handler")]
        public unsafe virtual void CheckParam(string? param)
        {
            // Java tells the two checkParam methods apart only by descriptor, so this key must say
            // Ljava/lang/String; and the List overload's key must say Ljava/util/List;.
            const string __id = "checkParam.(Ljava/lang/String;)V";
            // New local reference for the parameter; it is deleted in the finally below.
            IntPtr native_param = JNIEnv.NewString (param);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_param);
                // The Java call receives the single string argument in slot 0.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the string's local reference on both the normal and the exception path.
                JNIEnv.DeleteLocalRef (native_param);
            }
        }

        /// <summary>
        /// Delegate cache for the List overload of checkParam.
        /// </summary>
        static Delegate? cb_checkParam_Ljava_util_List_;
#pragma warning disable 0169
        /// <summary>
        /// Resolved through the name in the Register attribute on CheckParam(IList&lt;string&gt;).
        /// </summary>
        static Delegate GetCheckParam_Ljava_util_List_Handler() => cb_checkParam_Ljava_util_List_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CheckParam_Ljava_util_List_));
#pragma warning restore 0169

        static void n_CheckParam_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // FromJniHandle with DoNotTransfer wraps the caller's list without taking ownership of
            // its reference.
            var @params = global::Android.Runtime.JavaList<string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer)!;
            // Calls the IList overload, so a managed override of that overload is the one reached.
            __this.CheckParam(@params);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='checkParam' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register("checkParam", "(Ljava/util/List;)V", "GetCheckParam_Ljava_util_List_Handler")]
        public unsafe virtual void CheckParam(global::System.Collections.Generic.IList<string>? @params)
        {
            // Key for checkParam(java.util.List); it shares its Java name with the String overload
            // but has a different descriptor.
            const string __id = "checkParam.(Ljava/util/List;)V";
            // ToLocalJniHandle produces a local reference to a Java list holding the given
            // strings.
            IntPtr native__params = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(@params);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native__params);
                // The list reference is the only argument, in slot 0.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the list's local reference, then keeps the managed list alive until this
                // point.
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of DelLocalAlias.
        /// </summary>
        static Delegate? cb_delLocalAlias;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_DelLocalAlias on first request; the name matches the Register attribute
        /// below.
        /// </summary>
        static Delegate GetDelLocalAliasHandler() => cb_delLocalAlias ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DelLocalAlias));
#pragma warning restore 0169

        /// <summary>
        /// Java-to-managed entry point for delLocalAlias; it only rebuilds the peer and forwards
        /// the call.
        /// </summary>
        static void n_DelLocalAlias(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DelLocalAlias();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='delLocalAlias' and count(parameter)=0]"
        [global::Android.Runtime.Register("delLocalAlias", "()V", "GetDelLocalAliasHandler")]
        public unsafe virtual void DelLocalAlias()
        {
            // The method has no parameters, so no argument array is built.
            const string __id = "delLocalAlias.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of DelLocalTags.
        /// </summary>
        static Delegate? cb_delLocalTags_Ljava_util_ArrayList_;
#pragma warning disable 0169
        /// <summary>
        /// The getter name records the ArrayList parameter type, which matches the Java descriptor.
        /// </summary>
        static Delegate GetDelLocalTags_Ljava_util_ArrayList_Handler() => cb_delLocalTags_Ljava_util_ArrayList_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DelLocalTags_Ljava_util_ArrayList_));
#pragma warning restore 0169

        /// <summary>
        /// The tags handle belongs to the Java caller; it is wrapped, not released.
        /// </summary>
        static void n_DelLocalTags_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java list as IList<string> without taking ownership.
            var tags = global::Android.Runtime.JavaList<string>.FromJniHandle(native_tags, JniHandleOwnership.DoNotTransfer)!;
            __this.DelLocalTags(tags);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='delLocalTags' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register("delLocalTags", "(Ljava/util/ArrayList;)V", "GetDelLocalTags_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void DelLocalTags(global::System.Collections.Generic.IList<string>? tags)
        {
            // The Java parameter type is ArrayList, not List, so the descriptor must name
            // java/util/ArrayList for the method lookup to succeed, even though the C# parameter
            // is IList<string>.
            const string __id = "delLocalTags.(Ljava/util/ArrayList;)V";
            // Builds a local Java list reference from the managed tags.
            IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(tags);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tags);
                // Passes the list reference as the only argument.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the list reference, then keeps the managed tags alive until this point.
                JNIEnv.DeleteLocalRef (native_tags);
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Delegate cache for the two-String overload of delTopic; it is one of three delTopic
        /// overloads, each with its own cache.
        /// </summary>
        static Delegate? cb_delTopic_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_DelTopic_Ljava_lang_String_Ljava_lang_String_, whose name records both String
        /// parameter types.
        /// </summary>
        static Delegate GetDelTopic_Ljava_lang_String_Ljava_lang_String_Handler() => cb_delTopic_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_DelTopic_Ljava_lang_String_Ljava_lang_String_));
#pragma warning restore 0169

        /// <summary>
        /// Two string handles arrive after the environment pointer and the this handle, in Java
        /// parameter order.
        /// </summary>
        static void n_DelTopic_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_tag)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var requestId = JNIEnv.GetString(native_requestId, JniHandleOwnership.DoNotTransfer)!;
            var tag = JNIEnv.GetString(native_tag, JniHandleOwnership.DoNotTransfer)!;
            // Resolves to the DelTopic(string, string) overload.
            __this.DelTopic(requestId, tag);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='delTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("delTopic", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDelTopic_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void DelTopic(string? requestId, string? tag)
        {
            // Descriptor (Ljava/lang/String;Ljava/lang/String;)V: request ID first, tag second.
            const string __id = "delTopic.(Ljava/lang/String;Ljava/lang/String;)V";
            // Both strings become local references before the try, so the finally can release both
            // whatever happens in the call.
            IntPtr native_requestId = JNIEnv.NewString (requestId);
            IntPtr native_tag = JNIEnv.NewString (tag);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_requestId);
                // Slot 1 must hold the tag to match the second String in the descriptor.
                __args [1] = new JniArgumentValue (native_tag);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Two local references were created, so two are deleted.
                JNIEnv.DeleteLocalRef (native_requestId);
                JNIEnv.DeleteLocalRef (native_tag);
            }
        }

        /// <summary>
        /// Delegate cache for the String-plus-ArrayList overload of delTopic.
        /// </summary>
        static Delegate? cb_delTopic_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
        /// <summary>
        /// Bound on first request to the handler for (String, ArrayList).
        /// </summary>
        static Delegate GetDelTopic_Ljava_lang_String_Ljava_util_ArrayList_Handler() => cb_delTopic_Ljava_lang_String_Ljava_util_ArrayList_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_DelTopic_Ljava_lang_String_Ljava_util_ArrayList_));
#pragma warning restore 0169

        /// <summary>
        /// The request ID arrives as a string handle and the tags as a list handle; both are still
        /// owned by the Java caller.
        /// </summary>
        static void n_DelTopic_Ljava_lang_String_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_requestid, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var requestid = JNIEnv.GetString(native_requestid, JniHandleOwnership.DoNotTransfer)!;
            var tags = global::Android.Runtime.JavaList<string>.FromJniHandle(native_tags, JniHandleOwnership.DoNotTransfer)!;
            // Overload resolution picks DelTopic(string, IList<string>) because the second
            // argument is a list.
            __this.DelTopic(requestid, tags);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='delTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register("delTopic", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetDelTopic_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void DelTopic(string? requestid, global::System.Collections.Generic.IList<string>? tags)
        {
            // Key for delTopic(String, ArrayList); keys differ per overload because Java tells the
            // overloads apart by descriptor.
            const string __id = "delTopic.(Ljava/lang/String;Ljava/util/ArrayList;)V";
            IntPtr native_requestid = JNIEnv.NewString (requestid);
            // Both conversions happen before the try; the string and the list each produce one
            // local reference.
            IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(tags);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_requestid);
                __args [1] = new JniArgumentValue (native_tags);
                // Slot order follows the descriptor: request ID, then tags.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_requestid);
                // Releases both local references, then keeps the managed tags alive until this
                // point.
                JNIEnv.DeleteLocalRef (native_tags);
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Delegate cache for the ArrayList-only overload of delTopic.
        /// </summary>
        static Delegate? cb_delTopic_Ljava_util_ArrayList_;
#pragma warning disable 0169
        /// <summary>
        /// Bound to the single-parameter list handler on first use.
        /// </summary>
        static Delegate GetDelTopic_Ljava_util_ArrayList_Handler() => cb_delTopic_Ljava_util_ArrayList_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DelTopic_Ljava_util_ArrayList_));
#pragma warning restore 0169

        /// <summary>
        /// Only the tags handle follows the environment pointer and this handle.
        /// </summary>
        static void n_DelTopic_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var tags = global::Android.Runtime.JavaList<string>.FromJniHandle(native_tags, JniHandleOwnership.DoNotTransfer)!;
            // Resolves to the single-argument DelTopic(IList<string>).
            __this.DelTopic(tags);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='delTopic' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register("delTopic", "(Ljava/util/ArrayList;)V", "GetDelTopic_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void DelTopic(global::System.Collections.Generic.IList<string>? tags)
        {
            // Descriptor (Ljava/util/ArrayList;)V: one list and no result.
            const string __id = "delTopic.(Ljava/util/ArrayList;)V";
            // Builds one local list reference for the only argument.
            IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(tags);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tags);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the list reference and keeps the managed list alive until this point.
                JNIEnv.DeleteLocalRef (native_tags);
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of DisableNet.
        /// </summary>
        static Delegate? cb_disableNet;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_DisableNet through the name in the Register attribute.
        /// </summary>
        static Delegate GetDisableNetHandler() => cb_disableNet ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DisableNet));
#pragma warning restore 0169

        /// <summary>
        /// Forwards a Java call to disableNet into the managed virtual DisableNet.
        /// </summary>
        static void n_DisableNet(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DisableNet();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='disableNet' and count(parameter)=0]"
        [global::Android.Runtime.Register("disableNet", "()V", "GetDisableNetHandler")]
        public unsafe virtual void DisableNet()
        {
            // No parameters and no result, descriptor ()V.
            const string __id = "disableNet.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of EnableNet.
        /// </summary>
        static Delegate? cb_enableNet;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_EnableNet on first request.
        /// </summary>
        static Delegate GetEnableNetHandler() => cb_enableNet ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_EnableNet));
#pragma warning restore 0169

        /// <summary>
        /// Forwards a Java call to enableNet into the managed virtual EnableNet.
        /// </summary>
        static void n_EnableNet(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.EnableNet();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='enableNet' and count(parameter)=0]"
        [global::Android.Runtime.Register("enableNet", "()V", "GetEnableNetHandler")]
        public unsafe virtual void EnableNet()
        {
            // The IsEnableNet getter above reads the Java side's own state; nothing here records
            // state on the managed side.
            const string __id = "enableNet.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;)Lcom/selvabex/push/PushManager;", "")]
        public unsafe static global::Com.Selvabex.Push.PushManager? GetInstance(global::Android.Content.Context? context)
        {
            // The method is static, so its Register attribute names no handler: a managed subclass
            // cannot override a static Java method, and no n_ entry point exists for it.
            const string __id = "getInstance.(Landroid/content/Context;)Lcom/selvabex/push/PushManager;";
            // One slot for the Context argument.
            var __args = stackalloc JniArgumentValue [1];
            // A null context is sent as a Java null; otherwise its existing handle is passed
            // without a new reference.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // StaticMethods calls the method on the Java class itself; there is no instance to
            // dispatch on.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // TransferLocalRef hands the returned reference to GetObject. GetObject returns the
            // managed peer already registered for that Java object, or builds one through the
            // protected handle constructor.
            var __r = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the context's managed peer alive until its handle has been used by the Java
            // call.
            GC.KeepAlive (context);
            return __r;
        }

        /// <summary>
        /// Delegate cache for a managed override of Initialize.
        /// </summary>
        static Delegate? cb_initialize;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_Initialize on first request.
        /// </summary>
        static Delegate GetInitializeHandler() => cb_initialize ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Initialize));
#pragma warning restore 0169

        /// <summary>
        /// Forwards a Java call to initialize into the managed virtual Initialize.
        /// </summary>
        static void n_Initialize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Initialize();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='initialize' and count(parameter)=0]"
        [global::Android.Runtime.Register("initialize", "()V", "GetInitializeHandler")]
        public unsafe virtual void Initialize()
        {
            // Descriptor ()V. Like every other member here, it goes through the same _members
            // method cache.
            const string __id = "initialize.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of ReportData; the JJ in its name stands for the
        /// two long parameters.
        /// </summary>
        static Delegate? cb_reportData_Landroid_content_Context_JJ;
#pragma warning disable 0169
        /// <summary>
        /// Func&lt;IntPtr, IntPtr, IntPtr, long, long, bool&gt; mirrors
        /// (Landroid/content/Context;JJ)Z from native code: environment, this, context handle, two
        /// longs and a boolean result.
        /// </summary>
        static Delegate GetReportData_Landroid_content_Context_JJHandler() => cb_reportData_Landroid_content_Context_JJ ??= JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, long, bool>(n_ReportData_Landroid_content_Context_JJ));
#pragma warning restore 0169

        /// <summary>
        /// Primitive long arguments arrive as values, so only this and the context need handle
        /// conversion.
        /// </summary>
        static bool n_ReportData_Landroid_content_Context_JJ(IntPtr jnienv, IntPtr native__this, IntPtr native_context, long messageId, long reportType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer)!;
            // The virtual call lets a managed override decide the boolean that Java receives.
            bool __ret = __this.ReportData(context, messageId, reportType);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='reportData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
        [global::Android.Runtime.Register("reportData", "(Landroid/content/Context;JJ)Z", "GetReportData_Landroid_content_Context_JJHandler")]
        public unsafe virtual bool ReportData(global::Android.Content.Context? context, long messageId, long reportType)
        {
            // In (Landroid/content/Context;JJ)Z, L…; is the Context, each J is a 64-bit Java long,
            // and Z is the boolean result. A C# long is also 64 bits, so messageId and reportType
            // pass through unchanged.
            const string __id = "reportData.(Landroid/content/Context;JJ)Z";
            // Three slots, one per parameter in descriptor order.
            var __args = stackalloc JniArgumentValue [3];
            // A null context becomes a Java null; otherwise its existing handle is used, so no
            // local reference is created.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (messageId);
            __args [2] = new JniArgumentValue (reportType);
            // No string or list conversion happens here, so there is no try/finally; only the
            // context needs KeepAlive afterwards.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            GC.KeepAlive (context);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for a managed override of Reset.
        /// </summary>
        static Delegate? cb_reset;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_Reset through the name in the Register attribute.
        /// </summary>
        static Delegate GetResetHandler() => cb_reset ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Reset));
#pragma warning restore 0169

        /// <summary>
        /// Forwards a Java call to reset into the managed virtual Reset.
        /// </summary>
        static void n_Reset(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Reset();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='reset' and count(parameter)=0]"
        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public unsafe virtual void Reset()
        {
            // No parameters and no result, descriptor ()V.
            const string __id = "reset.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of SetDebugMode; Z marks the boolean parameter.
        /// </summary>
        static Delegate? cb_setDebugMode_Z;
#pragma warning disable 0169
        /// <summary>
        /// Action&lt;IntPtr, IntPtr, bool&gt; receives the Java boolean as a C# bool.
        /// </summary>
        static Delegate GetSetDebugMode_ZHandler() => cb_setDebugMode_Z ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetDebugMode_Z));
#pragma warning restore 0169

        /// <summary>
        /// The boolean arrives by value, so only this needs converting.
        /// </summary>
        static void n_SetDebugMode_Z(IntPtr jnienv, IntPtr native__this, bool isDebug)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDebugMode(isDebug);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setDebugMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setDebugMode", "(Z)V", "GetSetDebugMode_ZHandler")]
        public unsafe virtual void SetDebugMode(bool isDebug)
        {
            // Descriptor (Z)V: one boolean and no result.
            const string __id = "setDebugMode.(Z)V";
            var __args = stackalloc JniArgumentValue [1];
            // The bool is stored directly in the argument slot; no reference is created, so no
            // cleanup is needed.
            __args [0] = new JniArgumentValue (isDebug);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for a managed override of SetLocalAlias.
        /// </summary>
        static Delegate? cb_setLocalAlias_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_SetLocalAlias_Ljava_lang_String_ on first request.
        /// </summary>
        static Delegate GetSetLocalAlias_Ljava_lang_String_Handler() => cb_setLocalAlias_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetLocalAlias_Ljava_lang_String_));
#pragma warning restore 0169

        /// <summary>
        /// The alias handle is owned by the Java caller and is only copied into a .NET string.
        /// </summary>
        static void n_SetLocalAlias_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var alias = JNIEnv.GetString(native_alias, JniHandleOwnership.DoNotTransfer)!;
            __this.SetLocalAlias(alias);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setLocalAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setLocalAlias", "(Ljava/lang/String;)V", "GetSetLocalAlias_Ljava_lang_String_Handler")]
        public unsafe virtual void SetLocalAlias(string? alias)
        {
            // Descriptor (Ljava/lang/String;)V: one String and no result.
            const string __id = "setLocalAlias.(Ljava/lang/String;)V";
            // Creates the alias's local reference before the try so the finally can always delete
            // it.
            IntPtr native_alias = JNIEnv.NewString (alias);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_alias);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the alias reference even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_alias);
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of SetLocalTags.
        /// </summary>
        static Delegate? cb_setLocalTags_Ljava_util_ArrayList_;
#pragma warning disable 0169
        /// <summary>
        /// The getter name records the ArrayList parameter to match the descriptor.
        /// </summary>
        static Delegate GetSetLocalTags_Ljava_util_ArrayList_Handler() => cb_setLocalTags_Ljava_util_ArrayList_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetLocalTags_Ljava_util_ArrayList_));
#pragma warning restore 0169

        /// <summary>
        /// The tags handle is wrapped without taking ownership from the Java caller.
        /// </summary>
        static void n_SetLocalTags_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var tags = global::Android.Runtime.JavaList<string>.FromJniHandle(native_tags, JniHandleOwnership.DoNotTransfer)!;
            __this.SetLocalTags(tags);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setLocalTags' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register("setLocalTags", "(Ljava/util/ArrayList;)V", "GetSetLocalTags_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void SetLocalTags(global::System.Collections.Generic.IList<string>? tags)
        {
            // The ArrayList in the descriptor must match the Java declaration; the C# side accepts
            // any IList<string>.
            const string __id = "setLocalTags.(Ljava/util/ArrayList;)V";
            // Builds one local list reference from the managed tags.
            IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(tags);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tags);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the list reference, then keeps the managed tags alive until this point.
                JNIEnv.DeleteLocalRef (native_tags);
                GC.KeepAlive (tags);
            }
        }

        static Delegate? cb_setMode_I;
#pragma warning disable 0169
        /// <summary>
        /// Action&lt;IntPtr, IntPtr, int&gt; receives the Java int as a C# int.
        /// </summary>
        static Delegate GetSetMode_IHandler() => cb_setMode_I ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetMode_I));
#pragma warning restore 0169

        /// <summary>
        /// The mode arrives by value and is forwarded unchanged.
        /// </summary>
        static void n_SetMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetMode(mode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setMode", "(I)V", "GetSetMode_IHandler")]
        public unsafe virtual void SetMode(int mode)
        {
            // Descriptor (I)V: one 32-bit int and no result.
            const string __id = "setMode.(I)V";
            var __args = stackalloc JniArgumentValue [1];
            // The int is passed as is. No range is checked on this side, so any value reaches the
            // Java method.
            __args [0] = new JniArgumentValue (mode);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for a managed override of SetNotifyStyle.
        /// </summary>
        static Delegate? cb_setNotifyStyle_I;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_SetNotifyStyle_I on first request.
        /// </summary>
        static Delegate GetSetNotifyStyle_IHandler() => cb_setNotifyStyle_I ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetNotifyStyle_I));
#pragma warning restore 0169

        /// <summary>
        /// The Java int arrives by value as notifyMode.
        /// </summary>
        static void n_SetNotifyStyle_I(IntPtr jnienv, IntPtr native__this, int notifyMode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetNotifyStyle(notifyMode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setNotifyStyle' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setNotifyStyle", "(I)V", "GetSetNotifyStyle_IHandler")]
        public unsafe virtual void SetNotifyStyle(int notifyMode)
        {
            // Descriptor (I)V, the same shape as setMode.
            const string __id = "setNotifyStyle.(I)V";
            var __args = stackalloc JniArgumentValue [1];
            // No reference is created for a primitive argument, so there is no try/finally.
            __args [0] = new JniArgumentValue (notifyMode);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for a managed override of SetSystemModel.
        /// </summary>
        static Delegate? cb_setSystemModel_Z;
#pragma warning disable 0169
        /// <summary>
        /// Action&lt;IntPtr, IntPtr, bool&gt; matches the (Z)V descriptor.
        /// </summary>
        static Delegate GetSetSystemModel_ZHandler() => cb_setSystemModel_Z ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetSystemModel_Z));
#pragma warning restore 0169

        /// <summary>
        /// The boolean flag arrives by value and is forwarded unchanged.
        /// </summary>
        static void n_SetSystemModel_Z(IntPtr jnienv, IntPtr native__this, bool isSystemMode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSystemModel(isSystemMode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setSystemModel' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setSystemModel", "(Z)V", "GetSetSystemModel_ZHandler")]
        public unsafe virtual void SetSystemModel(bool isSystemMode)
        {
            // The Java method name is setSystemModel; the key and the Register attribute must both
            // keep that exact spelling.
            const string __id = "setSystemModel.(Z)V";
            var __args = stackalloc JniArgumentValue [1];
            // The bool goes into the only argument slot directly.
            __args [0] = new JniArgumentValue (isSystemMode);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for the two-String overload of setTopic, one of three setTopic overloads.
        /// </summary>
        static Delegate? cb_setTopic_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Bound on first request to the handler for (String, String).
        /// </summary>
        static Delegate GetSetTopic_Ljava_lang_String_Ljava_lang_String_Handler() => cb_setTopic_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetTopic_Ljava_lang_String_Ljava_lang_String_));
#pragma warning restore 0169

        /// <summary>
        /// Request ID and tag handles arrive in Java parameter order after this.
        /// </summary>
        static void n_SetTopic_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_requestid, IntPtr native_tag)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var requestid = JNIEnv.GetString(native_requestid, JniHandleOwnership.DoNotTransfer)!;
            var tag = JNIEnv.GetString(native_tag, JniHandleOwnership.DoNotTransfer)!;
            // Resolves to SetTopic(string, string).
            __this.SetTopic(requestid, tag);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setTopic", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetTopic_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void SetTopic(string? requestid, string? tag)
        {
            // Descriptor (Ljava/lang/String;Ljava/lang/String;)V: request ID first, tag second.
            const string __id = "setTopic.(Ljava/lang/String;Ljava/lang/String;)V";
            // Both strings become local references before the try so both are released in the
            // finally.
            IntPtr native_requestid = JNIEnv.NewString (requestid);
            IntPtr native_tag = JNIEnv.NewString (tag);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_requestid);
                __args [1] = new JniArgumentValue (native_tag);
                // The two-slot array must follow the descriptor order.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Two local references were created, so two are deleted.
                JNIEnv.DeleteLocalRef (native_requestid);
                JNIEnv.DeleteLocalRef (native_tag);
            }
        }

        /// <summary>
        /// Delegate cache for the String-plus-ArrayList overload of setTopic.
        /// </summary>
        static Delegate? cb_setTopic_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
        /// <summary>
        /// Bound to the handler whose name records (String, ArrayList).
        /// </summary>
        static Delegate GetSetTopic_Ljava_lang_String_Ljava_util_ArrayList_Handler() => cb_setTopic_Ljava_lang_String_Ljava_util_ArrayList_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetTopic_Ljava_lang_String_Ljava_util_ArrayList_));
#pragma warning restore 0169

        /// <summary>
        /// The request ID is a string handle and the tags are a list handle, both owned by the Java
        /// caller.
        /// </summary>
        static void n_SetTopic_Ljava_lang_String_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_requestid, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var requestid = JNIEnv.GetString(native_requestid, JniHandleOwnership.DoNotTransfer)!;
            var tags = global::Android.Runtime.JavaList<string>.FromJniHandle(native_tags, JniHandleOwnership.DoNotTransfer)!;
            // Overload resolution picks SetTopic(string, IList<string>).
            __this.SetTopic(requestid, tags);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register("setTopic", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetSetTopic_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void SetTopic(string? requestid, global::System.Collections.Generic.IList<string>? tags)
        {
            // Key for setTopic(String, ArrayList), kept apart from the other overloads by its
            // descriptor.
            const string __id = "setTopic.(Ljava/lang/String;Ljava/util/ArrayList;)V";
            IntPtr native_requestid = JNIEnv.NewString (requestid);
            // One local reference for the request ID and one for the list of tags.
            IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(tags);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_requestid);
                __args [1] = new JniArgumentValue (native_tags);
                // Slot order: request ID, then tags.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_requestid);
                // Deletes both local references, then keeps the managed tags alive until this
                // point.
                JNIEnv.DeleteLocalRef (native_tags);
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Delegate cache for the ArrayList-only overload of setTopic.
        /// </summary>
        static Delegate? cb_setTopic_Ljava_util_ArrayList_;
#pragma warning disable 0169
        /// <summary>
        /// Bound on first request to the single-list handler.
        /// </summary>
        static Delegate GetSetTopic_Ljava_util_ArrayList_Handler() => cb_setTopic_Ljava_util_ArrayList_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetTopic_Ljava_util_ArrayList_));
#pragma warning restore 0169

        /// <summary>
        /// Only the tags handle follows the environment pointer and this.
        /// </summary>
        static void n_SetTopic_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var tags = global::Android.Runtime.JavaList<string>.FromJniHandle(native_tags, JniHandleOwnership.DoNotTransfer)!;
            // Resolves to the single-argument SetTopic(IList<string>).
            __this.SetTopic(tags);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='setTopic' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register("setTopic", "(Ljava/util/ArrayList;)V", "GetSetTopic_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void SetTopic(global::System.Collections.Generic.IList<string>? tags)
        {
            // Descriptor (Ljava/util/ArrayList;)V: one list and no result.
            const string __id = "setTopic.(Ljava/util/ArrayList;)V";
            // Builds a local list reference for the only argument.
            IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(tags);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tags);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the list reference and keeps the managed list alive until this point.
                JNIEnv.DeleteLocalRef (native_tags);
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Delegate cache for a managed override of ShowDebugInfo.
        /// </summary>
        static Delegate? cb_showDebugInfo;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_ShowDebugInfo through the name in the Register attribute.
        /// </summary>
        static Delegate GetShowDebugInfoHandler() => cb_showDebugInfo ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ShowDebugInfo));
#pragma warning restore 0169

        /// <summary>
        /// Forwards a Java call to showDebugInfo into the managed virtual ShowDebugInfo.
        /// </summary>
        static void n_ShowDebugInfo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowDebugInfo();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='showDebugInfo' and count(parameter)=0]"
        [global::Android.Runtime.Register("showDebugInfo", "()V", "GetShowDebugInfoHandler")]
        public unsafe virtual void ShowDebugInfo()
        {
            // No parameters and no result. The DebugInfo getter above is the member that returns
            // data.
            const string __id = "showDebugInfo.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for the no-argument overload of turnOffPush.
        /// </summary>
        static Delegate? cb_turnOffPush;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_TurnOffPush on first request.
        /// </summary>
        static Delegate GetTurnOffPushHandler() => cb_turnOffPush ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_TurnOffPush));
#pragma warning restore 0169

        /// <summary>
        /// Forwards the no-argument Java call into the managed virtual TurnOffPush().
        /// </summary>
        static void n_TurnOffPush(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TurnOffPush();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='turnOffPush' and count(parameter)=0]"
        [global::Android.Runtime.Register("turnOffPush", "()V", "GetTurnOffPushHandler")]
        public unsafe virtual void TurnOffPush()
        {
            // Descriptor ()V separates this overload from the listener overload below.
            const string __id = "turnOffPush.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for the listener overload of turnOffPush.
        /// </summary>
        static Delegate? cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
        /// <summary>
        /// The getter name records the listener parameter type to match its descriptor.
        /// </summary>
        static Delegate GetTurnOffPush_Lcom_selvabex_push_IPushActionListener_Handler() => cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TurnOffPush_Lcom_selvabex_push_IPushActionListener_));
#pragma warning restore 0169

        /// <summary>
        /// The listener handle is still owned by the Java caller and is only resolved to its
        /// managed peer.
        /// </summary>
        static void n_TurnOffPush_Lcom_selvabex_push_IPushActionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            // Resolves to TurnOffPush(IPushActionListener).
            __this.TurnOffPush(listener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='turnOffPush' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.IPushActionListener']]"
        [global::Android.Runtime.Register("turnOffPush", "(Lcom/selvabex/push/IPushActionListener;)V", "GetTurnOffPush_Lcom_selvabex_push_IPushActionListener_Handler")]
        public unsafe virtual void TurnOffPush(global::Com.Selvabex.Push.IPushActionListener? listener)
        {
            // Descriptor (Lcom/selvabex/push/IPushActionListener;)V: one listener and no result.
            const string __id = "turnOffPush.(Lcom/selvabex/push/IPushActionListener;)V";
            var __args = stackalloc JniArgumentValue [1];
            // The listener's existing handle is passed, or IntPtr.Zero for null, so no local
            // reference is created and no try/finally is needed.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the listener's managed peer alive until the Java call has returned.
            GC.KeepAlive (listener);
        }

        /// <summary>
        /// Delegate cache for the no-argument overload of turnOnPush.
        /// </summary>
        static Delegate? cb_turnOnPush;
#pragma warning disable 0169
        /// <summary>
        /// Bound to n_TurnOnPush on first request.
        /// </summary>
        static Delegate GetTurnOnPushHandler() => cb_turnOnPush ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_TurnOnPush));
#pragma warning restore 0169

        /// <summary>
        /// Forwards the no-argument Java call into the managed virtual TurnOnPush().
        /// </summary>
        static void n_TurnOnPush(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TurnOnPush();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='turnOnPush' and count(parameter)=0]"
        [global::Android.Runtime.Register("turnOnPush", "()V", "GetTurnOnPushHandler")]
        public unsafe virtual void TurnOnPush()
        {
            // Descriptor ()V separates this overload from the listener overload that follows.
            const string __id = "turnOnPush.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for the listener overload of turnOnPush.
        /// </summary>
        static Delegate? cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
        /// <summary>
        /// Bound on first request to the handler that takes a listener handle.
        /// </summary>
        static Delegate GetTurnOnPush_Lcom_selvabex_push_IPushActionListener_Handler() => cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TurnOnPush_Lcom_selvabex_push_IPushActionListener_));
#pragma warning restore 0169

        /// <summary>
        /// Only the listener handle follows the environment pointer and this.
        /// </summary>
        static void n_TurnOnPush_Lcom_selvabex_push_IPushActionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            // Resolves to TurnOnPush(IPushActionListener).
            __this.TurnOnPush(listener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='turnOnPush' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.IPushActionListener']]"
        [global::Android.Runtime.Register("turnOnPush", "(Lcom/selvabex/push/IPushActionListener;)V", "GetTurnOnPush_Lcom_selvabex_push_IPushActionListener_Handler")]
        public unsafe virtual void TurnOnPush(global::Com.Selvabex.Push.IPushActionListener? listener)
        {
            // Same shape as the listener overload of turnOffPush, with a different Java name.
            const string __id = "turnOnPush.(Lcom/selvabex/push/IPushActionListener;)V";
            var __args = stackalloc JniArgumentValue [1];
            // A null listener is sent as a Java null; a non-null one must be a Java.Lang.Object
            // for the cast to succeed.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the listener's managed peer alive until the call has returned.
            GC.KeepAlive (listener);
        }

        /// <summary>
        /// Delegate cache for a managed override of UnBindAlias.
        /// </summary>
        static Delegate? cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
        /// <summary>
        /// Bound to the handler for (String, IPushActionListener) on first request.
        /// </summary>
        static Delegate GetUnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler() => cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ ??= JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_UnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_));
#pragma warning restore 0169

        /// <summary>
        /// Alias and listener handles arrive in Java parameter order and stay owned by the caller.
        /// </summary>
        static void n_UnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var alias = JNIEnv.GetString(native_alias, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            // The virtual call lets a managed override handle unBindAlias.
            __this.UnBindAlias(alias, listener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushManager']/method[@name='unBindAlias' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
        [global::Android.Runtime.Register("unBindAlias", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetUnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
        public unsafe virtual void UnBindAlias(string? alias, global::Com.Selvabex.Push.IPushActionListener? listener)
        {
            // Java name unBindAlias with a capital B; the key must keep that spelling to find the
            // method.
            const string __id = "unBindAlias.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V";
            // The alias local reference is created before the try so the finally can release it.
            IntPtr native_alias = JNIEnv.NewString (alias);
            try 
            {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_alias);
                // The listener is sent as its existing handle or as a Java null, so only the alias
                // needs a reference deleted.
                __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the alias reference even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_alias);
                // Keeps the listener's managed peer alive until the Java call has returned.
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Shared by every member of this class: it holds the Java class reference and the caches
        /// of method IDs, keyed by the __id strings. XAPeerMembers ties the Java class name to the
        /// managed PushManager type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/selvabex/push/PushManager", typeof(PushManager));

        /// <summary>
        /// Raw handle of the Java class as held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Points the base Java.Lang.Object machinery at this class's method table instead of the
        /// base class's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get => _members;
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime where PushManager's own Java class is.
        /// This is how a call on a managed subclass is routed to this class's Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// The managed type matching the Java class; the runtime compares an instance's actual type
        /// against it to choose virtual or non-virtual dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Activation constructor: the runtime calls it with an existing Java handle and an
        /// ownership mode to create a managed peer, as GetObject does in GetInstance and in the n_
        /// handlers.
        /// </summary>
        protected PushManager(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}

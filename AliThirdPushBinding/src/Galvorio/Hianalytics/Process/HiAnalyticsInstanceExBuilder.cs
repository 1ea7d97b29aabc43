/*
 * Wraps a Java analytics-instance builder class so managed code can configure and build it. Every
 * member forwards to Java through the shared _members table: arguments are turned into JNI
 * handles, the Java method is invoked by its name-and-signature key, and the returned Java
 * reference is wrapped in a managed object. The Context constructor creates the Java builder. The
 * configuration setters and AutoCollect return a builder wrapper, so calls can be chained. Create
 * and Refresh return the built instance through its interface type.
 */
using System;

namespace Com.Galvorio.Hianalytics.Process
{
    /// <summary>
    /// <para><para> </para><para>Internal Tool Class</para><simplesect kind="since"><para>8.1.0</para></simplesect></para>
    /// </summary>
    /// <java-name>com/galvorio/hianalytics/process/HiAnalyticsInstanceEx$Builder</java-name>
    /// <summary>
    /// <para><para> </para><para>Internal Tool Class</para><simplesect kind="since"><para>8.1.0</para></simplesect></para>
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/hianalytics/process/HiAnalyticsInstanceEx$Builder", DoNotGenerateAcw = true)]
    public sealed class HiAnalyticsInstanceExBuilder : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the Java builder class, read from the shared _members table rather than
        /// looked up again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// <para>The list of Java class members 
        ///  and methods that are exposed to managed code.</para>
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// Gives the Java.Lang.Object base the same class handle as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// <para>The .NET Type of the instance.</para>
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            // Paired with ThresholdClass, this names the managed type that _members was registered
            // with.
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// The runtime uses this constructor to wrap a Java reference that already exists, such as
        /// the results GetObject produces in the methods below. The transfer argument tells it
        /// whether the wrapper takes over the reference.
        /// </summary>
        internal HiAnalyticsInstanceExBuilder(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Built once per process and shared by every member. It binds the Java class name to this
        /// managed type, and method IDs are resolved through it by the __id strings.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/galvorio/hianalytics/process/HiAnalyticsInstanceEx$Builder", typeof(global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder));
        /// <summary>
        /// <para><para> </para><para>Construction method.</para><simplesect kind="since"><para>8.1.0</para></simplesect><para>Construction method.</para></para>
        /// </summary>
        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe HiAnalyticsInstanceExBuilder(global::Android.Content.Context p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor runs with IntPtr.Zero, so a non-zero handle here means a Java
            // peer is already attached, and creating a second one is skipped.
            if (Handle != global::System.IntPtr.Zero)
                return;
            // One argument slot, matching the single Context parameter in the
            // "(Landroid/content/Context;)V" signature.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null context is passed to Java as a null reference; what the Java constructor does
            // with it is decided there.
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", this.GetType(), __args);
            // The wrapper takes ownership of the new local reference. This happens before
            // FinishCreateInstance, so that step works on this object's Java peer.
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            // Keeps p0 reachable until the JNI call has returned, so its handle stays valid while
            // Java reads it.
            GC.KeepAlive(p0);
        }

        /// <summary>
        /// <para>Enable the event auto-report, and the paraeter set as null indicates allow to report all the events in auto-collect mode.</para>
        /// </summary>
        /// <returns>
        /// <para>Return AutoEventCollector object.</para>
        /// </returns>
        /// <java-name>
        /// autoCollect
        /// </java-name>
        [global::Android.Runtime.Register("autoCollect", "(Ljava/util/List;)Lcom/galvorio/hianalytics/process/HiAnalyticsInstanceEx$Builder;", "")]
        public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder AutoCollect(global::System.Collections.Generic.IList<global::Com.Galvorio.Hianalytics.Global.AutoCollectEventType> p0)
        {
            // Method name plus JNI signature. _members uses it to look up the Java method, so it
            // must match the Register attribute exactly.
            const string __id = "autoCollect.(Ljava/util/List;)Lcom/galvorio/hianalytics/process/HiAnalyticsInstanceEx$Builder;";
            // Copies the managed list into a Java list and returns a local reference. That
            // reference belongs to this method and is released in the finally block.
            var native_p0 = global::Android.Runtime.JavaList<global::Com.Galvorio.Hianalytics.Global.AutoCollectEventType>.ToLocalJniHandle(p0);
            global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder __ret;
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Invokes the Java method on this object's peer and returns the resulting builder
                // reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // deleted again here. A null Java result becomes a null wrapper.
                __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the list's local reference is freed on
                // every path and the limited local-reference table does not fill up.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// <para>Generate an <c><see cref="T:Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceEx" /></c> object of the current configuration.</para>
        /// </summary>
        /// <returns>
        /// <para>Return the <c><see cref="T:Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceEx" /></c> object. </para>
        /// </returns>
        /// <java-name>
        /// create
        /// </java-name>
        [global::Android.Runtime.Register("create", "()Lcom/galvorio/hianalytics/process/HiAnalyticsInstanceEx;", "")]
        public unsafe global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx Create()
        {
            // Same lookup-key pattern as AutoCollect. The method takes no arguments, so null is
            // passed as the argument array below.
            const string __id = "create.()Lcom/galvorio/hianalytics/process/HiAnalyticsInstanceEx;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // The result is typed as the instance interface rather than the builder. The wrapper
            // takes ownership of the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// <para>Refresh HiAnalytics SDK instance. </para>
        /// </summary>
        /// <returns>
        /// <para>Return the refreshed HiAnalytics SDK instance. </para>
        /// </returns>
        /// <java-name>
        /// refresh
        /// </java-name>
        [global::Android.Runtime.Register("refresh", "()Lcom/galvorio/hianalytics/process/HiAnalyticsInstanceEx;", "")]
        public unsafe global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx Refresh()
        {
            // Same pattern as Create, differing only in the Java method called.
            const string __id = "refresh.()Lcom/galvorio/hianalytics/process/HiAnalyticsInstanceEx;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// <para>Set the configuration information of the service function.</para>
        /// </summary>
        /// <returns>
        /// <para>Return the <c><see cref="T:Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceEx" /></c> configuration object. </para>
        /// </returns>
        /// <java-name>
        /// setDiffConf
        /// </java-name>
        [global::Android.Runtime.Register("setDiffConf", "(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)Lcom/galvorio/hianalytics/process/HiAnalytics" +
            "InstanceEx$Builder;", "")]
        public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder SetDiffConf(global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig p0)
        {
            // The two literals are joined at compile time into one key. Together they must equal
            // the "setDiffConf" name and signature in the Register attribute, or the method lookup
            // fails.
            const string __id = "setDiffConf.(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)Lcom/galvorio/hianalytics/process/Hi" +
                "AnalyticsInstanceEx$Builder;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null config is sent as a null Java reference and is not rejected on the managed
            // side.
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Invokes setDiffConf on this builder's Java peer. The builder reference it returns is
            // wrapped on the next line.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Keeps the config wrapper alive until Java has used its handle.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// <para>Set the maintenance information configuration .</para>
        /// </summary>
        /// <returns>
        /// <para>Return the <c><see cref="T:Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceEx" /></c> configuration object. </para>
        /// </returns>
        /// <java-name>
        /// setMaintConf
        /// </java-name>
        [global::Android.Runtime.Register("setMaintConf", "(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)Lcom/galvorio/hianalytics/process/Hi" +
            "AnalyticsInstanceEx$Builder;", "")]
        public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder SetMaintConf(global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig p0)
        {
            // setMaintConf follows the same marshalling steps as SetDiffConf and differs only in
            // this key and the Java method it names.
            const string __id = "setMaintConf.(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)Lcom/galvorio/hianalytics/process" +
                "/HiAnalyticsInstanceEx$Builder;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // As in SetDiffConf, a null config goes to Java as a null reference.
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // The wrapper takes over the returned local reference.
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// <para>Set the configuration information of the operating function.</para>
        /// </summary>
        /// <returns>
        /// <para>Return the <c><see cref="T:Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceEx" /></c> configuration object. </para>
        /// </returns>
        /// <java-name>
        /// setOperConf
        /// </java-name>
        [global::Android.Runtime.Register("setOperConf", "(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)Lcom/galvorio/hianalytics/process/Hi" +
            "AnalyticsInstanceEx$Builder;", "")]
        public unsafe global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder SetOperConf(global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig p0)
        {
            // setOperConf follows the same marshalling steps as SetDiffConf and SetMaintConf and
            // differs only in this key and the Java method it names.
            const string __id = "setOperConf.(Lcom/galvorio/hianalytics/process/HiAnalyticsConfig;)Lcom/galvorio/hianalytics/process/Hi" +
                "AnalyticsInstanceEx$Builder;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null config becomes a null Java reference here too.
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsInstanceExBuilder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Keeps the config wrapper alive until after the Java call, as in the other two
            // setters.
            GC.KeepAlive(p0);
            return __ret;
        }
    }
}

/*
 * Gives the runtime a concrete type for Java IGameBuoyService$Stub objects that have no managed
 * subclass, so they can still be wrapped and have Request called. Request forwards straight to the
 * Java method through this type's own _members table.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Galvorio.Gamebox.Plugin.Gameservice.Service
{
    [Register("com/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService$Stub", DoNotGenerateAcw = true)]
    internal class GameBuoyServiceStubInvoker : GameBuoyServiceStub
    {
        /// <summary>
        /// Hides the base table with one whose ManagedPeerType is this invoker.
        /// </summary>
        internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService$Stub", typeof(GameBuoyServiceStubInvoker));

        public GameBuoyServiceStubInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("request", "(Lcom/galvorio/gamebox/plugin/gameservice/service/RequestInfo;Lcom/galvorio/gamebox/plugin/gameservice/service/ICallback;)V", "GetRequest_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_Handler")]
        public override unsafe void Request(RequestInfo p0, ICallback p1)
        {
            const string __id = "request.(Lcom/galvorio/gamebox/plugin/gameservice/service/RequestInfo;Lcom/galvorio/gamebox/plugin/gameservice/service/ICallback;)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
            __args[0] = new Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new Java.Interop.JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }
    }
}

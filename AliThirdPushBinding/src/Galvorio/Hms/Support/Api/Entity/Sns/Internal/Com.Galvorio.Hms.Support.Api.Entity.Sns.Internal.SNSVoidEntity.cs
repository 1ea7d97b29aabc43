/*
 * Wraps the Java class SNSVoidEntity, which exposes no properties here. Managed code can create a
 * new Java instance through the parameterless constructor, or the runtime can wrap an existing one
 * through the protected constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvorio.Hms.Support.Api.Entity.Sns.Internal
{
    [Register("com/galvorio/hms/support/api/entity/sns/internal/SNSVoidEntity", DoNotGenerateAcw = true)]
    public class SNSVoidEntity : Java.Lang.Object, Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        new internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/internal/SNSVoidEntity", typeof (SNSVoidEntity));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected SNSVoidEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe SNSVoidEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skip creation when the runtime has already bound this peer to a Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Order matters: allocate, adopt the local reference as this object's handle, then
                // run the Java ()V constructor on it.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}

/*
 * Wraps a Java object derived from ParcelableBodyHandler$Stub so C# can call it through JNI. Both
 * members dispatch through the shared static _members table as abstract calls on the wrapped
 * handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Anetwork.Channel.Aidl;
using Java.Interop;

namespace Anetwork.Channel.Aidl {
    [global::Android.Runtime.RegisterAttribute("anetwork/channel/aidl/ParcelableBodyHandler$Stub", DoNotGenerateAcw=true)]
    internal class ParcelableBodyHandlerStubInvoker : global::Anetwork.Channel.Aidl.ParcelableBodyHandlerStub {

        public ParcelableBodyHandlerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One lookup table is shared by all instances. Keys such as "read.([B)I" pair the Java
        /// method name with its JNI signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/ParcelableBodyHandler$Stub", typeof (ParcelableBodyHandlerStubInvoker));

        public override unsafe bool IsCompleted {
            [Register ("isCompleted", "()Z", "GetIsCompletedHandler")]
            get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isCompleted.()Z", this, null);
            }
        }

        [Register ("read", "([B)I", "GetRead_arrayBHandler")]
        public override unsafe int Read (byte[] p0)
        {
            // The managed buffer is copied into a new Java byte array for the call.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            int __rm;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("read.([B)I", this, __args);
            } finally {
                // Only a non-null p0 gets the copy-back, which makes bytes written on the Java
                // side visible to the caller, and the local reference is deleted after it.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }
            // Keeps p0 reachable until the native call and copy-back are done.
            GC.KeepAlive (p0);
            return __rm;
        }
    }
}

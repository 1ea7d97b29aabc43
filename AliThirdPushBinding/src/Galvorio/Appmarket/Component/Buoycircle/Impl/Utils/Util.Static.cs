/*
 * Holds the JNI member table for the Java Util class and exposes two static string properties,
 * BuildVersion and DeviceModel. Each property calls a no-argument static Java getter and converts
 * the string it returns.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Utils
{
    public partial class Util
    {
        /// <summary>
        /// Shared with the other part of Util. Every call in both parts finds its Java method
        /// through this table by an encoded "name.signature" key.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/galvorio/appmarket/component/buoycircle/impl/utils/Util", typeof(Util));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public static unsafe string BuildVersion
        {
            [Register("getBuildVersion", "()Ljava/lang/String;", "GetGetBuildVersionHandler")]
            get
            {
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getBuildVersion.()Ljava/lang/String;", null);
                // TransferLocalRef lets the conversion release the JNI local reference after the
                // string is copied.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string DeviceModel
        {
            [Register("getDeviceModel", "()Ljava/lang/String;", "GetGetDeviceModelHandler")]
            get
            {
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getDeviceModel.()Ljava/lang/String;", null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}

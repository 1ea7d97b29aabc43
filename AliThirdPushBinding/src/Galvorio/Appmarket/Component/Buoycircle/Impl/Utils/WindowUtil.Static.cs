/*
 * Declares the JNI member table for the Java WindowUtil class, which every call in the other
 * WindowUtil part uses to find its Java methods.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Utils
{
    public partial class WindowUtil : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/galvorio/appmarket/component/buoycircle/impl/utils/WindowUtil", typeof(WindowUtil));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
    }
}

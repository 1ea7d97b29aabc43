/*
 * Gives managed code a typed handle on a Java BaseApi object; no Java methods are declared, only
 * what is needed to wrap an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Connect.Common
{
    /// <summary>
    /// Binding for the base class of the QQ open APIs (UnionInfo).
    /// </summary>
    [Register("com/tencent/connect/common/BaseApi", DoNotGenerateAcw = true)]
    public class BaseApi : global::Java.Lang.Object
    {
        /// <summary>
        /// Member cache keyed by the Java class name, read by the handle and type properties.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/connect/common/BaseApi", typeof(BaseApi));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// No public constructor, so apart from subclasses an instance exists only by wrapping a
        /// Java reference.
        /// </summary>
        protected BaseApi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

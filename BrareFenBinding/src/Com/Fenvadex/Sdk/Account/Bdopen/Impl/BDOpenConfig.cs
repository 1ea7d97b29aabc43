/*
 * Gives managed code a typed handle on a Java BDOpenConfig object; it declares no Java methods, so
 * it is used only as an argument or a result of other bindings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Bdopen.Impl
{
    /// <summary>
    /// Binding for the open-platform configuration passed to TTOpenApiFactory.Init and ShareImpl.
    /// </summary>
    [Register("com/fenvadex/sdk/account/bdopen/impl/BDOpenConfig", DoNotGenerateAcw = true)]
    public class BDOpenConfig : global::Java.Lang.Object
    {
        /// <summary>
        /// Member cache keyed by the Java class name; the handle and type properties below all read
        /// it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/bdopen/impl/BDOpenConfig", typeof(BDOpenConfig));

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
        /// Java reference the runtime hands over.
        /// </summary>
        protected BDOpenConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

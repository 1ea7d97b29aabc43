// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.Fragment): the androidx fragment
// peer. Once a fragment manager has added it (FragmentManager), it knows its activity, its view and
// that it is added; other calls into Java are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/Fragment", typeof(Fragment));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        // Set by the fragment manager that added the fragment (its activity, its tag).
        internal FragmentActivity? host;
        internal string? tag;
        internal bool added;

        /// <summary>The view its OnCreateView made when it was added.</summary>
        public Android.Views.View? View { get; internal set; }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe Fragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public unsafe FragmentActivity? Activity {
            [Register("getActivity", "()Landroidx/fragment/app/FragmentActivity;", "")]
            get => host ?? GetObject<FragmentActivity>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getActivity.()Landroidx/fragment/app/FragmentActivity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe bool IsAdded {
            [Register("isAdded", "()Z", "")]
            get => added;
        }
    }
}

// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.FragmentActivity): the activity
// that hosts androidx fragments, with one fragment manager. Plain: it derives straight from
// Android.App.Activity (the AndroidX activity/core layers in between are not stood in); lifecycle
// methods are the plain virtuals of Activity.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public partial class FragmentActivity : Android.App.Activity
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentActivity", typeof(FragmentActivity));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        FragmentManager? supportFragmentManager;

        public FragmentActivity() { }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual unsafe FragmentManager SupportFragmentManager {
            [Register("getSupportFragmentManager", "()Landroidx/fragment/app/FragmentManager;", "GetGetSupportFragmentManagerHandler")]
            get {
                if (supportFragmentManager == null) {
                    supportFragmentManager = GetObject<FragmentManager>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSupportFragmentManager.()Landroidx/fragment/app/FragmentManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                    supportFragmentManager.host = this;
                }
                return supportFragmentManager;
            }
        }
    }
}

// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.FragmentManager): the abstract
// fragment manager of an activity, and its Invoker. It keeps the fragments its transactions add and
// runs each added fragment's lifecycle once, as Android does (OnAttach, OnCreate, a dialog
// fragment's OnCreateDialog, OnCreateView with the container, OnViewCreated, OnActivityCreated,
// OnStart, OnResume); each call is recorded in Java.Interop.JniRuntimeLog.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public abstract partial class FragmentManager : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentManager", typeof(FragmentManager));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        // The activity whose manager this is (FragmentActivity.SupportFragmentManager), and the fragments added.
        internal FragmentActivity? host;
        readonly List<Fragment> fragments = new List<Fragment>();

        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("beginTransaction", "()Landroidx/fragment/app/FragmentTransaction;", "GetBeginTransactionHandler")]
        public virtual unsafe FragmentTransaction BeginTransaction()
        {
            var transaction = GetObject<FragmentTransaction>(_members.InstanceMethods.InvokeVirtualObjectMethod("beginTransaction.()Landroidx/fragment/app/FragmentTransaction;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            transaction.manager = this;
            return transaction;
        }

        internal void Add(Fragment fragment, int containerViewId, string? tag)
        {
            // An already added fragment is skipped here without notice, whereas AndroidX throws
            // IllegalStateException for it.
            if (fragment.added)
                return;
            fragment.host = host;
            fragment.tag = tag;
            fragment.added = true;
            fragments.Add(fragment);
            if (host == null)
                return;
            var container = containerViewId == 0 ? null : host.FindViewById<ViewGroup>(containerViewId);
            fragment.OnAttach(host);
            fragment.OnCreate(null);
            if (fragment is DialogFragment dialogFragment)
                dialogFragment.dialog = dialogFragment.OnCreateDialog(null);
            var view = fragment.View = fragment.OnCreateView(host.LayoutInflater, container, null);
            if (view != null)
            {
                fragment.OnViewCreated(view, null);
                container?.AddView(view);
            }
            fragment.OnActivityCreated(null);
            fragment.OnStart();
            fragment.OnResume();
        }

        /// <summary>
        /// Removing only drops the fragment from the list. OnPause, OnStop, OnDestroyView,
        /// OnDestroy and OnDetach are not called and its view stays in the container, whereas
        /// AndroidX runs that teardown and takes the view out.
        /// </summary>
        internal void Remove(Fragment fragment)
        {
            fragments.Remove(fragment);
            fragment.added = false;
            fragment.host = null;
        }

        [Register("findFragmentByTag", "(Ljava/lang/String;)Landroidx/fragment/app/Fragment;", "GetFindFragmentByTag_Ljava_lang_String_Handler")]
        public virtual unsafe Fragment? FindFragmentByTag(string? tag)
        {
            IntPtr native_tag = JNIEnv.NewString(tag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_tag);
                _members.InstanceMethods.InvokeVirtualObjectMethod("findFragmentByTag.(Ljava/lang/String;)Landroidx/fragment/app/Fragment;", this, __args);
                return tag == null ? null : fragments.LastOrDefault(f => f.tag == tag);
            } finally {
                JNIEnv.DeleteLocalRef(native_tag);
            }
        }
    }

    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    internal partial class FragmentManagerInvoker : FragmentManager
    {
        public FragmentManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

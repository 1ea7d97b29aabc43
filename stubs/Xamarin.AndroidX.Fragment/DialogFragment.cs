// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.DialogFragment): a fragment shown
// as a dialog. Show adds it to the transaction's manager on commit (so its lifecycle runs, with the
// dialog that OnCreateDialog makes before OnCreateView) and Dismiss (or DismissAllowingStateLoss) removes it; no dialog is drawn;
// calls into Java are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
    public partial class DialogFragment : Fragment
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/DialogFragment", typeof(DialogFragment));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal Android.App.Dialog? dialog;

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe DialogFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public virtual unsafe Android.App.Dialog? Dialog {
            [Register("getDialog", "()Landroid/app/Dialog;", "GetGetDialogHandler")]
            get => dialog ?? GetObject<Android.App.Dialog>(_members.InstanceMethods.InvokeVirtualObjectMethod("getDialog.()Landroid/app/Dialog;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("onCreateDialog", "(Landroid/os/Bundle;)Landroid/app/Dialog;", "GetOnCreateDialog_Landroid_os_Bundle_Handler")]
        public virtual unsafe Android.App.Dialog OnCreateDialog(Android.OS.Bundle? savedInstanceState)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(savedInstanceState == null ? IntPtr.Zero : savedInstanceState.Handle);
            return GetObject<Android.App.Dialog>(_members.InstanceMethods.InvokeVirtualObjectMethod("onCreateDialog.(Landroid/os/Bundle;)Landroid/app/Dialog;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        public virtual unsafe bool Cancelable {
            [Register("isCancelable", "()Z", "GetIsCancelableHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isCancelable.()Z", this, null);
            [Register("setCancelable", "(Z)V", "GetSetCancelable_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCancelable.(Z)V", this, __args);
            }
        }

        [Register("dismiss", "()V", "GetDismissHandler")]
        public virtual unsafe void Dismiss()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("dismiss.()V", this, null);
            // Removal goes straight to the host activity's manager, so a fragment with no host is
            // left in place; AndroidX instead dismisses its dialog and commits a removal through
            // the fragment manager.
            host?.SupportFragmentManager.Remove(this);
        }

        [Register("dismissAllowingStateLoss", "()V", "GetDismissAllowingStateLossHandler")]
        public virtual unsafe void DismissAllowingStateLoss()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("dismissAllowingStateLoss.()V", this, null);
            host?.SupportFragmentManager.Remove(this);
        }

        [Register("show", "(Landroidx/fragment/app/FragmentTransaction;Ljava/lang/String;)I", "GetShow_Landroidx_fragment_app_FragmentTransaction_Ljava_lang_String_Handler")]
        public virtual unsafe int Show(FragmentTransaction transaction, string? tag)
        {
            IntPtr native_tag = JNIEnv.NewString(tag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(transaction == null ? IntPtr.Zero : transaction.Handle);
                __args[1] = new JniArgumentValue(native_tag);
                var id = _members.InstanceMethods.InvokeVirtualInt32Method("show.(Landroidx/fragment/app/FragmentTransaction;Ljava/lang/String;)I", this, __args);
                // The returned id comes from the interop call, not from a commit as in AndroidX. A
                // null transaction is skipped here, where AndroidX would throw.
                transaction?.Add(this, tag).Run(false);
                return id;
            } finally {
                JNIEnv.DeleteLocalRef(native_tag);
            }
        }
    }
}

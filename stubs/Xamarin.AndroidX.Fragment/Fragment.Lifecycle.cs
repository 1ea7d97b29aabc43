// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App): the fragment lifecycle callbacks,
// plain virtuals that the fragment manager calls when it adds the fragment, and DialogFragment's
// Show and Dismiss, which add the dialog fragment to its manager (a commit) and remove it. No dialog
// is drawn; calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    public partial class Fragment
    {
        [Register("onAttach", "(Landroid/content/Context;)V", "GetOnAttach_Landroid_content_Context_Handler")]
        public virtual void OnAttach(Context context) { }

        [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
        public virtual void OnCreate(Bundle? savedInstanceState) { }

        [Register("onViewCreated", "(Landroid/view/View;Landroid/os/Bundle;)V", "GetOnViewCreated_Landroid_view_View_Landroid_os_Bundle_Handler")]
        public virtual void OnViewCreated(View view, Bundle? savedInstanceState) { }

        [Register("onStart", "()V", "GetOnStartHandler")]
        public virtual void OnStart() { }

        [Register("onResume", "()V", "GetOnResumeHandler")]
        public virtual void OnResume() { }

        [Register("onActivityCreated", "(Landroid/os/Bundle;)V", "GetOnActivityCreated_Landroid_os_Bundle_Handler")]
        public virtual void OnActivityCreated(Bundle? savedInstanceState) { }

        [Register("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler")]
        public virtual View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState) => null;
    }

    public partial class DialogFragment
    {
        [Register("show", "(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)V", "GetShow_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Handler")]
        public virtual unsafe void Show(FragmentManager manager, string? tag)
        {
            IntPtr native_tag = JNIEnv.NewString(tag);
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(manager == null ? IntPtr.Zero : manager.Handle);
            __args[1] = new JniArgumentValue(native_tag);
            _members.InstanceMethods.InvokeVirtualVoidMethod("show.(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)V", this, __args);
            // A null manager is skipped here, where AndroidX would throw when it begins the
            // transaction.
            manager?.BeginTransaction().Add(this, tag).Run(false);
        }
    }
}

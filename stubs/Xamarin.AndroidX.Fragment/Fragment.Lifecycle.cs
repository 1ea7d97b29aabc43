// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App): the fragment lifecycle callbacks
// that fragments override and DialogFragment.Show on a FragmentManager. Plain: callbacks are plain
// virtuals that a host calls; Show is recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    public partial class Fragment
    {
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
        }
    }
}

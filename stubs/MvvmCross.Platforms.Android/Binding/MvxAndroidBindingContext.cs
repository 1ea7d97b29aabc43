// Stand-in for MvvmCross (Android binding): a view's binding context that can inflate its layouts
// (BindingInflate). Layout attributes (MvxBind) are not read: bindings are made in code with
// binding sets.
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }
        View BindingInflate(int resourceId, ViewGroup viewGroup);
        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        public MvxAndroidBindingContext(IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null) : base(source)
            => LayoutInflaterHolder = layoutInflaterHolder;

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingInflate(resourceId, viewGroup, viewGroup != null);

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
            => LayoutInflaterHolder.LayoutInflater.Inflate(resourceId, viewGroup, attachToRoot);
    }

    public static class MvxAndroidBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
            => ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot)
            => ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, attachToRoot);
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>A radio group whose buttons the binding makes from an items source (not done here: no layout binding).</summary>
    public class MvxRadioGroup : RadioGroup
    {
        public MvxRadioGroup(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base(context, attrs) { }

        protected MvxRadioGroup(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace MvvmCross.Platforms.Android.Binding
{
    // Imported by the app's head, nothing used from it.
    internal static class NamespaceHolder { }
}

namespace MvvmCross.Platforms.Android.Binding.Binders
{
    // Imported by the app's head, nothing used from it.
    internal static class NamespaceHolder { }
}

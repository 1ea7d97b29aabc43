// Stand-in for AiForms.Dialogs.Abstractions: DialogView (a ContentView with SetUp/TearDown and a notifier
// that ends the dialog), the IDialog contract and the ExtraView layout properties the XAML sets.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: InternalsVisibleTo("AiForms.Dialogs")]

namespace AiForms.Dialogs.Abstractions
{
    public interface IDialogNotifier
    {
        void Complete();
        void Cancel();
    }

    public interface IDialog
    {
        Task<bool> ShowAsync<TView>(object viewModel = null) where TView : DialogView, new();
        Task<bool> ShowAsync(DialogView view, object viewModel = null);
    }

    public class DialogView : ContentView
    {
        public IDialogNotifier DialogNotifier { get; internal set; }

        public virtual void SetUp() { }
        public virtual void TearDown() { }
    }

    public static class ExtraView
    {
        public static readonly BindableProperty HorizontalLayoutAlignmentProperty = BindableProperty.CreateAttached(
            "HorizontalLayoutAlignment", typeof(LayoutAlignment), typeof(ExtraView), LayoutAlignment.Center);
        public static readonly BindableProperty VerticalLayoutAlignmentProperty = BindableProperty.CreateAttached(
            "VerticalLayoutAlignment", typeof(LayoutAlignment), typeof(ExtraView), LayoutAlignment.Center);

        public static LayoutAlignment GetHorizontalLayoutAlignment(BindableObject view) => (LayoutAlignment)view.GetValue(HorizontalLayoutAlignmentProperty);
        public static void SetHorizontalLayoutAlignment(BindableObject view, LayoutAlignment value) => view.SetValue(HorizontalLayoutAlignmentProperty, value);
        public static LayoutAlignment GetVerticalLayoutAlignment(BindableObject view) => (LayoutAlignment)view.GetValue(VerticalLayoutAlignmentProperty);
        public static void SetVerticalLayoutAlignment(BindableObject view, LayoutAlignment value) => view.SetValue(VerticalLayoutAlignmentProperty, value);
    }
}

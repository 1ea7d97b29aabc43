/*
 * Shows question details as a bottom-sheet dialog bound to VideoQuestionDetailViewModel.
 * OnCreateView prepares the window, inflates the bound layout and gives its recycler view a
 * QuestionDetailAdapter that shares the fragment's binding context. OnActivityCreated then makes
 * the dialog undimmed and transparent and sizes the sheet.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.BottomSheet;
using ExoPlayerVideo;
using Java.Lang;
using MvvmCross.DroidX.Material;
using MvvmCross.Plugin.Visibility;
using MvvmCross.Platforms.Android.Binding.Binders;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvxStandardTemplate.Droid.Adapters;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Droid.Pages
{
    [Android.Runtime.Register("VideoQuestionDetailPage")]
    public class VideoQuestionDetailPage : MvxBottomSheetDialogFragment<VideoQuestionDetailViewModel>
    {
        ViewClickMvxRecyclerView rvQuestion;

        public VideoQuestionDetailPage() : base()
        {
        }

        /// <summary>
        /// Used by the Xamarin runtime when it wraps an existing Java instance of this fragment.
        /// </summary>
        protected VideoQuestionDetailPage(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            Dialog.Window.SetDimAmount(0f);
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
            var parentView = (View)Dialog.Window.FindViewById(Resource.Id.design_bottom_sheet);
            // Full screen height while the floating widget mode is on, otherwise the height stored
            // in CommonHelper.TabLayoutPosition.
            var viewHeight = FloatingWidgetService.Instance.IsEnterFloatWidget ? Resources.DisplayMetrics.HeightPixels : CommonHelper.TabLayoutPosition;
            parentView.LayoutParameters.Height = viewHeight;
            // Peek height equals the sheet height, so the sheet opens fully expanded at that size
            // instead of at a partial peek.
            BottomSheetBehavior.From(parentView).PeekHeight = viewHeight;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Window features must be requested before any content is added, so this comes before
            // the base call and inflation.
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            // Keeps the sheet from resizing or panning when the soft keyboard opens.
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustNothing);
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.fragment_question_details, container);

            rvQuestion = view.FindViewById<ViewClickMvxRecyclerView>(Resource.Id.rvQuestion);
            var adapter = new QuestionDetailAdapter(BindingContext) { ViewClickMvxRecyclerView = rvQuestion };
            rvQuestion.Adapter = adapter;
            return view;
        }

        void ViewModel_RepliedEventHandler(object sender, EventArgs e)
        {
            // Relies on OnCreateView having already assigned rvQuestion.
            rvQuestion.ScrollToPosition(0);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}

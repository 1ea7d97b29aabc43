/*
 * Shows a transparent, undimmed bottom sheet for answering one live quiz item. Its height is the
 * full screen while the floating widget has been entered, and otherwise
 * CommonHelper.TabLayoutPosition as set by LiveDetailPage. The submit button starts disabled; it
 * is then switched by the view model's Submit callback or, for subjective quizzes, by whether the
 * answer box holds non-blank text. Choice quizzes that are already answered have all their options
 * disabled.
 */
using System;
using AndroidX.Core.Widget;
using Android.OS;
using Android.Runtime;
using MvvmCross.DroidX.Material;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvxStandardTemplate.ViewModels;
using Google.Android.Material.BottomSheet;
using Android.Views.InputMethods;
using ExoPlayerVideo;

namespace MvxStandardTemplate.Droid.Pages
{
    [Register("LiveQuizDetailPage")]
    public class LiveQuizDetailPage : MvxBottomSheetDialogFragment<LiveQuizDetailViewModel>
    {
        Android.Widget.TextView btnSubmit;

        ImeOptionsEditText editAnswer;

        

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            Dialog.Window.SetDimAmount(0f);

            Dialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));

            var view = ((BottomSheetDialog)Dialog).Window.FindViewById(Resource.Id.design_bottom_sheet);

            // Both the sheet's layout height and its peek height get this value, so the sheet
            // opens fully at that size.
            var height = FloatingWidgetService.Instance.IsEnterFloatWidget ? Resources.DisplayMetrics.HeightPixels : CommonHelper.TabLayoutPosition;

            view.LayoutParameters.Height = height;

            BottomSheetBehavior.From(view).PeekHeight = height;
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);

            Dialog.Window.SetSoftInputMode(Android.Views.SoftInput.AdjustNothing);

            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.page_liveQuiz_detail, container);

            // The callback uses the btnSubmit field, which is assigned a few lines below, so it
            // must not be invoked before that assignment.
            ViewModel.Submit = (bool reuslt)=> {
                
                if (reuslt)
                {
                    btnSubmit.Enabled = true;
                    btnSubmit.SetBackgroundResource(Resource.Drawable.btn_round);
                }
                else
                {
                    btnSubmit.Enabled = false;
                    btnSubmit.SetBackgroundResource(Resource.Drawable.btn_round_disable);
                }

            };

            btnSubmit = view.FindViewById<Android.Widget.TextView>(Resource.Id.lcv_livequizc_btnSubmit);

            btnSubmit.Enabled = false;
            btnSubmit.SetBackgroundResource(Resource.Drawable.btn_round_disable);

            // A choice quiz that has already been answered keeps its selection but cannot be
            // changed: every child of the radio group is disabled.
            if (ViewModel.Quiz.QuizType == "ChoiceQuize" && ViewModel.Quiz.Answerd == true)
            {
                var radioGroup = view.FindViewById<MvvmCross.Platforms.Android.Binding.Views.MvxRadioGroup>(Resource.Id.rdbChoiceItems);

                for (var i = 0; i < radioGroup.ChildCount; i++)
                {
                    radioGroup.GetChildAt(i).Enabled = false;
                }
            }

            if (ViewModel.Quiz.QuizType == "SubjectiveQuize")
            {
                editAnswer = view.FindViewById<ImeOptionsEditText>(Resource.Id.lcv_livequizc_edtAnswer);
                editAnswer.TextChanged += EditAnswer_TextChanged;
                // The IME Send action copies the text into MyAnswer and executes SubmitCommand
                // with the quiz as its parameter.
                editAnswer.EditorAction += (sender, editorAction) =>
                {
                    if (editorAction.ActionId == Android.Views.InputMethods.ImeAction.Send)
                    {
                        ViewModel.Quiz.MyAnswer = editAnswer.Text;

                        ViewModel.SubmitCommand.Execute(ViewModel.Quiz);
                    }
                };
            }

            // The button path executes SubmitCommand with no parameter; for non-subjective quizzes
            // editAnswer is null, so MyAnswer becomes null.
            btnSubmit.Click += (e, m) =>
            {
                ViewModel.Quiz.MyAnswer = editAnswer?.Text;

                ViewModel.SubmitCommand.Execute();
            };

            return view;
        }

        private void EditAnswer_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(editAnswer.Text))
            {
                btnSubmit.Enabled = false;
                btnSubmit.SetBackgroundResource(Resource.Drawable.btn_round_disable);
            }
            else
            {
                btnSubmit.Enabled = true;
                btnSubmit.SetBackgroundResource(Resource.Drawable.btn_round);
            }
        }

        public LiveQuizDetailPage()
        {
        }

        protected LiveQuizDetailPage(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

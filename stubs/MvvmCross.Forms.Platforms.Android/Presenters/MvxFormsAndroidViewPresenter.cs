// Stand-in for MvvmCross.Forms (Android presenter): shows a view model's Android view (activity,
// dialog) when one is registered for it, else its Forms page on the Forms app, first bringing the
// Forms host activity (FormsActivityType) to the front when another activity is on top. An app
// chooses otherwise by overriding ShowsFormsPage. Close and presentation changes go to both.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using MvvmCross.Forms.Presenters;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using Xamarin.Forms.Platform.Android;
using XApplication = Xamarin.Forms.Application;

namespace MvvmCross.Forms.Platforms.Android.Presenters
{
    public class MvxFormsAndroidViewPresenter : MvxAndroidViewPresenter
    {
        private readonly Func<XApplication> _formsApplication;

        public MvxFormsAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies, MvxFormsPagePresenter formsPagePresenter, Func<XApplication> formsApplication)
            : base(androidViewAssemblies)
        {
            FormsPagePresenter = formsPagePresenter;
            _formsApplication = formsApplication;
        }

        public MvxFormsPagePresenter FormsPagePresenter { get; }

        /// <summary>The activity that hosts the Forms pages; null leaves the activities as they are.</summary>
        public Type FormsActivityType { get; set; }

        /// <summary>True when the view model has no Android view of its own (the Forms host activity is none).</summary>
        protected virtual bool ShowsFormsPage(MvxViewModelRequest request)
        {
            var viewType = GetAndroidViewType(request.ViewModelType);
            return viewType == null || typeof(FormsAppCompatActivity).IsAssignableFrom(viewType);
        }

        public override Task<bool> Show(MvxViewModelRequest request)
        {
            if (!ShowsFormsPage(request))
                return base.Show(request);
            _formsApplication();
            BringFormsActivityToFront();
            return FormsPagePresenter.Show(request);
        }

        protected virtual void BringFormsActivityToFront()
        {
            if (FormsActivityType == null)
                return;
            var current = CurrentActivity;
            if (current != null && FormsActivityType.IsInstanceOfType(current) && !current.IsFinishing)
                return;
            var intent = new Intent(global::Android.App.Application.Context, FormsActivityType);
            intent.AddFlags(ActivityFlags.ReorderToFront);
            (current ?? global::Android.App.Application.Context).StartActivity(intent);
        }

        public override async Task<bool> Close(IMvxViewModel viewModel)
            => await FormsPagePresenter.Close(viewModel) || await base.Close(viewModel);

        public override async Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            var forms = await FormsPagePresenter.ChangePresentation(hint);
            var android = await base.ChangePresentation(hint);
            return forms || android;
        }
    }
}

// Stand-in for MvvmCross (Android presenter): shows a view model's Android view. An activity is
// started with an Intent that carries the view model (Context.StartActivity, which the host
// answers by creating and starting the activity); a dialog fragment is made, given the view model
// and shown on the top activity's fragment manager (printed: "[Android] dialog: <type>"). Close
// finishes the activity or dismisses the dialog that shows the view model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxDialogFragmentPresentationAttribute : Attribute
    {
        public bool Cancelable { get; set; } = true;
        public string Tag { get; set; }
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public class MvxAndroidViewPresenter : IMvxViewPresenter
    {
        private readonly Dictionary<IMvxViewModel, DialogFragment> _dialogs = new Dictionary<IMvxViewModel, DialogFragment>();

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies) => AndroidViewAssemblies = androidViewAssemblies;

        protected IEnumerable<Assembly> AndroidViewAssemblies { get; }

        protected virtual Activity CurrentActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        /// <summary>The Android view registered for the view model type (see MvxAndroidSetupHelper.InitializeViewLookup), or null.</summary>
        protected virtual Type GetAndroidViewType(Type viewModelType)
        {
            try
            {
                return Mvx.IoCProvider.Resolve<IMvxViewsContainer>().GetViewType(viewModelType);
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            var viewType = GetAndroidViewType(request.ViewModelType)
                ?? throw new KeyNotFoundException($"Could not find an Android view for {request.ViewModelType}");
            if (typeof(DialogFragment).IsAssignableFrom(viewType))
                return Task.FromResult(ShowDialogFragment(viewType, request));
            if (typeof(Activity).IsAssignableFrom(viewType))
                return Task.FromResult(ShowActivity(viewType, request));
            // A view that is a plain fragment rather than a dialog fragment ends up here and
            // throws. MvvmCross's presenter can also show fragments inside an activity through its
            // fragment presentation attribute.
            throw new InvalidOperationException($"{viewType} is neither an activity nor a dialog fragment");
        }

        protected virtual bool ShowActivity(Type viewType, MvxViewModelRequest request)
        {
            var translator = Mvx.IoCProvider.Resolve<IMvxAndroidViewModelRequestTranslator>();
            var intent = request is MvxViewModelInstanceRequest instanceRequest
                ? translator.GetIntentWithKeyFor(instanceRequest.ViewModelInstance, request).intent
                : translator.GetIntentFor(request);
            (CurrentActivity ?? Application.Context).StartActivity(intent);
            return true;
        }

        protected virtual bool ShowDialogFragment(Type viewType, MvxViewModelRequest request)
        {
            var attribute = viewType.GetCustomAttribute<MvxDialogFragmentPresentationAttribute>(true) ?? new MvxDialogFragmentPresentationAttribute();
            var viewModel = (request as MvxViewModelInstanceRequest)?.ViewModelInstance
                ?? Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
            var dialog = (DialogFragment)Activator.CreateInstance(viewType);
            ((IMvxView)dialog).ViewModel = viewModel;
            dialog.Cancelable = attribute.Cancelable;
            var activity = CurrentActivity as FragmentActivity
                ?? throw new InvalidOperationException($"No activity to show {viewType} on");
            lock (_dialogs) _dialogs[viewModel] = dialog;
            dialog.Show(activity.SupportFragmentManager.BeginTransaction(), attribute.Tag ?? viewType.Name);
            // This console line is the stub's own trace. MvvmCross's presenter writes nothing to
            // the console when it shows a dialog.
            Console.WriteLine("[Android] dialog: " + viewType.FullName);
            return true;
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            DialogFragment dialog;
            lock (_dialogs)
            {
                if (_dialogs.TryGetValue(viewModel, out dialog))
                    _dialogs.Remove(viewModel);
            }
            if (dialog != null)
            {
                dialog.Dismiss();
                viewModel.ViewDestroy(true);
                return Task.FromResult(true);
            }
            var activity = ShownActivities().FirstOrDefault(a => ((IMvxView)a).ViewModel == viewModel);
            if (activity == null)
                return Task.FromResult(false);
            activity.Finish();
            return Task.FromResult(true);
        }

        public virtual async Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            if (!(hint is MvxRemovePresentationHint remove))
                return false;
            var viewModels = ShownActivities().Select(a => ((IMvxView)a).ViewModel).Where(vm => vm?.GetType() == remove.ViewModelToRemove).ToList();
            foreach (var viewModel in viewModels)
                await Close(viewModel);
            return true;
        }

        /// <summary>The live activities that show a view model.</summary>
        protected IEnumerable<Activity> ShownActivities()
            => (Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>() as MvxApplicationCallbacksCurrentTopActivity)?.Activities
                .Where(a => a is IMvxView && !a.IsFinishing) ?? Enumerable.Empty<Activity>();
    }
}

// Stand-in for MvvmCross: view model requests, presentation hints and the view model loader
// (builds the view model through the IoC and runs Prepare/Initialize).
using System;
using MvvmCross.Navigation.EventArguments;

namespace MvvmCross.ViewModels
{
    /// <summary>Saved state or presentation values; the app only passes null.</summary>
    public interface IMvxBundle
    {
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType) => ViewModelType = viewModelType;

        public Type ViewModelType { get; set; }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance) : base(viewModelInstance.GetType())
            => ViewModelInstance = viewModelInstance;

        public IMvxViewModel ViewModelInstance { get; set; }
    }

    public abstract class MvxPresentationHint
    {
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null);
        IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null);
    }

    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null)
        {
            if (request is MvxViewModelInstanceRequest instanceRequest)
                return instanceRequest.ViewModelInstance;
            var viewModel = Construct(request);
            viewModel.Prepare();
            viewModel.InitializeTask = viewModel.Initialize();
            return viewModel;
        }

        public IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param, IMvxBundle savedState, IMvxNavigateEventArgs navigationArgs = null)
        {
            var viewModel = Construct(request);
            viewModel.Prepare();
            ((IMvxViewModel<TParameter>)viewModel).Prepare(param);
            viewModel.InitializeTask = viewModel.Initialize();
            return viewModel;
        }

        protected virtual IMvxViewModel Construct(MvxViewModelRequest request)
            => (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(request.ViewModelType);
    }
}

namespace MvvmCross.Navigation.EventArguments
{
    /// <summary>Navigation event data; the app only passes null.</summary>
    public interface IMvxNavigateEventArgs
    {
    }
}

namespace MvvmCross.Presenters.Hints
{
    using MvvmCross.ViewModels;

    /// <summary>Asks the presenter to close the views of this view model type.</summary>
    public class MvxRemovePresentationHint : MvxPresentationHint
    {
        public MvxRemovePresentationHint(Type viewModelToRemove) => ViewModelToRemove = viewModelToRemove;

        public Type ViewModelToRemove { get; }
    }
}

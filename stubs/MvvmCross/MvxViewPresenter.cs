// Stand-in for MvvmCross: the presenter that a platform supplies (shows and closes views) and the
// view model -> view type map.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        /// <summary>Shows the view for the request (an MvxViewModelInstanceRequest from navigation).</summary>
        Task<bool> Show(MvxViewModelRequest request);

        /// <summary>Closes the view showing this view model; false if none is shown.</summary>
        Task<bool> Close(IMvxViewModel viewModel);

        Task<bool> ChangePresentation(MvxPresentationHint hint);
    }
}

namespace MvvmCross.Views
{
    public interface IMvxViewsContainer
    {
        void Add(Type viewModelType, Type viewType);

        /// <summary>Throws KeyNotFoundException when no view is registered for the view model type.</summary>
        Type GetViewType(Type viewModelType);
    }

    public class MvxViewsContainer : IMvxViewsContainer
    {
        private readonly Dictionary<Type, Type> _views = new Dictionary<Type, Type>();

        public void Add(Type viewModelType, Type viewType)
        {
            lock (_views) _views[viewModelType] = viewType;
        }

        public Type GetViewType(Type viewModelType)
        {
            lock (_views)
            {
                if (_views.TryGetValue(viewModelType, out var viewType))
                    return viewType;
            }
            throw new KeyNotFoundException($"Could not find view for {viewModelType}");
        }
    }
}

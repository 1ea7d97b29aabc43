// Stand-in for MvvmCross: holds view model instances under a number while a platform hands them to
// a view it starts (on Android, through the starting Intent).
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.ViewModels
{
    public interface IMvxChildViewModelCache
    {
        int Cache(IMvxViewModel viewModel);
        IMvxViewModel Get(int index);
        void Remove(int index);
        bool Exists(Type viewModelType);
    }

    public class MvxChildViewModelCache : IMvxChildViewModelCache
    {
        private readonly Dictionary<int, IMvxViewModel> _viewModels = new Dictionary<int, IMvxViewModel>();
        private int _next;

        public int Cache(IMvxViewModel viewModel)
        {
            lock (_viewModels)
            {
                _viewModels[++_next] = viewModel;
                return _next;
            }
        }

        public IMvxViewModel Get(int index)
        {
            lock (_viewModels) return _viewModels.TryGetValue(index, out var viewModel) ? viewModel : null;
        }

        public void Remove(int index)
        {
            lock (_viewModels) _viewModels.Remove(index);
        }

        public bool Exists(Type viewModelType)
        {
            lock (_viewModels) return _viewModels.Values.Any(vm => vm.GetType() == viewModelType);
        }
    }
}

// Stand-in for MvvmCross: navigation. Builds the view model through the loader (IoC, Prepare,
// Initialize), asks the IMvxViewPresenter to show it on the main thread, and completes a navigation
// that waits for a result when that view model is closed with one.
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel;

        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter>;

        Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModelResult<TResult>;

        Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult>;

        Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);

        Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default);

        Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default);

        Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        public MvxNavigationService(IMvxViewModelLoader viewModelLoader) => ViewModelLoader = viewModelLoader;

        protected IMvxViewModelLoader ViewModelLoader { get; }

        /// <summary>Resolved at each use, so the platform may register its presenter after this service.</summary>
        protected virtual IMvxViewPresenter ViewPresenter => Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel
        {
            // The presentationBundle argument is ignored here and in the other Navigate overloads,
            // because no request carries it. MvvmCross differs: it hands the bundle's values to
            // the request as its presentation values, so a presenter can read them.
            var request = new MvxViewModelRequest(typeof(TViewModel));
            return Show(ViewModelLoader.LoadViewModel(request, null), cancellationToken);
        }

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter>
        {
            var request = new MvxViewModelRequest(typeof(TViewModel));
            return Show(ViewModelLoader.LoadViewModel(request, param, null), cancellationToken);
        }

        public Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModelResult<TResult>
        {
            var request = new MvxViewModelRequest(typeof(TViewModel));
            return ShowForResult<TResult>(ViewModelLoader.LoadViewModel(request, null), cancellationToken);
        }

        public Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult>
        {
            var request = new MvxViewModelRequest(typeof(TViewModel));
            return ShowForResult<TResult>(ViewModelLoader.LoadViewModel(request, param, null), cancellationToken);
        }

        /// <summary>Navigates to a view model already made: Prepare(param) and Initialize as for one made here.</summary>
        public Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
        {
            viewModel.Prepare();
            viewModel.Prepare(param);
            viewModel.InitializeTask = viewModel.Initialize();
            return Show(viewModel, cancellationToken);
        }

        /// <summary>Shows the view model's view, then waits for its Initialize to finish.</summary>
        protected virtual async Task<bool> Show(IMvxViewModel viewModel, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
                return false;
            var shown = false;
            var presenter = ViewPresenter;
            await MvxMainThread.Execute(async () => shown = await presenter.Show(new MvxViewModelInstanceRequest(viewModel)), false);
            if (viewModel.InitializeTask != null)
                await viewModel.InitializeTask;
            return shown;
        }

        /// <summary>Completes with the value passed to Close(viewModel, result); default if it closes without one.</summary>
        protected virtual async Task<TResult> ShowForResult<TResult>(IMvxViewModel viewModel, CancellationToken cancellationToken)
        {
            var tcs = new TaskCompletionSource<object>();
            ((IMvxViewModelResult<TResult>)viewModel).CloseCompletionSource = tcs;
            if (!await Show(viewModel, cancellationToken))
                return default;
            try
            {
                return (TResult)await tcs.Task;
            }
            catch (Exception)
            {
                return default;
            }
        }

        public async Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
        {
            var closed = false;
            var presenter = ViewPresenter;
            await MvxMainThread.Execute(async () => closed = await presenter.Close(viewModel), false);
            return closed;
        }

        public async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
        {
            // Taken off the view model first, so that its ViewDestroy does not cancel the wait.
            var tcs = viewModel.CloseCompletionSource;
            viewModel.CloseCompletionSource = null;
            var closed = await Close(viewModel, cancellationToken);
            if (closed)
                tcs?.TrySetResult(result);
            else
                viewModel.CloseCompletionSource = tcs;
            return closed;
        }

        public async Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default)
        {
            var changed = false;
            var presenter = ViewPresenter;
            await MvxMainThread.Execute(async () => changed = await presenter.ChangePresentation(hint), false);
            return changed;
        }
    }
}
